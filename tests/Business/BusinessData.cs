/*
 * Test rows for the business tests are created here, each saved through the DAO that TestContext
 * registers under that name and returned as reloaded from storage. Every key comes from NewKey, so
 * repeated calls and repeated runs create new rows instead of clashing. Packages are stocked by
 * booking a pass through PackageRegistrationPointPassBC before the package is saved, and the load
 * helpers read a row back by key so callers see the stored state.
 */
using System;
using System.Linq;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Tests.Business
{
    /// <summary>Test rows for the business component tests, stored through the DAOs under keys unique to each call.</summary>
    public static class BusinessData
    {
        /// <summary>
        /// Adds "-" to the prefix before TestContext.Unique, so NewKey("RP") passes "RP-" on.
        /// </summary>
        public static string NewKey(string prefix)
        {
            return TestContext.Unique(prefix + "-");
        }

        /// <summary>
        /// The test classes import this helper with using static, so they call Get without naming
        /// TestContext.
        /// </summary>
        public static T Get<T>(string name)
        {
            return TestContext.Get<T>(name);
        }

        /// <summary>
        /// Uses the new key as both key and name and marks the point IsForConsume; the machine and
        /// the IndexOf position are optional.
        /// </summary>
        public static RegistrationPoint Point(Machine machine = null, int indexOf = 0)
        {
            string key = NewKey("RP");
            return Get<IRegistrationPointDAO>("RegistrationPointDAO").SaveOrUpdateAndReload(
                new RegistrationPoint { Key = key, Name = key, Machine = machine, IndexOf = indexOf, IsForConsume = true });
        }

        public static Machine Machine()
        {
            string key = NewKey("M");
            return Get<IMachineDAO>("MachineDAO").SaveOrUpdateAndReload(new Machine { Key = key, Name = key });
        }

        public static Material Material()
        {
            string key = NewKey("MAT");
            return Get<IMaterialDAO>("MaterialDAO").SaveOrUpdateAndReload(new Material { Key = key, Name = key });
        }

        public static Batch Batch(Material material, RegistrationPoint point)
        {
            string key = NewKey("B");
            return Get<IBatchDAO>("BatchDAO").SaveOrUpdateAndReload(new Batch { Key = key, Name = key, Material = material, RegistrationPoint = point });
        }

        /// <summary>A package of the batch stocked with units at the point, created at the given time (for oldest-first order).</summary>
        public static Package Package(Batch batch, RegistrationPoint point, int units, DateTime created)
        {
            // The package starts out only in memory, dated with the given time.
            Package package = new Package { Key = NewKey("P"), Batch = batch, DateOfCreation = created };
            // Books the units as a pass into stock at the point before the package is saved, so
            // the save stores the pass with the package.
            Get<PackageRegistrationPointPassBC>("PackageRegistrationPointPassBC").AddPruchodToSklad(package, point, units, null);
            Get<IPackageDAO>("PackageDAO").SaveOrUpdate(package);
            // Reloads by key, so the caller gets the stored package with its stored passes instead
            // of the object built here.
            return LoadPackage(package.Key);
        }

        public static Package LoadPackage(string key)
        {
            return Get<IPackageDAO>("PackageDAO").LoadByKey(key);
        }

        public static ProductionPart Part()
        {
            string key = NewKey("VD");
            return Get<IProductionPartDAO>("ProductionPartDAO").SaveOrUpdateAndReload(new ProductionPart { Key = key, Name = key });
        }

        public static MaterialConsumption Consumption(ProductionPart part, RegistrationPoint point, Material material, float quantityOfUnits)
        {
            // The consumption type is loaded by the URI "TypSpotrebyMaterialuN1" and is the same
            // for every row this helper makes.
            return Get<IMaterialConsumptionDAO>("MaterialConsumptionDAO").SaveOrUpdateAndReload(new MaterialConsumption
            {
                ProductionPart = part,
                RegistrationPoint = point,
                Material = material,
                QuantityOfUnits = quantityOfUnits,
                MaterialConsumptionType = Get<IMaterialConsumptionTypeDAO>("MaterialConsumptionTypeDAO").LoadByURI("TypSpotrebyMaterialuN1")
            });
        }

        public static ProductionPlan Plan(ProductionPart part, RegistrationPoint point, int quantity)
        {
            // Each plan gets a new key and the state keyed "SVP-Z".
            return Get<IProductionPlanDAO>("ProductionPlanDAO").SaveOrUpdateAndReload(new ProductionPlan
            {
                Key = NewKey("PL"),
                ProductionPart = part,
                RegistrationPoint = point,
                QuanityToProduce = quantity,
                ProductionPlanState = Get<IProductionPlanStateDAO>("ProductionPlanStateDAO").LoadByKey("SVP-Z")
            });
        }

        public static ProductionPlan LoadPlan(string key)
        {
            return Get<IProductionPlanDAO>("ProductionPlanDAO").LoadByKey(key);
        }

        public static int PassCount(Package package)
        {
            // Reloads the package, so the count covers the passes in storage and not those on the
            // caller's copy.
            return LoadPackage(package.Key).PackageRegistrationPointPasses.Count();
        }
    }
}
