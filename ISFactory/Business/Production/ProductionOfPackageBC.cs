using System.Collections.Generic;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.Production
{
    /// <summary>The packages a plan may consume.</summary>
    public class ProductionOfPackageBC
    {
        public IMaterialConsumptionDAO MaterialConsumptionDAO { get; set; }

        public MaterialBC MaterialBC { get; set; }

        /// <summary>
        /// For each material consumption of the plan's part, in the part's order, the packages of its material with
        /// units left, oldest first; each item carries the package's remaining units.
        /// </summary>
        public IList<UsedPackage> GetPackagesToConsume(ProductionPlan productionPlan)
        {
            List<UsedPackage> packages = new List<UsedPackage>();
            foreach (MaterialConsumption consumption in MaterialConsumptionDAO.GetListPrirazeneMaterialy(productionPlan.ProductionPart))
            {
                foreach (Package package in MaterialBC.GetPackagesInStock(consumption.Material))
                {
                    packages.Add(new UsedPackage { Package = package, QuantityOfUnits = package.RemainingOnStock, MaterialConsumption = consumption });
                }
            }
            return packages;
        }
    }
}
