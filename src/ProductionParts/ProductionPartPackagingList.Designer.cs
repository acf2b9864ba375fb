namespace ISFactory_nHib.ProductionParts
{
    partial class ProductionPartPackagingList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.ProductionPartTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.FilterButton = new System.Windows.Forms.Button();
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
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 64);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 251);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 1003;
            this.label3.Text = "Typ vyráběného dílu";
            // 
            // ProductionPartTypeISDropDownList
            // 
            this.ProductionPartTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartTypeISDropDownList.BaseDAO = null;
            this.ProductionPartTypeISDropDownList.DisplayMember = "Name";
            this.ProductionPartTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPartTypeISDropDownList.EditFormID = null;
            this.ProductionPartTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartTypeISDropDownList.FormattingEnabled = true;
            this.ProductionPartTypeISDropDownList.FormParameterName = "ProductionPartType";
            this.ProductionPartTypeISDropDownList.FormParameterValue = null;
            this.ProductionPartTypeISDropDownList.IsLoad = true;
            this.ProductionPartTypeISDropDownList.IsRequired = false;
            this.ProductionPartTypeISDropDownList.IsSave = true;
            this.ProductionPartTypeISDropDownList.ListFormID = null;
            this.ProductionPartTypeISDropDownList.Location = new System.Drawing.Point(123, 32);
            this.ProductionPartTypeISDropDownList.Name = "ProductionPartTypeISDropDownList";
            this.ProductionPartTypeISDropDownList.OnLoadAll = null;
            this.ProductionPartTypeISDropDownList.SelectedItem = null;
            this.ProductionPartTypeISDropDownList.SelectedValue = null;
            this.ProductionPartTypeISDropDownList.ShowRelationButton = true;
            this.ProductionPartTypeISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProductionPartTypeISDropDownList.SuppressEvents = false;
            this.ProductionPartTypeISDropDownList.TabIndex = 1001;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1002;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.White;
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = false;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(123, 6);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(171, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1000;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(307, 35);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1017;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // ProductionPartPackagingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ProductionPartTypeISDropDownList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ProductionPartPackagingList";
            this.Text = "ProductionPartPackagingList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.ProductionParts.ProductionPartPackaging> FilterController { get; set; }

        public ISFactory.Data.ProductionParts.IProductionPartPackagingDAO ProductionPartPackagingDAO { get; set; }

        public ISFactory.Data.ProductionParts.IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartTypeISDropDownList;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private System.Windows.Forms.Button FilterButton;
    }
}
