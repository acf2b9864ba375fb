/*
 * Checks the production-planning, production and stock-taking DAOs against the shared test
 * database. The tests cover the prefabricated lookup rows, splitting orders by completion, saving
 * an order line that reopens its order, building production plan keys, listing plans for a
 * registration point, refusing to delete a material consumption already used, and splitting part
 * numbers by their order line. Rows are built through the DAOs or the ProductionData helpers with
 * unique keys or fresh parents, so each assertion only sees the test's own rows; the prefabricate
 * check is the one exception and reads the whole lookup tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Data.StockTaking;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;
using ISFramework.Data.Common;
using Xunit;

namespace ISFactory.Tests.Data
{
    public class ProductionPlanningTests
    {
        [Fact]
        public void Prefabricates_CreateEachRowOnce()
        {
            IMaterialConsumptionTypeDAO typeDAO = TestContext.Get<IMaterialConsumptionTypeDAO>("MaterialConsumptionTypeDAO");
            IProductionPlanStateDAO stateDAO = TestContext.Get<IProductionPlanStateDAO>("ProductionPlanStateDAO");
            IStockTakingTypeDAO stockTakingTypeDAO = TestContext.Get<IStockTakingTypeDAO>("StockTakingTypeDAO");

            // TestContext has already called CreatePrefabricates on every IPrefabricates, so this
            // is a second call. The exact lists below hold only if repeating it adds no duplicate
            // rows.
            foreach (object dao in new object[] { typeDAO, stateDAO, stockTakingTypeDAO })
            {
                ((IPrefabricates)dao).CreatePrefabricates();
            }

            // Sorted with ordinal comparison so the expected order depends on neither LoadAll nor
            // culture rules. In ordinal order '1' (0x31) sorts before 'N' (0x4E), giving 11, 1N,
            // N1.
            Assert.Equal(new[] { "TypSpotrebyMaterialu11", "TypSpotrebyMaterialu1N", "TypSpotrebyMaterialuN1" },
                typeDAO.LoadAll().Select(t => t.URI).OrderBy(u => u, StringComparer.Ordinal));
            Assert.Equal(new[] { "SVP-V", "SVP-Z" }, stateDAO.LoadAll().Select(s => s.Key).OrderBy(k => k, StringComparer.Ordinal));
            Assert.Equal(new[] { "TypInventurySkladuMaterialu", "TypInventuryVyrobnihoSkladu" },
                stockTakingTypeDAO.LoadAll().Select(t => t.URI).OrderBy(u => u, StringComparer.Ordinal));
            // LoadByURI finds a seeded row by its URI and gives null, without throwing, for a URI
            // that does not exist.
            Assert.Equal("TypSpotrebyMaterialuN1", typeDAO.LoadByURI("TypSpotrebyMaterialuN1").URI);
            Assert.Null(typeDAO.LoadByURI("NoSuchType"));
        }

        [Fact]
        public void LoadCompletedAndUncompleted_SplitTheOrdersOfTheCriteriaByCompleted()
        {
            IOrderDAO dao = TestContext.Get<IOrderDAO>("OrderDAO");
            // A fresh project with a unique code, so the project criterion matches only this
            // test's orders.
            Project project = TestContext.Get<IProjectDAO>("ProjectDAO").SaveOrUpdateAndReload(new Project { Code = TestContext.Unique("J") });
            Order completed = dao.SaveOrUpdateAndReload(new Order { Project = project, Completed = true });
            Order open = dao.SaveOrUpdateAndReload(new Order { Project = project });
            // A completed order with no project; the criteria must leave it out of both lists.
            dao.SaveOrUpdateAndReload(new Order { Completed = true });
            CriteriaParameters criteria = new CriteriaParameters { new CriteriaParameter("Project", project) };

            // Of the project's two orders, the completed one is listed only by LoadCompleted and
            // the open one only by the two uncompleted queries.
            Assert.Equal(new[] { completed }, dao.LoadCompleted(criteria));
            Assert.Equal(new[] { open }, dao.LoadUncompleted(criteria));
            Assert.Equal(new[] { open }, dao.LoadUncompletedForExpedition(criteria));
            // The loads must not leave their own completion conditions in the caller's collection:
            // after three calls it still holds only the project parameter.
            Assert.Single(criteria);
        }

        [Fact]
        public void ProductionPartOrderSave_StoresTheReopenedOrder()
        {
            // The order is stored as completed, then reopened in memory and given the new line;
            // only the line is passed to the DAO.
            Order order = TestContext.Get<IOrderDAO>("OrderDAO").SaveOrUpdateAndReload(new Order { Completed = true });
            ProductionPartOrder line = new ProductionPartOrder { Order = order, ProductionPart = ProductionData.Part() };
            order.Completed = false;
            order.ProductionPartOrders.Add(line);

            TestContext.Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").SaveOrUpdate(line);

            // The reload shows that saving the line also stored its order's reopened flag and the
            // order's line collection.
            Order loaded = TestContext.Get<IOrderDAO>("OrderDAO").LoadByKey(order.Key);
            Assert.False(loaded.Completed);
            Assert.Equal(new[] { line }, loaded.ProductionPartOrders);
        }

        [Fact]
        public void GetKey_GivesTheLineAndIndexAndAvoidsATakenKey()
        {
            IProductionPlanDAO dao = TestContext.Get<IProductionPlanDAO>("ProductionPlanDAO");
            ProductionPartOrder line = ProductionData.Line(ProductionData.Part());

            // GetKey joins the line key and the index. After a plan with key "K-0" is saved, index
            // 0 gives "K-0-1" instead, while the free index 1 still gives "K-1".
            string first = dao.GetKey(line, 0);
            dao.SaveOrUpdate(new ProductionPlan { Key = first });

            Assert.Equal(line.Key + "-0", first);
            Assert.Equal(line.Key + "-1", dao.GetKey(line, 1));
            Assert.Equal(line.Key + "-0-1", dao.GetKey(line, 0));
        }

        [Fact]
        public void LoadForProduction_ListsThePlansAtThePointNotInTheState()
        {
            IProductionPlanDAO dao = TestContext.Get<IProductionPlanDAO>("ProductionPlanDAO");
            IProductionPlanStateDAO stateDAO = TestContext.Get<IProductionPlanStateDAO>("ProductionPlanStateDAO");
            RegistrationPoint point = ProductionData.Point();
            // Of the three plans, only this one is both at the point and in state SVP-Z; the
            // others differ in state or in point.
            ProductionPlan waiting = new ProductionPlan { Key = TestContext.Unique("V"), RegistrationPoint = point, ProductionPlanState = stateDAO.LoadByKey("SVP-Z") };
            dao.SaveOrUpdate(waiting);
            dao.SaveOrUpdate(new ProductionPlan { Key = TestContext.Unique("V"), RegistrationPoint = point, ProductionPlanState = stateDAO.LoadByKey("SVP-V") });
            dao.SaveOrUpdate(new ProductionPlan { Key = TestContext.Unique("V"), RegistrationPoint = ProductionData.Point(), ProductionPlanState = stateDAO.LoadByKey("SVP-Z") });

            // Plans at the point whose state is SVP-V are left out, so only the waiting plan
            // remains.
            IList plans = dao.LoadForProduction(point, "SVP-V");

            Assert.Equal(new[] { waiting }, plans.Cast<ProductionPlan>());
            // A null point gives an empty list, not the plans of every point.
            Assert.Empty(dao.LoadForProduction(null, "SVP-V"));
        }

        [Fact]
        public void MaterialConsumptionDelete_ThrowsWhenThePartHasConsumedTheMaterial()
        {
            IMaterialConsumptionDAO dao = TestContext.Get<IMaterialConsumptionDAO>("MaterialConsumptionDAO");
            Material material = ProductionData.Material(ProductionData.Company());
            RegistrationPoint point = ProductionData.Point();
            ProductionPart part = ProductionData.Part();
            // Two consumptions of the same part on different materials; only the first material
            // gets a batch and package below.
            MaterialConsumption used = ProductionData.Consumption(part, material, point);
            MaterialConsumption unused = ProductionData.Consumption(part, ProductionData.Material(ProductionData.Company()), point);
            Package package = new Package { Key = TestContext.Unique("B"), Batch = ProductionData.Batch(material) };
            TestContext.Get<IPackageDAO>("PackageDAO").SaveOrUpdate(package);
            ProductionPartNumber number = new ProductionPartNumber { ProductionPart = part };
            // A pass with IsForConsume set, for a package of the first material's batch, records
            // that the part consumed that material.
            number.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 1, IsForConsume = true });
            TestContext.Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").SaveOrUpdate(number);

            // Deleting the consumption whose material was consumed throws
            // InvalidOperationException; the one with the unused material deletes normally.
            Assert.Throws<InvalidOperationException>(() => dao.Delete(used));
            dao.Delete(unused);

            // Only the used consumption is still assigned, so the refused delete removed nothing.
            Assert.Equal(new[] { used }, dao.GetListPrirazeneMaterialy(part));
        }

        [Fact]
        public void LoadUnAssignedAndLoadByProductionPartOrder_SplitThePartNumbersByTheirLine()
        {
            IProductionPartNumberDAO dao = TestContext.Get<IProductionPartNumberDAO>("ProductionPartNumberDAO");
            ProductionPart part = ProductionData.Part();
            ProductionPartOrder line = ProductionData.Line(part);
            // One number with no line, one on the line, and one for a different part that both
            // queries must ignore.
            ProductionPartNumber free = dao.SaveOrUpdateAndReload(new ProductionPartNumber { ProductionPart = part });
            ProductionPartNumber assigned = dao.SaveOrUpdateAndReload(new ProductionPartNumber { ProductionPart = part, ProductionPartOrder = line });
            dao.SaveOrUpdate(new ProductionPartNumber { ProductionPart = ProductionData.Part() });

            // LoadUnAssigned gives only the given part's numbers that have no line; a null part
            // gives an empty list.
            Assert.Equal(new[] { free }, dao.LoadUnAssigned(part));
            Assert.Empty(dao.LoadUnAssigned(null));
            Assert.Equal(new[] { assigned }, dao.LoadByProductionPartOrder(line));
            // The line's own ProductionPartNumbers collection, read after a reload, agrees with
            // the DAO query.
            Assert.Equal(new[] { assigned }, TestContext.Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").LoadByKey(line.Key).ProductionPartNumbers);
        }
    }
}
