/*
 * Creates and stores single rows for the data tests, each through its DAO with
 * SaveOrUpdateAndReload, so callers get the stored instance back. Keys or names come from
 * TestContext.Unique, so rows made by different tests do not collide. Helpers that need other rows
 * take them as arguments, so a test builds a company, then a material, then a batch, in that
 * order.
 */
using System;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Party;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Tests.Data
{
    /// <summary>Stored rows with unique keys for the tests of the production, stock and planning DAOs.</summary>
    internal static class ProductionData
    {

        public static Company Company()
        {
            // Only the name is unique, and every company gets the same short name.
            return TestContext.Get<ICompanyDAO>("CompanyDAO").SaveOrUpdateAndReload(new Company { Name = TestContext.Unique("C"), NameShort = "C" });
        }

        public static RegistrationPoint Point()
        {
            return TestContext.Get<IRegistrationPointDAO>("RegistrationPointDAO")
                .SaveOrUpdateAndReload(new RegistrationPoint { Key = TestContext.Unique("R"), Name = "point" });
        }

        public static Material Material(Company company)
        {
            return TestContext.Get<IMaterialDAO>("MaterialDAO")
                .SaveOrUpdateAndReload(new Material { Key = TestContext.Unique("M"), Name = "material", Company = company });
        }

        public static Batch Batch(Material material)
        {
            string key = TestContext.Unique("S");
            // The unique key serves as the batch name too.
            return TestContext.Get<IBatchDAO>("BatchDAO").SaveOrUpdateAndReload(new Batch { Key = key, Name = key, Material = material });
        }

        public static ProductionPart Part()
        {
            return TestContext.Get<IProductionPartDAO>("ProductionPartDAO")
                .SaveOrUpdateAndReload(new ProductionPart { Key = TestContext.Unique("P"), Name = "part" });
        }

        public static MaterialConsumption Consumption(ProductionPart part, Material material, RegistrationPoint point)
        {
            // Every consumption is for 1 unit of the material per part at the given point.
            return TestContext.Get<IMaterialConsumptionDAO>("MaterialConsumptionDAO").SaveOrUpdateAndReload(
                new MaterialConsumption { ProductionPart = part, Material = material, RegistrationPoint = point, QuantityOfUnits = 1 });
        }

        public static ProductionPartOrder Line(ProductionPart part)
        {
            // An empty order is stored first so that the line belongs to a saved order, and the
            // line asks for 1 part.
            Order order = TestContext.Get<IOrderDAO>("OrderDAO").SaveOrUpdateAndReload(new Order());
            return TestContext.Get<IProductionPartOrderDAO>("ProductionPartOrderDAO")
                .SaveOrUpdateAndReload(new ProductionPartOrder { Order = order, ProductionPart = part, Quantity = 1 });
        }
    }
}
