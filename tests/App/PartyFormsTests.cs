/*
 * Drives the Party and ScanProfiles list and edit forms through their buttons, grids and filter
 * fields, then checks both the grid contents and what the DAOs load back from the database. Each
 * test puts a tag from TestContext.Unique at the front of its names, and the assertions expect the
 * filters to match exactly the rows that test made. The private helpers read bound objects out of
 * a grid, select a row by its bound object, bring list buttons on tab pages into view, and replace
 * FormUtils.ShowMessage for a while so confirmations are answered Yes without a dialog. Nested
 * dialogs are filled and saved innermost first, so the outer form's save carries the rows the
 * inner dialogs added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Party;
using ISFactory.Data.ScanProfiles;
using ISFactory.Model.Party;
using ISFactory.Model.ScanProfiles;
using ISFactory_nHib.Party;
using ISFactory_nHib.ScanProfiles;
using ISFramework.Data.Common;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Utils;
using NHibernate;
using Xunit;

namespace ISFactory.Tests.App
{
    /// <summary>The Party and ScanProfiles forms as the menu opens them: companies with their sub-forms, persons, scan profiles and operations.</summary>
    public class PartyFormsTests
    {

        /// <summary>
        /// The getter runs on each access, so every use looks the DAO up again by its registration
        /// name "CompanyDAO" instead of keeping it in a field.
        /// </summary>
        private static ICompanyDAO CompanyDAO
        {
            get { return TestContext.Get<ICompanyDAO>("CompanyDAO"); }
        }

        /// <summary>
        /// The tests pass the SupplierURI and CustomerURI constants of
        /// CompanyToCompanyRelationType, so those relation types must already be in the database.
        /// </summary>
        private static CompanyToCompanyRelationType RelationType(string uri)
        {
            return TestContext.Get<ICompanyToCompanyRelationTypeDAO>("CompanyToCompanyRelationTypeDAO").LoadByURI(uri);
        }

        /// <summary>
        /// Each row's DataBoundItem is cast to T in the grid's display order, and a row bound to
        /// another type throws InvalidCastException; "isDataGridView" is the main grid of the list
        /// forms.
        /// </summary>
        private static T[] Rows<T>(Form form, string grid = "isDataGridView")
        {
            return Ui.Find<ISDataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(row => (T)row.DataBoundItem).ToArray();
        }

        private static string[] Names<T>(Form form, Func<T, string> name, string grid = "isDataGridView")
        {
            // The names are sorted so an assertion can use a fixed order whatever the grid's sort
            // is; rows "Cl1 related" and "Cl1 new" come back as "Cl1 new", "Cl1 related".
            return Rows<T>(form, grid).Select(name).OrderBy(text => text).ToArray();
        }

        /// <summary>Selects the grid row that holds the object.</summary>
        private static void Select(Form form, string grid, object item)
        {
            ISDataGridView view = Ui.Find<ISDataGridView>(form, grid);
            // Single throws when the object is bound to no row or to more than one, so a filter
            // that missed the object fails here and not at a later click.
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().Single(candidate => candidate.DataBoundItem.Equals(item));
            // The current cell is set to the first visible cell because the grid refuses a cell in
            // a hidden column with InvalidOperationException; moving the current cell also moves
            // the current row.
            view.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
            // The selection is cleared first so the chosen row ends up as the only selected one,
            // as a single click leaves it.
            view.ClearSelection();
            row.Selected = true;
        }

        /// <summary>The list buttons of that name, on a tab page made the selected one (a hidden button does not click).</summary>
        private static ButtonsListUserControl ListButtons(Form form, string name = "buttonsListUserControl")
        {
            ButtonsListUserControl buttons = Ui.Find<ButtonsListUserControl>(form, name);
            TabPage page = buttons.Parent as TabPage;
            // Buttons that sit directly on a form or a panel are returned unchanged; for a
            // TabPage, its parent is cast to TabControl and made to show that page before the
            // caller clicks.
            if (page != null)
            {
                ((TabControl)page.Parent).SelectedTab = page;
                Ui.Pump();
            }
            return buttons;
        }

        private static void SaveAndClose(Form form)
        {
            // Each edit dialog in these tests is ended through this button, so the dialog's
            // contents are saved before control returns to the outer form.
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveAndCloseButton.PerformClick();
        }

        private static void Filter(Form form)
        {
            // The grid is checked only after this click, so changing a filter field alone is not
            // expected to reload the rows.
            Ui.Find<Button>(form, "FilterButton").PerformClick();
        }

        /// <summary>Runs the action with every framework message answered Yes; returns the messages.</summary>
        private static string[] Answering(Action action)
        {
            // The current delegate is kept so the finally block puts it back even when the action
            // throws, and later tests get the normal message boxes again.
            Func<string, string, MessageBoxButtons, DialogResult> showMessage = FormUtils.ShowMessage;
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
            // Each message's text is recorded and Yes is returned whatever buttons were asked for,
            // so a delete confirmation goes ahead; callers can count the texts, for example one
            // confirmation for deleting a company.
            FormUtils.ShowMessage = (text, caption, buttons) => { messages.Add(text); return DialogResult.Yes; };
            try
            {
                action();
            }
            finally
            {
                FormUtils.ShowMessage = showMessage;
            }
            // An action that showed no message gives an empty array.
            return messages.ToArray();
        }

        [Fact]
        public void CompanyList_NewCompanyWithAnAddressAndARelation_IsSavedFoundByTheFiltersAndDeleted()
        {
            string tag = TestContext.Unique("Cl");
            // The related company is saved through the DAO before the list opens, so the relation
            // dialog can pick it and the name filter finds it beside the new company.
            Company related = CompanyDAO.SaveOrUpdateAndReload(new Company { Name = tag + " related", NameShort = "R" });
            CompanyToCompanyRelationType supplier = RelationType(CompanyToCompanyRelationType.SupplierURI);
            CompanyList list = Ui.Open<CompanyList>("CompanyList");

            // The new company is filled in, given one address and one supplier relation through
            // its sub-dialogs, and saved only when its own dialog closes.
            Ui.WhileModal(ListButtons(list).NewButton.PerformClick, edit =>
            {
                Ui.Find<ISTextBox>(edit, "NameISTextBox").Text = tag + " new";
                Ui.Find<ISTextBox>(edit, "NameShortISTextBox").Text = "N";
                Ui.WhileModal(ListButtons(edit, "AdresyButtonsListUserControl").NewButton.PerformClick, address =>
                {
                    Ui.Find<ISTextBox>(address, "NameISTextBox").Text = "Street 1";
                    SaveAndClose(address);
                });
                Ui.WhileModal(ListButtons(edit, "RelatedFirmyListUserControl").NewButton.PerformClick, relation =>
                {
                    ISDropDownList companies = Ui.Find<ISDropDownList>(relation, "FirmaRelatedISDropDownList");
                    // The drop-down's only child Button opens a company picker; Single and IsType
                    // require that clicking it shows exactly one form and that this form is a
                    // CompanyList.
                    Button listButton = companies.Controls.OfType<Button>().Single();
                    Assert.IsType<CompanyList>(Ui.WhileModal(listButton.PerformClick).Single());
                    // The related company is set directly on the drop-down and not chosen in the
                    // picker.
                    companies.SelectedItem = related;
                    Ui.Find<ISDropDownList>(relation, "RelationTypeISDropDownList").SelectedItem = supplier;
                    Ui.Find<ISTextBox>(relation, "ValueISTextBox").Text = "code 1";
                    SaveAndClose(relation);
                });
                SaveAndClose(edit);
            });

            Ui.Find<ISTextBox>(list, "NameISTextBox").Text = tag;
            Filter(list);
            // The text filter matches both names that start with the tag, " new" and " related",
            // so it does not need the whole name.
            Assert.Equal(new[] { tag + " new", tag + " related" }, Names<Company>(list, company => company.Name));
            Company created = Rows<Company>(list).Single(company => company.Name == tag + " new");
            Assert.Equal("Street 1", created.Addresses.Single().Name);
            // The address and the relation made in the sub-dialogs were saved with the company and
            // are loaded on the grid's object.
            Assert.Equal(related, created.RelatedCompanies.Single().CompanyRelated);

            // With the name filter still set, the supplier filter keeps only the company on the
            // CompanyRelated side of a supplier relation and drops the company that holds the
            // relation.
            Ui.Find<ISDropDownList>(list, "RelationTypeISDropDownList").SelectedItem = supplier;
            Filter(list);
            Assert.Equal(new[] { tag + " related" }, Names<Company>(list, company => company.Name));

            // Clearing the relation type brings the new company back into the grid so it can be
            // selected for deletion.
            Ui.Find<ISDropDownList>(list, "RelationTypeISDropDownList").SelectedItem = null;
            Filter(list);
            Select(list, "isDataGridView", created);
            // Deleting asks exactly one question, and it is answered Yes.
            Assert.Single(Answering(ListButtons(list).DeleteButton.PerformClick));
            Assert.Equal(new[] { tag + " related" }, Names<Company>(list, company => company.Name));
            Assert.Null(CompanyDAO.LoadByKey(created.Key));
            // A separate session loads the address by the key that is still held in memory, to
            // show that deleting the company removed its address row as well.
            using (ISession session = TestContext.Get<ISessionFactory>("SessionFactory").OpenSession())
            {
                Assert.Null(session.Get<Address>(created.Addresses.Single().Key));
            }
            list.Close();
        }

        [Fact]
        public void CompanyEdit_RowsEditedAndRemovedInMemory_AreSavedWithTheCompany()
        {
            string tag = TestContext.Unique("Ce");
            Company other = CompanyDAO.SaveOrUpdateAndReload(new Company { Name = tag + " other", NameShort = "O" });
            // The company is saved with one address, one contact and one customer relation in a
            // single call, so each sub-grid of the edit form starts with exactly one row.
            Company company = new Company { Name = tag, NameShort = "C" };
            company.Addresses.Add(new Address { Name = "Old street" });
            company.Contacts.Add(new Contact { Name = "555 000" });
            company.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = company, CompanyRelated = other, RelationType = RelationType(CompanyToCompanyRelationType.CustomerURI), Value = "x" });
            company = CompanyDAO.SaveOrUpdateAndReload(company);
            CompanyList list = Ui.Open<CompanyList>("CompanyList");
            Ui.Find<ISTextBox>(list, "NameISTextBox").Text = tag;
            Filter(list);
            Select(list, "isDataGridView", company);

            // Everything in this dialog changes only the objects in the form; the checks after the
            // list closes show that they reach the database through the company's save.
            Ui.WhileModal(ListButtons(list).EditButton.PerformClick, edit =>
            {
                Assert.Equal(tag, Ui.Find<ISTextBox>(edit, "NameISTextBox").Text);
                Ui.Find<ISTextBox>(edit, "NameShortISTextBox").Text = "C2";
                Select(edit, "AdressesISDataGridView", company.Addresses.Single());
                Ui.WhileModal(ListButtons(edit, "AdresyButtonsListUserControl").EditButton.PerformClick, address =>
                {
                    Ui.Find<ISTextBox>(address, "NameISTextBox").Text = "New street";
                    SaveAndClose(address);
                });
                Select(edit, "ContactsISDataGridView", company.Contacts.Single());
                // The returned confirmation texts are ignored; only the effect on the grids and on
                // the saved company is checked.
                Answering(ListButtons(edit, "KontaktyButtonsListUserControl").DeleteButton.PerformClick);
                Select(edit, "RelatedCompaniesISDataGridView", company.RelatedCompanies.Single());
                Answering(ListButtons(edit, "RelatedFirmyListUserControl").DeleteButton.PerformClick);
                // Before the save, the address grid already shows the edited name and the contact
                // grid is empty.
                Assert.Equal(new[] { "New street" }, Names<Address>(edit, address => address.Name, "AdressesISDataGridView"));
                Assert.Empty(Names<Contact>(edit, contact => contact.Name, "ContactsISDataGridView"));
                SaveAndClose(edit);
            });
            list.Close();

            // The company is loaded again after the list has closed, so the short name, the
            // address and the emptied contact and relation lists are read from the database.
            Company saved = CompanyDAO.LoadByKey(company.Key);
            Assert.Equal("C2", saved.NameShort);
            Assert.Equal("New street", saved.Addresses.Single().Name);
            Assert.Empty(saved.Contacts);
            Assert.Empty(saved.RelatedCompanies);
        }

        [Fact]
        public void CompanyEdit_PersonInCompanyEditReceivesTheCompanyAndTheLinkIsSavedWithIt()
        {
            string tag = TestContext.Unique("Pc");
            Person person = TestContext.Get<IPersonDAO>("PersonDAO").SaveOrUpdateAndReload(new Person { FirstName = "Jan", Surname = tag });
            // First throws unless at least one position exists in the database.
            PositionOfPersonInCompany position = TestContext.Get<IPositionOfPersonInCompanyDAO>("PositionOfPersonInCompanyDAO").LoadAll().First();
            Company company = CompanyDAO.SaveOrUpdateAndReload(new Company { Name = tag, NameShort = "P" });
            // The edit form is opened on its own with the saved company as its EditedObject
            // parameter, as another form would open it.
            CompanyEdit edit = Ui.Open<CompanyEdit>("CompanyEdit", "EditedObject", company);

            Ui.WhileModal(ListButtons(edit, "OsobaVeFirmeListUserControl").NewButton.PerformClick, link =>
            {
                ISDropDownList companies = Ui.Find<ISDropDownList>(link, "CompanyISDropDownList");
                // The link dialog gets the edited company as its form parameter and disables that
                // drop-down, so a link made here cannot name another company.
                Assert.False(companies.Enabled);
                Assert.Equal(company, companies.FormParameterValue);
                Ui.Find<ISDropDownList>(link, "PersonISDropDownList").SelectedItem = person;
                Ui.Find<ISDropDownList>(link, "PositionOfPersonInCompanyISDropDownList").SelectedItem = position;
                Ui.Find<ISTextBox>(link, "ValueISTextBox").Text = "boss";
                SaveAndClose(link);
            });
            SaveAndClose(edit);
            edit.Close();

            // The link is read back through the company's PersonInCompanies, which shows it was
            // stored together with the company.
            PersonInCompany stored = CompanyDAO.LoadByKey(company.Key).PersonInCompanies.Single();
            Assert.Equal(person, stored.Person);
            Assert.Equal(position, stored.PositionOfPersonInCompany);
            Assert.Equal("boss", stored.Value);
        }

        [Fact]
        public void PersonList_FiltersByFirstNameSurnameAndCompany()
        {
            string tag = TestContext.Unique("Pl");
            IPersonDAO personDAO = TestContext.Get<IPersonDAO>("PersonDAO");
            Person anna = personDAO.SaveOrUpdateAndReload(new Person { FirstName = "Anna", Surname = tag + "a" });
            Person bert = personDAO.SaveOrUpdateAndReload(new Person { FirstName = "Bert", Surname = tag + "b" });
            // A second "Anna" with surname tag+"c" is not linked to the company, so only the
            // company filter can tell the two Annas apart.
            personDAO.SaveOrUpdateAndReload(new Person { FirstName = "Anna", Surname = tag + "c" });
            Company company = new Company { Name = tag, NameShort = "P" };
            company.PersonInCompanies.Add(new PersonInCompany { Company = company, Person = anna });
            company.PersonInCompanies.Add(new PersonInCompany { Company = company, Person = bert });
            company = CompanyDAO.SaveOrUpdateAndReload(company);

            PersonList list = Ui.Open<PersonList>("PersonList");
            Ui.Find<ISTextBox>(list, "SurnameISTextBox").Text = tag;
            Filter(list);
            // The surname filter matches all three persons, whose surnames are the tag followed by
            // "a", "b" and "c".
            Assert.Equal(3, Names<Person>(list, person => person.Surname).Length);
            // The lower-case "ann" matches both "Anna" persons and not "Bert", so the first-name
            // filter ignores case.
            Ui.Find<ISTextBox>(list, "FirstNameISTextBox").Text = "ann";
            Filter(list);
            Assert.Equal(new[] { tag + "a", tag + "c" }, Names<Person>(list, person => person.Surname));
            // Only anna and bert work in the company, and the name filters stay set, so only
            // tag+"a" is left.
            Ui.Find<ISDropDownList>(list, "CompanyISDropDownList").SelectedItem = company;
            Filter(list);
            Assert.Equal(new[] { tag + "a" }, Names<Person>(list, person => person.Surname));
            list.Close();
        }

        [Fact]
        public void ProfileList_OffersTheHomeCompanysSuppliersAndFiltersByCompanyAndName()
        {
            string tag = TestContext.Unique("Pr");
            IProfileDAO profileDAO = TestContext.Get<IProfileDAO>("ProfileDAO");
            // Single requires exactly one company named "Dodavatel" and exactly one named
            // "Odberatel" in the database.
            Company supplier = CompanyDAO.LoadFilter(new CriteriaParameters { new CriteriaParameter("Name", "Dodavatel") }).Single();
            Company other = CompanyDAO.LoadFilter(new CriteriaParameters { new CriteriaParameter("Name", "Odberatel") }).Single();
            profileDAO.SaveOrUpdateAndReload(new Profile { Name = tag + "1", Company = supplier });
            profileDAO.SaveOrUpdateAndReload(new Profile { Name = tag + "2", Company = other });

            ProfileList list = Ui.Open<ProfileList>("ProfileList");
            ISDropDownList companies = Ui.Find<ISDropDownList>(list, "CompanyISDropDownList");
            // The company drop-down lists the first company and not the second, although each of
            // them owns a profile.
            Assert.Contains(supplier, companies.ISDropDownListInternal.Items.Cast<object>());
            Assert.DoesNotContain(other, companies.ISDropDownListInternal.Items.Cast<object>());
            Ui.Find<ISTextBox>(list, "NameISTextBox").Text = tag;
            Filter(list);
            // With no company chosen, the name tag matches the profiles of both companies.
            Assert.Equal(new[] { tag + "1", tag + "2" }, Names<Profile>(list, profile => profile.Name));
            companies.SelectedItem = supplier;
            Filter(list);
            Assert.Equal(new[] { tag + "1" }, Names<Profile>(list, profile => profile.Name));
            list.Close();
        }

        [Fact]
        public void OperationList_NewOperationTakesTheFilteredProfileAndAnEditedOperationIsSaved()
        {
            // A new profile with a unique name has no operations, so the empty grid after
            // filtering shows that the profile filter works.
            Profile profile = TestContext.Get<IProfileDAO>("ProfileDAO").SaveOrUpdateAndReload(new Profile { Name = TestContext.Unique("Op") });
            PackageMapping mapping = TestContext.Get<IPackageMappingDAO>("PackageMappingDAO").LoadAll().First();
            OperationList list = Ui.Open<OperationList>("OperationList");
            Ui.Find<ISDropDownList>(list, "ProfileISDropDownList").SelectedItem = profile;
            Filter(list);
            Assert.Empty(Names<Operation>(list, operation => operation.Prefix));

            Ui.WhileModal(ListButtons(list).NewButton.PerformClick, edit =>
            {
                ISDropDownList preset = Ui.Find<ISDropDownList>(edit, "ProfileISDropDownList");
                // A new operation receives the filtered profile as its form parameter and cannot
                // change it.
                Assert.False(preset.Enabled);
                Assert.Equal(profile, preset.FormParameterValue);
                Ui.Find<ISTextBox>(edit, "PrefixISTextBox").Text = "Q";
                Ui.Find<ISNumericUpDown>(edit, "MaxLengthOfReadISNumericUpDown").Text = "12";
                Ui.Find<ISNumericUpDown>(edit, "IndexOfISNumericUpDown").Text = "1";
                Ui.Find<ISDropDownList>(edit, "PackageMappingISDropDownList").SelectedItem = mapping;
                SaveAndClose(edit);
            });
            Operation created = Rows<Operation>(list).Single();
            // The five values are compared as objects, so the boxed ints 12 and 1 match only if
            // MaxLengthOfRead and IndexOf are int; a boxed decimal 12 would not equal a boxed int
            // 12.
            Assert.Equal(new object[] { "Q", 12, 1, mapping, profile }, new object[] { created.Prefix, created.MaxLengthOfRead, created.IndexOf, created.PackageMapping, created.Profile });

            Select(list, "isDataGridView", created);
            Ui.WhileModal(ListButtons(list).EditButton.PerformClick, edit =>
            {
                // Editing an existing operation enables the profile drop-down, unlike the
                // new-operation dialog above.
                Assert.True(Ui.Find<ISDropDownList>(edit, "ProfileISDropDownList").Enabled);
                Ui.Find<ISTextBox>(edit, "PrefixISTextBox").Text = "R";
                SaveAndClose(edit);
            });
            // The DAO shows the prefix was stored, and the grid shows the list reloaded after the
            // edit.
            Assert.Equal("R", TestContext.Get<IOperationDAO>("OperationDAO").LoadByKey(created.Key).Prefix);
            Assert.Equal(new[] { "R" }, Names<Operation>(list, operation => operation.Prefix));
            list.Close();
        }
    }
}
