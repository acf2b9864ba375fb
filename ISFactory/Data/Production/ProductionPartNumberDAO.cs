/*
 * Loads production part numbers with HQL, ordered by key. One query returns the numbers of a part
 * that no order line holds yet, and the other returns those an order line holds. Each returns an
 * empty list without querying when its argument is missing or has no key.
 */
using System.Collections.Generic;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Production
{
    public class ProductionPartNumberDAO : HibernateDAO<ProductionPartNumber, int>, IProductionPartNumberDAO
    {
        public IList<ProductionPartNumber> LoadUnAssigned(ProductionPart productionPart)
        {
            if (productionPart == null || string.IsNullOrEmpty(productionPart.Key))
            {
                return new List<ProductionPartNumber>();
            }
            // ProductionPartsBC sums QuantityOfProduced over this list to get the part's
            // unassigned stock.
            return Execute(session => session.CreateQuery(
                    "from ProductionPartNumber n where n.ProductionPart.Key = :part and n.ProductionPartOrder is null order by n.Key")
                .SetString("part", productionPart.Key)
                .List<ProductionPartNumber>());
        }

        public IList<ProductionPartNumber> LoadByProductionPartOrder(ProductionPartOrder productionPartOrder)
        {
            // Key 0 is treated as an unsaved line, as in OrderBC.PrepareOrderToComplete, so
            // nothing can reference it yet.
            if (productionPartOrder == null || productionPartOrder.Key == 0)
            {
                return new List<ProductionPartNumber>();
            }
            return Execute(session => session.CreateQuery(
                    "from ProductionPartNumber n where n.ProductionPartOrder.Key = :line order by n.Key")
                .SetInt32("line", productionPartOrder.Key)
                .List<ProductionPartNumber>());
        }
    }
}
