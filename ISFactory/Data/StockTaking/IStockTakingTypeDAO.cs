/*
 * Data access for stock-taking types; declares nothing beyond IBaseDAO.
 */
using ISFramework.Data;

namespace ISFactory.Data.StockTaking
{
    public interface IStockTakingTypeDAO : IBaseDAO<ISFactory.Model.StockTaking.StockTakingType, int>
    {
    }
}
