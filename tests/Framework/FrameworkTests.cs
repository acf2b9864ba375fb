/*
 * Drives the framework's Windows Forms controls and controllers on real, shown forms backed by the
 * Party DAOs, checking both what the controls show and what reaches the database. Companies are
 * saved first; then controls are placed on an ISForm, wired to a controller, and the form is shown
 * with Application.DoEvents run so queued messages are handled before the assertions. The tests
 * cover filtering a grid, editing a company with a required name, adding an address through a
 * modal sub-form, and filling a drop-down list from a DAO or a callback. Message boxes are swapped
 * for a stub through FormUtils.ShowMessage and restored afterwards, so no dialog waits for a user.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;
using Xunit;

namespace ISFactory.Tests.Framework
{
    /// <summary>The controls and controllers on plain forms shown under Xvfb, with the Party DAOs.</summary>
    public class FrameworkTests
    {

        /// <summary>
        /// Fetched from the shared context on every access, like the relation type DAO below.
        /// </summary>
        private static ICompanyDAO CompanyDAO
        {
            get { return TestContext.Get<ICompanyDAO>("CompanyDAO"); }
        }

        private static ICompanyToCompanyRelationTypeDAO RelationTypeDAO
        {
            get { return TestContext.Get<ICompanyToCompanyRelationTypeDAO>("CompanyToCompanyRelationTypeDAO"); }
        }

        /// <summary>
        /// Sets Name and NameShort to the same text and returns the reloaded company, so tests
        /// compare against stored values.
        /// </summary>
        private static Company SaveCompany(string name)
        {
            return CompanyDAO.SaveOrUpdateAndReload(new Company { Name = name, NameShort = name });
        }

        /// <summary>A plain form holding the controls, shown, with its message loop run once (Shown needs it under Mono).</summary>
        private static ISForm ShowForm(params Control[] controls)
        {
            ISForm form = new ISForm();
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static string[] RowNames(ISDataGridView grid)
        {
            // Every row's bound item must be a Company, or the cast throws. The names are sorted
            // so the assertions do not depend on the grid's row order.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => ((Company)row.DataBoundItem).Name).OrderBy(name => name).ToArray();
        }

        [Fact]
        public void FilterController_FiltersTheGridByNameLooselyAndByRelationTypeExactly()
        {
            // The tag appears upper-cased in one name and as-is in the other, so finding both
            // shows that the name filter ignores case and matches inside the name.
            string tag = TestContext.Unique("flt");
            Company supplier = SaveCompany("Alpha " + tag.ToUpper());
            Company customer = SaveCompany("beta " + tag);
            Company home = SaveCompany(TestContext.Unique("Home"));
            // Home relates to the supplier and to the customer with different relation types,
            // which the drop-down filter reaches through its parameter path.
            home.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = home, CompanyRelated = supplier, Value = "S", RelationType = RelationTypeDAO.LoadByURI(CompanyToCompanyRelationType.SupplierURI) });
            home.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = home, CompanyRelated = customer, Value = "C", RelationType = RelationTypeDAO.LoadByURI(CompanyToCompanyRelationType.CustomerURI) });
            CompanyDAO.SaveOrUpdateAndReload(home);

            ISTextBox name = new ISTextBox { FormParameterName = "Name" };
            // Exact matching on the relation type, unlike the name box, which has no exact-match
            // setting.
            ISDropDownList relationType = new ISDropDownList { FormParameterName = "CompaniesRelatesMe.RelationType", FormParameterValueExactMatch = true, BaseDAO = RelationTypeDAO, DisplayMember = "Name" };
            // AutoLoadData fills the grid when the form is shown, before any filter is applied.
            ISDataGridView grid = new ISDataGridView { AutoLoadData = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Button filter = new Button();
            ISForm form = new ISForm();
            form.Controls.AddRange(new Control[] { name, relationType, grid, filter });
            // The items are loaded before the controller is attached and the form is shown.
            relationType.LoadAll<CompanyToCompanyRelationType>();
            FilterController<Company> controller = new FilterController<Company>(CompanyDAO, form) { ISDataGridView = grid, FilterButton = filter };
            controller.AddICriteriaParameter(name);
            controller.AddICriteriaParameter(relationType);
            form.Show();
            Application.DoEvents();
            // With no filter applied, the grid lists the saved companies, home among them.
            Assert.Contains(home.Name, RowNames(grid));

            // The tag alone matches the two tagged companies, which come back in sorted name
            // order.
            name.Text = tag;
            filter.PerformClick();
            Assert.Equal(new[] { supplier.Name, customer.Name }, RowNames(grid));

            // The relation type is added to the name filter; both apply together, leaving only the
            // supplier.
            relationType.FormParameterValue = RelationTypeDAO.LoadByURI(CompanyToCompanyRelationType.SupplierURI);
            filter.PerformClick();
            Assert.Equal(new[] { supplier.Name }, RowNames(grid));
            form.Close();
        }

        [Fact]
        public void EditController_BindsTheEditedCompanyRefusesAnEmptyRequiredNameAndSavesAChange()
        {
            Company company = SaveCompany(TestContext.Unique("Edit"));
            // IsRequired makes the edit controller refuse to save while the name is empty.
            ISTextBox name = new ISTextBox { FormParameterName = "Name", IsRequired = true };
            ButtonsEditUserControl buttons = new ButtonsEditUserControl();
            ISForm form = ShowForm(name, buttons);
            form.Parameters["EditedObject"] = company;
            EditController<Company> controller = new EditController<Company>(CompanyDAO, form) { ButtonsEditUserControl = buttons };
            controller.AddIBindable(name);
            // Disabled before Bind, so the check after it shows that binding alone does not enable
            // Save.
            buttons.SaveButton.Enabled = false;
            controller.Bind();
            // Bind copies the edited company's name from the form parameter into the text box.
            Assert.Equal(company.Name, name.Text);
            Assert.False(buttons.SaveButton.Enabled);

            string message = null;
            Func<string, string, MessageBoxButtons, DialogResult> showMessage = FormUtils.ShowMessage;
            // The stub records the message text and answers OK; the finally block puts the
            // original back even if an assertion fails.
            FormUtils.ShowMessage = (text, caption, buttonKinds) => { message = text; return DialogResult.OK; };
            try
            {
                // A single space changes the text, which enables Save, but counts as empty for the
                // required name: the click only shows a message and the stored name stays
                // unchanged.
                name.Text = " ";
                Assert.True(buttons.SaveButton.Enabled);
                buttons.SaveButton.PerformClick();
                Assert.NotNull(message);
                Assert.Equal(company.Name, CompanyDAO.LoadByKey(company.Key).Name);

                // A real change is saved and can be read back through a new load.
                name.Text = company.Name + " renamed";
                buttons.SaveButton.PerformClick();
                Assert.Equal(company.Name + " renamed", CompanyDAO.LoadByKey(company.Key).Name);
            }
            finally
            {
                FormUtils.ShowMessage = showMessage;
                form.Close();
            }
        }

        [Fact]
        public void ListControllerWithoutDAO_AddsTheObjectTheSubFormReturnsToTheShownCollection()
        {
            // The company is never saved, and the controller gets no DAO, so the address the
            // sub-form returns stays in memory on company.Addresses.
            Company company = new Company { Name = TestContext.Unique("List") };
            ISDataGridView grid = new ISDataGridView { FormParameterName = "Addresses", SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            ButtonsListUserControl buttons = new ButtonsListUserControl();
            ISForm form = ShowForm(grid, buttons);
            EditController<Company> controller = new EditController<Company>(null, form);
            controller.AddIBindable(grid);
            // Binding puts company.Addresses into the grid named Addresses.
            controller.Bind(company);
            object completed = null;
            // The callback stores the result it is given, so the test can check which object came
            // back.
            ListController<Address>.InitListController(form, null, buttons, "AddressEdit", grid, null, (action, result) => completed = result, true);

            // The modal sub-form is filled and closed with OK from a timer tick inside its message loop.
            Timer timer = new Timer { Interval = 100 };
            // Each tick looks for a modal ISForm other than the test form and does nothing until
            // one is open. The timer is then stopped, so the sub-form is filled and closed only
            // once.
            timer.Tick += delegate
            {
                ISForm subForm = Application.OpenForms.OfType<ISForm>().FirstOrDefault(open => open != form && open.Modal);
                if (subForm == null)
                {
                    return;
                }
                timer.Stop();
                subForm.Controls.Find("NameISTextBox", true).OfType<ISTextBox>().Single().Text = "Street 7";
                subForm.Controls.Find("buttonsEditUserControl", true).OfType<ButtonsEditUserControl>().Single().SaveAndCloseButton.PerformClick();
            };
            timer.Start();
            // The click opens the sub-form modally and returns only after it closes, which is why
            // the timer has to be running before it.
            buttons.NewButton.PerformClick();
            timer.Dispose();

            // The same Address instance must be the callback result, the company's only address
            // and the grid's first bound row.
            Address added = Assert.IsType<Address>(completed);
            Assert.Equal("Street 7", added.Name);
            Assert.Same(added, company.Addresses.Single());
            Assert.Same(added, grid.Rows[0].DataBoundItem);
            form.Close();
        }

        [Fact]
        public void DropDownListLoadAll_ThroughBaseDAO_SelectsTheValueSetBeforeTheItemsWereThere()
        {
            // The value is set while the list still has no items; LoadAll then fills the list and
            // must select the matching item.
            ISDropDownList list = new ISDropDownList { BaseDAO = RelationTypeDAO, DisplayMember = "Name" };
            list.FormParameterValue = RelationTypeDAO.LoadByURI(CompanyToCompanyRelationType.CustomerURI);
            list.LoadAll<CompanyToCompanyRelationType>();

            // The selected item is the customer relation type.
            CompanyToCompanyRelationType selected = Assert.IsType<CompanyToCompanyRelationType>(list.ISDropDownListInternal.SelectedItem);
            Assert.Equal(CompanyToCompanyRelationType.CustomerURI, selected.URI);
            // The first item is a null entry with IsNull set, so the item count is one more than
            // the stored types; three stored types would give four items.
            Assert.True(((CompanyToCompanyRelationType)list.ISDropDownListInternal.Items[0]).IsNull);
            Assert.Equal(RelationTypeDAO.LoadAll().Count + 1, list.ISDropDownListInternal.Items.Count);
        }

        [Fact]
        public void DropDownListLoadAll_TakesTheItemsOfOnLoadAllBeforeTheBaseDAO()
        {
            CompanyToCompanyRelationType supplier = RelationTypeDAO.LoadByURI(CompanyToCompanyRelationType.SupplierURI);
            ISDropDownList list = new ISDropDownList { BaseDAO = RelationTypeDAO };
            // OnLoadAll supplies the items in place of the BaseDAO: one supplier plus the null
            // entry gives two items.
            list.OnLoadAll = (sender, e) => new ArrayList { supplier };
            list.LoadAll<CompanyToCompanyRelationType>();
            Assert.Equal(2, list.ISDropDownListInternal.Items.Count);
            // Nothing was preselected, so the value stays null.
            Assert.Null(list.FormParameterValue);

            // Index 1 is the supplier after the null entry; selecting it must set
            // FormParameterValue to that same instance.
            list.ISDropDownListInternal.SelectedIndex = 1;
            Assert.Same(supplier, list.FormParameterValue);
        }
    }
}
