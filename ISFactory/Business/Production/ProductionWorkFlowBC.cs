using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Common;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.Production
{
    /// <summary>
    /// Production of plans: checks the stock their material consumptions need and books the produced pieces with
    /// the packages they consume. A consumption needs QuantityOfUnits units of its material per piece (rounded up
    /// for the whole quantity). The produced pieces of a plan are kept on its ProductionPartNumber; the plan
    /// becomes produced ("SVP-V") once produced and scrap pieces reach its planned quantity.
    /// </summary>
    public class ProductionWorkFlowBC
    {
        /// <summary>The outcome of a stock check or booking.</summary>
        public enum UpdateProductionWorkFlowResult
        {
            /// <summary>Not checked, or checked and fine (detail path); nothing to do (no plan or point).</summary>
            Init,
            /// <summary>Booked, or enough stock.</summary>
            OK,
            /// <summary>The part has consumptions, but none at the registration point.</summary>
            MaterialConsumptionNotFound,
            /// <summary>The part has no material consumption at all.</summary>
            PackagingConsumptionNotFound,
            /// <summary>The packages in stock do not hold the units needed.</summary>
            PackagingInStockAreNotEnough
        }

        public IMaterialConsumptionDAO MaterialConsumptionDAO { get; set; }

        public IPackageDAO PackageDAO { get; set; }

        public IProductionPartNumberDAO ProductionPartNumberDAO { get; set; }

        public IProductionPlanDAO ProductionPlanDAO { get; set; }

        public IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }

        public MaterialBC MaterialBC { get; set; }

        /// <summary>
        /// Checks that the packages in stock cover the consumptions of the plan's part at the registration point for
        /// the plan's quantity still to produce. Init for a null point or a plan without part; otherwise OK or the
        /// shortage.
        /// </summary>
        public UpdateProductionWorkFlowResult EnsureReserveOnStock(RegistrationPoint registrationPoint, ProductionPlan productionPlan)
        {
            return PlanConsumption(registrationPoint, productionPlan, QuantityLeft(productionPlan), new Dictionary<Package, UsedPackage>());
        }

        /// <summary>
        /// The packages (oldest first) and units that the plan's quantity still to produce would consume at the
        /// registration point; empty when nothing applies. With a shortage it holds what the stock covers.
        /// </summary>
        public IDictionary<Package, UsedPackage> GetPackagesToConsume(RegistrationPoint registrationPoint, ProductionPlan productionPlan)
        {
            Dictionary<Package, UsedPackage> packages = new Dictionary<Package, UsedPackage>();
            PlanConsumption(registrationPoint, productionPlan, QuantityLeft(productionPlan), packages);
            return packages;
        }

        /// <summary>
        /// Produces quantity pieces of the plan at the registration point: adds them to the plan's part number (created
        /// when missing) with a pass at the point, books consuming passes of the packages the consumptions at the point
        /// need, and marks the plan produced when complete. A shortage returns its result and changes nothing.
        /// </summary>
        public UpdateProductionWorkFlowResult UpdateProductionWorkFlow(RegistrationPoint registrationPoint, ProductionPlan productionPlan, int quantity)
        {
            Dictionary<Package, UsedPackage> packages = new Dictionary<Package, UsedPackage>();
            UpdateProductionWorkFlowResult result = PlanConsumption(registrationPoint, productionPlan, quantity, packages);
            if (result != UpdateProductionWorkFlowResult.OK)
            {
                return result;
            }
            ProductionPartNumber number = GetProductionPartNumber(productionPlan);
            number.QuantityOfProduced += quantity;
            number.ProductionPartNumberRegistrationPointPasses.Add(new ProductionPartNumberRegistrationPointPass
            {
                RegistrationPoint = registrationPoint,
                QuantityOfProduced = quantity
            });
            foreach (UsedPackage used in packages.Values)
            {
                BookConsumption(number, used.Package, registrationPoint, used.QuantityOfUnits);
            }
            Save(productionPlan, number, packages.Values);
            return UpdateProductionWorkFlowResult.OK;
        }

        /// <summary>
        /// One item per material consumption of the plan's part: the units its quantity still to produce needs, with
        /// Init when the material's packages in stock hold them, else PackagingInStockAreNotEnough.
        /// </summary>
        public UsedPackages EnsureReserveOnStock(ProductionPlan productionPlan)
        {
            UsedPackages items = new UsedPackages { ProductionPlan = productionPlan };
            int quantity = QuantityLeft(productionPlan);
            foreach (MaterialConsumption consumption in MaterialConsumptionDAO.GetListPrirazeneMaterialy(productionPlan.ProductionPart))
            {
                int needed = UnitsNeeded(consumption, quantity);
                int inStock = MaterialBC.GetPackagesInStock(consumption.Material).Sum(package => package.RemainingOnStock);
                items.Add(new UsedPackage
                {
                    MaterialConsumption = consumption,
                    QuantityOfUnits = needed,
                    Result = inStock >= needed ? UpdateProductionWorkFlowResult.Init : UpdateProductionWorkFlowResult.PackagingInStockAreNotEnough
                });
            }
            return items;
        }

        /// <summary>
        /// For each material consumption of the plan's part, the units entered for it against the units the produced
        /// and scrap pieces need: Init when enough were read, else PackagingInStockAreNotEnough.
        /// </summary>
        public IEnumerable<ReadingCheckResult> EnsureCorrectReading(ProductionPlan productionPlan, UsedPackages usedPackages)
        {
            int quantity = usedPackages.QuantityOfProduced + usedPackages.QuantityOfWasters;
            List<ReadingCheckResult> results = new List<ReadingCheckResult>();
            foreach (MaterialConsumption consumption in MaterialConsumptionDAO.GetListPrirazeneMaterialy(productionPlan.ProductionPart))
            {
                int read = usedPackages.Where(item => item.MaterialConsumption == consumption).Sum(item => item.QuantityOfUnits);
                int toRead = UnitsNeeded(consumption, quantity);
                results.Add(new ReadingCheckResult(
                    read >= toRead ? UpdateProductionWorkFlowResult.Init : UpdateProductionWorkFlowResult.PackagingInStockAreNotEnough,
                    consumption.Material, read, toRead));
            }
            return results;
        }

        /// <summary>
        /// Books the entered production of the plan: the produced and scrap pieces with the responsible person and the
        /// used tools as a pass at the plan's registration point, and a consuming pass of each entered package at its
        /// consumption's registration point. Each item's Result becomes OK. When a package no longer holds its entered
        /// units, that item gets PackagingInStockAreNotEnough and nothing is saved.
        /// </summary>
        public UsedPackages UpdateProductionWorkFlow(ProductionPlan productionPlan, UsedPackages usedPackages, UsedTools usedTools)
        {
            bool enough = true;
            foreach (UsedPackage used in usedPackages)
            {
                Package stored = PackageDAO.LoadByKey(used.Package.Key);
                if (stored == null || stored.RemainingOnStock < used.QuantityOfUnits)
                {
                    used.Result = UpdateProductionWorkFlowResult.PackagingInStockAreNotEnough;
                    enough = false;
                }
                else
                {
                    used.Package = stored;
                }
            }
            if (!enough)
            {
                return usedPackages;
            }

            ProductionPartNumber number = GetProductionPartNumber(productionPlan);
            number.QuantityOfProduced += usedPackages.QuantityOfProduced;
            number.QuantityOfWasters += usedPackages.QuantityOfWasters;
            number.ProductionPartNumberRegistrationPointPasses.Add(new ProductionPartNumberRegistrationPointPass
            {
                RegistrationPoint = productionPlan.RegistrationPoint,
                QuantityOfProduced = usedPackages.QuantityOfProduced,
                QuantityOfWasters = usedPackages.QuantityOfWasters,
                ResponsiblePerson = usedPackages.ResponsiblePerson,
                UsedTools = usedTools == null ? new List<Tool>() : new List<Tool>(usedTools)
            });
            foreach (UsedPackage used in usedPackages)
            {
                BookConsumption(number, used.Package, used.MaterialConsumption.RegistrationPoint, used.QuantityOfUnits);
            }
            Save(productionPlan, number, usedPackages);
            foreach (UsedPackage used in usedPackages)
            {
                used.Result = UpdateProductionWorkFlowResult.OK;
            }
            return usedPackages;
        }

        /// <summary>The units of material the consumption needs for quantity pieces, rounded up.</summary>
        internal static int UnitsNeeded(MaterialConsumption consumption, int quantity)
        {
            return (int)Math.Ceiling(Math.Round((double)consumption.QuantityOfUnits * quantity, 4));
        }

        /// <summary>The planned pieces not yet produced or scrapped.</summary>
        public static int QuantityLeft(ProductionPlan productionPlan)
        {
            if (productionPlan == null)
            {
                return 0;
            }
            ProductionPartNumber number = productionPlan.ProductionPartNumber;
            int done = number == null ? 0 : number.QuantityOfProduced + number.QuantityOfWasters;
            return Math.Max(0, productionPlan.QuanityToProduce - done);
        }

        /// <summary>
        /// Takes, for each consumption of the plan's part at the point, the units quantity pieces need from the
        /// packages of its material (oldest first) into packages. Returns Init when there is no point or part, the
        /// missing-consumption results, PackagingInStockAreNotEnough on a shortage, else OK.
        /// </summary>
        private UpdateProductionWorkFlowResult PlanConsumption(RegistrationPoint registrationPoint, ProductionPlan productionPlan, int quantity,
            IDictionary<Package, UsedPackage> packages)
        {
            if (registrationPoint == null || productionPlan == null || productionPlan.ProductionPart == null)
            {
                return UpdateProductionWorkFlowResult.Init;
            }
            IList<MaterialConsumption> consumptions = MaterialConsumptionDAO.GetListPrirazeneMaterialy(productionPlan.ProductionPart);
            if (consumptions.Count == 0)
            {
                return UpdateProductionWorkFlowResult.PackagingConsumptionNotFound;
            }
            List<MaterialConsumption> atPoint = consumptions.Where(consumption => consumption.RegistrationPoint == registrationPoint).ToList();
            if (atPoint.Count == 0)
            {
                return UpdateProductionWorkFlowResult.MaterialConsumptionNotFound;
            }
            foreach (MaterialConsumption consumption in atPoint)
            {
                int needed = UnitsNeeded(consumption, quantity);
                foreach (Package package in MaterialBC.GetPackagesInStock(consumption.Material))
                {
                    UsedPackage used;
                    packages.TryGetValue(package, out used);
                    int take = Math.Min(needed, package.RemainingOnStock - (used == null ? 0 : used.QuantityOfUnits));
                    if (take <= 0)
                    {
                        continue;
                    }
                    if (used == null)
                    {
                        used = new UsedPackage { Package = package, MaterialConsumption = consumption };
                        packages.Add(package, used);
                    }
                    used.QuantityOfUnits += take;
                    needed -= take;
                }
                if (needed > 0)
                {
                    return UpdateProductionWorkFlowResult.PackagingInStockAreNotEnough;
                }
            }
            return UpdateProductionWorkFlowResult.OK;
        }

        /// <summary>The plan's part number, or a new one for the plan's part and planned quantity (not assigned to an order line).</summary>
        private static ProductionPartNumber GetProductionPartNumber(ProductionPlan productionPlan)
        {
            return productionPlan.ProductionPartNumber ?? new ProductionPartNumber
            {
                ProductionPart = productionPlan.ProductionPart,
                QuantityOfPlanned = productionPlan.QuanityToProduce
            };
        }

        /// <summary>Adds a consuming pass of the units at the point to the package and to the part number.</summary>
        private static void BookConsumption(ProductionPartNumber number, Package package, RegistrationPoint registrationPoint, int quantityOfUnits)
        {
            PackageRegistrationPointPass pass = new PackageRegistrationPointPass
            {
                Package = package,
                RegistrationPoint = registrationPoint,
                QuantityOfUnits = quantityOfUnits,
                IsForConsume = true,
                User = Utils.LoggedUser
            };
            package.PackageRegistrationPointPasses.Add(pass);
            number.PackageRegistrationPointPasses.Add(pass);
        }

        /// <summary>
        /// Saves the part number with its new passes, links it to the plan, marks the plan produced when complete,
        /// saves the plan and refreshes the reserve on stock of the consumed materials.
        /// </summary>
        private void Save(ProductionPlan productionPlan, ProductionPartNumber number, IEnumerable<UsedPackage> consumed)
        {
            number = ProductionPartNumberDAO.SaveOrUpdateAndReload(number);
            productionPlan.ProductionPartNumber = number;
            if (number.QuantityOfProduced + number.QuantityOfWasters >= productionPlan.QuanityToProduce)
            {
                productionPlan.ProductionPlanState = ProductionPlanStateDAO.LoadByKey("SVP-V");
            }
            ProductionPlanDAO.SaveOrUpdate(productionPlan);
            foreach (Material material in consumed.Select(used => used.Package.Material).Distinct().ToList())
            {
                MaterialBC.RefreshReserveOnStock(material);
            }
        }
    }
}
