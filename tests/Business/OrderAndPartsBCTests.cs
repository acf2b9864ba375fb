/*
 * Runs the order and production part business components. Orders, lines, machines and points are
 * stored through BusinessData and the local Line helper, while the test for moving consumptions
 * uses only objects in memory. The tests check how many plans an order line produces and where
 * they go, when an order counts as complete, and how consumptions move up and down a part's list
 * and get renumbered.
 */
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.ProductionParts;
using ISFactory.Business.ProductionPlanning;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;

namespace ISFactory.Tests.Business
{
    public class OrderAndPartsBCTests
    {
        private static ProductionPartOrder Line(Order order, ProductionPart part, bool completed)
        {
            // Each line gets a quantity of 10 and is added to the order's collection before it is
            // saved, so the order and the stored line agree.
            ProductionPartOrder line = new ProductionPartOrder { Order = order, ProductionPart = part, Quantity = 10, Completed = completed };
            order.ProductionPartOrders.Add(line);
            return Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").SaveOrUpdateAndReload(line);
        }

        [Fact]
        public void CreateProductionPlanMakesOnePlanPerBatchAtTheMachinesFirstPoint()
        {
            Machine machine = Machine();
            // The point with IndexOf 2 is created before the one with IndexOf 1, so the expected
            // point is not simply the first one created.
            Point(machine, 2);
            RegistrationPoint first = Point(machine, 1);
            // The machine is reloaded so that its stored points are present when the plan is
            // created.
            machine = Get<IMachineDAO>("MachineDAO").LoadByKey(machine.Key);
            ProductionPart part = Part();
            ProductionPartOrder line = Line(Get<IOrderDAO>("OrderDAO").SaveOrUpdateAndReload(new Order()), part, false);

            // Three batches of 50 units must give three plans of 50 each, not one plan of 150.
            Get<OrderBC>("OrderBC").CreateProductionPlan(new OrderBC.CreateProductionPlanMessage
            {
                ProductionPartOrder = line, Machine = machine, ProductionPart = part, QuantityOfUnitsInOneBatch = 50, BatchQuantity = 3
            });

            List<ProductionPlan> plans = Get<IProductionPlanDAO>("ProductionPlanDAO").LoadAll().Where(plan => plan.ProductionPartOrder == line).ToList();
            // Plans are matched by their order line, and their keys must be three distinct values.
            Assert.Equal(3, plans.Select(plan => plan.Key).Distinct().Count());
            Assert.All(plans, plan =>
            {
                Assert.Equal(50, plan.QuanityToProduce);
                Assert.Equal("SVP-Z", plan.ProductionPlanState.Key);
                // Every plan must go to the point with IndexOf 1, the lowest on the machine.
                Assert.Equal(first, plan.RegistrationPoint);
                Assert.Equal(machine, plan.Machine);
                Assert.Equal(part, plan.ProductionPart);
            });
        }

        [Fact]
        public void AnOrderCanBeCompletedOnlyWithAllLinesCompleted()
        {
            IOrderDAO orderDAO = Get<IOrderDAO>("OrderDAO");
            Order order = orderDAO.SaveOrUpdateAndReload(new Order());
            Line(order, Part(), true);
            ProductionPartOrder open = Line(order, Part(), false);
            OrderBC orderBC = Get<OrderBC>("OrderBC");

            // One line is completed and one is open, so the order cannot be completed yet.
            Assert.False(orderBC.PrepareOrderToComplete(orderDAO.LoadByKey(order.Key)));
            order = orderDAO.LoadByKey(order.Key);
            open.Completed = true;
            Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").SaveOrUpdate(open);
            // Once the open line is saved as completed, the same check passes.
            Assert.True(orderBC.PrepareOrderToComplete(order));
        }

        [Fact]
        public void ConsumptionsMoveOnePositionAndStayAtTheEnds()
        {
            // The consumptions exist only in memory, with keys 1 to 3 in list order.
            MaterialConsumption a = new MaterialConsumption { Key = 1 }, b = new MaterialConsumption { Key = 2 }, c = new MaterialConsumption { Key = 3 };
            ProductionPart part = new ProductionPart { MaterialConsumptions = new List<MaterialConsumption> { a, b, c } };
            ProductionPartsBC partsBC = Get<ProductionPartsBC>("ProductionPartsBC");

            // A separate object with Key 1 finds a, which moves down one place from first to
            // second.
            partsBC.DecreaseIndexOfSpotrebaMaterialu(part, new MaterialConsumption { Key = 1 });
            Assert.Equal(new[] { b, a, c }, part.MaterialConsumptions);
            partsBC.DecreaseIndexOfSpotrebaMaterialu(part, c);
            // These three calls must change nothing: c is already last, b is already first, and
            // null matches no entry.
            partsBC.IncreaseIndexOfMaterialConsumption(part, b);
            partsBC.IncreaseIndexOfMaterialConsumption(part, null);
            Assert.Equal(new[] { b, a, c }, part.MaterialConsumptions);
            // Moving c up one place puts it before a.
            partsBC.IncreaseIndexOfMaterialConsumption(part, c);
            Assert.Equal(new[] { b, c, a }, part.MaterialConsumptions);
            // After the moves, IndexOf matches each consumption's position in the list.
            Assert.Equal(new[] { 0, 1, 2 }, part.MaterialConsumptions.Select(consumption => consumption.IndexOf));
        }
    }
}
