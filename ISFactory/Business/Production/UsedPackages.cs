using System.Collections.Generic;
using System.Linq;
using ISFactory.Model.Party;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.Production
{
    /// <summary>The packages entered for one booking of a plan, with the produced and scrap counts and the responsible person.</summary>
    public class UsedPackages : List<UsedPackage>
    {
        public ProductionPlan ProductionPlan { get; set; }

        public int QuantityOfProduced { get; set; }

        public int QuantityOfWasters { get; set; }

        /// <summary>Null when nobody is selected.</summary>
        public Person ResponsiblePerson { get; set; }

        /// <summary>Whether the package is already entered, for any consumption.</summary>
        public bool ContainsPackage(Package package)
        {
            return this.Any(item => item.Package == package);
        }

        /// <summary>
        /// The units by which the entered units of the item's consumption, with this item, exceed what the
        /// consumption needs for the produced and scrap pieces; zero or less when within the limit.
        /// </summary>
        public float GetQuantityOverLimit(UsedPackage usedPackage)
        {
            int entered = this.Where(item => item != usedPackage && item.MaterialConsumption == usedPackage.MaterialConsumption)
                .Sum(item => item.QuantityOfUnits) + usedPackage.QuantityOfUnits;
            return entered - ProductionWorkFlowBC.UnitsNeeded(usedPackage.MaterialConsumption, QuantityOfProduced + QuantityOfWasters);
        }

        /// <summary>The items whose result differs from the given one, with the same plan, counts and person.</summary>
        public UsedPackages GetByResultNotContained(ProductionWorkFlowBC.UpdateProductionWorkFlowResult result)
        {
            UsedPackages items = new UsedPackages
            {
                ProductionPlan = ProductionPlan,
                QuantityOfProduced = QuantityOfProduced,
                QuantityOfWasters = QuantityOfWasters,
                ResponsiblePerson = ResponsiblePerson
            };
            items.AddRange(this.Where(item => item.Result != result));
            return items;
        }
    }
}
