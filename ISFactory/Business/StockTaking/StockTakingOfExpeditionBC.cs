using System.Collections.Generic;
using ISFactory.Business.ProductionParts;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.StockTaking;

namespace ISFactory.Business.StockTaking
{
    /// <summary>Count lines of the production warehouse (stock-taking type "TypInventuryVyrobnihoSkladu").</summary>
    public class StockTakingOfExpeditionBC
    {
        public IProductionPartDAO ProductionPartDAO { get; set; }

        public ProductionPartsBC ProductionPartsBC { get; set; }

        /// <summary>
        /// One line per part with its stock, the produced quantity not yet assigned to an order line;
        /// for the given part only, or for every part when it is null.
        /// </summary>
        public IList<StockTakingItem> GetStockTakingItems(ProductionPart productionPart)
        {
            IList<ProductionPart> parts = productionPart == null ? ProductionPartDAO.LoadAll() : new List<ProductionPart> { productionPart };
            List<StockTakingItem> items = new List<StockTakingItem>();
            foreach (ProductionPart part in parts)
            {
                items.Add(new StockTakingItem { ProductionPart = part, QuantityOnStock = ProductionPartsBC.GetQuantityOfProducedAndUnAssigned(part) });
            }
            return items;
        }
    }
}
