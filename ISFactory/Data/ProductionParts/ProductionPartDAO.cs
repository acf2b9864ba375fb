using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionParts
{
    public class ProductionPartDAO : HibernateDAO<ProductionPart, string>, IProductionPartDAO
    {
        /// <summary>
        /// Saves the part with its external codes, then stores the position of each of its material consumptions
        /// as the index in MaterialConsumptions (the consumptions themselves are saved through their own DAO).
        /// </summary>
        protected override ProductionPart Store(ProductionPart entity)
        {
            ProductionPart stored = base.Store(entity);
            if (entity.MaterialConsumptions == null)
            {
                return stored;
            }
            ExecuteWrite(session =>
            {
                for (int i = 0; i < entity.MaterialConsumptions.Count; i++)
                {
                    MaterialConsumption consumption = entity.MaterialConsumptions[i];
                    consumption.IndexOf = i;
                    if (consumption.Key != 0)
                    {
                        session.CreateQuery("update MaterialConsumption set IndexOf = :index where Key = :key")
                            .SetInt32("index", i)
                            .SetInt32("key", consumption.Key)
                            .ExecuteUpdate();
                    }
                }
            });
            return stored;
        }
    }
}
