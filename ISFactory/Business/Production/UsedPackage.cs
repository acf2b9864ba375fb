using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.Production
{
    /// <summary>Units of a package used (or to be used) for a material consumption, with the outcome of its booking.</summary>
    public class UsedPackage
    {
        public Package Package { get; set; }

        public int QuantityOfUnits { get; set; }

        public MaterialConsumption MaterialConsumption { get; set; }

        /// <summary>Init until checked or booked; OK once booked.</summary>
        public ProductionWorkFlowBC.UpdateProductionWorkFlowResult Result { get; set; }
    }
}
