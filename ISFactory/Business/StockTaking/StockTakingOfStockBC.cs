using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.StockTaking;

namespace ISFactory.Business.StockTaking
{
    /// <summary>Count lines of the material warehouse (stock-taking type "TypInventurySkladuMaterialu").</summary>
    public class StockTakingOfStockBC
    {
        public IMaterialDAO MaterialDAO { get; set; }

        public MaterialBC MaterialBC { get; set; }

        /// <summary>
        /// One line per material with the units left in its packages; for the given material only, or for every
        /// material when it is null.
        /// </summary>
        public IList<StockTakingItem> GetStockTakingItems(Material material)
        {
            IList<Material> materials = material == null ? MaterialDAO.LoadAll() : new List<Material> { material };
            List<StockTakingItem> items = new List<StockTakingItem>();
            foreach (Material item in materials)
            {
                items.Add(new StockTakingItem { Material = item, QuantityOnStock = MaterialBC.GetPackagesInStock(item).Sum(package => package.RemainingOnStock) });
            }
            return items;
        }
    }
}
