/*
 * Reads, deletes and stores material consumptions of production parts, adding rules on top of the
 * Hibernate base DAO. A part's consumptions are listed in IndexOf order. A delete is refused while
 * the consumption's part and material meet in a package pass. A new consumption gets the next free
 * IndexOf of its part, so lists keep the order of insertion.
 */
using System;
using System.Collections.Generic;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionPlanning
{
    public class MaterialConsumptionDAO : HibernateDAO<MaterialConsumption, int>, IMaterialConsumptionDAO
    {
        public IList<MaterialConsumption> GetListPrirazeneMaterialy(ProductionPart productionPart)
        {
            // A part without a key has no stored consumptions, so an empty list comes back without
            // opening a query; consumptions with equal IndexOf fall back to Key order.
            if (productionPart == null || string.IsNullOrEmpty(productionPart.Key))
            {
                return new List<MaterialConsumption>();
            }
            return Execute(session => session.CreateQuery(
                    "from MaterialConsumption c where c.ProductionPart.Key = :part order by c.IndexOf, c.Key")
                .SetString("part", productionPart.Key)
                .List<MaterialConsumption>());
        }

        /// <summary>
        /// Deletes the consumption; throws InvalidOperationException when it is in use, i.e. a part number of its
        /// part has already consumed a package of its material.
        /// </summary>
        public override void Delete(MaterialConsumption entity)
        {
            // With no part or no material the use check is skipped and the consumption is deleted
            // at once.
            if (entity.ProductionPart != null && entity.Material != null)
            {
                // Counts pairs of a part number of this part and a registration point pass of a
                // package whose batch holds this material; the query does not look at
                // IsForConsume, so any such pair blocks the delete.
                long uses = Execute(session => session.CreateQuery(
                        "select count(*) from ProductionPartNumber n join n.PackageRegistrationPointPasses p"
                        + " where n.ProductionPart.Key = :part and p.Package.Batch.Material.Key = :material")
                    .SetString("part", entity.ProductionPart.Key)
                    .SetString("material", entity.Material.Key)
                    .UniqueResult<long>());
                if (uses > 0)
                {
                    throw new InvalidOperationException("The material consumption is already in use.");
                }
            }
            base.Delete(entity);
        }

        /// <summary>A new consumption is placed after the part's other consumptions.</summary>
        protected override MaterialConsumption Store(MaterialConsumption entity)
        {
            if (entity.Key == 0 && entity.ProductionPart != null && !string.IsNullOrEmpty(entity.ProductionPart.Key))
            {
                int? last = Execute(session => session.CreateQuery(
                        "select max(c.IndexOf) from MaterialConsumption c where c.ProductionPart.Key = :part")
                    .SetString("part", entity.ProductionPart.Key)
                    .UniqueResult<int?>());
                // Only unsaved consumptions (Key 0) are numbered: a part with IndexOf 0, 1 and 4
                // gives the new one 5, and a part with none gives 0, as max then returns null.
                entity.IndexOf = last.HasValue ? last.Value + 1 : 0;
            }
            return base.Store(entity);
        }
    }
}
