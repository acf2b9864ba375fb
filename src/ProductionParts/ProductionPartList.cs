/*
 * Builds a search-and-list window for production parts. Two drop-downs are filled from their own
 * DAOs. Five filter inputs, a filter button and the grid are then handed to a FilterController
 * built over the part DAO. The three DAO properties are assigned from outside and are first read
 * in OnLoad, so they must be set before the form loads. Each filter input gets its
 * FormParameterName in InitializeComponent; the text boxes set FormParameterValueExactMatch false
 * and the drop-downs set it true.
 */
using System;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Forms;
using ISFactory.Data;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.ProductionParts;

namespace ISFactory_nHib.ProductionParts
{
	public class ProductionPartList : ISForm
	{
        #region Controllers

        /// <summary>
        /// Created anew in every OnLoad and null until the form has loaded.
        /// </summary>
        protected FilterController<ProductionPart> FilterController { get; set; }

        #endregion
        #region DAOs
        /// <summary>
        /// Passed to the FilterController that feeds the grid; the other two DAOs only fill the
        /// drop-down lists.
        /// </summary>
        public IProductionPartDAO ProductionPartDAO { get; set; }
        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }
        public IProductionPartPackagingDAO ProductionPartPackagingDAO { get; set; }
        #endregion
        public ProductionPartList()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer leaves BaseDAO null, so the DAO must be assigned before LoadAll fills
            // the list; the packaging list below follows the same order.
            TypVyrabenehoDiluDropDownList.BaseDAO = ProductionPartTypeDAO;
            TypVyrabenehoDiluDropDownList.LoadAll<ProductionPartType>();
            BaleniVyrabenehoDiluISDropDownList.BaseDAO = ProductionPartPackagingDAO;
            BaleniVyrabenehoDiluISDropDownList.LoadAll<ProductionPartPackaging>();
            // register controllers
            FilterController = new FilterController<ProductionPart>(ProductionPartDAO, this);
            // The controller gets the button strip, the form's EditFormIdentifier and the grid
            // before any filter input is added; its constructor also receives this form.
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
            // The five inputs are registered in this order: name, type, packaging, Kod
            // (FormParameterName "Key") and the external code (FormParameterName
            // "ExternalCodes.Value").
            FilterController.AddICriteriaParameter(this.NameISTextBox);
            FilterController.AddICriteriaParameter(TypVyrabenehoDiluDropDownList);
            FilterController.AddICriteriaParameter(BaleniVyrabenehoDiluISDropDownList);
            FilterController.AddICriteriaParameter(KodISTextBox);
            FilterController.AddICriteriaParameter(ExterniKodISTextBox);
            // The filter button is attached last, after every criteria parameter is registered.
            FilterController.FilterButton = FilterButton;
        }

        #region Windows forms designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISDropDownList BaleniVyrabenehoDiluISDropDownList;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISDropDownList TypVyrabenehoDiluDropDownList;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISTextBox KodISTextBox;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISTextBox ExterniKodISTextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BaleniVyrabenehoDiluISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.TypVyrabenehoDiluDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.KodISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ExterniKodISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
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
            this.isDataGridView.Location = new System.Drawing.Point(12, 87);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 228);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(222, 57);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1010;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 1009;
            this.label1.Text = "Balení dílu";
            // 
            // BaleniVyrabenehoDiluISDropDownList
            // 
            this.BaleniVyrabenehoDiluISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BaleniVyrabenehoDiluISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BaleniVyrabenehoDiluISDropDownList.BaseDAO = null;
            this.BaleniVyrabenehoDiluISDropDownList.DisplayMember = "Name";
            this.BaleniVyrabenehoDiluISDropDownList.DoSuppressEvents = true;
            this.BaleniVyrabenehoDiluISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaleniVyrabenehoDiluISDropDownList.EditFormID = null;
            this.BaleniVyrabenehoDiluISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BaleniVyrabenehoDiluISDropDownList.FormattingEnabled = true;
            this.BaleniVyrabenehoDiluISDropDownList.FormParameterName = "ProductionPartPackaging";
            this.BaleniVyrabenehoDiluISDropDownList.FormParameterValue = null;
            this.BaleniVyrabenehoDiluISDropDownList.FormParameterValueExactMatch = true;
            this.BaleniVyrabenehoDiluISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.BaleniVyrabenehoDiluISDropDownList.FormParameterValueNotNull = false;
            this.BaleniVyrabenehoDiluISDropDownList.IsLoad = true;
            this.BaleniVyrabenehoDiluISDropDownList.IsRequired = false;
            this.BaleniVyrabenehoDiluISDropDownList.IsSave = true;
            this.BaleniVyrabenehoDiluISDropDownList.ListFormID = null;
            this.BaleniVyrabenehoDiluISDropDownList.Location = new System.Drawing.Point(77, 5);
            this.BaleniVyrabenehoDiluISDropDownList.Name = "BaleniVyrabenehoDiluISDropDownList";
            this.BaleniVyrabenehoDiluISDropDownList.OnLoadAll = null;
            this.BaleniVyrabenehoDiluISDropDownList.SelectedIndex = -1;
            this.BaleniVyrabenehoDiluISDropDownList.SelectedItem = null;
            this.BaleniVyrabenehoDiluISDropDownList.SelectedValue = null;
            this.BaleniVyrabenehoDiluISDropDownList.ShowRelationButton = true;
            this.BaleniVyrabenehoDiluISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.BaleniVyrabenehoDiluISDropDownList.SuppressEvents = false;
            this.BaleniVyrabenehoDiluISDropDownList.TabIndex = 1008;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 1012;
            this.label2.Text = "Typ";
            // 
            // TypVyrabenehoDiluDropDownList
            // 
            this.TypVyrabenehoDiluDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TypVyrabenehoDiluDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypVyrabenehoDiluDropDownList.BaseDAO = null;
            this.TypVyrabenehoDiluDropDownList.DisplayMember = "Name";
            this.TypVyrabenehoDiluDropDownList.DoSuppressEvents = true;
            this.TypVyrabenehoDiluDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypVyrabenehoDiluDropDownList.EditFormID = null;
            this.TypVyrabenehoDiluDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TypVyrabenehoDiluDropDownList.FormattingEnabled = true;
            this.TypVyrabenehoDiluDropDownList.FormParameterName = "ProductionPartType";
            this.TypVyrabenehoDiluDropDownList.FormParameterValue = null;
            this.TypVyrabenehoDiluDropDownList.FormParameterValueExactMatch = true;
            this.TypVyrabenehoDiluDropDownList.FormParameterValueExactMatchWithNull = false;
            this.TypVyrabenehoDiluDropDownList.FormParameterValueNotNull = false;
            this.TypVyrabenehoDiluDropDownList.IsLoad = true;
            this.TypVyrabenehoDiluDropDownList.IsRequired = false;
            this.TypVyrabenehoDiluDropDownList.IsSave = true;
            this.TypVyrabenehoDiluDropDownList.ListFormID = null;
            this.TypVyrabenehoDiluDropDownList.Location = new System.Drawing.Point(77, 32);
            this.TypVyrabenehoDiluDropDownList.Name = "TypVyrabenehoDiluDropDownList";
            this.TypVyrabenehoDiluDropDownList.OnLoadAll = null;
            this.TypVyrabenehoDiluDropDownList.SelectedIndex = -1;
            this.TypVyrabenehoDiluDropDownList.SelectedItem = null;
            this.TypVyrabenehoDiluDropDownList.SelectedValue = null;
            this.TypVyrabenehoDiluDropDownList.ShowRelationButton = true;
            this.TypVyrabenehoDiluDropDownList.Size = new System.Drawing.Size(175, 23);
            this.TypVyrabenehoDiluDropDownList.SuppressEvents = false;
            this.TypVyrabenehoDiluDropDownList.TabIndex = 1011;
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameISTextBox.FormParameterValueNotNull = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = false;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(77, 59);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(100, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1013;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 1014;
            this.label3.Text = "Název";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(275, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 1016;
            this.label4.Text = "Kód";
            // 
            // KodISTextBox
            // 
            this.KodISTextBox.FormParameterName = "Key";
            this.KodISTextBox.FormParameterValue = "";
            this.KodISTextBox.FormParameterValueExactMatch = false;
            this.KodISTextBox.FormParameterValueExactMatchWithNull = false;
            this.KodISTextBox.FormParameterValueNotNull = false;
            this.KodISTextBox.IsLoad = true;
            this.KodISTextBox.IsRequired = false;
            this.KodISTextBox.IsSave = true;
            this.KodISTextBox.Location = new System.Drawing.Point(343, 6);
            this.KodISTextBox.Name = "KodISTextBox";
            this.KodISTextBox.Size = new System.Drawing.Size(100, 20);
            this.KodISTextBox.SuppressEvents = false;
            this.KodISTextBox.TabIndex = 1015;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 1018;
            this.label5.Text = "Externí kód";
            // 
            // ExterniKodISTextBox
            // 
            this.ExterniKodISTextBox.FormParameterName = "ExternalCodes.Value";
            this.ExterniKodISTextBox.FormParameterValue = "";
            this.ExterniKodISTextBox.FormParameterValueExactMatch = false;
            this.ExterniKodISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ExterniKodISTextBox.FormParameterValueNotNull = false;
            this.ExterniKodISTextBox.IsLoad = true;
            this.ExterniKodISTextBox.IsRequired = false;
            this.ExterniKodISTextBox.IsSave = true;
            this.ExterniKodISTextBox.Location = new System.Drawing.Point(343, 34);
            this.ExterniKodISTextBox.Name = "ExterniKodISTextBox";
            this.ExterniKodISTextBox.Size = new System.Drawing.Size(100, 20);
            this.ExterniKodISTextBox.SuppressEvents = false;
            this.ExterniKodISTextBox.TabIndex = 1017;
            // 
            // ProductionPartList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ExterniKodISTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.KodISTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TypVyrabenehoDiluDropDownList);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BaleniVyrabenehoDiluISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ProductionPartList";
            this.Text = "ProductionPartList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows forms designer

    }
}
