/*
 * Data access for production part orders; declares nothing beyond IBaseDAO.
 */
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    public interface IProductionPartOrderDAO : IBaseDAO<ProductionPartOrder, int>
    {
    }
}
