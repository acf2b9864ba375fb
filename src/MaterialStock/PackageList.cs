/*
 * Shows a filterable list of packages. When the form loads, it fills a material drop-down from
 * MaterialDAO, makes the batch drop-down depend on the chosen material, and hands the grid, button
 * bar and filter button to a FilterController built on PackageDAO. Each filter control is
 * registered with the controller, and the FormParameterName set in InitializeComponent names the
 * package property it filters on, for example "Batch.Material" for the material list and "Key" for
 * the package code box. The DAO properties must be assigned before the form loads, because OnLoad
 * reads them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFactory.Model.Common;
using ISFramework.Windows.Forms;
using ISFactory.Model.MaterialStock;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Data.MaterialStock;
using ISFramework.Windows.Controls;

namespace ISFactory_nHib.MaterialStock
{
    public class PackageList : ISForm
    {
        #region properties
        protected FilterController<Package> FilterController { get; set; }
        /// <summary>
        /// Data source for the FilterController that loads packages into the grid.
        /// </summary>
        public IPackageDAO PackageDAO { get; set; }
        public IBatchDAO BatchDAO { get; set; }
        public IMaterialDAO MaterialDAO { get; set; }
        #endregion

        #region constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public PackageList()
        {
            InitializeComponent();
        }
        #endregion

        #region methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // BaseDAO is set before LoadAll so the material list reads its items through
            // MaterialDAO.
            MaterialISDropDownList.BaseDAO = MaterialDAO;
            MaterialISDropDownList.LoadAll<Material>();
            // For a selected material, the delegate reloads it by its Key through MaterialDAO and
            // returns its Batches, which become the batch list's items; "Material" is passed as
            // the linking name.
            ISDropDownList.LoadAllDependentPrepare<Batch, Material>(BatchISDropDownList, MaterialISDropDownList, "Material", delegate (Material material)
            {
                return MaterialDAO.LoadByKey(material.Key).Batches;
            });
            BatchISDropDownList.LoadAll<Batch>();

            // The controller is created after the drop-downs are filled, and it takes the grid,
            // button bar and filter button from this form.
            FilterController = new FilterController<Package>(PackageDAO, this)
            {
                EditFormIdentifier = EditFormIdentifier,
                ISDataGridView = isDataGridView,
                ButtonsListUserControl = buttonsListUserControl,
                FilterButton = FilterButton
            };

            FilterController.AddICriteriaParameter(MaterialISDropDownList);
            FilterController.AddICriteriaParameter(BatchISDropDownList);
            FilterController.AddICriteriaParameter(PackageCodeTextBox);
            // The from and to pickers both use the DateOfCreation parameter, told apart by the
            // suffixes |1 and |2.
            FilterController.AddICriteriaParameter(DateOfCreationFromDateTimePicker);
            FilterController.AddICriteriaParameter(DateOfCreationToDateTimePicker);
            FilterController.AddICriteriaParameter(DeliveryNoteNumberTextBox);
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.MaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.FilterButton = new System.Windows.Forms.Button();
            this.DateOfCreationFromDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.DeliveryNoteNumberTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PackageCodeTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.DateOfCreationToDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BatchISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 385);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 999;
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
            this.isDataGridView.ColumnVisibleKey = true;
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
            this.isDataGridView.FormParameterValueNotNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 93);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(674, 286);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 1002;
            this.label3.Text = "Material";
            // 
            // MaterialISDropDownList
            // 
            this.MaterialISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.MaterialISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MaterialISDropDownList.BaseDAO = null;
            this.MaterialISDropDownList.DisplayMember = "Name";
            this.MaterialISDropDownList.DoSuppressEvents = true;
            this.MaterialISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaterialISDropDownList.EditFormID = null;
            this.MaterialISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MaterialISDropDownList.FormattingEnabled = true;
            this.MaterialISDropDownList.FormParameterName = "Batch.Material";
            this.MaterialISDropDownList.FormParameterValue = null;
            this.MaterialISDropDownList.FormParameterValueExactMatch = true;
            this.MaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.MaterialISDropDownList.FormParameterValueNotNull = false;
            this.MaterialISDropDownList.IsLoad = true;
            this.MaterialISDropDownList.IsRequired = true;
            this.MaterialISDropDownList.IsSave = true;
            this.MaterialISDropDownList.ListFormID = "MaterialList";
            this.MaterialISDropDownList.Location = new System.Drawing.Point(67, 6);
            this.MaterialISDropDownList.Name = "MaterialISDropDownList";
            this.MaterialISDropDownList.OnLoadAll = null;
            this.MaterialISDropDownList.SelectedIndex = -1;
            this.MaterialISDropDownList.SelectedItem = null;
            this.MaterialISDropDownList.SelectedValue = null;
            this.MaterialISDropDownList.ShowRelationButton = true;
            this.MaterialISDropDownList.Size = new System.Drawing.Size(214, 23);
            this.MaterialISDropDownList.SuppressEvents = false;
            this.MaterialISDropDownList.TabIndex = 1000;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(611, 64);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1017;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // DateOfCreationFromDateTimePicker
            // 
            this.DateOfCreationFromDateTimePicker.Checked = false;
            this.DateOfCreationFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationFromDateTimePicker.FormParameterName = "DateOfCreation|1";
            this.DateOfCreationFromDateTimePicker.FormParameterValueExactMatch = false;
            this.DateOfCreationFromDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationFromDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationFromDateTimePicker.IsLoad = true;
            this.DateOfCreationFromDateTimePicker.IsRequired = false;
            this.DateOfCreationFromDateTimePicker.IsSave = true;
            this.DateOfCreationFromDateTimePicker.Location = new System.Drawing.Point(442, 4);
            this.DateOfCreationFromDateTimePicker.Name = "DateOfCreationFromDateTimePicker";
            this.DateOfCreationFromDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationFromDateTimePicker.ShowUpDown = true;
            this.DateOfCreationFromDateTimePicker.Size = new System.Drawing.Size(106, 20);
            this.DateOfCreationFromDateTimePicker.SuppressEvents = false;
            this.DateOfCreationFromDateTimePicker.TabIndex = 1018;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 1019;
            this.label1.Text = "Datum založení od";
            // 
            // DeliveryNoteNumberTextBox
            // 
            this.DeliveryNoteNumberTextBox.FormParameterName = "DeliveryNoteNumber";
            this.DeliveryNoteNumberTextBox.FormParameterValue = "";
            this.DeliveryNoteNumberTextBox.FormParameterValueExactMatch = false;
            this.DeliveryNoteNumberTextBox.FormParameterValueExactMatchWithNull = false;
            this.DeliveryNoteNumberTextBox.FormParameterValueNotNull = false;
            this.DeliveryNoteNumberTextBox.IsLoad = true;
            this.DeliveryNoteNumberTextBox.IsRequired = false;
            this.DeliveryNoteNumberTextBox.IsSave = true;
            this.DeliveryNoteNumberTextBox.Location = new System.Drawing.Point(442, 64);
            this.DeliveryNoteNumberTextBox.Name = "DeliveryNoteNumberTextBox";
            this.DeliveryNoteNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.DeliveryNoteNumberTextBox.SuppressEvents = false;
            this.DeliveryNoteNumberTextBox.TabIndex = 1020;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 1021;
            this.label2.Text = "Číslo dodacího listu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 1023;
            this.label4.Text = "Kód balení";
            // 
            // PackageCodeTextBox
            // 
            this.PackageCodeTextBox.FormParameterName = "Key";
            this.PackageCodeTextBox.FormParameterValue = "";
            this.PackageCodeTextBox.FormParameterValueExactMatch = false;
            this.PackageCodeTextBox.FormParameterValueExactMatchWithNull = false;
            this.PackageCodeTextBox.FormParameterValueNotNull = false;
            this.PackageCodeTextBox.IsLoad = true;
            this.PackageCodeTextBox.IsRequired = false;
            this.PackageCodeTextBox.IsSave = true;
            this.PackageCodeTextBox.Location = new System.Drawing.Point(67, 64);
            this.PackageCodeTextBox.Name = "PackageCodeTextBox";
            this.PackageCodeTextBox.Size = new System.Drawing.Size(159, 20);
            this.PackageCodeTextBox.SuppressEvents = false;
            this.PackageCodeTextBox.TabIndex = 1022;
            // 
            // DateOfCreationToDateTimePicker
            // 
            this.DateOfCreationToDateTimePicker.Checked = false;
            this.DateOfCreationToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationToDateTimePicker.FormParameterName = "DateOfCreation|2";
            this.DateOfCreationToDateTimePicker.FormParameterValueExactMatch = false;
            this.DateOfCreationToDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationToDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationToDateTimePicker.IsLoad = true;
            this.DateOfCreationToDateTimePicker.IsRequired = false;
            this.DateOfCreationToDateTimePicker.IsSave = true;
            this.DateOfCreationToDateTimePicker.Location = new System.Drawing.Point(580, 4);
            this.DateOfCreationToDateTimePicker.Name = "DateOfCreationToDateTimePicker";
            this.DateOfCreationToDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationToDateTimePicker.ShowUpDown = true;
            this.DateOfCreationToDateTimePicker.Size = new System.Drawing.Size(106, 20);
            this.DateOfCreationToDateTimePicker.SuppressEvents = false;
            this.DateOfCreationToDateTimePicker.TabIndex = 1024;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(555, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 1025;
            this.label5.Text = "do";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 1027;
            this.label6.Text = "Šarže";
            // 
            // BatchISDropDownList
            // 
            this.BatchISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BatchISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BatchISDropDownList.BaseDAO = null;
            this.BatchISDropDownList.DisplayMember = "Name";
            this.BatchISDropDownList.DoSuppressEvents = true;
            this.BatchISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BatchISDropDownList.EditFormID = null;
            this.BatchISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BatchISDropDownList.FormattingEnabled = true;
            this.BatchISDropDownList.FormParameterName = "Batch";
            this.BatchISDropDownList.FormParameterValue = null;
            this.BatchISDropDownList.FormParameterValueExactMatch = true;
            this.BatchISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.BatchISDropDownList.FormParameterValueNotNull = false;
            this.BatchISDropDownList.IsLoad = true;
            this.BatchISDropDownList.IsRequired = true;
            this.BatchISDropDownList.IsSave = true;
            this.BatchISDropDownList.ListFormID = "BatchList";
            this.BatchISDropDownList.Location = new System.Drawing.Point(67, 35);
            this.BatchISDropDownList.Name = "BatchISDropDownList";
            this.BatchISDropDownList.OnLoadAll = null;
            this.BatchISDropDownList.SelectedIndex = -1;
            this.BatchISDropDownList.SelectedItem = null;
            this.BatchISDropDownList.SelectedValue = null;
            this.BatchISDropDownList.ShowRelationButton = true;
            this.BatchISDropDownList.Size = new System.Drawing.Size(214, 23);
            this.BatchISDropDownList.SuppressEvents = false;
            this.BatchISDropDownList.TabIndex = 1026;
            // 
            // PackageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 428);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BatchISDropDownList);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DateOfCreationToDateTimePicker);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PackageCodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DeliveryNoteNumberTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateOfCreationFromDateTimePicker);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MaterialISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "PackageList";
            this.Text = "PackageList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList MaterialISDropDownList;
        private System.Windows.Forms.Button FilterButton;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationFromDateTimePicker;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox DeliveryNoteNumberTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISTextBox PackageCodeTextBox;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationToDateTimePicker;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISDropDownList BatchISDropDownList;
    }
}
