/*
 * A Windows Forms list screen for stock takings. Its filter inputs are a type drop-down, a note
 * text box and from/to date pickers, and they are registered with a FilterController that is built
 * on the injected StockTakingDAO and given the read-only grid. Both DAO properties must be set
 * before the form loads, because OnLoad hands them to the drop-down and the controller. OnLoad
 * first fills the type list and then wires up the controller.
 */
using System;
using System.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Model.StockTaking;
using ISFramework.Data;
using ISFactory.Data.StockTaking;

namespace ISFactory_nHib.Inventura
{
    public class InventuraList : ISFramework.Windows.Forms.ISForm
    {
        private System.ComponentModel.IContainer components;
        private Label label3;
        private ISDateTimePicker DatumDoISDateTimePicker;
        private Label label2;
        private ISDateTimePicker DatumOdISDateTimePicker;
        private Button FilterButton;
        private Label label1;
        private ISDropDownList TypInventuryISDropDownList;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;
        private Label label4;
        private ISTextBox PoznamkaISTextBox;

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.DatumDoISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DatumOdISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TypInventuryISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.PoznamkaISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 1020;
            this.label3.Text = "Datum do";
            // 
            // DatumDoISDateTimePicker
            // 
            this.DatumDoISDateTimePicker.Checked = false;
            this.DatumDoISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DatumDoISDateTimePicker.FormParameterName = "DateOfCreation|Do";
            this.DatumDoISDateTimePicker.FormParameterValueExactMatch = false;
            this.DatumDoISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DatumDoISDateTimePicker.IsLoad = true;
            this.DatumDoISDateTimePicker.IsRequired = false;
            this.DatumDoISDateTimePicker.IsSave = true;
            this.DatumDoISDateTimePicker.Location = new System.Drawing.Point(89, 62);
            this.DatumDoISDateTimePicker.Name = "DatumDoISDateTimePicker";
            this.DatumDoISDateTimePicker.ShowCheckBox = true;
            this.DatumDoISDateTimePicker.ShowUpDown = true;
            this.DatumDoISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DatumDoISDateTimePicker.SuppressEvents = false;
            this.DatumDoISDateTimePicker.TabIndex = 1019;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1018;
            this.label2.Text = "Datum od";
            // 
            // DatumOdISDateTimePicker
            // 
            this.DatumOdISDateTimePicker.Checked = false;
            this.DatumOdISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DatumOdISDateTimePicker.FormParameterName = "DateOfCreation|Od";
            this.DatumOdISDateTimePicker.FormParameterValueExactMatch = false;
            this.DatumOdISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DatumOdISDateTimePicker.IsLoad = true;
            this.DatumOdISDateTimePicker.IsRequired = false;
            this.DatumOdISDateTimePicker.IsSave = true;
            this.DatumOdISDateTimePicker.Location = new System.Drawing.Point(89, 36);
            this.DatumOdISDateTimePicker.Name = "DatumOdISDateTimePicker";
            this.DatumOdISDateTimePicker.ShowCheckBox = true;
            this.DatumOdISDateTimePicker.ShowUpDown = true;
            this.DatumOdISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DatumOdISDateTimePicker.SuppressEvents = false;
            this.DatumOdISDateTimePicker.TabIndex = 1017;
            this.DatumOdISDateTimePicker.Value = new System.DateTime(2009, 6, 15, 0, 0, 0, 0);
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(433, 56);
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
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1015;
            this.label1.Text = "Typ inventury";
            // 
            // TypInventuryISDropDownList
            // 
            this.TypInventuryISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TypInventuryISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypInventuryISDropDownList.BaseDAO = null;
            this.TypInventuryISDropDownList.DisplayMember = "Name";
            this.TypInventuryISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypInventuryISDropDownList.EditFormID = null;
            this.TypInventuryISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TypInventuryISDropDownList.FormattingEnabled = true;
            this.TypInventuryISDropDownList.FormParameterName = "StockTakingType";
            this.TypInventuryISDropDownList.FormParameterValue = null;
            this.TypInventuryISDropDownList.FormParameterValueExactMatch = true;
            this.TypInventuryISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.TypInventuryISDropDownList.IsLoad = true;
            this.TypInventuryISDropDownList.IsRequired = false;
            this.TypInventuryISDropDownList.IsSave = true;
            this.TypInventuryISDropDownList.ListFormID = null;
            this.TypInventuryISDropDownList.Location = new System.Drawing.Point(89, 7);
            this.TypInventuryISDropDownList.Name = "TypInventuryISDropDownList";
            this.TypInventuryISDropDownList.OnLoadAll = null;
            this.TypInventuryISDropDownList.SelectedItem = null;
            this.TypInventuryISDropDownList.SelectedValue = null;
            this.TypInventuryISDropDownList.ShowRelationButton = true;
            this.TypInventuryISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.TypInventuryISDropDownList.SuppressEvents = false;
            this.TypInventuryISDropDownList.TabIndex = 1014;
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
            this.isDataGridView.Location = new System.Drawing.Point(12, 88);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 230);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1012;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 1024;
            this.label4.Text = "Poznámka";
            // 
            // PoznamkaISTextBox
            // 
            this.PoznamkaISTextBox.FormParameterName = "Note";
            this.PoznamkaISTextBox.FormParameterValue = "";
            this.PoznamkaISTextBox.FormParameterValueExactMatch = false;
            this.PoznamkaISTextBox.FormParameterValueExactMatchWithNull = false;
            this.PoznamkaISTextBox.IsLoad = true;
            this.PoznamkaISTextBox.IsRequired = false;
            this.PoznamkaISTextBox.IsSave = true;
            this.PoznamkaISTextBox.Location = new System.Drawing.Point(333, 9);
            this.PoznamkaISTextBox.Name = "PoznamkaISTextBox";
            this.PoznamkaISTextBox.Size = new System.Drawing.Size(175, 20);
            this.PoznamkaISTextBox.SuppressEvents = false;
            this.PoznamkaISTextBox.TabIndex = 1023;
            // 
            // InventuraList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PoznamkaISTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DatumDoISDateTimePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DatumOdISDateTimePicker);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TypInventuryISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "InventuraList";
            this.Text = "InventuraList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Assigned in OnLoad, so it is null until the form has loaded.
        /// </summary>
        protected FilterController<StockTaking> FilterController { get; set; }
        public IStockTakingDAO StockTakingDAO { get; set; }
        public IStockTakingTypeDAO StockTakingTypeDAO { get; set; }

        public InventuraList()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The drop-down needs its DAO before LoadAll can fetch the StockTakingType items it
            // shows by Name.
            this.TypInventuryISDropDownList.BaseDAO = this.StockTakingTypeDAO;
            this.TypInventuryISDropDownList.LoadAll<StockTakingType>();

            // The grid, button bar and filter button are handed to the controller, and the four
            // controls added below are registered as its criteria parameters.
            this.FilterController = new FilterController<StockTaking>(this.StockTakingDAO, this);
            this.FilterController.ButtonsListUserControl = this.buttonsListUserControl;
            this.FilterController.EditFormIdentifier = this.EditFormIdentifier;
            this.FilterController.ISDataGridView = this.isDataGridView;
            this.FilterController.FilterButton = this.FilterButton;
            this.FilterController.AddICriteriaParameter(this.TypInventuryISDropDownList);
            this.FilterController.AddICriteriaParameter(this.PoznamkaISTextBox);
            this.FilterController.AddICriteriaParameter(this.DatumOdISDateTimePicker);
            this.FilterController.AddICriteriaParameter(this.DatumDoISDateTimePicker);
        }
    }
}
