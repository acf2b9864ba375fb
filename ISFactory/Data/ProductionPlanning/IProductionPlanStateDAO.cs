/*
 * Data access for production plan states, string-keyed; declares nothing beyond IBaseDAO.
 */
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    public interface IProductionPlanStateDAO : IBaseDAO<ProductionPlanState, string>
    {
    }
}
