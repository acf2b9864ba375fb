using ISFactory.Model.MaterialStock;

namespace ISFactory.Business.Production
{
    /// <summary>For one material consumption of a plan: the units read against the units the booking needs.</summary>
    public class ReadingCheckResult
    {
        public ReadingCheckResult(ProductionWorkFlowBC.UpdateProductionWorkFlowResult result, Material material, float quantityOfReadedUnits, float quantityToRead)
        {
            UpdateProductionWorkFlowResult = result;
            Material = material;
            QuantityOfReadedUnits = quantityOfReadedUnits;
            QuantityToRead = quantityToRead;
        }

        /// <summary>Init when enough units were read, else PackagingInStockAreNotEnough.</summary>
        public ProductionWorkFlowBC.UpdateProductionWorkFlowResult UpdateProductionWorkFlowResult { get; private set; }

        public Material Material { get; private set; }

        public float QuantityOfReadedUnits { get; private set; }

        public float QuantityToRead { get; private set; }
    }
}
