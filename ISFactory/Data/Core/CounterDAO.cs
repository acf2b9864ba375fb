using ISFactory.Data.Common;
using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public class CounterDAO : CodeListDAO<Counter>, ICounterDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            // The URI keeps the spelling "Renaunt" under which the label printing names it.
            CreateWhenMissing("CounterPrintOfRenauntBoxEtiquette", () => new Counter { URI = "CounterPrintOfRenauntBoxEtiquette", Name = "Tisk etikety krabice Renault" });
        }
    }
}
