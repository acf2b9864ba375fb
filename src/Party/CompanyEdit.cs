/*
 * Builds and drives a tabbed Windows Forms editor for one Company record. OnLoad first sets which
 * columns each of the four grids shows, then builds an EditController over CompanyDAO, registers
 * the two name text boxes and the four grids with it, and binds. Each grid then gets a
 * ListController that opens its own sub-form. When a sub-form completes, a callback rebinds the
 * edited entity so the grids show the change. Every callback reads EditController.Entity, so they
 * depend on OnLoad having created the controller first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Data;
using Spring.Context;
using Spring.Context.Support;
using ISFramework.Windows.Controls.Interface;

namespace ISFactory_nHib.Party
{
    public class CompanyEdit : ISForm
    {
        /// <summary>
        /// Must be set before the form loads, because OnLoad hands it straight to the
        /// EditController.
        /// </summary>
        public ICompanyDAO CompanyDAO { get; set; }
        /// <summary>
        /// Passed to InitListController as the form the address list opens. The three identifiers
        /// below work the same way for their grids.
        /// </summary>
        public string AddressEditFormIdentifier { get; set; }
        public string ContactEditFormIdentifier { get; set; }
        public string RelatedCompaniesEditFormIdentifier { get; set; }
        public string PersonInCompanyFormIdentifier { get; set; }
        /// <summary>
        /// Passed to SetColumnsVisible in OnLoad. The designer turns ColumnsDefaultVisibility off
        /// for each grid.
        /// </summary>
        public string[] RelatedCompaniesColumnsVisible { get; set; }
        public string[] ContactsColumnsVisible { get; set; }
        public string[] AddressesColumnsVisible { get; set; }
        public string[] PersonInCompanyColumnsVisible { get; set; }
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label1;
        private ISTextBox NameISTextBox;
        private TabPage tabPage2;
        private ISDataGridView RelatedCompaniesISDataGridView;
        private TabPage tabPage3;
        private ButtonsListUserControl KontaktyButtonsListUserControl;
        private ISDataGridView ContactsISDataGridView;
        private TabPage tabPage4;
        private ButtonsListUserControl AdresyButtonsListUserControl;
        private ISDataGridView AdressesISDataGridView;
        private TabPage tabPage5;
        private ButtonsListUserControl OsobaVeFirmeListUserControl;
        private ISDataGridView PersoninCompanyISDataGridView;

        /// <summary>
        /// Stays null until OnLoad runs, and all the list callbacks below dereference it.
        /// </summary>
        protected EditController<Company> EditController { get; set; }
        private ButtonsEditUserControl buttonsEditUserControl;
        private ButtonsListUserControl RelatedFirmyListUserControl;
        private Label label2;
        private ISTextBox NameShortISTextBox;

        public CompanyEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // nastavení defaultní viditelnosti sloupců
            RelatedCompaniesISDataGridView.SetColumnsVisible(RelatedCompaniesColumnsVisible);
            ContactsISDataGridView.SetColumnsVisible(ContactsColumnsVisible);
            AdressesISDataGridView.SetColumnsVisible(AddressesColumnsVisible);
            PersoninCompanyISDataGridView.SetColumnsVisible(PersonInCompanyColumnsVisible);
            
            // Edit controller
            EditController = new EditController<Company>(CompanyDAO, this);
            // Both text boxes are required fields. The grids are bound read-only and loaded
            // through the entity rather than their own DAO, which the designer leaves null.
            EditController.AddIBindable(NameISTextBox);
            EditController.AddIBindable(NameShortISTextBox);
            EditController.AddIBindable(RelatedCompaniesISDataGridView);
            EditController.AddIBindable(ContactsISDataGridView);
            EditController.AddIBindable(AdressesISDataGridView);
            EditController.AddIBindable(PersoninCompanyISDataGridView);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            // Runs only after every bindable control and the edit buttons are registered.
            EditController.Bind();

            ListController<Address>.InitListController(this, null, AdresyButtonsListUserControl, AddressEditFormIdentifier, AdressesISDataGridView, null, ListControllerCompleted, true);

            ListController<Contact>.InitListController(this, null, KontaktyButtonsListUserControl, ContactEditFormIdentifier, ContactsISDataGridView, null, ListControllerCompleted, true);

            ListController<CompanyToCompanyRelation>.InitListController(this, null, RelatedFirmyListUserControl, RelatedCompaniesEditFormIdentifier, RelatedCompaniesISDataGridView, null,RelatedCompaniesListControllerCompleted,true);

            // This is the only list that gets a button-clicked hook, so only person-in-company
            // sub-forms receive the edited company.
            ListController<PersonInCompany>.InitListController(this, null, OsobaVeFirmeListUserControl, PersonInCompanyFormIdentifier, PersoninCompanyISDataGridView, OsobaVeFirmeListControllerButtonClicked, ListControllerCompleted, true);


        }

        /// <summary>
        /// Ignores the action and the result. Rebinding the current entity reloads every registered
        /// control, which refreshes the grid a sub-form just changed.
        /// </summary>
        private void ListControllerCompleted(ButtonAction buttonAction, object result)
        {
            EditController.Bind(EditController.Entity);
        }

        private void OsobaVeFirmeListControllerButtonClicked(ButtonAction buttonAction, System.Collections.Hashtable parameters)
        {
            // Hashtable.Add throws if the key is already present. The parameters table must
            // therefore arrive without this key.
            parameters.Add(PersonInCompanyEdit.EditedCompanyKey, EditController.Entity);
        }

        private void RelatedCompaniesListControllerCompleted(ButtonAction buttonAction, object result)
        {
            // A cancelled or empty sub-form completion arrives with a null result; nothing is
            // attached and the record is not reloaded.
            if (result == null)
                return;

            // The as-cast gives null for any other type, which the next statement does not check.
            CompanyToCompanyRelation relation = result as CompanyToCompanyRelation;
            // The relation from the sub-form is pointed back at the company being edited before
            // the reload, so it belongs to this record. A result of any other type becomes null
            // here and this line throws.
            relation.Company = EditController.Entity;

            // Rebinds only after the relation points at this company, so the refreshed grid
            // includes it.
            ListControllerCompleted(buttonAction, result);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this null check is what
            // keeps disposal from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form releases its own resources
            // in both cases.
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.NameShortISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.RelatedFirmyListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.RelatedCompaniesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.KontaktyButtonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.ContactsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.AdresyButtonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.AdressesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.OsobaVeFirmeListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.PersoninCompanyISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RelatedCompaniesISDataGridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsISDataGridView)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdressesISDataGridView)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PersoninCompanyISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(373, 286);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.NameShortISTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.NameISTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(365, 260);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Common";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 1012;
            this.label2.Text = "Název short";
            // 
            // NameShortISTextBox
            // 
            this.NameShortISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.NameShortISTextBox.FormParameterName = "NameShort";
            this.NameShortISTextBox.FormParameterValue = "";
            this.NameShortISTextBox.FormParameterValueExactMatch = false;
            this.NameShortISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameShortISTextBox.FormParameterValueNotNull = false;
            this.NameShortISTextBox.IsLoad = true;
            this.NameShortISTextBox.IsRequired = true;
            this.NameShortISTextBox.IsSave = true;
            this.NameShortISTextBox.Location = new System.Drawing.Point(87, 105);
            this.NameShortISTextBox.Name = "NameShortISTextBox";
            this.NameShortISTextBox.Size = new System.Drawing.Size(227, 20);
            this.NameShortISTextBox.SuppressEvents = false;
            this.NameShortISTextBox.TabIndex = 1013;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1009;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameISTextBox.FormParameterValueNotNull = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(87, 6);
            this.NameISTextBox.Multiline = true;
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(227, 93);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1011;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.RelatedFirmyListUserControl);
            this.tabPage2.Controls.Add(this.RelatedCompaniesISDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(365, 260);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Vztahy";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // RelatedFirmyListUserControl
            // 
            this.RelatedFirmyListUserControl.Location = new System.Drawing.Point(8, 223);
            this.RelatedFirmyListUserControl.Name = "RelatedFirmyListUserControl";
            this.RelatedFirmyListUserControl.Size = new System.Drawing.Size(248, 31);
            this.RelatedFirmyListUserControl.TabIndex = 1024;
            // 
            // RelatedCompaniesISDataGridView
            // 
            this.RelatedCompaniesISDataGridView.AutoLoadData = false;
            this.RelatedCompaniesISDataGridView.BaseDAO = null;
            this.RelatedCompaniesISDataGridView.CellItemsNewLine = false;
            this.RelatedCompaniesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RelatedCompaniesISDataGridView.ColumnsDefaultVisibility = false;
            this.RelatedCompaniesISDataGridView.ColumnVisibleIsLocked = true;
            this.RelatedCompaniesISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RelatedCompaniesISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.RelatedCompaniesISDataGridView.FormParameterName = "RelatedCompanies";
            this.RelatedCompaniesISDataGridView.FormParameterValue = null;
            this.RelatedCompaniesISDataGridView.FormParameterValueExactMatch = true;
            this.RelatedCompaniesISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.RelatedCompaniesISDataGridView.FormParameterValueNotNull = false;
            this.RelatedCompaniesISDataGridView.IsLoad = true;
            this.RelatedCompaniesISDataGridView.IsRequired = false;
            this.RelatedCompaniesISDataGridView.IsSave = true;
            this.RelatedCompaniesISDataGridView.Location = new System.Drawing.Point(8, 6);
            this.RelatedCompaniesISDataGridView.Name = "RelatedCompaniesISDataGridView";
            this.RelatedCompaniesISDataGridView.OnLoadAll = null;
            this.RelatedCompaniesISDataGridView.ReadOnly = true;
            this.RelatedCompaniesISDataGridView.RowHeadersVisible = false;
            this.RelatedCompaniesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RelatedCompaniesISDataGridView.Size = new System.Drawing.Size(350, 215);
            this.RelatedCompaniesISDataGridView.SuppressEvents = false;
            this.RelatedCompaniesISDataGridView.TabIndex = 1015;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.KontaktyButtonsListUserControl);
            this.tabPage3.Controls.Add(this.ContactsISDataGridView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(365, 260);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Kontakty";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // KontaktyButtonsListUserControl
            // 
            this.KontaktyButtonsListUserControl.Location = new System.Drawing.Point(8, 223);
            this.KontaktyButtonsListUserControl.Name = "KontaktyButtonsListUserControl";
            this.KontaktyButtonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.KontaktyButtonsListUserControl.TabIndex = 1023;
            // 
            // ContactsISDataGridView
            // 
            this.ContactsISDataGridView.AutoLoadData = false;
            this.ContactsISDataGridView.BaseDAO = null;
            this.ContactsISDataGridView.CellItemsNewLine = false;
            this.ContactsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContactsISDataGridView.ColumnsDefaultVisibility = false;
            this.ContactsISDataGridView.ColumnVisibleIsLocked = true;
            this.ContactsISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ContactsISDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ContactsISDataGridView.FormParameterName = "Contacts";
            this.ContactsISDataGridView.FormParameterValue = null;
            this.ContactsISDataGridView.FormParameterValueExactMatch = true;
            this.ContactsISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ContactsISDataGridView.FormParameterValueNotNull = false;
            this.ContactsISDataGridView.IsLoad = true;
            this.ContactsISDataGridView.IsRequired = false;
            this.ContactsISDataGridView.IsSave = true;
            this.ContactsISDataGridView.Location = new System.Drawing.Point(8, 6);
            this.ContactsISDataGridView.Name = "ContactsISDataGridView";
            this.ContactsISDataGridView.OnLoadAll = null;
            this.ContactsISDataGridView.ReadOnly = true;
            this.ContactsISDataGridView.RowHeadersVisible = false;
            this.ContactsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ContactsISDataGridView.Size = new System.Drawing.Size(350, 211);
            this.ContactsISDataGridView.SuppressEvents = false;
            this.ContactsISDataGridView.TabIndex = 1022;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.AdresyButtonsListUserControl);
            this.tabPage4.Controls.Add(this.AdressesISDataGridView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(365, 260);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Adresy";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // AdresyButtonsListUserControl
            // 
            this.AdresyButtonsListUserControl.Location = new System.Drawing.Point(8, 223);
            this.AdresyButtonsListUserControl.Name = "AdresyButtonsListUserControl";
            this.AdresyButtonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.AdresyButtonsListUserControl.TabIndex = 1020;
            // 
            // AdressesISDataGridView
            // 
            this.AdressesISDataGridView.AutoLoadData = false;
            this.AdressesISDataGridView.BaseDAO = null;
            this.AdressesISDataGridView.CellItemsNewLine = false;
            this.AdressesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AdressesISDataGridView.ColumnsDefaultVisibility = false;
            this.AdressesISDataGridView.ColumnVisibleIsLocked = true;
            this.AdressesISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AdressesISDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.AdressesISDataGridView.FormParameterName = "Addresses";
            this.AdressesISDataGridView.FormParameterValue = null;
            this.AdressesISDataGridView.FormParameterValueExactMatch = true;
            this.AdressesISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.AdressesISDataGridView.FormParameterValueNotNull = false;
            this.AdressesISDataGridView.IsLoad = true;
            this.AdressesISDataGridView.IsRequired = false;
            this.AdressesISDataGridView.IsSave = true;
            this.AdressesISDataGridView.Location = new System.Drawing.Point(8, 6);
            this.AdressesISDataGridView.Name = "AdressesISDataGridView";
            this.AdressesISDataGridView.OnLoadAll = null;
            this.AdressesISDataGridView.ReadOnly = true;
            this.AdressesISDataGridView.RowHeadersVisible = false;
            this.AdressesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AdressesISDataGridView.Size = new System.Drawing.Size(350, 211);
            this.AdressesISDataGridView.SuppressEvents = false;
            this.AdressesISDataGridView.TabIndex = 1019;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.OsobaVeFirmeListUserControl);
            this.tabPage5.Controls.Add(this.PersoninCompanyISDataGridView);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(365, 260);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Osoby";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // OsobaVeFirmeListUserControl
            // 
            this.OsobaVeFirmeListUserControl.Location = new System.Drawing.Point(8, 223);
            this.OsobaVeFirmeListUserControl.Name = "OsobaVeFirmeListUserControl";
            this.OsobaVeFirmeListUserControl.Size = new System.Drawing.Size(248, 31);
            this.OsobaVeFirmeListUserControl.TabIndex = 1026;
            // 
            // PersoninCompanyISDataGridView
            // 
            this.PersoninCompanyISDataGridView.AutoLoadData = false;
            this.PersoninCompanyISDataGridView.BaseDAO = null;
            this.PersoninCompanyISDataGridView.CellItemsNewLine = false;
            this.PersoninCompanyISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PersoninCompanyISDataGridView.ColumnsDefaultVisibility = false;
            this.PersoninCompanyISDataGridView.ColumnVisibleIsLocked = true;
            this.PersoninCompanyISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PersoninCompanyISDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.PersoninCompanyISDataGridView.FormParameterName = "PersonInCompanies";
            this.PersoninCompanyISDataGridView.FormParameterValue = null;
            this.PersoninCompanyISDataGridView.FormParameterValueExactMatch = true;
            this.PersoninCompanyISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.PersoninCompanyISDataGridView.FormParameterValueNotNull = false;
            this.PersoninCompanyISDataGridView.IsLoad = true;
            this.PersoninCompanyISDataGridView.IsRequired = false;
            this.PersoninCompanyISDataGridView.IsSave = true;
            this.PersoninCompanyISDataGridView.Location = new System.Drawing.Point(8, 6);
            this.PersoninCompanyISDataGridView.Name = "PersoninCompanyISDataGridView";
            this.PersoninCompanyISDataGridView.OnLoadAll = null;
            this.PersoninCompanyISDataGridView.ReadOnly = true;
            this.PersoninCompanyISDataGridView.RowHeadersVisible = false;
            this.PersoninCompanyISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PersoninCompanyISDataGridView.Size = new System.Drawing.Size(350, 211);
            this.PersoninCompanyISDataGridView.SuppressEvents = false;
            this.PersoninCompanyISDataGridView.TabIndex = 1025;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Location = new System.Drawing.Point(2, 289);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 1015;
            // 
            // CompanyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 324);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Controls.Add(this.tabControl1);
            this.Name = "CompanyEdit";
            this.Text = "CompanyEdit";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RelatedCompaniesISDataGridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContactsISDataGridView)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdressesISDataGridView)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PersoninCompanyISDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
