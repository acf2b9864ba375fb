using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;

namespace ISFactory.Model.StockTaking
{
    /// <summary>A count line: a production part or a material, its quantity on stock and the quantity counted.</summary>
    public class StockTakingItem : Item<int>
    {
        public StockTakingItem()
        {
        }

        public virtual ProductionPart ProductionPart { get; set; }

        public virtual Material Material { get; set; }

        public virtual int QuantityOnStock { get; set; }

        public virtual int QuantityCounted { get; set; }
    }
}
