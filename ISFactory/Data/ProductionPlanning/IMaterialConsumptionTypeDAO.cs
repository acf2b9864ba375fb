using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    public interface IMaterialConsumptionTypeDAO : IBaseDAO<MaterialConsumptionType, int>
    {
        /// <summary>The type with that URI, or null.</summary>
        MaterialConsumptionType LoadByURI(string uri);
    }
}
