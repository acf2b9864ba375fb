namespace ISFactory_nHib.Core
{
    partial class FileList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.FileAttributeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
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
            this.buttonsListUserControl.TabIndex = 1001;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnVisibleKey = false;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 39);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 276);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1000;
            // 
            // FileAttributeISDropDownList
            // 
            this.FileAttributeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.FileAttributeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FileAttributeISDropDownList.BaseDAO = null;
            this.FileAttributeISDropDownList.DisplayMember = "Name";
            this.FileAttributeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FileAttributeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FileAttributeISDropDownList.FormattingEnabled = true;
            this.FileAttributeISDropDownList.FormParameterName = "FileAttributes";
            this.FileAttributeISDropDownList.FormParameterValue = null;
            this.FileAttributeISDropDownList.IsLoad = true;
            this.FileAttributeISDropDownList.IsRequired = false;
            this.FileAttributeISDropDownList.IsSave = true;
            this.FileAttributeISDropDownList.Location = new System.Drawing.Point(55, 7);
            this.FileAttributeISDropDownList.Name = "FileAttributeISDropDownList";
            this.FileAttributeISDropDownList.OnLoadAll = null;
            this.FileAttributeISDropDownList.SelectedItem = null;
            this.FileAttributeISDropDownList.SelectedValue = null;
            this.FileAttributeISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.FileAttributeISDropDownList.SuppressEvents = false;
            this.FileAttributeISDropDownList.TabIndex = 1002;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1003;
            this.label1.Text = "Atribut";
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(236, 7);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1004;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // FileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FileAttributeISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "FileList";
            this.Text = "FileList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private ISFramework.Windows.Controls.ISDropDownList FileAttributeISDropDownList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button FilterButton;
    }
}
