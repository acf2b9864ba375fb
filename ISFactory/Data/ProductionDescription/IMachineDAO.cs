using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data;

namespace ISFactory.Data.ProductionDescription
{
    public interface IMachineDAO : IBaseDAO<Machine, string>
    {
        /// <summary>All machines, each with its registration points loaded.</summary>
        IList<Machine> GetMachineIncludeRegistrationPoint();
    }
}
