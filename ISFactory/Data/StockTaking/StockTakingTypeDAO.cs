using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;
using StockTakingType = ISFactory.Model.StockTaking.StockTakingType;

namespace ISFactory.Data.StockTaking
{
    /// <summary>Stock-taking types; creates the production warehouse and the material warehouse types when missing.</summary>
    public class StockTakingTypeDAO : HibernateDAO<StockTakingType, int>, IStockTakingTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            Create("TypInventuryVyrobnihoSkladu", "Inventura výrobního skladu");
            Create("TypInventurySkladuMaterialu", "Inventura skladu materiálu");
        }

        private void Create(string uri, string name)
        {
            if (LoadFilter(new CriteriaParameters { new CriteriaParameter("URI", uri) }).Count == 0)
            {
                SaveOrUpdate(new StockTakingType { URI = uri, Name = name });
            }
        }
    }
}
