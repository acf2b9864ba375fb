using ISFactory.Model.ProductionParts;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionParts
{
    /// <summary>
    /// Data access for production part types keyed by int, using only inherited HibernateDAO
    /// members.
    /// </summary>
    public class ProductionPartTypeDAO : HibernateDAO<ProductionPartType, int>, IProductionPartTypeDAO
    {
    }
}
