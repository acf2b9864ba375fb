/*
 * Checks two stock-taking business components. One turns stored production part numbers into
 * stock-taking items for the production warehouse; the other turns material packages into items
 * for the material warehouse. Each test builds its own stock and stores the items under a
 * stock-taking type found by its URI. It then compares both the item read back and the line in the
 * unfiltered list against the summed quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.StockTaking;
using ISFactory.Data.Production;
using ISFactory.Data.StockTaking;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.StockTaking;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;

namespace ISFactory.Tests.Business
{
    public class StockTakingBCTests
    {
        /// <summary>Stores a stock-taking of the type with the items and returns its items read back.</summary>
        private static IList<StockTakingItem> Store(string typeUri, IList<StockTakingItem> items)
        {
            // The type is picked with Single, so exactly one stored type must carry the given URI
            // or the call throws.
            ISFactory.Model.StockTaking.StockTaking stockTaking = new ISFactory.Model.StockTaking.StockTaking
            {
                StockTakingType = Get<IStockTakingTypeDAO>("StockTakingTypeDAO").LoadAll().Single(type => type.URI == typeUri),
                StockTakingItems = items
            };
            return Get<IStockTakingDAO>("StockTakingDAO").SaveOrUpdateAndReload(stockTaking).StockTakingItems;
        }

        [Fact]
        public void TheProductionWarehouseCountsUnassignedProducedParts()
        {
            ProductionPart part = Part();
            IProductionPartNumberDAO numberDAO = Get<IProductionPartNumberDAO>("ProductionPartNumberDAO");
            // Two part-number records with 4 and 3 produced units should add up to one item of 7.
            numberDAO.SaveOrUpdate(new ProductionPartNumber { ProductionPart = part, QuantityOfProduced = 4 });
            numberDAO.SaveOrUpdate(new ProductionPartNumber { ProductionPart = part, QuantityOfProduced = 3 });
            StockTakingOfExpeditionBC expeditionBC = Get<StockTakingOfExpeditionBC>("StockTakingOfExpeditionBC");

            StockTakingItem item = Store("TypInventuryVyrobnihoSkladu", expeditionBC.GetStockTakingItems(part)).Single();
            Assert.Equal(part, item.ProductionPart);
            Assert.Equal(7, item.QuantityOnStock);
            // With null instead of a part, the list still holds this part's line with the same
            // total.
            Assert.Equal(7, expeditionBC.GetStockTakingItems(null).Single(line => line.ProductionPart == part).QuantityOnStock);
        }

        [Fact]
        public void TheMaterialWarehouseCountsWhatThePackagesHold()
        {
            Material material = Material();
            Batch batch = Batch(material, Point());
            // Packages of 5 and 6 units in one batch give 11 for the material.
            Package(batch, batch.RegistrationPoint, 5, DateTime.Now);
            Package(batch, batch.RegistrationPoint, 6, DateTime.Now);
            StockTakingOfStockBC stockBC = Get<StockTakingOfStockBC>("StockTakingOfStockBC");

            StockTakingItem item = Store("TypInventurySkladuMaterialu", stockBC.GetStockTakingItems(material)).Single();
            Assert.Equal(material, item.Material);
            Assert.Equal(11, item.QuantityOnStock);
            Assert.Equal(11, stockBC.GetStockTakingItems(null).Single(line => line.Material == material).QuantityOnStock);
        }
    }
}
