/*
 * Shows projects in a read-only, full-row-select grid, filtered by company and by code. On load,
 * the company drop-down is filled from the home company's related customers. A FilterController is
 * then built over ProjectDAO and handed the grid, button strip, filter button and both inputs as
 * criteria. ProjectDAO and CompanyBC must be set before the form loads, because OnLoad uses both.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFactory.Business.Party;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.Party;
using ISFramework.Data;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Controls.Utils;

namespace ISFactory_nHib.ProductionPlanning
{
	public class ProjectList : ISFramework.Windows.Forms.ISForm
    {
        private IContainer components = null;
        private Button FilterButton;
        private Label label1;
        private ISDropDownList CompanyISDropDownList;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;
        private Label label4;
        private ISTextBox CodeISTextBox;

        protected FilterController<Project> FilterController
        {
            get;
            set;
        }

        public IProjectDAO ProjectDAO { get; set; }
        public CompanyBC CompanyBC { get; set; }

        public ProjectList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Filter settings
            CompanyISDropDownList.OnLoadAll += CompanyISDropDownList_OnLoadAll;
            // The OnLoadAll handler is attached on the line above, before LoadAll runs, so the
            // company items can come from CompanyBC; the designer leaves the drop-down's BaseDAO
            // null.
            CompanyISDropDownList.LoadAll<Company>();

            FilterController = new FilterController<Project>(this.ProjectDAO, this)
                                {
                                    ButtonsListUserControl = buttonsListUserControl,
                                    EditFormIdentifier = EditFormIdentifier,
                                    ISDataGridView = isDataGridView,
                                    FilterButton = FilterButton
                                };

            // Each control supplies its criterion under its designer FormParameterName: "Company"
            // with exact match, and "Code" without exact match.
            FilterController.AddICriteriaParameter(CompanyISDropDownList);
            FilterController.AddICriteriaParameter(CodeISTextBox);
        }

        protected IList CompanyISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            // Only the home company's related customers are offered, so the company filter cannot
            // select any other company.
            return CompanyBC.GetRelatedCustomersOfHomeCompany();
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
        /// The grid is anchored on all four sides and resizes with the form, while the button strip
        /// stays pinned to the bottom-left corner.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.CodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(471, 7);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1016;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 1015;
            this.label1.Text = "Firma";
            // 
            // CompanyISDropDownList
            // 
            this.CompanyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.CompanyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CompanyISDropDownList.BaseDAO = null;
            this.CompanyISDropDownList.DisplayMember = "Name";
            this.CompanyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanyISDropDownList.EditFormID = null;
            this.CompanyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CompanyISDropDownList.FormattingEnabled = true;
            this.CompanyISDropDownList.FormParameterName = "Company";
            this.CompanyISDropDownList.FormParameterValue = null;
            this.CompanyISDropDownList.FormParameterValueExactMatch = true;
            this.CompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.CompanyISDropDownList.IsLoad = true;
            this.CompanyISDropDownList.IsRequired = false;
            this.CompanyISDropDownList.IsSave = true;
            this.CompanyISDropDownList.ListFormID = null;
            this.CompanyISDropDownList.Location = new System.Drawing.Point(71, 9);
            this.CompanyISDropDownList.Name = "CompanyISDropDownList";
            this.CompanyISDropDownList.OnLoadAll = null;
            this.CompanyISDropDownList.SelectedItem = null;
            this.CompanyISDropDownList.SelectedValue = null;
            this.CompanyISDropDownList.ShowRelationButton = true;
            this.CompanyISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.CompanyISDropDownList.SuppressEvents = false;
            this.CompanyISDropDownList.TabIndex = 1014;
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 324);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1013;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 38);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 280);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1012;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(271, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 1018;
            this.label4.Text = "Kód";
            // 
            // CodeISTextBox
            // 
            this.CodeISTextBox.FormParameterName = "Code";
            this.CodeISTextBox.FormParameterValue = "";
            this.CodeISTextBox.FormParameterValueExactMatch = false;
            this.CodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.CodeISTextBox.IsLoad = true;
            this.CodeISTextBox.IsRequired = false;
            this.CodeISTextBox.IsSave = true;
            this.CodeISTextBox.Location = new System.Drawing.Point(322, 9);
            this.CodeISTextBox.Name = "CodeISTextBox";
            this.CodeISTextBox.Size = new System.Drawing.Size(100, 20);
            this.CodeISTextBox.SuppressEvents = false;
            this.CodeISTextBox.TabIndex = 1017;
            // 
            // ProjectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CodeISTextBox);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CompanyISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ProjectList";
            this.Text = "ProjectList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
