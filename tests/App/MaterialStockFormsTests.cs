/*
 * Exercises the material, batch, package, package-reading and stock-taking forms end to end. Each
 * test first saves its own data through DAOs and business objects taken from the context. It then
 * opens a form by its context name, fills filter or edit controls and clicks buttons. Finally it
 * checks both the grid rows and what the DAOs load back. The helpers read grid rows through their
 * DataBoundItem, list drop-down items without the null entry, and select items or click buttons by
 * control name. Dialogs opened from a list's New or Edit button are filled inside the callback
 * passed with the click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Business.Common;
using ISFactory.Business.MaterialStock;
using ISFactory.Business.Party;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ScanProfiles;
using ISFactory.Data.StockTaking;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ScanProfiles;
using ISFactory.Model.StockTaking;
using ISFactory.Tests.Business;
using ISFactory_nHib.Inventura;
using ISFactory_nHib.MaterialStock;
using ISFramework.Model;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using Xunit;
using StockingRecord = ISFactory.Business.MaterialStock.PackageReadingBC.StockingRecord;

namespace ISFactory.Tests.App
{
    /// <summary>The material stock, package reading and stock-taking forms, opened from the context as the menu opens them.</summary>
    public class MaterialStockFormsTests
    {
        /// <summary>
        /// The DAO is looked up in the context on every access rather than kept in a field.
        /// </summary>
        private static IMaterialDAO MaterialDAO
        {
            get { return TestContext.Get<IMaterialDAO>("MaterialDAO"); }
        }

        private static IPackageDAO PackageDAO
        {
            get { return TestContext.Get<IPackageDAO>("PackageDAO"); }
        }

        private static IStockTakingDAO StockTakingDAO
        {
            get { return TestContext.Get<IStockTakingDAO>("StockTakingDAO"); }
        }

        /// <summary>
        /// Each row's DataBoundItem is cast to T, so a grid bound to another type throws
        /// InvalidCastException. Most forms use the grid named isDataGridView, which is why it is
        /// the default.
        /// </summary>
        private static T[] Rows<T>(Control form, string gridName = "isDataGridView")
        {
            return Ui.Find<ISDataGridView>(form, gridName).Rows.Cast<DataGridViewRow>().Select(row => (T)row.DataBoundItem).ToArray();
        }

        private static string[] Keys<T>(Control form) where T : Item<string>
        {
            // Keys are sorted, and the expected arrays are sorted the same way, so the assertions
            // do not depend on the grid's row order.
            return Rows<T>(form).Select(row => row.Key).OrderBy(key => key).ToArray();
        }

        private static object[] Items(Control form, string listName)
        {
            // Items whose IsNull is true are dropped, so an empty choice offered by a list never
            // counts. Cast<Item> throws if the list holds anything else.
            return Ui.Find<ISDropDownList>(form, listName).ISDropDownListInternal.Items.Cast<Item>().Where(item => !item.IsNull).ToArray();
        }

        private static void Select(Control form, string listName, object item)
        {
            // This sets the wrapper's SelectedItem directly, unlike choosing by text. Passing null
            // clears the choice, which removes that filter.
            Ui.Find<ISDropDownList>(form, listName).SelectedItem = item;
        }

        private static void Click(Control form, string buttonName)
        {
            Ui.Find<Button>(form, buttonName).PerformClick();
        }

        private static ButtonsListUserControl ListButtons(Control form)
        {
            return Ui.Find<ButtonsListUserControl>(form, "buttonsListUserControl");
        }

        private static ButtonsEditUserControl EditButtons(Control form)
        {
            return Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl");
        }

        /// <summary>
        /// The units are booked as a pass at the point through the business object before the
        /// package is saved. The delivery note stays null unless one is given.
        /// </summary>
        private static Package SavePackage(Batch batch, RegistrationPoint point, int units, DateTime created, string deliveryNote = null)
        {
            Package package = new Package { Key = BusinessData.NewKey("P"), Batch = batch, DateOfCreation = created, DeliveryNoteNumber = deliveryNote };
            TestContext.Get<PackageRegistrationPointPassBC>("PackageRegistrationPointPassBC").AddPruchodToSklad(package, point, units, Utils.LoggedUser);
            PackageDAO.SaveOrUpdate(package);
            return package;
        }

        [Fact]
        public void MaterialList_ListsTheHomeCompanysSuppliersAndFiltersByNameKeyAndSupplier()
        {
            // The first related supplier of the home company, used as the company of one of the
            // two materials.
            Company supplier = (Company)TestContext.Get<CompanyBC>("CompanyBC").GetRelatedSuppliersFromOfCompany()[0];
            string tag = BusinessData.NewKey("MLT");
            Material supplied = MaterialDAO.SaveOrUpdateAndReload(new Material { Key = BusinessData.NewKey("MAT"), Name = tag + " a", Company = supplier });
            // This material has no company, so only the name and code filters can find it.
            Material other = MaterialDAO.SaveOrUpdateAndReload(new Material { Key = BusinessData.NewKey("MAT"), Name = tag + " b" });

            MaterialList form = Ui.Open<MaterialList>("MaterialList");
            string[] companies = Items(form, "CompanyISDropDownList").Select(item => item.ToString()).ToArray();
            Assert.Contains("Dodavatel", companies);
            Assert.DoesNotContain("Odberatel", companies);
            // The tag is typed in lower case while the saved names keep their case, so finding
            // both materials shows the name filter ignores case.
            Ui.Find<ISTextBox>(form, "NameISTextBox").Text = tag.ToLower();
            Click(form, "FilterButton");
            Assert.Equal(new[] { supplied.Key, other.Key }.OrderBy(key => key), Keys<Material>(form));
            Select(form, "CompanyISDropDownList", supplier);
            Click(form, "FilterButton");
            Assert.Equal(new[] { supplied.Key }, Keys<Material>(form));
            // Clearing the company leaves only the code filter, which must narrow the list to the
            // material without a company.
            Select(form, "CompanyISDropDownList", null);
            Ui.Find<ISTextBox>(form, "CodeISTextBox").Text = other.Key;
            Click(form, "FilterButton");
            Assert.Equal(new[] { other.Key }, Keys<Material>(form));
            form.Close();
        }

        [Fact]
        public void MaterialList_RefreshSetsTheListedMaterialsReserveToTheUnitsLeftInTheirPackages()
        {
            RegistrationPoint point = BusinessData.Point();
            Material material = BusinessData.Material();
            Batch batch = BusinessData.Batch(material, point);
            SavePackage(batch, point, 7, DateTime.Now);
            // The two packages hold 7 and 5 units, so the refresh is expected to set a reserve of
            // 7 + 5 = 12.
            SavePackage(batch, point, 5, DateTime.Now);

            MaterialList form = Ui.Open<MaterialList>("MaterialList");
            Ui.Find<ISTextBox>(form, "CodeISTextBox").Text = material.Key;
            Click(form, "FilterButton");
            // The result is checked both in the database and in the grid row, so the refresh must
            // save the reserve and also update the listed object.
            Click(form, "AktualizujZasobyButton");

            Assert.Equal(12, MaterialDAO.LoadByKey(material.Key).ReserveOnStock);
            Assert.Equal(12, Rows<Material>(form).Single().ReserveOnStock);
            form.Close();
        }

        [Fact]
        public void BatchList_FiltersByMaterialRegistrationPointAndKey()
        {
            Material material = BusinessData.Material();
            RegistrationPoint first = BusinessData.Point(), second = BusinessData.Point();
            // Both batches belong to the same material, so the material filter shows both and only
            // the point filter tells them apart.
            Batch atFirst = BusinessData.Batch(material, first), atSecond = BusinessData.Batch(material, second);

            BatchList form = Ui.Open<BatchList>("BatchList");
            Select(form, "MaterialISDropDownList", material);
            Click(form, "FilterButton");
            Assert.Equal(new[] { atFirst.Key, atSecond.Key }.OrderBy(key => key), Keys<Batch>(form));
            Select(form, "RegistrationPointISDropDownList", second);
            Click(form, "FilterButton");
            Assert.Equal(new[] { atSecond.Key }, Keys<Batch>(form));
            // Clearing the point leaves the material and code filters. The code alone then picks
            // the batch at the first point.
            Select(form, "RegistrationPointISDropDownList", null);
            Ui.Find<ISTextBox>(form, "BatchCodeTextBox").Text = atFirst.Key;
            Click(form, "FilterButton");
            Assert.Equal(new[] { atFirst.Key }, Keys<Batch>(form));
            form.Close();
        }

        [Fact]
        public void BatchList_NewOpensBatchEditWhichSavesANewBatch()
        {
            Material material = BusinessData.Material();
            RegistrationPoint point = BusinessData.Point();
            string key = BusinessData.NewKey("B");

            BatchList form = Ui.Open<BatchList>("BatchList");
            // The callback fills the dialog and saves it. The returned list must hold only that
            // dialog, which is checked to be a BatchEdit.
            List<Form> dialogs = Ui.WhileModal(ListButtons(form).NewButton.PerformClick, dialog =>
            {
                Ui.Find<ISTextBox>(dialog, "KeyISTextBox").Text = key;
                Ui.Find<ISTextBox>(dialog, "NameISTextBox").Text = key + " name";
                Select(dialog, "MaterialISDropDownList", material);
                Select(dialog, "RegistrationPointISDropDownList", point);
                EditButtons(dialog).SaveAndCloseButton.PerformClick();
            });

            Assert.IsType<BatchEdit>(dialogs.Single());
            Batch saved = TestContext.Get<IBatchDAO>("BatchDAO").LoadByKey(key);
            Assert.Equal(key + " name", saved.Name);
            Assert.Equal(material, saved.Material);
            Assert.Equal(point, saved.RegistrationPoint);
            // The new batch must also appear in the list's grid after the dialog closes.
            Assert.Contains(key, Keys<Batch>(form));
            form.Close();
        }

        [Fact]
        public void BatchList_EditOpensBatchEditWhoseNewRegistrationPointTheBatchsPackagesFollow()
        {
            Material material = BusinessData.Material();
            RegistrationPoint first = BusinessData.Point(), second = BusinessData.Point();
            Batch batch = BusinessData.Batch(material, first);
            // The package holds 4 units at the first point before the batch is moved.
            Package package = SavePackage(batch, first, 4, DateTime.Now);

            BatchList form = Ui.Open<BatchList>("BatchList");
            Ui.Find<ISTextBox>(form, "BatchCodeTextBox").Text = batch.Key;
            Click(form, "FilterButton");
            // The filter above leaves one batch in the grid, and Edit opens that batch.
            Ui.WhileModal(ListButtons(form).EditButton.PerformClick, dialog =>
            {
                Select(dialog, "RegistrationPointISDropDownList", second);
                EditButtons(dialog).SaveAndCloseButton.PerformClick();
            });
            form.Close();

            Assert.Equal(second, TestContext.Get<IBatchDAO>("BatchDAO").LoadByKey(batch.Key).RegistrationPoint);
            Package moved = PackageDAO.LoadByKey(package.Key);
            // The package keeps its pass at the first point and gains one at the second, in that
            // order. Its remaining count stays at 4, so the move books no units in or out.
            Assert.Equal(new[] { first, second }, moved.PackageRegistrationPointPasses.Select(pass => pass.RegistrationPoint).ToArray());
            Assert.Equal(4, moved.RemainingOnStock);
        }

        [Fact]
        public void PackageList_ListsTheBatchesOfTheChosenMaterialAndFiltersByBatchDeliveryNoteAndCode()
        {
            RegistrationPoint point = BusinessData.Point();
            Material material = BusinessData.Material();
            Batch batch = BusinessData.Batch(material, point);
            Batch otherBatch = BusinessData.Batch(BusinessData.Material(), point);
            string note = BusinessData.NewKey("DL");
            Package noted = SavePackage(batch, point, 1, DateTime.Now, note);
            Package plain = SavePackage(batch, point, 1, DateTime.Now);

            PackageList form = Ui.Open<PackageList>("PackageList");
            // Before a material is chosen, the batch list also offers the other material's batch.
            // Choosing the material then narrows the list to this batch alone.
            Assert.Contains(otherBatch, Items(form, "BatchISDropDownList"));
            Select(form, "MaterialISDropDownList", material);
            Assert.Equal(new object[] { batch }, Items(form, "BatchISDropDownList"));
            Select(form, "BatchISDropDownList", batch);
            Click(form, "FilterButton");
            Assert.Equal(new[] { noted.Key, plain.Key }.OrderBy(key => key), Keys<Package>(form));
            Ui.Find<ISTextBox>(form, "DeliveryNoteNumberTextBox").Text = note;
            Click(form, "FilterButton");
            Assert.Equal(new[] { noted.Key }, Keys<Package>(form));
            // The note is cleared so that only the batch and code filters apply.
            Ui.Find<ISTextBox>(form, "DeliveryNoteNumberTextBox").Text = "";
            Ui.Find<ISTextBox>(form, "PackageCodeTextBox").Text = plain.Key;
            Click(form, "FilterButton");
            Assert.Equal(new[] { plain.Key }, Keys<Package>(form));
            form.Close();
        }

        [Fact]
        public void PackageList_FiltersByTheCreationDateRangeUpToTheEndOfItsLastDay()
        {
            RegistrationPoint point = BusinessData.Point();
            Batch batch = BusinessData.Batch(BusinessData.Material(), point);
            // This package is dated before the From date and must be left out.
            SavePackage(batch, point, 1, new DateTime(2001, 2, 28, 23, 0, 0));
            Package inRange = SavePackage(batch, point, 1, new DateTime(2001, 3, 15, 18, 0, 0));
            // Midnight of March 16 lies past the To date of March 15, while 18:00 on March 15 is
            // inside it. So the range covers the whole last day but no more.
            SavePackage(batch, point, 1, new DateTime(2001, 3, 16));

            PackageList form = Ui.Open<PackageList>("PackageList");
            Select(form, "BatchISDropDownList", batch);
            Ui.Find<ISDateTimePicker>(form, "DateOfCreationFromDateTimePicker").FormParameterValue = new DateTime(2001, 3, 1);
            Ui.Find<ISDateTimePicker>(form, "DateOfCreationToDateTimePicker").FormParameterValue = new DateTime(2001, 3, 15);
            Click(form, "FilterButton");
            Assert.Equal(new[] { inRange.Key }, Keys<Package>(form));
            form.Close();
        }

        [Fact]
        public void PackageList_NewOpensPackageEditWhichBooksThePackageIntoStockAndRaisesTheMaterialsReserve()
        {
            RegistrationPoint point = BusinessData.Point();
            Material material = BusinessData.Material();
            Batch batch = BusinessData.Batch(material, point);
            string key = BusinessData.NewKey("P");

            PackageList form = Ui.Open<PackageList>("PackageList");
            List<Form> dialogs = Ui.WhileModal(ListButtons(form).NewButton.PerformClick, dialog =>
            {
                Ui.Find<ISTextBox>(dialog, "KeyISTextBox").Text = key;
                Select(dialog, "BatchISDropDownList", batch);
                Select(dialog, "RegistrationPointISDropDownList", point);
                // The pass is booked with 6 units, which the material's reserve is expected to
                // match afterwards.
                Ui.Find<ISNumericUpDown>(dialog, "QuantityOfPassUnitsISNumericUpDown").Value = 6;
                EditButtons(dialog).SaveAndCloseButton.PerformClick();
            });
            form.Close();

            Assert.IsType<PackageEdit>(dialogs.Single());
            PackageRegistrationPointPass pass = PackageDAO.LoadByKey(key).PackageRegistrationPointPasses.Single();
            // The single pass must be at the chosen point, hold 6 units, not be for consumption,
            // and belong to the logged user.
            Assert.Equal(new object[] { point, 6, false, Utils.LoggedUser }, new object[] { pass.RegistrationPoint, pass.QuantityOfUnits, pass.IsForConsume, pass.User });
            Assert.Equal(6, MaterialDAO.LoadByKey(material.Key).ReserveOnStock);
        }

        [Fact]
        public void PackageEdit_RefusesAPassOfNoUnitsAndStoresNothing()
        {
            RegistrationPoint point = BusinessData.Point();
            Batch batch = BusinessData.Batch(BusinessData.Material(), point);
            PackageEdit form = Ui.Open<PackageEdit>("PackageEdit");
            Ui.Find<ISTextBox>(form, "KeyISTextBox").Text = BusinessData.NewKey("P");
            Select(form, "BatchISDropDownList", batch);
            Select(form, "RegistrationPointISDropDownList", point);
            // A pass of 0 units is expected to bring up one form on save, leave the batch without
            // packages, and keep the edit form open.
            Ui.Find<ISNumericUpDown>(form, "QuantityOfPassUnitsISNumericUpDown").Value = 0;

            Assert.Single(Ui.WhileModal(EditButtons(form).SaveAndCloseButton.PerformClick));
            Assert.Empty(TestContext.Get<IBatchDAO>("BatchDAO").LoadByKey(batch.Key).Package);
            Assert.True(form.Visible); // the entered package stays for correction
            form.Close();
        }

        [Fact]
        public void PackageList_EditOpensThePackageLockedWithItsPasses()
        {
            RegistrationPoint point = BusinessData.Point();
            Package package = SavePackage(BusinessData.Batch(BusinessData.Material(), point), point, 3, DateTime.Now);

            PackageList form = Ui.Open<PackageList>("PackageList");
            Ui.Find<ISTextBox>(form, "PackageCodeTextBox").Text = package.Key;
            Click(form, "FilterButton");
            // These values are captured inside the callback, while the dialog is still open, and
            // are checked after the list form closes.
            PackageRegistrationPointPass[] passes = null;
            string[] columns = null;
            bool locked = false;
            Ui.WhileModal(ListButtons(form).EditButton.PerformClick, dialog =>
            {
                passes = Rows<PackageRegistrationPointPass>(dialog, "PackagePassesISDataGridView");
                columns = Ui.Find<ISDataGridView>(dialog, "PackagePassesISDataGridView").Columns.Cast<DataGridViewColumn>()
                    .Where(column => column.Visible).Select(column => column.DataPropertyName).ToArray();
                // The package counts as locked only if both the batch list and the save button are
                // disabled.
                locked = !Ui.Find<ISDropDownList>(dialog, "BatchISDropDownList").Enabled && !EditButtons(dialog).SaveAndCloseButton.Enabled;
                dialog.Close();
            });
            form.Close();

            Assert.Equal(3, passes.Single().QuantityOfUnits);
            // The visible columns are compared by their bound property names, in display order.
            Assert.Equal(new[] { "RegistrationPoint", "QuantityOfUnits", "IsForConsume", "User", "DateOfCreation" }, columns);
            Assert.True(locked);
        }

        /// <summary>A company with a profile whose operations are stored out of their order: prefix QB at index 1, then QA at index 0.</summary>
        private static Profile ScanProfile()
        {
            // The company, profile, mappings and operations are all saved through context DAOs.
            Company company = TestContext.Get<ISFactory.Data.Party.ICompanyDAO>("CompanyDAO").SaveOrUpdateAndReload(new Company { Name = BusinessData.NewKey("Scan") });
            Profile profile = TestContext.Get<IProfileDAO>("ProfileDAO").SaveOrUpdateAndReload(new Profile { Name = BusinessData.NewKey("Profile"), Company = company });
            // The mappings are loaded from the DAO, and the first two are used below, so at least
            // two must exist.
            IList<PackageMapping> mappings = TestContext.Get<IPackageMappingDAO>("PackageMappingDAO").LoadAll();
            IOperationDAO operationDAO = TestContext.Get<IOperationDAO>("OperationDAO");
            // The operation with IndexOf 1 is saved first. The reading form must therefore order
            // its inputs by IndexOf, not by save order.
            operationDAO.SaveOrUpdate(new Operation { Prefix = "QB", MaxLengthOfRead = 5, IndexOf = 1, PackageMapping = mappings[1], Profile = profile });
            operationDAO.SaveOrUpdate(new Operation { Prefix = "QA", MaxLengthOfRead = 5, IndexOf = 0, PackageMapping = mappings[0], Profile = profile });
            // Reloading by key gives a profile whose operations include the two just saved.
            return TestContext.Get<IProfileDAO>("ProfileDAO").LoadByKey(profile.Key);
        }

        /// <summary>PackageReading with the company and then the profile chosen; returns the operation inputs.</summary>
        private static TextBox[] OpenReading(Profile profile, out PackageReading form)
        {
            form = Ui.Open<PackageReading>("PackageReading");
            Select(form, "FirmaISDropDownList", profile.Company);
            // The chosen company must offer exactly this one profile.
            Assert.Equal(new object[] { profile }, Items(form, "ProfilISDropDownList"));
            Select(form, "ProfilISDropDownList", profile);
            // The operation inputs are the TextBox children of the operations panel. Each has its
            // Operation in Tag.
            return Ui.Find<Panel>(form, "OperacePanel").Controls.OfType<TextBox>().ToArray();
        }

        [Fact]
        public void PackageReading_OffersTheProfilesInputsInOrderRefusesAWrongPrefixAndRecordsARightReading()
        {
            Profile profile = ScanProfile();
            PackageReading form;
            TextBox[] inputs = OpenReading(profile, out form);
            // The inputs come in IndexOf order, QA then QB, although QB was saved first.
            Assert.Equal(new[] { "QA", "QB" }, inputs.Select(input => ((Operation)input.Tag).Prefix).ToArray());

            // The first input has the wrong prefix, so reading must bring up one form, empty that
            // input and record nothing.
            inputs[0].Text = "XA1";
            inputs[1].Text = "QB22";
            Assert.Single(Ui.WhileModal(() => Click(form, "NactiButton")));
            Assert.Equal("", inputs[0].Text);
            Assert.Empty(Rows<StockingRecord>(form, "NacteneZaznamyISDataGridView"));

            // A lower-case prefix is accepted. The prefix is stripped from each value, so qa1
            // gives 1 and QB22 gives 22.
            inputs[0].Text = "qa1";
            Assert.Empty(Ui.WhileModal(() => Click(form, "NactiButton")));
            StockingRecord record = Rows<StockingRecord>(form, "NacteneZaznamyISDataGridView").Single();
            Assert.Equal(profile.Company, record.Company);
            Assert.Equal(new[] { "1", "22" }, record.Items.Select(item => item.ReadedData).ToArray());
            // After a recorded reading the panel holds new, empty inputs. The old ones are checked
            // below to be disposed.
            Assert.Equal(new[] { "", "" }, Ui.Find<Panel>(form, "OperacePanel").Controls.OfType<TextBox>().Select(input => input.Text).ToArray());
            Assert.All(inputs, input => Assert.True(input.IsDisposed)); // the replaced inputs are released
            form.Close();
        }

        [Fact]
        public void PackageReading_LeavingAnInputWithAWrongPrefixRefusesItAndKeepsTheFocusThere()
        {
            PackageReading form;
            TextBox[] inputs = OpenReading(ScanProfile(), out form);
            // Focus must be on the first input so that moving to the next control makes it leave
            // with the wrong prefix.
            inputs[0].Focus();
            inputs[0].Text = "XA1";

            // The prefix is refused on leaving, then the emptied input is refused as too short by its validation;
            // a third message would mean the inputs pass the focus back and forth, which closing the form ends.
            List<Form> messages = Ui.WhileModal(() => form.SelectNextControl(inputs[0], true, true, true, true),
                message => message.Close(), message => message.Close(), message => { message.Close(); form.Close(); });

            // Exactly two messages are expected, and the focus must have stayed on the first
            // input.
            Assert.Equal(2, messages.Count);
            Assert.True(inputs[0].Focused);
            form.Close();
        }

        private static StockTaking SaveStockTaking(string typeUri, string note, DateTime created, bool closed = false)
        {
            // The type is found by its URI. Single throws unless exactly one type has it.
            StockTakingType type = TestContext.Get<IStockTakingTypeDAO>("StockTakingTypeDAO").LoadAll().Single(item => item.URI == typeUri);
            return StockTakingDAO.SaveOrUpdateAndReload(new StockTaking { StockTakingType = type, Note = note, DateOfCreation = created, Closed = closed });
        }

        [Fact]
        public void InventuraList_FiltersByTypeNoteAndDateRangeAndEditOpensTheStockTaking()
        {
            string tag = BusinessData.NewKey("INV");
            // Three stock-takings share the tag: two of the first type, in May and July, and one
            // of the second type, in May. Only the first is closed.
            StockTaking mayOfStock = SaveStockTaking("TypInventurySkladuMaterialu", tag + " a", new DateTime(2002, 5, 10), true);
            StockTaking mayOfExpedition = SaveStockTaking("TypInventuryVyrobnihoSkladu", tag + " b", new DateTime(2002, 5, 20));
            StockTaking julyOfStock = SaveStockTaking("TypInventurySkladuMaterialu", tag + " c", new DateTime(2002, 7, 1));

            InventuraList form = Ui.Open<InventuraList>("InventuraList");
            // The keys are taken in grid order and not sorted, so the assertions below also fix
            // the order of the rows.
            Func<int[]> shown = () => Rows<StockTaking>(form).Select(row => row.Key).ToArray();
            Ui.Find<ISTextBox>(form, "PoznamkaISTextBox").Text = tag;
            Click(form, "FilterButton");
            Assert.Equal(new[] { mayOfStock.Key, mayOfExpedition.Key, julyOfStock.Key }, shown());
            // Filtering by the first type drops the stock-taking of the second type.
            Select(form, "TypInventuryISDropDownList", mayOfStock.StockTakingType);
            Click(form, "FilterButton");
            Assert.Equal(new[] { mayOfStock.Key, julyOfStock.Key }, shown());
            // The May range then drops the July stock-taking, leaving only the first one, which
            // Edit opens.
            Ui.Find<ISDateTimePicker>(form, "DatumOdISDateTimePicker").FormParameterValue = new DateTime(2002, 5, 1);
            Ui.Find<ISDateTimePicker>(form, "DatumDoISDateTimePicker").FormParameterValue = new DateTime(2002, 5, 31);
            Click(form, "FilterButton");
            Assert.Equal(new[] { mayOfStock.Key }, shown());

            string note = null;
            bool closed = false;
            List<Form> dialogs = Ui.WhileModal(ListButtons(form).EditButton.PerformClick, dialog =>
            {
                // The note and closed flag are read inside the callback, before the dialog is
                // closed, and checked after it returns.
                note = Ui.Find<ISTextBox>(dialog, "NoteISTextBox").Text;
                closed = Ui.Find<ISCheckBox>(dialog, "UzavrenaISCheckBox").Checked;
                dialog.Close();
            });
            form.Close();
            Assert.IsType<StockTakingEdit>(dialogs.Single());
            Assert.Equal(tag + " a", note);
            Assert.True(closed);
        }

        [Theory]
        [InlineData("TypInventurySkladuMaterialu")]
        [InlineData("TypInventuryVyrobnihoSkladu")]
        public void InventuraList_NewOpensStockTakingEditWhichSavesAStockTakingWithTheItemsOfTheChosenMaterialOrPart(string typeUri)
        {
            // Chooses between the two paths: one type works with materials, the other with
            // production parts.
            bool ofMaterial = typeUri == "TypInventurySkladuMaterialu";
            RegistrationPoint point = BusinessData.Point();
            Material material = BusinessData.Material();
            // The material gets 9 units in stock, which its stock-taking item is expected to show.
            SavePackage(BusinessData.Batch(material, point), point, 9, DateTime.Now);
            ProductionPart part = BusinessData.Part();
            StockTakingType type = TestContext.Get<IStockTakingTypeDAO>("StockTakingTypeDAO").LoadAll().Single(item => item.URI == typeUri);
            string note = BusinessData.NewKey("INV");

            // The print button below writes a label, so the label printer is first pointed at a
            // fresh folder.
            string folder = LabelFormsTests.NewLabelFolder();
            InventuraList form = Ui.Open<InventuraList>("InventuraList");
            Ui.WhileModal(ListButtons(form).NewButton.PerformClick, dialog =>
            {
                Select(dialog, "StockTakingTypeISDropDownList", type);
                Ui.Find<ISTextBox>(dialog, "NoteISTextBox").Text = note;
                // Save without closing comes first. Only then are the second tab chosen and items
                // created, all in the same dialog.
                EditButtons(dialog).SaveButton.PerformClick();
                Ui.Find<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                Select(dialog, ofMaterial ? "MaterialISDropDownList" : "ProductionPartISDropDownList", ofMaterial ? material : part);
                Click(dialog, "CreateStockTakingItemsButton");
                Click(dialog, "PrintButton");
                // Only the material stock-taking is marked closed, which the saved Closed flag
                // must match.
                Ui.Find<ISCheckBox>(dialog, "UzavrenaISCheckBox").Checked = ofMaterial;
                EditButtons(dialog).SaveAndCloseButton.PerformClick();
            });
            form.Close();

            StockTaking saved = StockTakingDAO.LoadAll().Single(item => item.Note == note);
            StockTakingItem line = saved.StockTakingItems.Single();
            Assert.Equal(type, saved.StockTakingType);
            Assert.Equal(ofMaterial, saved.Closed);
            // A material item carries the material and 9 units. A part item carries the part and 0
            // units. In each case the other field is null.
            Assert.Equal(ofMaterial ? new object[] { material, null, 9 } : new object[] { null, part, 0 }, new object[] { line.Material, line.ProductionPart, line.QuantityOnStock });
            // The printed label lists the stock-taking's key, type name, short creation date and
            // note. Polozka1 holds key;name;quantity;0 for the single item, for example 9 for the
            // material.
            Assert.Equal(new Dictionary<string, string>
            {
                { "Inventura", saved.Key.ToString() }, { "TypInventury", type.Name }, { "DatumVytvoreni", saved.DateOfCreation.ToShortDateString() }, { "Poznamka", note },
                { "Polozka1", ofMaterial ? material.Key + ";" + material.Name + ";9;0" : part.Key + ";" + part.Name + ";0;0" },
            }, LabelFormsTests.Labels(folder).Single());
        }
    }
}
