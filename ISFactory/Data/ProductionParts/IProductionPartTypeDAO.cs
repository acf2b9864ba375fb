using ISFactory.Model.ProductionParts;
using ISFramework.Data;

namespace ISFactory.Data.ProductionParts
{
    /// <summary>
    /// Contract for production part type data access keyed by int, adding nothing to IBaseDAO.
    /// </summary>
    public interface IProductionPartTypeDAO : IBaseDAO<ProductionPartType, int>
    {
    }
}
