/*
 * Hibernate data access for production part orders, with only the inherited operations.
 */
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionPlanning
{
    public class ProductionPartOrderDAO : HibernateDAO<ProductionPartOrder, int>, IProductionPartOrderDAO
    {
    }
}
