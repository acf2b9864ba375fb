/*
 * Drives the production-plan list, the order lists and the uncompleted-order editor, building
 * their data through the BusinessData helpers and the DAOs and then checking both what the forms
 * show and what the database holds. Some tests set Utils.RegistrationPoint to a new point so the
 * plan list shows only their own plans; the field keeps the earlier value and Dispose writes it
 * back, since xUnit builds and disposes one instance per test. In the order tests ShowLine must
 * come before Assign, because Assign adds the batch to whichever line the detail tab shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFactory_nHib.Expedice;
using ISFactory_nHib.Tisky;
using ISFactory_nHib.Vyroba;
using ISFramework.Windows.Controls;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;
using Utils = ISFactory.Business.Common.Utils;

namespace ISFactory.Tests.App
{
    /// <summary>The shop-floor production and expedition forms, opened as the menu opens them.</summary>
    public class ProductionAndExpeditionFormsTests : IDisposable
    {
        /// <summary>
        /// Read when xUnit constructs the instance, before the test body changes the point.
        /// </summary>
        private readonly RegistrationPoint workstationPoint = Utils.RegistrationPoint;

        /// <summary>The workstation's registration point goes back to what it was before the test.</summary>
        public void Dispose()
        {
            Utils.RegistrationPoint = workstationPoint;
        }

        /// <summary>Makes the row showing that object the selected one, as a click on it does.</summary>
        private static void Select(DataGridView grid, object value)
        {
            // The static Equals also handles a null bound item, and Single fails unless exactly
            // one row holds the value.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(item => Equals(item.DataBoundItem, value));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
            Ui.Pump();
        }

        /// <summary>Two plans at a new point of a new machine, each part consuming one unit of a material with 5 units in stock.</summary>
        private static ProductionPlan[] PlansAtANewPoint(int firstQuantity, int secondQuantity)
        {
            // Stock is 5 units and each part uses 1 unit, so quantities 2 and 3 need 5 units in
            // all, while a plan of 6 needs more than there is.
            RegistrationPoint point = Point(Machine());
            Material material = Material();
            Package(Batch(material, Point()), Point(), 5, DateTime.Now);
            ProductionPlan first = Plan(Part(), point, firstQuantity);
            ProductionPlan second = Plan(Part(), point, secondQuantity);
            Consumption(first.ProductionPart, point, material, 1);
            Consumption(second.ProductionPart, point, material, 1);
            // The workstation's point is changed last, after all data exists, so the plan list
            // shows just these two plans.
            Utils.RegistrationPoint = point;
            return new[] { first, second };
        }

        /// <summary>An order of the project created at that time, with one open line of that quantity for each part.</summary>
        private static Order NewOrder(Project project, DateTime created, bool completed, params Tuple<ProductionPart, int>[] lines)
        {
            // The order is saved first so its lines can refer to it, and it is loaded again at the
            // end so ProductionPartOrders holds the lines; the tests read them by index in the
            // order they were passed.
            Order order = Get<IOrderDAO>("OrderDAO").SaveOrUpdateAndReload(new Order { Project = project, DateOfCreation = created, Completed = completed });
            foreach (Tuple<ProductionPart, int> line in lines)
            {
                // SaveOrUpdate is enough here because the lines are read back through the reloaded
                // order.
                Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").SaveOrUpdate(new ProductionPartOrder { Order = order, ProductionPart = line.Item1, Quantity = line.Item2 });
            }
            return Get<IOrderDAO>("OrderDAO").LoadByKey(order.Key);
        }

        /// <summary>A produced batch of the part, not yet assigned to an order line.</summary>
        private static ProductionPartNumber Produced(ProductionPart part, int quantity)
        {
            // ProductionPartOrder stays unset, so the batch appears among the unassigned part
            // numbers.
            return Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").SaveOrUpdateAndReload(new ProductionPartNumber { ProductionPart = part, QuantityOfProduced = quantity });
        }

        /// <summary>Shows the line on the detail tab, as a click on its row and then on the tab does.</summary>
        private static void ShowLine(UncompletedOrderEdit form, ProductionPartOrder line)
        {
            TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
            // The grid of lines is on tab 0, so that tab is shown before its row is selected, and
            // tab 1 then shows the detail of that line.
            tabs.SelectedIndex = 0;
            Ui.Pump();
            Select(Ui.Find<ISDataGridView>(form, "ProductionPartOrdersISDataGridView"), line);
            tabs.SelectedIndex = 1;
            Ui.Pump();
        }

        /// <summary>Assigns the batch to the line shown on the detail tab, as a click on its row and on Add does.</summary>
        private static void Assign(UncompletedOrderEdit form, ProductionPartNumber number)
        {
            Select(Ui.Find<ISDataGridView>(form, "UnAssignedPartNumbersISDataGridView"), number);
            // The batch selected in the unassigned grid is added to the current line.
            Ui.Find<Button>(form, "VyrabenyDilAddButton").PerformClick();
            Ui.Pump();
        }

        [Fact]
        public void ProductionPlanList_ProducesTheQuantityEnteredInTheDialogForTheSelectedPlan()
        {
            ProductionPlan[] plans = PlansAtANewPoint(2, 3);
            ProductionPlanList form = Ui.Open<ProductionPlanList>("ProductionPlanList");
            ISDataGridView grid = Ui.Find<ISDataGridView>(form, "isDataGridView");
            // Only the two plans at the new point are listed.
            Assert.Equal(2, grid.Rows.Count);
            Select(grid, plans[1]);
            // The text ends in "/3", the second plan's quantity of 3 parts at one unit each.
            Assert.Matches("^P-[0-9a-f]+/3$", Ui.Find<ISTextBox>(form, "PackagesToConsumeISTextBox").Text);

            ProductionPlan shown = null;
            decimal proposed = 0;
            Ui.WhileModal(Ui.Find<Button>(form, "VyrabetButton").PerformClick, dialog =>
            {
                // The dialog's ProductionPlanKey parameter holds the plan object itself, and it is
                // kept so the plan can be checked after the dialog closes.
                shown = (ProductionPlan)((ProductionDataEntry)dialog).Parameters["ProductionPlanKey"];
                Ui.Find<NumericUpDown>(dialog, "QuantityNumericUpDown").Value = 2;
                Ui.Find<Button>(dialog, "OkButton").PerformClick();
            });
            // The second time the dialog proposes what is left of the plan.
            Select(grid, plans[1]);
            Ui.WhileModal(Ui.Find<Button>(form, "VyrabetButton").PerformClick, dialog =>
            {
                // The proposed value is only read; closing the dialog records no production.
                proposed = Ui.Find<NumericUpDown>(dialog, "QuantityNumericUpDown").Value;
                dialog.Close();
            });
            form.Close();

            Assert.Equal(plans[1], shown);
            // 3 planned less 2 produced leaves 1.
            Assert.Equal(1, proposed);
            // Only the selected plan gets a part number, and it carries the 2 entered in the
            // dialog.
            Assert.Null(LoadPlan(plans[0].Key).ProductionPartNumber);
            Assert.Equal(2, LoadPlan(plans[1].Key).ProductionPartNumber.QuantityOfProduced);
        }

        [Fact]
        public void ProductionPlanList_ReportsAShortageAndRecordsNothing()
        {
            ProductionPlan[] plans = PlansAtANewPoint(2, 6);
            ProductionPlanList form = Ui.Open<ProductionPlanList>("ProductionPlanList");
            Select(Ui.Find<ISDataGridView>(form, "isDataGridView"), plans[1]);
            // Exactly one form appears, and it is not the entry dialog; it reports that 6 units
            // are needed while only 5 are in stock.
            Form message = Ui.WhileModal(Ui.Find<Button>(form, "VyrabetButton").PerformClick).Single();
            form.Close();

            Assert.IsNotType<ProductionDataEntry>(message);
            Assert.Null(LoadPlan(plans[1].Key).ProductionPartNumber);
        }

        [Fact]
        public void OrderLists_ShowTheUncompletedOrCompletedOrdersOfTheProjectAndDatesAndEditOpensTheOrder()
        {
            Project project = Get<IProjectDAO>("ProjectDAO").SaveOrUpdateAndReload(new Project { Code = NewKey("PRJ") });
            // An order dated 10 days ago falls before the DateFrom of two days ago, so each list
            // shows one order: the recent open one, or the completed one.
            NewOrder(project, DateTime.Now.AddDays(-10), false);
            Order recent = NewOrder(project, DateTime.Now, false);
            Order completed = NewOrder(project, DateTime.Now, true);

            foreach (Tuple<string, Order> list in new[] { Tuple.Create("UncompletedOrderList", recent), Tuple.Create("CompletedOrderList", completed) })
            {
                // The form is typed as the ISForm base because the loop uses only controls the two
                // lists share.
                ISFramework.Windows.Forms.ISForm form = Ui.Open<ISFramework.Windows.Forms.ISForm>(list.Item1);
                Ui.Find<ISDropDownList>(form, "ProjectISDropDownList").SelectedItem = project;
                Ui.Find<ISDateTimePicker>(form, "DateFromISDateTimePicker").FormParameterValue = DateTime.Now.AddDays(-2);
                Ui.Find<Button>(form, "FilterButton").PerformClick();
                ISDataGridView grid = Ui.Find<ISDataGridView>(form, "isDataGridView");
                Assert.Equal(new[] { list.Item2 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem).ToArray());

                Select(grid, list.Item2);
                string shown = null;
                Ui.WhileModal(Ui.Find<ButtonsListUserControl>(form, "buttonsListUserControl").EditButton.PerformClick,
                    edit => { shown = ((UncompletedOrderEdit)edit).Controls.Find("KeyISTextBox", true).Single().Text; edit.Close(); });
                form.Close();
                Assert.Equal(list.Item2.Number, shown);
            }
        }

        [Fact]
        public void UncompletedOrderEdit_AssignsABatchToTheSelectedLineWhichIsThenProducedAndRemovesItAgain()
        {
            ProductionPart part = Part();
            // The line at index 1 is the one for the part; the other line keeps it from being the
            // only row in the grid.
            Order order = NewOrder(null, DateTime.Now, false, Tuple.Create(Part(), 1), Tuple.Create(part, 5));
            ProductionPartOrder line = order.ProductionPartOrders[1];
            ProductionPartNumber number = Produced(part, 5);
            UncompletedOrderEdit form = Ui.Open<UncompletedOrderEdit>("UncompletedOrderEdit", "EditedObject", order);

            ShowLine(form, line);
            Assign(form, number);
            // After Add, the batch is linked to the line, and 5 produced against 5 ordered marks
            // the line completed.
            Assert.Equal(line, Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").LoadByKey(number.Key).ProductionPartOrder);
            Assert.True(Ui.Find<ISCheckBox>(form, "CompletedItemISCheckBox").Checked);
            Assert.Equal("5", Ui.Find<ISTextBox>(form, "RealQuantityISTextBox").Text);

            Select(Ui.Find<ISDataGridView>(form, "AssignedPartNumbersISDataGridView"), number);
            Ui.Find<Button>(form, "VyrabenyDilRemoveButton").PerformClick();
            Ui.Pump();
            // Removing the batch sets the real quantity back to 0 and clears the link in the
            // database.
            Assert.Equal("0", Ui.Find<ISTextBox>(form, "RealQuantityISTextBox").Text);
            form.Close();
            Assert.Null(Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").LoadByKey(number.Key).ProductionPartOrder);
        }

        [Fact]
        public void UncompletedOrderEdit_DoubleClickOnAnAssignedPartNumberPrintsItsOdetteLabel()
        {
            // The part "VD001" must already exist in the database.
            ProductionPart part = Get<IProductionPartDAO>("ProductionPartDAO").LoadByKey("VD001");
            Order order = NewOrder(null, DateTime.Now, false, Tuple.Create(part, 40));
            Batch batch = Batch(Material(), Point());
            Package package = Get<IPackageDAO>("PackageDAO").SaveOrUpdateAndReload(new Package { Key = NewKey("P"), Batch = batch, DeliveryNoteNumber = "PAL-77" });
            ProductionPartNumber number = new ProductionPartNumber { ProductionPart = part, QuantityOfProduced = 40 };
            // The consumed package pass links the batch and the delivery note "PAL-77" to the part
            // number, and the label shows both.
            number.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 1, IsForConsume = true });
            number = Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").SaveOrUpdateAndReload(number);
            UncompletedOrderEdit form = Ui.Open<UncompletedOrderEdit>("UncompletedOrderEdit", "EditedObject", order);
            ShowLine(form, order.ProductionPartOrders[0]);
            Assign(form, number);

            string folder = LabelFormsTests.NewLabelFolder();
            // Double-clicking row 0 of the assigned grid must open exactly one dialog, a
            // PrintOfOdette.
            List<Form> dialogs = Ui.WhileModal(() => Ui.DoubleClick(Ui.Find<ISDataGridView>(form, "AssignedPartNumbersISDataGridView"), 0), odette =>
            {
                Ui.Find<ISNumericUpDown>(odette, "QuantityOfPackageISNumericUpDown").Text = "4";
                Ui.Find<Button>(odette, "TiskButton").PerformClick();
                odette.Close();
            });
            form.Close();

            Assert.IsType<PrintOfOdette>(dialogs.Single());
            // Single requires that printing wrote exactly one label into the new folder.
            Dictionary<string, string> label = LabelFormsTests.Labels(folder).Single();
            // The label fields are compared in the order of the keys: "40" is the quantity
            // produced and "4" is the count entered in the dialog.
            Assert.Equal(new[] { "VD001", "VD001", batch.Name, "PAL-77", order.Number, "40", "4", "1.00000", "1.00000" },
                new[] { "CisloDilu", "NazevDilu", "CisloSarze", "CisloPalety", "CisloObjednavky", "PocetKusu", "PocetBeden", "KgNetto", "KgBrutto" }.Select(key => label[key]));
        }

        [Fact]
        public void UncompletedOrderEdit_RefusesToCompleteTheOrderWhileALineIsOpenThenCompletesIt()
        {
            ProductionPart first = Part(), second = Part();
            Order order = NewOrder(null, DateTime.Now, false, Tuple.Create(first, 2), Tuple.Create(second, 2));
            ProductionPartNumber[] numbers = { Produced(first, 2), Produced(second, 2) };
            UncompletedOrderEdit form = Ui.Open<UncompletedOrderEdit>("UncompletedOrderEdit", "EditedObject", order);
            ISCheckBox completed = Ui.Find<ISCheckBox>(form, "OrderCompletedISCheckBox");
            Button save = Ui.Find<ButtonsEditUserControl>(form, "OrderButtonsEditUserControl").SaveButton;

            // Only the first line gets its batch, so the second line is still open when completion
            // is asked for.
            ShowLine(form, order.ProductionPartOrders[0]);
            Assign(form, numbers[0]);
            ShowLine(form, order.ProductionPartOrders[0]);
            completed.Checked = true;
            // The save shows exactly one form and the order stays uncompleted in the database.
            Assert.Single(Ui.WhileModal(save.PerformClick));
            Assert.False(Get<IOrderDAO>("OrderDAO").LoadByKey(order.Key).Completed);

            ShowLine(form, order.ProductionPartOrders[1]);
            Assign(form, numbers[1]);
            ShowLine(form, order.ProductionPartOrders[1]);
            completed.Checked = true;
            // With both lines assigned, the save shows no form and stores the order as completed.
            Assert.Empty(Ui.WhileModal(save.PerformClick));
            form.Close();
            Assert.True(Get<IOrderDAO>("OrderDAO").LoadByKey(order.Key).Completed);
        }
    }
}
