using ISFactory.Model.ProductionParts;
using ISFramework.Data;

namespace ISFactory.Data.ProductionParts
{
    /// <summary>Production parts. Saving a part also stores the order of its MaterialConsumptions.</summary>
    public interface IProductionPartDAO : IBaseDAO<ProductionPart, string>
    {
    }
}
