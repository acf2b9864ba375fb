/*
 * Keeps the code list of stock-taking types, seeding the two warehouse types by URI through
 * CreateWhenMissing from the code list base, with a factory that sets only URI and name.
 */
using ISFactory.Data.Common;
using ISFramework.Data;
using StockTakingType = ISFactory.Model.StockTaking.StockTakingType;

namespace ISFactory.Data.StockTaking
{
    /// <summary>Stock-taking types; creates the production warehouse and the material warehouse types when missing.</summary>
    public class StockTakingTypeDAO : CodeListDAO<StockTakingType>, IStockTakingTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            Create("TypInventuryVyrobnihoSkladu", "Inventura výrobního skladu");
            Create("TypInventurySkladuMaterialu", "Inventura skladu materiálu");
        }

        private void Create(string uri, string name)
        {
            CreateWhenMissing(uri, () => new StockTakingType { URI = uri, Name = name });
        }
    }
}
