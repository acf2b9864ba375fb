/*
 * Hibernate data access for stock takings, with only inherited operations.
 */
using ISFramework.Data.Spring;

namespace ISFactory.Data.StockTaking
{
    public class StockTakingDAO : HibernateDAO<ISFactory.Model.StockTaking.StockTaking, int>, IStockTakingDAO
    {
    }
}
