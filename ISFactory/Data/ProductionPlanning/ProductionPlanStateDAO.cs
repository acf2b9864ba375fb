/*
 * Keeps the production plan states, seeding the two fixed ones by their string key: each is looked
 * up with LoadByKey and saved only when absent, so repeated calls add nothing.
 */
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionPlanning
{
    /// <summary>Production plan states; creates "SVP-Z" (new plan) and "SVP-V" (produced) when missing.</summary>
    public class ProductionPlanStateDAO : HibernateDAO<ProductionPlanState, string>, IProductionPlanStateDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            Create("SVP-Z", "Zadaný");
            Create("SVP-V", "Vyrobený");
        }

        private void Create(string key, string name)
        {
            if (LoadByKey(key) == null)
            {
                SaveOrUpdate(new ProductionPlanState { Key = key, Name = name });
            }
        }
    }
}
