/*
 * Lists the packagings defined for a production part type, ordered by key, through an HQL query on
 * the type's key.
 */
using System.Collections.Generic;
using ISFactory.Model.ProductionParts;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionParts
{
    public class ProductionPartPackagingDAO : HibernateDAO<ProductionPartPackaging, int>, IProductionPartPackagingDAO
    {
        public IList<ProductionPartPackaging> GetListByProductionPartType(ProductionPartType productionPartType)
        {
            // Only null returns early, so a type with an unset key still runs the query.
            if (productionPartType == null)
            {
                return new List<ProductionPartPackaging>();
            }
            return Execute(session => session.CreateQuery(
                    "from ProductionPartPackaging p where p.ProductionPartType.Key = :type order by p.Key")
                .SetInt32("type", productionPartType.Key)
                .List<ProductionPartPackaging>());
        }
    }
}
