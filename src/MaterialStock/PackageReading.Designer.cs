namespace ISFactory_nHib.MaterialStock
{
    partial class PackageReading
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.FirmaISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.OperacePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ProfilISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.NactiButton = new System.Windows.Forms.Button();
            this.NacteneZaznamyISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.NacteneZaznamyISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 1004;
            this.label3.Text = "Firma";
            // 
            // FirmaISDropDownList
            // 
            this.FirmaISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.FirmaISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FirmaISDropDownList.BaseDAO = null;
            this.FirmaISDropDownList.DisplayMember = "Name";
            this.FirmaISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirmaISDropDownList.EditFormID = "";
            this.FirmaISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirmaISDropDownList.FormattingEnabled = true;
            this.FirmaISDropDownList.FormParameterName = "Name";
            this.FirmaISDropDownList.FormParameterValue = null;
            this.FirmaISDropDownList.FormParameterValueExactMatch = true;
            this.FirmaISDropDownList.IsLoad = true;
            this.FirmaISDropDownList.IsRequired = false;
            this.FirmaISDropDownList.IsSave = true;
            this.FirmaISDropDownList.ListFormID = null;
            this.FirmaISDropDownList.Location = new System.Drawing.Point(50, 6);
            this.FirmaISDropDownList.Name = "FirmaISDropDownList";
            this.FirmaISDropDownList.OnLoadAll = null;
            this.FirmaISDropDownList.SelectedItem = null;
            this.FirmaISDropDownList.SelectedValue = null;
            this.FirmaISDropDownList.ShowRelationButton = true;
            this.FirmaISDropDownList.Size = new System.Drawing.Size(139, 23);
            this.FirmaISDropDownList.SuppressEvents = false;
            this.FirmaISDropDownList.TabIndex = 1003;
            // 
            // OperacePanel
            // 
            this.OperacePanel.Location = new System.Drawing.Point(12, 35);
            this.OperacePanel.Name = "OperacePanel";
            this.OperacePanel.Size = new System.Drawing.Size(375, 288);
            this.OperacePanel.TabIndex = 1005;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1007;
            this.label1.Text = "Profil";
            // 
            // ProfilISDropDownList
            // 
            this.ProfilISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProfilISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProfilISDropDownList.BaseDAO = null;
            this.ProfilISDropDownList.DisplayMember = "Name";
            this.ProfilISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfilISDropDownList.EditFormID = "";
            this.ProfilISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProfilISDropDownList.FormattingEnabled = true;
            this.ProfilISDropDownList.FormParameterName = "Name";
            this.ProfilISDropDownList.FormParameterValue = null;
            this.ProfilISDropDownList.FormParameterValueExactMatch = true;
            this.ProfilISDropDownList.IsLoad = true;
            this.ProfilISDropDownList.IsRequired = false;
            this.ProfilISDropDownList.IsSave = true;
            this.ProfilISDropDownList.ListFormID = null;
            this.ProfilISDropDownList.Location = new System.Drawing.Point(231, 6);
            this.ProfilISDropDownList.Name = "ProfilISDropDownList";
            this.ProfilISDropDownList.OnLoadAll = null;
            this.ProfilISDropDownList.SelectedItem = null;
            this.ProfilISDropDownList.SelectedValue = null;
            this.ProfilISDropDownList.ShowRelationButton = true;
            this.ProfilISDropDownList.Size = new System.Drawing.Size(156, 23);
            this.ProfilISDropDownList.SuppressEvents = false;
            this.ProfilISDropDownList.TabIndex = 1006;
            // 
            // NactiButton
            // 
            this.NactiButton.Location = new System.Drawing.Point(12, 329);
            this.NactiButton.Name = "NactiButton";
            this.NactiButton.Size = new System.Drawing.Size(75, 23);
            this.NactiButton.TabIndex = 1008;
            this.NactiButton.Text = "Načti";
            this.NactiButton.UseVisualStyleBackColor = true;
            this.NactiButton.Click += new System.EventHandler(this.NactiButton_Click);
            // 
            // NacteneZaznamyISDataGridView
            // 
            this.NacteneZaznamyISDataGridView.AutoLoadData = false;
            this.NacteneZaznamyISDataGridView.BaseDAO = null;
            this.NacteneZaznamyISDataGridView.CellItemsNewLine = true;
            this.NacteneZaznamyISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NacteneZaznamyISDataGridView.ColumnVisibleIsLocked = true;
            this.NacteneZaznamyISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NacteneZaznamyISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.NacteneZaznamyISDataGridView.Enabled = false;
            this.NacteneZaznamyISDataGridView.FormParameterName = null;
            this.NacteneZaznamyISDataGridView.FormParameterValue = null;
            this.NacteneZaznamyISDataGridView.FormParameterValueExactMatch = true;
            this.NacteneZaznamyISDataGridView.IsLoad = false;
            this.NacteneZaznamyISDataGridView.IsRequired = false;
            this.NacteneZaznamyISDataGridView.IsSave = false;
            this.NacteneZaznamyISDataGridView.Location = new System.Drawing.Point(393, 9);
            this.NacteneZaznamyISDataGridView.Name = "NacteneZaznamyISDataGridView";
            this.NacteneZaznamyISDataGridView.ReadOnly = true;
            this.NacteneZaznamyISDataGridView.RowHeadersVisible = false;
            this.NacteneZaznamyISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.NacteneZaznamyISDataGridView.Size = new System.Drawing.Size(256, 314);
            this.NacteneZaznamyISDataGridView.SuppressEvents = true;
            this.NacteneZaznamyISDataGridView.TabIndex = 1009;
            // 
            // PackageReading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 364);
            this.Controls.Add(this.NacteneZaznamyISDataGridView);
            this.Controls.Add(this.NactiButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProfilISDropDownList);
            this.Controls.Add(this.OperacePanel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FirmaISDropDownList);
            this.Name = "PackageReading";
            this.Text = "PackageReading";
            ((System.ComponentModel.ISupportInitialize)(this.NacteneZaznamyISDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList FirmaISDropDownList;
        private System.Windows.Forms.Panel OperacePanel;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISDropDownList ProfilISDropDownList;
        private System.Windows.Forms.Button NactiButton;
        private ISFramework.Windows.Controls.ISDataGridView NacteneZaznamyISDataGridView;
    }
}
