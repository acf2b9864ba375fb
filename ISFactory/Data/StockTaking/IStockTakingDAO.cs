/*
 * Data access for stock takings; declares nothing beyond IBaseDAO.
 */
using ISFramework.Data;

namespace ISFactory.Data.StockTaking
{
    public interface IStockTakingDAO : IBaseDAO<ISFactory.Model.StockTaking.StockTaking, int>
    {
    }
}
