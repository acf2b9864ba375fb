/*
 * Drives the part-related WinForms screens end to end. Each test creates its own rows through the
 * DAOs, opens a form with Ui.Open, sets its controls by name and clicks its buttons, then checks
 * the grid rows or reloads the stored entity. Message boxes go through FormUtils.ShowMessage,
 * which the constructor swaps for a recorder that answers Yes and Dispose restores, so tests can
 * count the messages a form raised. Grid contents are read through Rows, which takes each row's
 * bound object. Helpers at the end build part types, packagings, parts, external codes and
 * packages with fresh keys from BusinessData.NewKey, so the rows one test creates do not collide
 * with another's.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Core;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFactory.Tests.Business;
using ISFactory_nHib.ProductionDescription;
using ISFactory_nHib.ProductionParts;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Utils;
using Xunit;
using ZedGraph;

namespace ISFactory.Tests.App
{
    /// <summary>The forms of machines, registration points, tools and production parts, opened as the menu and the lists open them.</summary>
    public class ProductionPartsFormsTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the delegate that was
        /// in place before the replacement. xUnit builds a new instance for every test and calls
        /// Dispose after it, so each test starts with an empty list and the original delegate is
        /// put back afterwards.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, DialogResult> showMessage = FormUtils.ShowMessage;
        /// <summary>
        /// Texts of every message box a test triggers, in order; the tests assert on how many there
        /// were, not on their wording.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public ProductionPartsFormsTests()
        {
            // Every question is answered Yes and recorded, so no message box stops a test.
            FormUtils.ShowMessage = (text, caption, buttons) => { messages.Add(text); return DialogResult.Yes; };
        }

        public void Dispose()
        {
            FormUtils.ShowMessage = showMessage;
        }

        [Fact]
        public void MachineList_ListsTheMachines()
        {
            MachineList form = Ui.Open<MachineList>("MachineList");
            // Z0001 and Z0002 are not created here, so the test relies on the database already
            // holding those machines.
            List<string> keys = Rows<Machine>(form, "isDataGridView").Select(row => row.Key).ToList();
            Assert.Contains("Z0001", keys);
            Assert.Contains("Z0002", keys);
            form.Close();
        }

        [Fact]
        public void ToolList_ListsTheTools()
        {
            ToolList form = Ui.Open<ToolList>("ToolList");
            // N0001 is likewise expected to exist already.
            Assert.Contains("N0001", Rows<Tool>(form, "isDataGridView").Select(row => row.Code));
            form.Close();
        }

        [Fact]
        public void ToolTypeList_ListsTheToolTypes()
        {
            // The type is saved before the list opens, so the list's first load must already
            // include it.
            ToolType type = BusinessData.Get<IToolTypeDAO>("ToolTypeDAO").SaveOrUpdateAndReload(new ToolType { Name = BusinessData.NewKey("TT") });
            ToolTypeList form = Ui.Open<ToolTypeList>("ToolTypeList");
            Assert.Contains(type, Rows<ToolType>(form, "isDataGridView"));
            form.Close();
        }

        [Fact]
        public void RegistrationPointEdit_SavesANewPointOfAMachine()
        {
            string key = BusinessData.NewKey("EB");
            RegistrationPointEdit form = Ui.Open<RegistrationPointEdit>("RegistrationPointEdit");
            Ui.Find<ISTextBox>(form, "KeyISTextBox").Text = key;
            Ui.Find<ISTextBox>(form, "NameISTextBox").Text = "point";
            Ui.Find<ISDropDownList>(form, "MachineISDropDownList").SelectedItem = BusinessData.Get<IMachineDAO>("MachineDAO").LoadByKey("Z0002");
            Ui.Find<ISNumericUpDown>(form, "IndexOfISNumericUpDown").Value = 7;
            Ui.Find<ISCheckBox>(form, "IsForConsumeISCheckBox").Checked = true;
            // The IsDisposed check below shows that this one click both saved the point and closed
            // the form.
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();

            // Reloaded by key from the store, so the asserts check what was saved rather than the
            // form's own object.
            RegistrationPoint saved = BusinessData.Get<IRegistrationPointDAO>("RegistrationPointDAO").LoadByKey(key);
            Assert.Equal("Z0002", saved.Machine.Key);
            Assert.Equal(7, saved.IndexOf);
            Assert.True(saved.IsForConsume);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ToolGroupEdit_SavesAToolGroup()
        {
            string name = BusinessData.NewKey("TG");
            ToolGroupEdit form = Ui.Open<ToolGroupEdit>("ToolGroupEdit");
            Ui.Find<ISTextBox>(form, "NameISTextBox").Text = name;
            // Unlike SaveAndClose above, this uses Save and closes the form itself before the
            // groups are read back.
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveButton.PerformClick();
            form.Close();
            Assert.Contains(name, BusinessData.Get<IToolGroupDAO>("ToolGroupDAO").LoadAll().Select(group => group.Name));
        }

        [Fact]
        public void ProductionPartList_FiltersByEachOfNameKeyTypePackagingAndExternalCode()
        {
            ProductionPartType type = Type();
            ProductionPartPackaging packaging = Packaging(type);
            ProductionPart part = Part(type, packaging);
            string code = BusinessData.NewKey("EXT");
            // AddCode attaches the code to a reloaded copy; the part instance here is used only
            // for its key, name and packaging.
            AddCode(part, "ExterniKodTypVyrabenyDilIMG", code);
            // A second part of the same type with no packaging and no code: each single filter
            // below must leave it out, while the type filter at the end must include it.
            Part(type, null);

            ProductionPartList form = Ui.Open<ProductionPartList>("ProductionPartList");
            ISTextBox name = Ui.Find<ISTextBox>(form, "NameISTextBox");
            ISTextBox key = Ui.Find<ISTextBox>(form, "KodISTextBox");
            ISTextBox external = Ui.Find<ISTextBox>(form, "ExterniKodISTextBox");
            ISDropDownList types = Ui.Find<ISDropDownList>(form, "TypVyrabenehoDiluDropDownList");
            ISDropDownList packagings = Ui.Find<ISDropDownList>(form, "BaleniVyrabenehoDiluISDropDownList");
            // Each action sets exactly one filter. The external-code filter gets the code without
            // its first four characters, so it must find the part from a fragment of the code.
            Action[] filters =
            {
                () => external.Text = code.Substring(4),
                () => name.Text = part.Name,
                () => key.Text = part.Key,
                () => packagings.SelectedItem = packaging,
            };
            foreach (Action filter in filters)
            {
                // The loop clears the other filters before each pass so that every pass tests one
                // filter alone; the type dropdown is never set inside the loop.
                name.Text = key.Text = external.Text = "";
                packagings.SelectedItem = null;
                filter();
                Ui.Find<Button>(form, "FilterButton").PerformClick();
                // The grid must hold exactly the first part: the key, name and code are unique to
                // it, and the packaging belongs only to it.
                Assert.Equal(new[] { part.Key }, Rows<ProductionPart>(form, "isDataGridView").Select(row => row.Key));
            }
            // After the last pass only the packaging was set (the text boxes were cleared at its
            // start), so clearing it leaves the type as the only filter.
            packagings.SelectedItem = null;
            types.SelectedItem = type;
            Ui.Find<Button>(form, "FilterButton").PerformClick();
            // Both parts of the new type: the packaged one and the one created with no packaging.
            Assert.Equal(2, Rows<ProductionPart>(form, "isDataGridView").Count());
            form.Close();
        }

        [Fact]
        public void ProductionPartList_EditOpensTheSelectedPartAndNewSavesAPart()
        {
            ProductionPartType type = Type();
            ProductionPartPackaging packaging = Packaging(type);
            ProductionPart part = Part(type, packaging);
            string newKey = BusinessData.NewKey("VDN");
            ProductionPartList form = Ui.Open<ProductionPartList>("ProductionPartList");
            // Filtering by the unique key leaves the part as the only row, so Edit works on it
            // without a row being picked.
            Ui.Find<ISTextBox>(form, "KodISTextBox").Text = part.Key;
            Ui.Find<Button>(form, "FilterButton").PerformClick();
            ButtonsListUserControl buttons = Ui.Find<ButtonsListUserControl>(form, "buttonsListUserControl");

            string edited = null;
            // WhileModal runs the click and hands each modal window it opens to the handler; the
            // returned list lets the test check that exactly one window, the part's edit form,
            // appeared. The key is copied out and asserted after the window is closed.
            List<Form> opened = Ui.WhileModal(buttons.EditButton.PerformClick, edit =>
            {
                edited = Ui.Find<ISTextBox>(edit, "KodISTextBox").Text;
                edit.Close();
            });
            Assert.IsType<ProductionPartEdit>(opened.Single());
            Assert.Equal(part.Key, edited);

            Ui.WhileModal(buttons.NewButton.PerformClick, edit =>
            {
                Ui.Find<ISTextBox>(edit, "KodISTextBox").Text = newKey;
                Ui.Find<ISTextBox>(edit, "NameISTextBox").Text = newKey;
                Ui.Find<ISTextBox>(edit, "CisloVykresuISTextBox").Text = "VK-1";
                Ui.Find<ISDropDownList>(edit, "ProductionPartTypeISDropDownList").SelectedItem = type;
                // The packaging is chosen after the type, since the edit form limits the
                // packagings it offers to the chosen type, as the next test shows.
                Ui.Find<ISDropDownList>(edit, "ProductionPartPackagingISDropDownList").SelectedItem = packaging;
                Ui.Find<ButtonsEditUserControl>(edit, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();
            });
            form.Close();
            // No message box was shown by either window, so the new part was saved without any
            // validation message.
            Assert.Empty(messages);
            ProductionPart saved = PartDAO.LoadByKey(newKey);
            Assert.Equal(packaging, saved.ProductionPartPackaging);
        }

        [Fact]
        public void ProductionPartEdit_SavesTheFieldsAndTypeWithItsPackagingAndAReorderedConsumption()
        {
            ProductionPartType type = Type();
            ProductionPart part = Part(type, Packaging(type));
            RegistrationPoint point = BusinessData.Point();
            MaterialConsumption first = BusinessData.Consumption(part, point, BusinessData.Material(), 1);
            MaterialConsumption second = BusinessData.Consumption(part, point, BusinessData.Material(), 2);
            // A second type with its own packaging, used to check that changing the type changes
            // the packagings offered.
            ProductionPartType otherType = Type();
            ProductionPartPackaging otherPackaging = Packaging(otherType);

            ProductionPartEdit form = Ui.Open<ProductionPartEdit>("ProductionPartEdit", "EditedObject", part);
            // Switches to tab 4, where the consumption grid and the IncreasePosition button are.
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 4;
            ISDataGridView consumptions = Ui.Find<ISDataGridView>(form, "MaterialConsumptionsISDataGridView");
            // Makes the second row current; IncreasePosition moves it up one place, so the grid
            // order becomes second, first.
            consumptions.CurrentCell = consumptions.Rows[1].Cells[0];
            Ui.Find<Button>(form, "IncreasePositionButton").PerformClick();
            Assert.Equal(new[] { second, first }, Rows<MaterialConsumption>(form, "MaterialConsumptionsISDataGridView"));

            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
            Ui.Find<ISTextBox>(form, "NameISTextBox").Text = "renamed";
            Ui.Find<ISDropDownList>(form, "ProductionPartTypeISDropDownList").SelectedItem = otherType;
            ISDropDownList packagings = Ui.Find<ISDropDownList>(form, "ProductionPartPackagingISDropDownList");
            // After the other type is chosen, the only real packaging offered is that type's own;
            // items whose IsNull is true are left out of the comparison.
            Assert.Equal(new[] { otherPackaging }, packagings.ISDropDownListInternal.Items.OfType<ProductionPartPackaging>().Where(item => !item.IsNull));
            packagings.SelectedItem = otherPackaging;
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveButton.PerformClick();
            form.Close();

            Assert.Empty(messages);
            ProductionPart saved = PartDAO.LoadByKey(part.Key);
            Assert.Equal("renamed", saved.Name);
            Assert.Equal(otherPackaging, saved.ProductionPartPackaging);
            // The reorder on tab 4 and the field changes on tab 0 are both stored by the one Save
            // click.
            Assert.Equal(new[] { second, first }, saved.MaterialConsumptions);
        }

        [Fact]
        public void ProductionPartEdit_DeletesAnExternalCodeOnlyWhileAnotherOfItsTypeRemains()
        {
            ProductionPartType type = Type();
            ProductionPart part = Part(type, Packaging(type));
            AddCode(part, "ExterniKodTypVyrabenyDilIMG", "IMG-1");
            AddCode(part, "ExterniKodTypVyrabenyDilIMG", "IMG-2");
            // Two codes share one value type and the third has another, so each value type's count
            // decides which deletes go through.
            AddCode(part, "ExterniKodTypVyrabenyDilRenault", "REN-1");

            // Loaded again because AddCode saved the codes on a reloaded copy; the instance
            // returned by Part holds none of them.
            ProductionPartEdit form = Ui.Open<ProductionPartEdit>("ProductionPartEdit", "EditedObject", PartDAO.LoadByKey(part.Key));
            ISDataGridView codes = Ui.Find<ISDataGridView>(form, "ExterniKodyISDataGridView");
            Button delete = Ui.Find<ButtonsListUserControl>(form, "ExterniKodyButtonsListUserControl").DeleteButton;
            // Trace: REN-1 is the only code of its value type and stays; IMG-1 is removed because
            // IMG-2 still has that type; IMG-2 is then the last of its type and stays, leaving
            // IMG-2 and REN-1.
            foreach (string value in new[] { "REN-1", "IMG-1", "IMG-2" })
            {
                // Picks the row by its bound code value, since row positions shift as codes are
                // removed.
                codes.CurrentCell = codes.Rows.Cast<DataGridViewRow>().Single(row => ((ExternalCode)row.DataBoundItem).Value == value).Cells[0];
                delete.PerformClick();
            }
            Assert.Equal(new[] { "IMG-2", "REN-1" }, Rows<ExternalCode>(form, "ExterniKodyISDataGridView").Select(code => code.Value).OrderBy(v => v));
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveButton.PerformClick();
            form.Close();

            // Three message boxes in all over the three delete attempts and the save, each
            // answered Yes by the recorder.
            Assert.Equal(3, messages.Count);
            // The store holds the same two codes the grid showed, so the refused deletes were not
            // applied behind the grid.
            Assert.Equal(new[] { "IMG-2", "REN-1" }, PartDAO.LoadByKey(part.Key).ExternalCodes.Select(code => code.Value).OrderBy(v => v));
        }

        [Fact]
        public void ProductionPartEdit_SavesAnInternalPartOnlyWithItsMaterialAndRegistrationPoint()
        {
            ProductionPartType type = Type();
            ProductionPart part = Part(type, Packaging(type));
            Material material = BusinessData.Get<IMaterialDAO>("MaterialDAO").SaveOrUpdateAndReload(new Material { Key = BusinessData.NewKey("MI"), Name = "internal", IsInternal = true });
            // A point flagged for consumption and for internal production; the fixture point
            // EBV-001 checked below is not offered in that dropdown.
            RegistrationPoint point = BusinessData.Get<IRegistrationPointDAO>("RegistrationPointDAO").SaveOrUpdateAndReload(
                new RegistrationPoint { Key = BusinessData.NewKey("EBI"), Name = "stock", IsForConsume = true, IsForInternalProduction = true });

            ProductionPartEdit form = Ui.Open<ProductionPartEdit>("ProductionPartEdit", "EditedObject", part);
            ISDropDownList materials = Ui.Find<ISDropDownList>(form, "MaterialForInternalOrdersISDropDownList");
            ISDropDownList points = Ui.Find<ISDropDownList>(form, "RegistrationPointForInternalMaterialISDropDownList");
            // The material and point dropdowns stay hidden until the part is marked internal.
            Assert.False(materials.Visible);
            Ui.Find<ISCheckBox>(form, "IsInterniISCheckBox").Checked = true;
            Assert.True(materials.Visible && points.Visible);
            Assert.DoesNotContain(BusinessData.Get<IRegistrationPointDAO>("RegistrationPointDAO").LoadByKey("EBV-001"), points.ISDropDownListInternal.Items.Cast<object>());
            Button save = Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveButton;
            // Saving an internal part with neither material nor point set raises one message and
            // stores nothing: the reloaded part is still not internal.
            save.PerformClick();
            Assert.Single(messages);
            Assert.False(PartDAO.LoadByKey(part.Key).IsInternal);

            // With both chosen, the same Save button stores the flag, the material and the point.
            materials.SelectedItem = material;
            points.SelectedItem = point;
            save.PerformClick();
            form.Close();
            ProductionPart saved = PartDAO.LoadByKey(part.Key);
            Assert.True(saved.IsInternal);
            Assert.Equal(material, saved.InternalMaterial);
            Assert.Equal(point, saved.RegistrationPointForInternalMaterial);
        }

        [Fact]
        public void ProductionPartEdit_FiltersThePassesByMaterialThenBatchThenPackageAndByDateAndDrawsTheirGraphWhenSwitchedOn()
        {
            // A part with no type or packaging; only its consumption of the material matters for
            // the passes tab.
            ProductionPart part = Part(null, null);
            RegistrationPoint point = BusinessData.Point();
            Material material = BusinessData.Material();
            BusinessData.Consumption(part, point, material, 1);
            Batch batch = BusinessData.Batch(material, point);
            // January and February share one batch, and March is in a second batch of the same
            // material, so the material filter finds all three and the batch filter only two. Each
            // package carries one pass dated its creation day.
            Package january = Package(batch, point, new DateTime(2020, 1, 10));
            Package february = Package(batch, point, new DateTime(2020, 2, 10));
            Package march = Package(BusinessData.Batch(material, point), point, new DateTime(2020, 3, 10));

            ProductionPartEdit form = Ui.Open<ProductionPartEdit>("ProductionPartEdit", "EditedObject", part);
            TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
            tabs.SelectedIndex = 3; // the graph's tab, first shown with the graph switched off
            // Pumps pending window messages so that the tab is actually shown once before the test
            // switches away.
            Ui.Pump();
            tabs.SelectedIndex = 2;
            ISDropDownList packages = Ui.Find<ISDropDownList>(form, "PackageISDropDownList");
            // No batch is chosen yet, so the package dropdown is disabled.
            Assert.False(packages.Enabled);
            Ui.Find<ISDropDownList>(form, "MaterialISDropDownList").SelectedItem = material;
            Assert.Equal(new[] { january, february, march }, FilteredPackages(form));
            Ui.Find<ISDropDownList>(form, "BatchISDropDownList").SelectedItem = batch;
            // Choosing a batch enables the package dropdown and limits its items to that batch's
            // packages.
            Assert.True(packages.Enabled);
            Assert.Equal(new[] { january, february }, packages.ISDropDownListInternal.Items.OfType<Package>().Where(item => !item.IsNull));
            Assert.Equal(new[] { january, february }, FilteredPackages(form));
            packages.SelectedItem = february;
            Assert.Equal(new[] { february }, FilteredPackages(form));

            packages.SelectedItem = null;
            // The package is cleared but the batch is still set. With bounds of January 11 to
            // February 10, the January pass on the 10th falls before the lower bound, and the
            // February pass dated exactly on the upper bound is kept.
            Ui.Find<ISDateTimePicker>(form, "DateOdISDateTimePicker").FormParameterValue = new DateTime(2020, 1, 11);
            Ui.Find<ISDateTimePicker>(form, "DateDoISDateTimePicker").FormParameterValue = new DateTime(2020, 2, 10);
            Assert.Equal(new[] { february }, FilteredPackages(form));
            ZedGraphControl graph = Ui.Find<ZedGraphControl>(form, "zedGraphControl1");
            // The graph is still switched off, so its control stays hidden.
            Assert.False(graph.Visible);

            CheckBox graphSwitch = Ui.Find<CheckBox>(form, "ShowGraphCheckBox");
            Assert.True(graphSwitch.Visible);
            graphSwitch.Checked = true;
            // Filters again with the switch on; the packages returned are not needed here.
            FilteredPackages(form);
            tabs.SelectedIndex = 3;
            Ui.Pump();
            Assert.True(graph.Visible);
            // On the screen, the middle of the graph is its white chart (Mono left a graph hidden at the tab's first showing off the page).
            using (Bitmap screen = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(screen))
                {
                    // Copies the one screen pixel at the graph's centre into the 1×1 bitmap.
                    graphics.CopyFromScreen(graph.PointToScreen(new Point(graph.Width / 2, graph.Height / 2)), Point.Empty, new Size(1, 1));
                }
                Assert.Equal(Color.White.ToArgb(), screen.GetPixel(0, 0).ToArgb());
            }
            // The graph draws three curves, checked here by their labels in order.
            Assert.Equal(new[] { "Naskladnění", "Spotřeba", "Zbývající" }, graph.GraphPane.CurveList.Select(curve => curve.Label.Text));
            form.Close();
        }

        [Fact]
        public void ProductionPartTypeList_NewAndEditSaveTheType()
        {
            string name = BusinessData.NewKey("TYP");
            ProductionPartTypeList form = Ui.Open<ProductionPartTypeList>("ProductionPartTypeList");
            ButtonsListUserControl buttons = Ui.Find<ButtonsListUserControl>(form, "buttonsListUserControl");
            // SaveName fills the name, then saves and closes the modal edit form.
            Ui.WhileModal(buttons.NewButton.PerformClick, edit => SaveName(edit, name));
            ISDataGridView grid = Ui.Find<ISDataGridView>(form, "isDataGridView");
            // Selects the new type's row by its bound name, so Edit opens that type.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => ((ProductionPartType)row.DataBoundItem).Name == name).Cells[0];
            Ui.WhileModal(buttons.EditButton.PerformClick, edit => SaveName(edit, name + " edited"));

            // The list shows the renamed type without another filter click; the DAO check below
            // shows it was also stored.
            Assert.Contains(name + " edited", Rows<ProductionPartType>(form, "isDataGridView").Select(row => row.Name));
            form.Close();
            Assert.Contains(name + " edited", BusinessData.Get<IProductionPartTypeDAO>("ProductionPartTypeDAO").LoadAll().Select(row => row.Name));
        }

        [Fact]
        public void ProductionPartPackagingList_NewSavesAPackagingForAPartTypeThatTheListFiltersBy()
        {
            ProductionPartType type = Type();
            string name = BusinessData.NewKey("BAL");
            ProductionPartPackagingList form = Ui.Open<ProductionPartPackagingList>("ProductionPartPackagingList");
            Ui.WhileModal(Ui.Find<ButtonsListUserControl>(form, "buttonsListUserControl").NewButton.PerformClick, edit =>
            {
                Ui.Find<ISTextBox>(edit, "NameISTextBox").Text = name;
                Ui.Find<ISDropDownList>(edit, "ProductionPartTypeISDropDownList").SelectedItem = type;
                Ui.Find<ISNumericUpDown>(edit, "PartsQuantityISNumericUpDown").Value = 12;
                Ui.Find<ButtonsEditUserControl>(edit, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();
            });
            Ui.Find<ISDropDownList>(form, "ProductionPartTypeISDropDownList").SelectedItem = type;
            Ui.Find<Button>(form, "FilterButton").PerformClick();
            // Single holds because the type is new and only this packaging was created for it.
            ProductionPartPackaging saved = Rows<ProductionPartPackaging>(form, "isDataGridView").Single();
            form.Close();
            Assert.Equal(name, saved.Name);
            Assert.Equal(12, saved.PartsQuantity);
        }

        private static IProductionPartDAO PartDAO
        {
            // Resolves the part DAO again on each access.
            get { return BusinessData.Get<IProductionPartDAO>("ProductionPartDAO"); }
        }

        private static IEnumerable<T> Rows<T>(Control form, string gridName)
        {
            // Each row's bound object is cast to T (a row holding another kind of object throws)
            // and copied into a list, so later grid changes do not alter the result.
            return Ui.Find<ISDataGridView>(form, gridName).Rows.Cast<DataGridViewRow>().Select(row => (T)row.DataBoundItem).ToList();
        }

        private static IEnumerable<Package> FilteredPackages(Control form)
        {
            // Clicks Filter first so the passes grid reflects the form's current settings, then
            // returns the package of each pass row in grid order.
            Ui.Find<Button>(form, "FilterButton").PerformClick();
            return Rows<PackageRegistrationPointPass>(form, "PassesISDataGridView").Select(pass => pass.Package).ToList();
        }

        private static void SaveName(Form edit, string name)
        {
            Ui.Find<ISTextBox>(edit, "NameISTextBox").Text = name;
            Ui.Find<ButtonsEditUserControl>(edit, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();
        }

        private static ProductionPartType Type()
        {
            // A fresh name on each call, so types never collide.
            return BusinessData.Get<IProductionPartTypeDAO>("ProductionPartTypeDAO").SaveOrUpdateAndReload(new ProductionPartType { Name = BusinessData.NewKey("T") });
        }

        private static ProductionPartPackaging Packaging(ProductionPartType type)
        {
            // Each packaging belongs to the given type and holds one part.
            return BusinessData.Get<IProductionPartPackagingDAO>("ProductionPartPackagingDAO").SaveOrUpdateAndReload(
                new ProductionPartPackaging { Name = BusinessData.NewKey("K"), ProductionPartType = type, PartsQuantity = 1 });
        }

        private static ProductionPart Part(ProductionPartType type, ProductionPartPackaging packaging)
        {
            // The same fresh key is also the name, so filtering by either finds only this part;
            // type and packaging may be null, as the pass-filter test uses.
            string key = BusinessData.NewKey("VD");
            return PartDAO.SaveOrUpdateAndReload(new ProductionPart
            {
                Key = key, Name = key, DrawingNumber = "VK", Price = 1, ProductionPartType = type, ProductionPartPackaging = packaging
            });
        }

        private static void AddCode(ProductionPart part, string valueTypeUri, string value)
        {
            // The code type is always the production-part code type; only the value type varies
            // between calls.
            IExternalCodeTypeDAO types = BusinessData.Get<IExternalCodeTypeDAO>("ExternalCodeTypeDAO");
            // Works on a reloaded copy, so the caller's part instance does not change; callers
            // reload the part to see the codes.
            ProductionPart stored = PartDAO.LoadByKey(part.Key);
            stored.ExternalCodes.Add(new ExternalCode { CodeType = types.LoadByURI("ExterniKodTypVyrabenyDil"), ValueType = types.LoadByURI(valueTypeUri), Value = value });
            PartDAO.SaveOrUpdate(stored);
        }

        /// <summary>A package of the batch with one stock-in pass at the point on that day.</summary>
        private static Package Package(Batch batch, RegistrationPoint point, DateTime day)
        {
            Package package = new Package { Key = BusinessData.NewKey("P"), Batch = batch, DateOfCreation = day };
            // The package is saved before the pass that refers to it.
            BusinessData.Get<IPackageDAO>("PackageDAO").SaveOrUpdate(package);
            // Every pass holds five units and carries the same date as its package.
            BusinessData.Get<IPackageRegistrationPointPassDAO>("PackageRegistrationPointPassDAO").SaveOrUpdate(
                new PackageRegistrationPointPass { Package = package, RegistrationPoint = point, QuantityOfUnits = 5, DateOfCreation = day });
            // Returns the package as loaded back from the store.
            return BusinessData.LoadPackage(package.Key);
        }
    }
}
