/*
 * Exercises the production work-flow business component against stored rows built by the
 * BusinessData helpers. It covers reserving material stock for a plan, choosing which packages a
 * run consumes, booking produced quantities and checking packages a user entered by hand. Each
 * test creates its own point, material, batch and packages, so every quantity can be traced from a
 * known starting stock. The stock checks are called before the booking calls, and the shortage
 * cases assert that the stored plan and packages are left as they were. The last test uses only
 * in-memory UsedPackages and UsedTools objects and never calls the component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Production;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;
using Result = ISFactory.Business.Production.ProductionWorkFlowBC.UpdateProductionWorkFlowResult;

namespace ISFactory.Tests.Business
{
    public class ProductionWorkFlowBCTests
    {
        /// <summary>
        /// Resolves the component by name through BusinessData.Get on each access instead of
        /// holding it in a field.
        /// </summary>
        private static ProductionWorkFlowBC WorkFlow
        {
            get { return Get<ProductionWorkFlowBC>("ProductionWorkFlowBC"); }
        }

        [Fact]
        public void ProducingAtAPointConsumesOldestPackagesAndCompletesThePlan()
        {
            RegistrationPoint point = Point(Machine());
            Material material = Material();
            Batch batch = Batch(material, Point());
            // Both packages hold 5 units and differ only in creation date, so the order in which
            // they are drawn shows that the oldest package is used first.
            Package older = Package(batch, batch.RegistrationPoint, 5, DateTime.Now.AddDays(-2));
            Package newer = Package(batch, batch.RegistrationPoint, 5, DateTime.Now.AddDays(-1));
            ProductionPlan plan = Plan(Part(), point, 3);
            // 3 planned parts at 2 units each need 6 of the 10 units in stock.
            Consumption(plan.ProductionPart, point, material, 2);

            Assert.Equal(Result.OK, WorkFlow.EnsureReserveOnStock(point, plan));
            // The 6 units come as all 5 of the older package and 1 of the newer one, written as
            // key/units pairs.
            Assert.Equal(new[] { older.Key + "/5", newer.Key + "/1" },
                WorkFlow.GetPackagesToConsume(point, plan).Select(item => item.Key.Key + "/" + item.Value.QuantityOfUnits));

            // Booking 2 of the 3 parts consumes 2 × 2 = 4 units, all from the older package, which
            // keeps 1.
            Assert.Equal(Result.OK, WorkFlow.UpdateProductionWorkFlow(point, plan, 2));
            plan = LoadPlan(plan.Key);
            Assert.Equal(2, plan.ProductionPartNumber.QuantityOfProduced);
            Assert.Equal(3, plan.ProductionPartNumber.QuantityOfPlanned);
            Assert.Null(plan.ProductionPartNumber.ProductionPartOrder);
            // The plan state key after this partial booking differs from the one expected after
            // the full booking below.
            Assert.Equal("SVP-Z", plan.ProductionPlanState.Key);
            // The 4 units all come from the older package, and a single consuming pass at this
            // point records them.
            PackageRegistrationPointPass pass = plan.ProductionPartNumber.PackageRegistrationPointPasses.Single();
            Assert.True(pass.IsForConsume);
            Assert.Equal(4, pass.QuantityOfUnits);
            Assert.Equal(point, pass.RegistrationPoint);
            Assert.Equal(1, LoadPackage(older.Key).RemainingOnStock);

            // Booking the last part takes 2 more units: the remaining 1 from the older package and
            // 1 from the newer one, leaving 0 and 4.
            Assert.Equal(Result.OK, WorkFlow.UpdateProductionWorkFlow(point, plan, 1));
            plan = LoadPlan(plan.Key);
            Assert.Equal(3, plan.ProductionPartNumber.QuantityOfProduced);
            // Each booking adds its own part-number pass, so two bookings give two passes.
            Assert.Equal(2, plan.ProductionPartNumber.ProductionPartNumberRegistrationPointPasses.Count);
            Assert.Equal("SVP-V", plan.ProductionPlanState.Key);
            Assert.Equal(0, LoadPackage(older.Key).RemainingOnStock);
            Assert.Equal(4, LoadPackage(newer.Key).RemainingOnStock);
            // The material's reserve equals what its packages still hold: 0 + 4.
            Assert.Equal(4, Get<IMaterialDAO>("MaterialDAO").LoadByKey(material.Key).ReserveOnStock);
        }

        [Fact]
        public void ShortagesReturnTheirResultAndChangeNothing()
        {
            RegistrationPoint point = Point(Machine());
            Material material = Material();
            Batch batch = Batch(material, Point());
            Package package = Package(batch, batch.RegistrationPoint, 3, DateTime.Now);

            // Without a point, or with a plan that has no part, the check returns Init instead of
            // a shortage result.
            Assert.Equal(Result.Init, WorkFlow.EnsureReserveOnStock(null, Plan(Part(), point, 1)));
            Assert.Equal(Result.Init, WorkFlow.EnsureReserveOnStock(point, new ProductionPlan()));
            // For the same missing inputs the package list is empty rather than null.
            Assert.Empty(WorkFlow.GetPackagesToConsume(null, new ProductionPlan()));

            ProductionPlan withoutConsumption = Plan(Part(), point, 1);
            // The plan's part has no consumption at all, which the booking reports as a missing
            // packaging consumption.
            Assert.Equal(Result.PackagingConsumptionNotFound, WorkFlow.UpdateProductionWorkFlow(point, withoutConsumption, 1));

            ProductionPlan elsewhere = Plan(Part(), point, 1);
            // The consumption exists but at another point, so the check at this point reports the
            // material consumption as not found.
            Consumption(elsewhere.ProductionPart, Point(), material, 1);
            Assert.Equal(Result.MaterialConsumptionNotFound, WorkFlow.EnsureReserveOnStock(point, elsewhere));

            ProductionPlan tooMuch = Plan(Part(), point, 4);
            // 4 parts at 1 unit each need 4 units, one more than the only package's 3.
            Consumption(tooMuch.ProductionPart, point, material, 1);
            Assert.Equal(Result.PackagingInStockAreNotEnough, WorkFlow.EnsureReserveOnStock(point, tooMuch));
            Assert.Equal(Result.PackagingInStockAreNotEnough, WorkFlow.UpdateProductionWorkFlow(point, tooMuch, 4));
            // The refused booking created no part number and took nothing from the package.
            Assert.Null(LoadPlan(tooMuch.Key).ProductionPartNumber);
            Assert.Equal(3, LoadPackage(package.Key).RemainingOnStock);
        }

        [Fact]
        public void BookingEnteredPackagesRecordsCountsToolsAndResults()
        {
            RegistrationPoint point = Point(Machine());
            Material material = Material();
            Batch batch = Batch(material, Point());
            Package package = Package(batch, batch.RegistrationPoint, 10, DateTime.Now);
            ProductionPlan plan = Plan(Part(), point, 4);
            MaterialConsumption consumption = Consumption(plan.ProductionPart, point, material, 2);
            Tool tool = Get<IToolDAO>("ToolDAO").SaveOrUpdateAndReload(new Tool { Name = NewKey("T") });

            // The plan-only overload returns one entry per package drawn; 4 parts × 2 units gives
            // 8 units from the single 10-unit package, and every entry still has the Init result.
            UsedPackages reserve = WorkFlow.EnsureReserveOnStock(plan);
            Assert.Empty(reserve.GetByResultNotContained(Result.Init));
            Assert.Equal(8, reserve.Single().QuantityOfUnits);
            // A second plan for the same part needs 6 × 2 = 12 units, more than the 10 in stock.
            Assert.Equal(Result.PackagingInStockAreNotEnough, WorkFlow.EnsureReserveOnStock(Plan(plan.ProductionPart, point, 6)).Single().Result);

            // The entry covers 3 produced parts plus 1 waster, so the reading should account for 4
            // × 2 = 8 units.
            UsedPackages entered = new UsedPackages { ProductionPlan = plan, QuantityOfProduced = 3, QuantityOfWasters = 1 };
            entered.Add(new UsedPackage { Package = package, QuantityOfUnits = 7, MaterialConsumption = consumption });
            // Entering 7 units is flagged, and the check reports 8 as the quantity that should be
            // read.
            ReadingCheckResult check = WorkFlow.EnsureCorrectReading(plan, entered).Single();
            Assert.Equal(Result.PackagingInStockAreNotEnough, check.UpdateProductionWorkFlowResult);
            Assert.Equal(8f, check.QuantityToRead);

            // 11 units exceed the 10 on stock, so the booking refuses and the plan stays without a
            // part number.
            entered[0].QuantityOfUnits = 11;
            Assert.Equal(Result.PackagingInStockAreNotEnough, WorkFlow.UpdateProductionWorkFlow(plan, entered, new UsedTools()).Single().Result);
            Assert.Null(LoadPlan(plan.Key).ProductionPartNumber);

            // With exactly 8 units and the result put back to Init, the check passes and returns
            // Init.
            entered[0].QuantityOfUnits = 8;
            entered[0].Result = Result.Init;
            Assert.Equal(Result.Init, WorkFlow.EnsureCorrectReading(plan, entered).Single().UpdateProductionWorkFlowResult);
            UsedTools tools = new UsedTools();
            tools.AddNastroj(tool);
            // Every entry comes back OK; the booking stores the produced and waster counts and the
            // tool on the single pass, and leaves 10 − 8 = 2 units in the package.
            Assert.Empty(WorkFlow.UpdateProductionWorkFlow(plan, entered, tools).GetByResultNotContained(Result.OK));

            plan = LoadPlan(plan.Key);
            Assert.Equal(3, plan.ProductionPartNumber.QuantityOfProduced);
            Assert.Equal(1, plan.ProductionPartNumber.QuantityOfWasters);
            Assert.Equal(tool, plan.ProductionPartNumber.ProductionPartNumberRegistrationPointPasses.Single().UsedTools.Single());
            Assert.Equal("SVP-V", plan.ProductionPlanState.Key);
            Assert.Equal(2, LoadPackage(package.Key).RemainingOnStock);
        }

        [Fact]
        public void EnteredPackagesAndToolsFollowTheirRules()
        {
            MaterialConsumption consumption = new MaterialConsumption { Key = 1, QuantityOfUnits = 1.5f };
            Package first = new Package { Key = "P1" };
            UsedPackages entered = new UsedPackages { QuantityOfProduced = 3, QuantityOfWasters = 1 };
            entered.Add(new UsedPackage { Package = first, QuantityOfUnits = 4, MaterialConsumption = consumption, Result = Result.OK });

            // Packages are matched by key, not by instance.
            Assert.True(entered.ContainsPackage(new Package { Key = "P1" }));
            Assert.False(entered.ContainsPackage(new Package { Key = "P2" }));
            // The limit for this consumption is 4 parts × 1.5 = 6 units; the 4 units already
            // entered plus 3 new ones make 7, one over.
            Assert.Equal(1f, entered.GetQuantityOverLimit(new UsedPackage { Package = new Package { Key = "P2" }, QuantityOfUnits = 3, MaterialConsumption = consumption }));
            Assert.Empty(entered.GetByResultNotContained(Result.OK));
            // The filtered result keeps the produced count of the collection it came from.
            Assert.Equal(3, entered.GetByResultNotContained(Result.Init).QuantityOfProduced);

            UsedTools tools = new UsedTools();
            Tool tool = new Tool { Key = 1 };
            // A null tool and a tool flagged IsNull are both ignored, and adding the same tool
            // twice keeps a single copy.
            tools.AddNastroj(null);
            tools.AddNastroj(new Tool { IsNull = true });
            tools.AddNastroj(tool);
            tools.AddNastroj(tool);
            Assert.Equal(new List<Tool> { tool }, tools);
        }
    }
}
