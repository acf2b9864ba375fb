/*
 * Lets the user search persons by first name, surname and company, and shows the results in a
 * read-only grid with list buttons below. OnLoad fills the company drop-down from CompanyDAO, then
 * builds a FilterController over PersonDAO and registers the three input controls and the Filtruj
 * button with it. Both DAO properties must be set after construction and before loading.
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
using ISFactory_nHib;
using Spring.Context;
using Spring.Context.Support;
using ISFramework.Data;
using ISFactory.Model.Core;
using ISFactory.Data.Core;

namespace ISFactory_nHib.Party
{
    public class PersonList : ISForm
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;
        private Label label1;
        private ISDropDownList CompanyISDropDownList;
        private Label label3;
        private ISTextBox SurnameISTextBox;
        private Label label2;
        private ISTextBox FirstNameISTextBox;
        private Button FilterButton;

        public IPersonDAO PersonDAO
        {
            get;
            set;
        }

        public ICompanyDAO CompanyDAO
        {
            get;
            set;
        }

        protected FilterController<Person> FilterController
        {
            get;
            set;
        }

        public PersonList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // BaseDAO has to be assigned before LoadAll because the designer leaves it null.
            CompanyISDropDownList.BaseDAO = CompanyDAO;
            CompanyISDropDownList.LoadAll<Company>();

            FilterController = new FilterController<Person>(PersonDAO, this);
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
            FilterController.ButtonsListUserControl = buttonsListUserControl;

            // Each control carries the FormParameterName set in InitializeComponent: FirstName and
            // Surname with exact match off, and the nested PersonInCompanies.Company path with
            // exact match on.
            FilterController.AddICriteriaParameter(FirstNameISTextBox);
            FilterController.AddICriteriaParameter(SurnameISTextBox);
            FilterController.AddICriteriaParameter(CompanyISDropDownList);

            // The button is attached last, after the parameter controls are registered.
            FilterController.FilterButton = FilterButton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts at y 67 so that the filter fields and the button fit above it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.buttonsListUserControl = new ButtonsListUserControl();
            this.isDataGridView = new ISDataGridView();
            this.label1 = new Label();
            this.CompanyISDropDownList = new ISDropDownList();
            this.label3 = new Label();
            this.SurnameISTextBox = new ISTextBox();
            this.label2 = new Label();
            this.FirstNameISTextBox = new ISTextBox();
            this.FilterButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1032;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new Point(12, 67);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new Size(560, 248);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1033;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(248, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 1039;
            this.label1.Text = "Firma";
            // 
            // CompanyISDropDownList
            // 
            this.CompanyISDropDownList.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.CompanyISDropDownList.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CompanyISDropDownList.BaseDAO = null;
            this.CompanyISDropDownList.DisplayMember = "Name";
            this.CompanyISDropDownList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CompanyISDropDownList.EditFormID = null;
            this.CompanyISDropDownList.FlatStyle = FlatStyle.Flat;
            this.CompanyISDropDownList.FormattingEnabled = true;
            this.CompanyISDropDownList.FormParameterName = "PersonInCompanies.Company";
            this.CompanyISDropDownList.FormParameterValue = null;
            this.CompanyISDropDownList.FormParameterValueExactMatch = true;
            this.CompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.CompanyISDropDownList.IsLoad = true;
            this.CompanyISDropDownList.IsRequired = false;
            this.CompanyISDropDownList.IsSave = true;
            this.CompanyISDropDownList.ListFormID = null;
            this.CompanyISDropDownList.Location = new Point(286, 6);
            this.CompanyISDropDownList.Name = "CompanyISDropDownList";
            this.CompanyISDropDownList.OnLoadAll = null;
            this.CompanyISDropDownList.SelectedIndex = -1;
            this.CompanyISDropDownList.SelectedItem = null;
            this.CompanyISDropDownList.SelectedValue = null;
            this.CompanyISDropDownList.ShowRelationButton = true;
            this.CompanyISDropDownList.Size = new Size(175, 23);
            this.CompanyISDropDownList.SuppressEvents = false;
            this.CompanyISDropDownList.TabIndex = 1038;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 35);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 13);
            this.label3.TabIndex = 1037;
            this.label3.Text = "Příjmení";
            // 
            // SurnameISTextBox
            // 
            this.SurnameISTextBox.FormParameterName = "Surname";
            this.SurnameISTextBox.FormParameterValue = "";
            this.SurnameISTextBox.FormParameterValueExactMatch = false;
            this.SurnameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.SurnameISTextBox.IsLoad = true;
            this.SurnameISTextBox.IsRequired = false;
            this.SurnameISTextBox.IsSave = true;
            this.SurnameISTextBox.Location = new Point(67, 32);
            this.SurnameISTextBox.Name = "SurnameISTextBox";
            this.SurnameISTextBox.Size = new Size(175, 20);
            this.SurnameISTextBox.SuppressEvents = false;
            this.SurnameISTextBox.TabIndex = 1036;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 1035;
            this.label2.Text = "Jméno";
            // 
            // FirstNameISTextBox
            // 
            this.FirstNameISTextBox.FormParameterName = "FirstName";
            this.FirstNameISTextBox.FormParameterValue = "";
            this.FirstNameISTextBox.FormParameterValueExactMatch = false;
            this.FirstNameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.FirstNameISTextBox.IsLoad = true;
            this.FirstNameISTextBox.IsRequired = false;
            this.FirstNameISTextBox.IsSave = true;
            this.FirstNameISTextBox.Location = new Point(67, 6);
            this.FirstNameISTextBox.Name = "FirstNameISTextBox";
            this.FirstNameISTextBox.Size = new Size(175, 20);
            this.FirstNameISTextBox.SuppressEvents = false;
            this.FirstNameISTextBox.TabIndex = 1034;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new Point(497, 35);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new Size(75, 23);
            this.FilterButton.TabIndex = 1040;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // PersonList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 364);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CompanyISDropDownList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SurnameISTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FirstNameISTextBox);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "PersonList";
            this.Text = "PersonList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
