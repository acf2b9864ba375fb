/*
 * Drives the production planning screens end to end. Each test builds its data with BusinessData
 * and the DAOs from TestContext, opens a form, fills its controls by name and clicks its buttons,
 * then checks grid rows or reloads the stored entities. Edit and detail windows open modally, so
 * their work runs in handlers passed to Ui.WhileModal. Guarded catches an exception thrown there,
 * stores it in the failure field and closes the window so the modal call can return; Rethrow,
 * called after each such step, throws it again with its original stack. The constructor sets the
 * home company, Plant builds a part, point, stock package and plan, and OpenMonitor filters the
 * monitoring form to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ISFactory.Business.Common;
using ISFactory.Business.Party;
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
using ISFactory.Tests.Business;
using ISFactory_nHib.ProductionPlanning;
using ISFramework.Data.Common;
using ISFramework.Windows.Controls;
using Xunit;

namespace ISFactory.Tests.App
{
    /// <summary>The production planning forms as the menu opens them: projects, orders and part orders, plan states, consumptions, the monitor and the plan detail.</summary>
    public class ProductionPlanningFormsTests
    {
        /// <summary>
        /// Set only by Guarded and read only by Rethrow; xUnit makes a new instance for each test,
        /// so a failure never carries over to the next test.
        /// </summary>
        private ExceptionDispatchInfo failure;

        /// <summary>The home company as the login sets it (another test may have set another one).</summary>
        public ProductionPlanningFormsTests()
        {
            // Filters companies for IsDefault true and takes the first match.
            Utils.HomeCompany = TestContext.Get<ICompanyDAO>("CompanyDAO").LoadFilter(new CriteriaParameters { new CriteriaParameter("IsDefault", true) })[0];
        }

        [Fact]
        public void ProjectList_NewSavesAProjectThroughProjectEdit_TheFilterFindsItByCustomerAndCode_EditChangesIt()
        {
            // The first related customer of the home company that the constructor set.
            Company customer = (Company)TestContext.Get<CompanyBC>("CompanyBC").GetRelatedCustomersOfHomeCompany()[0];
            string code = BusinessData.NewKey("PRJ");
            ProjectList list = Ui.Open<ProjectList>("ProjectList");
            ButtonsListUserControl buttons = Ui.Find<ButtonsListUserControl>(list, "buttonsListUserControl");
            // Guarded keeps a failing assertion or lookup from leaving the edit window open;
            // Rethrow right after it surfaces the failure.
            Ui.WhileModal(buttons.NewButton.PerformClick, Guarded(edit =>
            {
                Ui.Find<ISTextBox>(edit, "CodeISTextBox").Text = code;
                Ui.Find<ISTextBox>(edit, "SupplierCodeISTextBox").Text = "S" + code;
                Ui.Find<ISDropDownList>(edit, "CompanyISDropDownList").SelectedItem = customer;
                SaveAndClose(edit);
            }));
            Rethrow();

            Ui.Find<ISDropDownList>(list, "CompanyISDropDownList").SelectedItem = customer;
            // Filters by the customer and by a fragment of the code without its first four
            // characters; only the new project must match.
            Ui.Find<ISTextBox>(list, "CodeISTextBox").Text = code.Substring(4);
            Ui.Find<Button>(list, "FilterButton").PerformClick();
            ISDataGridView grid = Ui.Find<ISDataGridView>(list, "isDataGridView");
            Assert.Equal(new[] { code }, Rows<Project>(grid).Select(project => project.Key).ToArray());

            // Makes row 0 current, so Edit opens that project.
            Ui.Select(grid, 0);
            Ui.WhileModal(buttons.EditButton.PerformClick, Guarded(edit =>
            {
                Assert.Equal(code, Ui.Find<ISTextBox>(edit, "CodeISTextBox").Text);
                Ui.Find<ISTextBox>(edit, "DescriptionISTextBox").Text = "edited";
                SaveAndClose(edit);
            }));
            Rethrow();
            list.Close();

            Project saved = TestContext.Get<IProjectDAO>("ProjectDAO").LoadByKey(code);
            Assert.Equal(customer, saved.Company);
            Assert.Equal("edited", saved.Description);
        }

        [Fact]
        public void OrderList_FiltersUncompletedOrdersByProjectAndDate_EditAndNewSaveAPartOrderOfTheSelectedOrderWithItsPlans()
        {
            Project project = TestContext.Get<IProjectDAO>("ProjectDAO").SaveOrUpdateAndReload(new Project { Code = BusinessData.NewKey("PRJ") });
            IOrderDAO orderDAO = TestContext.Get<IOrderDAO>("OrderDAO");
            // Three orders of the project: the one expected, one completed and one created ten
            // days ago. The list must show only the first, since it leaves out completed orders
            // and the date-from of yesterday excludes the old one.
            Order order = orderDAO.SaveOrUpdateAndReload(new Order { Project = project });
            orderDAO.SaveOrUpdate(new Order { Project = project, Completed = true });
            orderDAO.SaveOrUpdate(new Order { Project = project, DateOfCreation = DateTime.Today.AddDays(-10) });
            // VD002 and Z0002 come from data already in the database, not from this test.
            ProductionPart part = TestContext.Get<IProductionPartDAO>("ProductionPartDAO").LoadByKey("VD002");
            Machine machine = TestContext.Get<IMachineDAO>("MachineDAO").LoadByKey("Z0002");

            OrderList list = Ui.Open<OrderList>("OrderList");
            Ui.Find<ISDropDownList>(list, "ProjectISDropDownList").SelectedItem = project;
            Ui.Find<ISDateTimePicker>(list, "DateFromISDateTimePicker").FormParameterValue = DateTime.Today.AddDays(-1);
            Ui.Find<Button>(list, "FilterButton").PerformClick();
            ISDataGridView grid = Ui.Find<ISDataGridView>(list, "isDataGridView");
            Assert.Equal(new[] { order.Key }, Rows<Order>(grid).Select(row => row.Key).ToArray());

            Ui.Select(grid, 0);
            ButtonsListUserControl buttons = Ui.Find<ButtonsListUserControl>(list, "buttonsListUserControl");
            // Edit with three batches of ten gives the part order a quantity of 30 and three plans
            // of ten.
            Ui.WhileModal(buttons.EditButton.PerformClick, Guarded(edit => SavePartOrder(edit, part, machine, 3)));
            Rethrow();
            // New adds a part order to the selected order too.
            Ui.WhileModal(buttons.NewButton.PerformClick, Guarded(edit => SavePartOrder(edit, part, machine, 1)));
            Rethrow();
            list.Close();

            IList<ProductionPartOrder> lines = orderDAO.LoadByKey(order.Key).ProductionPartOrders;
            // Trace: 10 × 3 batches = 30 for the edit and 10 × 1 = 10 for the new one, in that
            // order.
            Assert.Equal(new[] { 30, 10 }, lines.Select(line => line.Quantity).ToArray());
            Assert.Equal(part, lines[0].ProductionPart);
            IList<ProductionPlan> plans = TestContext.Get<IProductionPlanDAO>("ProductionPlanDAO")
                .LoadFilter(new CriteriaParameters { new CriteriaParameter("ProductionPartOrder", lines[0]) });
            Assert.Equal(3, plans.Count);
            // The handler set only the machine; the point EBVz2-001 and the state SVP-Z come from
            // the form's save.
            Assert.All(plans, plan =>
            {
                Assert.Equal(10, plan.QuanityToProduce);
                Assert.Equal(machine, plan.Machine);
                Assert.Equal("EBVz2-001", plan.RegistrationPoint.Key);
                Assert.Equal("SVP-Z", plan.ProductionPlanState.Key);
            });
        }

        /// <summary>
        /// Fills the part order edit form with a quantity of 10 per batch and the given batch
        /// count, then saves and closes it.
        /// </summary>
        private static void SavePartOrder(Form edit, ProductionPart part, Machine machine, int batches)
        {
            Ui.Find<ISDropDownList>(edit, "ProductionPartISDropDownList").SelectedItem = part;
            Ui.Find<ISDropDownList>(edit, "ZarizeniISDropDownList").SelectedItem = machine;
            Ui.Find<ISNumericUpDown>(edit, "QuantityToProduceISNumericUpDown").Value = 10;
            Ui.Find<ISNumericUpDown>(edit, "QuantityOfBatchesISNumericUpDown").Value = batches;
            SaveAndClose(edit);
        }

        [Fact]
        public void ProductionPlanStateList_ListsThePlanStates()
        {
            ProductionPlanStateList list = Ui.Open<ProductionPlanStateList>("ProductionPlanStateList");
            string[] keys = Rows<ProductionPlanState>(Ui.Find<ISDataGridView>(list, "isDataGridView")).Select(state => state.Key).ToArray();
            list.Close();
            // Both states used by the monitor tests below must be listed.
            Assert.Contains("SVP-Z", keys);
            Assert.Contains("SVP-V", keys);
        }

        [Fact]
        public void MaterialConsumptionEdit_AssignsASuppliersMaterialToAPartAtAPoint_AndRemovesIt()
        {
            ProductionPart part = BusinessData.Part();
            // The supplier is taken from the fixture material M002, so M002 is among the
            // unassigned materials offered for that company.
            Company supplier = TestContext.Get<IMaterialDAO>("MaterialDAO").LoadByKey("M002").Company;
            IMaterialConsumptionDAO consumptionDAO = TestContext.Get<IMaterialConsumptionDAO>("MaterialConsumptionDAO");

            MaterialConsumptionEdit form = Ui.Open<MaterialConsumptionEdit>("MaterialConsumptionEdit");
            Ui.Find<ISDropDownList>(form, "RegistrationPointISDropDownList").SelectedItem = TestContext.Get<IRegistrationPointDAO>("RegistrationPointDAO").LoadByKey("EBV-001");
            Ui.Find<ISDropDownList>(form, "ProductionPartISDropDownList").SelectedItem = part;
            Ui.Find<ISDropDownList>(form, "CompanyISDropDownList").SelectedItem = supplier;
            ISDataGridView unassigned = Ui.Find<ISDataGridView>(form, "UnassignedMaterialsISDataGridView");
            // Choosing the company limits the unassigned grid to that company's materials.
            Assert.All(Rows<Material>(unassigned), material => Assert.Equal(supplier, material.Company));
            // FindIndex needs the List that Rows returns; this selects M002's row.
            Ui.Select(unassigned, Rows<Material>(unassigned).FindIndex(material => material.Key == "M002"));
            Ui.Find<ISNumericUpDown>(form, "QuantityOfUnitsISNumericUpDown").Value = 2;
            Ui.Find<Button>(form, "AddButton").PerformClick();

            // The consumption is read from the store right after Add, without saving the form.
            MaterialConsumption consumption = consumptionDAO.GetListPrirazeneMaterialy(part).Single();
            Assert.Equal("M002", consumption.Material.Key);
            Assert.Equal("EBV-001", consumption.RegistrationPoint.Key);
            Assert.Equal(2f, consumption.QuantityOfUnits);
            Assert.Equal("TypSpotrebyMaterialu1N", consumption.MaterialConsumptionType.URI);
            Assert.DoesNotContain(Rows<Material>(unassigned), material => material.Key == "M002");

            ISDataGridView assigned = Ui.Find<ISDataGridView>(form, "AssignedMaterialsISDataGridView");
            Assert.Single(Rows<MaterialConsumption>(assigned));
            Ui.Select(assigned, 0);
            Ui.Find<Button>(form, "RemoveButton").PerformClick();
            form.Close();
            // After Remove and Close, the part has no assigned consumptions left in the store.
            Assert.Empty(consumptionDAO.GetListPrirazeneMaterialy(part));
        }

        [Fact]
        public void ProductionMonitoringForm_ListsAPlanByPointPartStateAndDate_AndItsTimerRefreshesTheList()
        {
            // A new machine, point, part and a plan of 2 pieces, so the filter in OpenMonitor
            // finds only this plan.
            RegistrationPoint point = BusinessData.Point(BusinessData.Machine());
            ProductionPart part = BusinessData.Part();
            ProductionPlan plan = BusinessData.Plan(part, point, 2);
            ProductionMonitoringForm monitor = OpenMonitor(point, part, "SVP-Z");
            ISDataGridView grid = Ui.Find<ISDataGridView>(monitor, "ProductionPlanISDataGridView");
            Assert.Equal(new[] { plan.Key }, Rows<ProductionPlan>(grid).Select(row => row.Key).ToArray());
            Assert.Equal(part.Name, Ui.Find<ISTextBox>(monitor, "ProdustionPartISTextBox").Text);

            // A date-to of yesterday excludes the plan just created.
            Ui.Find<ISDateTimePicker>(monitor, "DateToISDateTimePicker").FormParameterValue = DateTime.Today.AddDays(-1);
            Ui.Find<Button>(monitor, "FilterButton").PerformClick();
            Assert.Empty(Rows<ProductionPlan>(grid));
            Ui.Find<ISDateTimePicker>(monitor, "DateToISDateTimePicker").FormParameterValue = null;
            // With state SVP-V and no date-to the grid is still empty, since the plan is in state
            // SVP-Z.
            Ui.Find<ISDropDownList>(monitor, "ProductionPlanStateDropDownList").SelectedItem = State("SVP-V");
            Ui.Find<Button>(monitor, "FilterButton").PerformClick();
            Assert.Empty(Rows<ProductionPlan>(grid));

            Ui.Find<ISDropDownList>(monitor, "ProductionPlanStateDropDownList").SelectedItem = State("SVP-Z");
            Button start = Ui.Find<Button>(monitor, "StartMonitorButton");
            // Start runs the timer with this refresh value and disables Filter while it runs.
            Ui.Find<ISNumericUpDown>(monitor, "RefreshNumericUpDown").Value = 3;
            start.PerformClick();
            Assert.False(Ui.Find<Button>(monitor, "FilterButton").Enabled);
            // A second plan created after start must appear through the timer alone.
            BusinessData.Plan(part, point, 3);
            DateTime until = DateTime.Now.AddSeconds(5);
            // Waits at most five seconds, sleeping 50 ms and pumping window messages between
            // checks, until the timer's refresh shows two rows.
            while (Rows<ProductionPlan>(grid).Count < 2 && DateTime.Now < until)
            {
                Thread.Sleep(50);
                Ui.Pump();
            }
            Assert.Equal(2, Rows<ProductionPlan>(grid).Count);
            // Start toggles: the second click stops monitoring and enables Filter again.
            start.PerformClick();
            Assert.True(Ui.Find<Button>(monitor, "FilterButton").Enabled);

            // Closed while monitoring, the form stops its timer.
            start.PerformClick();
            // Timer is a non-public property, read by reflection so its state can be checked after
            // Close.
            System.Timers.Timer timer = (System.Timers.Timer)typeof(ProductionMonitoringForm).GetProperty("Timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(monitor);
            monitor.Close();
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void ProductionPlanDetail_OpenedFromTheMonitor_ProducesThePlanWithAPackageTheLimitAllowsAToolAndAResponsiblePerson()
        {
            // A plan of 2 pieces and a package of 5 units, with one unit consumed per piece.
            Plant plant = new Plant(2, 5);
            Person responsible = null;
            Tool tool = TestContext.Get<IToolDAO>("ToolDAO").LoadByNameUnique("Cutter");
            ProductionMonitoringForm monitor = OpenMonitor(plant.Point, plant.Part, "SVP-Z");
            ISDataGridView plans = Ui.Find<ISDataGridView>(monitor, "ProductionPlanISDataGridView");

            List<Form> boxes = null;
            string saved = null;
            // Double-clicking the first plan row opens the detail modally; the nested WhileModal
            // handles the message boxes that the package entries raise.
            Ui.WhileModal(() => Ui.DoubleClick(plans, 0), Guarded(detail =>
            {
                Assert.Single(Rows<MaterialConsumption>(Ui.Find<ISDataGridView>(detail, "MaterialConsumtionISDataGridView")));
                // Three entries of the same package with 6, 3 and 2 units open two boxes, handled
                // in turn by the two handlers; one entered package row remains.
                boxes = Ui.WhileModal(() =>
                {
                    EnterPackage(detail, plant.Package.Key, "6");
                    EnterPackage(detail, plant.Package.Key, "3");
                    EnterPackage(detail, plant.Package.Key, "2");
                }, error => error.Close(), question => question.DialogResult = DialogResult.No);
                Assert.Single(Rows<object>(Ui.Find<ISDataGridView>(detail, "EnteredPackagesISDataGridView")));
                Ui.Find<ISDropDownList>(detail, "ToolsISDropDownList").SelectedItem = tool;
                Ui.Find<Button>(detail, "AddNastrojeButton").PerformClick();
                ISDropDownList persons = Ui.Find<ISDropDownList>(detail, "ResponsiblePersonISDropDownList");
                // The dropdown offers exactly one real person besides the items whose IsNull is
                // true.
                responsible = persons.ISDropDownListInternal.Items.OfType<Person>().Single(person => !person.IsNull);
                Assert.Equal("Jan Novak", responsible.Name); // the responsible person the test filler seeds
                persons.SelectedItem = responsible;
                // The production button opens one box, whose caption is kept for the check below.
                saved = Ui.WhileModal(Ui.Find<Button>(detail, "VyrobitButton").PerformClick).Single().Text;
            }));
            Rethrow();
            // Captions of the two boxes raised by the package entries, in the order they opened.
            Assert.Equal(new[] { "Chyba!", "Upozornění" }, boxes.Select(box => box.Text).ToArray());
            Assert.Equal("", saved); // "Údaje byly uloženy" has no caption; the failures have "Chyba!"

            ProductionPlan produced = BusinessData.LoadPlan(plant.Plan.Key);
            Assert.Equal("SVP-V", produced.ProductionPlanState.Key);
            Assert.Equal(2, produced.ProductionPartNumber.QuantityOfProduced);
            // The single pass of the produced part number carries the chosen person.
            Assert.Equal(responsible, produced.ProductionPartNumber.ProductionPartNumberRegistrationPointPasses.Single().ResponsiblePerson);
            // Trace: 2 pieces at one unit each, taken from the 5-unit package, leave 3 units on
            // stock.
            Assert.Equal(3, BusinessData.LoadPackage(plant.Package.Key).RemainingOnStock);

            // Switching the monitor to SVP-V finds the plan now produced; selecting it fills the
            // three detail grids checked below.
            Ui.Find<ISDropDownList>(monitor, "ProductionPlanStateDropDownList").SelectedItem = State("SVP-V");
            Ui.Find<Button>(monitor, "FilterButton").PerformClick();
            Ui.Select(plans, 0);
            Assert.Single(Rows<object>(Ui.Find<ISDataGridView>(monitor, "PackageRegistrationPointPassISDataGridView")));
            Assert.Single(Rows<object>(Ui.Find<ISDataGridView>(monitor, "ProductionPartNumberPassISDataGridView")));
            Assert.Equal(new[] { tool }, Rows<Tool>(Ui.Find<ISDataGridView>(monitor, "ToolsISDataGridView")));
            monitor.Close();
        }

        [Fact]
        public void ProductionPlanDetail_RefusesAPlanAlreadyProduced()
        {
            // A plan of 2 and an empty package; the plan is then set to SVP-V before the monitor
            // opens.
            Plant plant = new Plant(2, 0);
            ProductionPlan plan = plant.Plan;
            plan.ProductionPlanState = State("SVP-V");
            TestContext.Get<IProductionPlanDAO>("ProductionPlanDAO").SaveOrUpdate(plan);
            ProductionMonitoringForm monitor = OpenMonitor(plant.Point, plant.Part, "SVP-V");

            List<Form> windows = Ui.WhileModal(() => Ui.DoubleClick(Ui.Find<ISDataGridView>(monitor, "ProductionPlanISDataGridView"), 0));
            monitor.Close();
            // The refusal only: the detail closes before it checks the stock (which holds nothing here).
            Assert.Single(windows.Where(window => !(window is ProductionPlanDetail)));
            // The refusal leaves the plan's state as it was.
            Assert.Equal("SVP-V", BusinessData.LoadPlan(plan.Key).ProductionPlanState.Key);
        }

        [Fact]
        public void ProductionPlanDetail_OpensAPlanAboveTheCountersMaximumWithTheWholePlanProduced()
        {
            // Plan and package are both 10001, so the stock covers the plan exactly at one unit
            // per piece.
            Plant plant = new Plant(10001, 10001);
            ProductionMonitoringForm monitor = OpenMonitor(plant.Point, plant.Part, "SVP-Z");
            decimal produced = 0;
            Ui.WhileModal(() => Ui.DoubleClick(Ui.Find<ISDataGridView>(monitor, "ProductionPlanISDataGridView"), 0), detail =>
            {
                // Reads the produced quantity the detail proposes, then closes it without saving.
                produced = Ui.Find<NumericUpDown>(detail, "QuantityOfProducedNumericUpDown").Value;
                detail.Close();
            });
            monitor.Close();
            Assert.Equal(10001, produced);
        }

        [Fact]
        public void ProductionPlanDetail_ClosesWhenTheStockCannotCoverThePlan()
        {
            // A plan of 2 pieces needs 2 units at one unit each, but the package holds 1.
            Plant plant = new Plant(2, 1);
            ProductionMonitoringForm monitor = OpenMonitor(plant.Point, plant.Part, "SVP-Z");

            List<Form> windows = Ui.WhileModal(() => Ui.DoubleClick(Ui.Find<ISDataGridView>(monitor, "ProductionPlanISDataGridView"), 0));
            monitor.Close();
            Assert.Single(windows.Where(window => !(window is ProductionPlanDetail)));
            // Besides the detail exactly one other window opened, and no part number was recorded
            // for the plan.
            Assert.Null(BusinessData.LoadPlan(plant.Plan.Key).ProductionPartNumber);
        }

        /// <summary>A handler that closes its window when it fails; Rethrow then throws the failure.</summary>
        private Action<Form> Guarded(Action<Form> handler)
        {
            // On any exception, keeps it with its stack through ExceptionDispatchInfo and closes
            // the window so the modal call returns; if several handlers fail, only the last
            // failure is kept.
            return form =>
            {
                try
                {
                    handler(form);
                }
                catch (Exception exception)
                {
                    failure = ExceptionDispatchInfo.Capture(exception);
                    form.Close();
                }
            };
        }

        private void Rethrow()
        {
            if (failure != null)
            {
                // Throws the stored exception with its original stack trace; failure is not
                // cleared, so a later call throws it again.
                failure.Throw();
            }
        }

        /// <summary>A part consuming one unit of a new material per piece at a new point, a plan of quantity pieces there, and a package of units.</summary>
        private class Plant
        {
            public Plant(int quantity, int units)
            {
                // Each Plant gets a new machine, point, part and material, so plans of different
                // Plants never match the same monitor filter.
                Point = BusinessData.Point(BusinessData.Machine());
                Part = BusinessData.Part();
                Material material = BusinessData.Material();
                BusinessData.Consumption(Part, Point, material, 1);
                // The package holds the given number of units of the material, is dated now and
                // sits at the same point.
                Package = BusinessData.Package(BusinessData.Batch(material, Point), Point, units, DateTime.Now);
                Plan = BusinessData.Plan(Part, Point, quantity);
            }

            public RegistrationPoint Point { get; private set; }

            public ProductionPart Part { get; private set; }

            public Package Package { get; private set; }

            public ProductionPlan Plan { get; private set; }
        }

        private static ProductionMonitoringForm OpenMonitor(RegistrationPoint point, ProductionPart part, string stateKey)
        {
            // Filters for the point, the part and the state from today onwards and clicks Filter
            // once; callers change the filters and filter again as needed.
            ProductionMonitoringForm monitor = Ui.Open<ProductionMonitoringForm>("ProductionMonitoringForm");
            Ui.Find<ISDropDownList>(monitor, "RegistrationPointISDropDownList").SelectedItem = point;
            Ui.Find<ISDropDownList>(monitor, "ProductionPartISDropDownList").SelectedItem = part;
            Ui.Find<ISDropDownList>(monitor, "ProductionPlanStateDropDownList").SelectedItem = State(stateKey);
            Ui.Find<ISDateTimePicker>(monitor, "DateFromISDateTimePicker").FormParameterValue = DateTime.Today;
            Ui.Find<Button>(monitor, "FilterButton").PerformClick();
            return monitor;
        }

        private static void EnterPackage(Form detail, string code, string units)
        {
            Ui.Find<ISTextBox>(detail, "PackageCodeISTextBox").Text = code;
            Ui.Find<ISTextBox>(detail, "QuantityOfPackageUnitsISTextBox").Text = units;
            Ui.Find<Button>(detail, "AddBaleniButton").PerformClick();
        }

        private static ProductionPlanState State(string key)
        {
            return TestContext.Get<IProductionPlanStateDAO>("ProductionPlanStateDAO").LoadByKey(key);
        }

        private static List<T> Rows<T>(ISDataGridView grid)
        {
            // Keeps only bound items of type T, skipping nulls and other items, and returns a List
            // so callers can use Count and FindIndex.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem).OfType<T>().ToList();
        }

        private static void SaveAndClose(Form edit)
        {
            Ui.Find<ButtonsEditUserControl>(edit, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();
        }
    }
}
