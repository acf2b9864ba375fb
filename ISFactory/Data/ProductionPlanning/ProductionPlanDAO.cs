/*
 * Gives keys to new production plans and lists the plans waiting at a registration point. GetKey
 * probes existing keys one query at a time through KeyExists until it finds a free one.
 * LoadForProduction builds its HQL in steps and binds each parameter only when its clause is
 * present.
 */
using System.Collections;
using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;
using NHibernate;

namespace ISFactory.Data.ProductionPlanning
{
    public class ProductionPlanDAO : HibernateDAO<ProductionPlan, string>, IProductionPlanDAO
    {
        public string GetKey(ProductionPartOrder productionPartOrder, int index)
        {
            string baseKey = productionPartOrder.Key + "-" + index;
            string key = baseKey;
            // E.g. line key "A" with index 2 tries "A-2", then "A-2-1", "A-2-2" and so on until no
            // plan has the key.
            for (int n = 1; KeyExists(key); n++)
            {
                key = baseKey + "-" + n;
            }
            return key;
        }

        private bool KeyExists(string key)
        {
            return Execute(session => session.CreateQuery("select count(*) from ProductionPlan p where p.Key = :key")
                .SetString("key", key)
                .UniqueResult<long>()) > 0;
        }

        public IList LoadForProduction(RegistrationPoint registrationPoint, string productionPlanStateKey)
        {
            if (registrationPoint == null)
            {
                return new List<ProductionPlan>();
            }
            string hql = "from ProductionPlan p where p.RegistrationPoint.Key = :point";
            if (productionPlanStateKey != null)
            {
                // Plans with no state are kept; without the "is null" branch the inequality would
                // drop them, as a comparison with null is never true in SQL.
                hql += " and (p.ProductionPlanState is null or p.ProductionPlanState.Key <> :state)";
            }
            hql += " order by p.DateOfCreation, p.Key";
            return (IList)Execute(session =>
            {
                IQuery query = session.CreateQuery(hql).SetString("point", registrationPoint.Key);
                // The state parameter is bound only when its clause was added; the two conditions
                // must stay in step or the query fails.
                if (productionPlanStateKey != null)
                {
                    query.SetString("state", productionPlanStateKey);
                }
                return query.List<ProductionPlan>();
            });
        }
    }
}
