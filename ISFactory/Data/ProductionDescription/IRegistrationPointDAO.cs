using System.Collections;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data;

namespace ISFactory.Data.ProductionDescription
{
    public interface IRegistrationPointDAO : IBaseDAO<RegistrationPoint, string>
    {
        /// <summary>The points with a machine (true) or the store points without one (false).</summary>
        IList LoadWithMachine(bool withMachine);

        /// <summary>The points with (or without) a machine whose IsForConsume equals withConsume.</summary>
        IList LoadWithMachineAndWithConsume(bool withMachine, bool withConsume);
    }
}
