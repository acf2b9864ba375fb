namespace ISFactory_nHib.Security
{
    partial class RuleEdit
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
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.RoleApplicationISDatagridSupportUserControl = new ISFramework.Windows.Controls.ISDatagridSupportUserControl();
            this.RuleApplicationISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RuleApplicationISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 113;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(86, 12);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(171, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 10;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 175);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // RoleApplicationISDatagridSupportUserControl
            // 
            this.RoleApplicationISDatagridSupportUserControl.BaseDAO = null;
            this.RoleApplicationISDatagridSupportUserControl.ISDataGridView = null;
            this.RoleApplicationISDatagridSupportUserControl.Location = new System.Drawing.Point(86, 137);
            this.RoleApplicationISDatagridSupportUserControl.Name = "RoleApplicationISDatagridSupportUserControl";
            this.RoleApplicationISDatagridSupportUserControl.Size = new System.Drawing.Size(233, 27);
            this.RoleApplicationISDatagridSupportUserControl.TabIndex = 30;
            // 
            // RuleApplicationISDataGridView
            // 
            this.RuleApplicationISDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RuleApplicationISDataGridView.AutoLoadData = true;
            this.RuleApplicationISDataGridView.BaseDAO = null;
            this.RuleApplicationISDataGridView.ColumnVisibleKey = false;
            this.RuleApplicationISDataGridView.FormParameterName = "RuleApplications";
            this.RuleApplicationISDataGridView.FormParameterValue = null;
            this.RuleApplicationISDataGridView.IsLoad = true;
            this.RuleApplicationISDataGridView.IsRequired = false;
            this.RuleApplicationISDataGridView.IsSave = true;
            this.RuleApplicationISDataGridView.Location = new System.Drawing.Point(86, 38);
            this.RuleApplicationISDataGridView.Name = "RuleApplicationISDataGridView";
            this.RuleApplicationISDataGridView.ReadOnly = true;
            this.RuleApplicationISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RuleApplicationISDataGridView.Size = new System.Drawing.Size(227, 93);
            this.RuleApplicationISDataGridView.SuppressEvents = false;
            this.RuleApplicationISDataGridView.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 126;
            this.label3.Text = "Role";
            // 
            // RuleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 218);
            this.Controls.Add(this.RoleApplicationISDatagridSupportUserControl);
            this.Controls.Add(this.RuleApplicationISDataGridView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RuleEdit";
            this.Text = "RuleEdit";
            ((System.ComponentModel.ISupportInitialize)(this.RuleApplicationISDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private ISFramework.Windows.Controls.ISDatagridSupportUserControl RoleApplicationISDatagridSupportUserControl;
        private ISFramework.Windows.Controls.ISDataGridView RuleApplicationISDataGridView;
        private System.Windows.Forms.Label label3;
    }
}
