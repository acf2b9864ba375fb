namespace ISFactory_nHib.ScanProfiles
{
    partial class OperationEdit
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
            this.label3 = new System.Windows.Forms.Label();
            this.ProfileISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.PrefixISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.MaxLengthOfReadISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PackageMappingISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.IndexOfISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthOfReadISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndexOfISNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Profil";
            // 
            // ProfileISDropDownList
            // 
            this.ProfileISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProfileISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProfileISDropDownList.BaseDAO = null;
            this.ProfileISDropDownList.DisplayMember = "Name";
            this.ProfileISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileISDropDownList.EditFormID = null;
            this.ProfileISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProfileISDropDownList.FormattingEnabled = true;
            this.ProfileISDropDownList.FormParameterName = ProfileIdentifier;
            this.ProfileISDropDownList.FormParameterValue = null;
            this.ProfileISDropDownList.FormParameterValueExactMatch = true;
            this.ProfileISDropDownList.IsLoad = true;
            this.ProfileISDropDownList.IsRequired = true;
            this.ProfileISDropDownList.IsSave = true;
            this.ProfileISDropDownList.ListFormID = null;
            this.ProfileISDropDownList.Location = new System.Drawing.Point(104, 64);
            this.ProfileISDropDownList.Name = "ProfileISDropDownList";
            this.ProfileISDropDownList.OnLoadAll = null;
            this.ProfileISDropDownList.SelectedItem = null;
            this.ProfileISDropDownList.SelectedValue = null;
            this.ProfileISDropDownList.ShowRelationButton = true;
            this.ProfileISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProfileISDropDownList.SuppressEvents = false;
            this.ProfileISDropDownList.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "Prefix";
            // 
            // PrefixISTextBox
            // 
            this.PrefixISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PrefixISTextBox.FormParameterName = "Prefix";
            this.PrefixISTextBox.FormParameterValue = "";
            this.PrefixISTextBox.FormParameterValueExactMatch = false;
            this.PrefixISTextBox.IsLoad = true;
            this.PrefixISTextBox.IsRequired = true;
            this.PrefixISTextBox.IsSave = true;
            this.PrefixISTextBox.Location = new System.Drawing.Point(104, 12);
            this.PrefixISTextBox.Name = "PrefixISTextBox";
            this.PrefixISTextBox.Size = new System.Drawing.Size(171, 20);
            this.PrefixISTextBox.SuppressEvents = false;
            this.PrefixISTextBox.TabIndex = 10;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(13, 150);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // MaxLengthOfReadISNumericUpDown
            // 
            this.MaxLengthOfReadISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MaxLengthOfReadISNumericUpDown.FormParameterName = "MaxLengthOfRead";
            this.MaxLengthOfReadISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxLengthOfReadISNumericUpDown.FormParameterValueExactMatch = true;
            this.MaxLengthOfReadISNumericUpDown.IsLoad = true;
            this.MaxLengthOfReadISNumericUpDown.IsRequired = true;
            this.MaxLengthOfReadISNumericUpDown.IsSave = true;
            this.MaxLengthOfReadISNumericUpDown.Location = new System.Drawing.Point(105, 38);
            this.MaxLengthOfReadISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxLengthOfReadISNumericUpDown.Name = "MaxLengthOfReadISNumericUpDown";
            this.MaxLengthOfReadISNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.MaxLengthOfReadISNumericUpDown.SuppressEvents = false;
            this.MaxLengthOfReadISNumericUpDown.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 124;
            this.label2.Text = "Max. délka čtení";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 126;
            this.label4.Text = "Balení mapping";
            // 
            // PackageMappingISDropDownList
            // 
            this.PackageMappingISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PackageMappingISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PackageMappingISDropDownList.BaseDAO = null;
            this.PackageMappingISDropDownList.DisplayMember = "Name";
            this.PackageMappingISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageMappingISDropDownList.EditFormID = null;
            this.PackageMappingISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PackageMappingISDropDownList.FormattingEnabled = true;
            this.PackageMappingISDropDownList.FormParameterName = "PackageMapping";
            this.PackageMappingISDropDownList.FormParameterValue = null;
            this.PackageMappingISDropDownList.FormParameterValueExactMatch = true;
            this.PackageMappingISDropDownList.IsLoad = true;
            this.PackageMappingISDropDownList.IsRequired = true;
            this.PackageMappingISDropDownList.IsSave = true;
            this.PackageMappingISDropDownList.ListFormID = null;
            this.PackageMappingISDropDownList.Location = new System.Drawing.Point(104, 116);
            this.PackageMappingISDropDownList.Name = "PackageMappingISDropDownList";
            this.PackageMappingISDropDownList.OnLoadAll = null;
            this.PackageMappingISDropDownList.SelectedItem = null;
            this.PackageMappingISDropDownList.SelectedValue = null;
            this.PackageMappingISDropDownList.ShowRelationButton = true;
            this.PackageMappingISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.PackageMappingISDropDownList.SuppressEvents = false;
            this.PackageMappingISDropDownList.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 1001;
            this.label5.Text = "Pořadí";
            // 
            // IndexOfISNumericUpDown
            // 
            this.IndexOfISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IndexOfISNumericUpDown.FormParameterName = "IndexOf";
            this.IndexOfISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IndexOfISNumericUpDown.FormParameterValueExactMatch = true;
            this.IndexOfISNumericUpDown.IsLoad = true;
            this.IndexOfISNumericUpDown.IsRequired = true;
            this.IndexOfISNumericUpDown.IsSave = true;
            this.IndexOfISNumericUpDown.Location = new System.Drawing.Point(104, 90);
            this.IndexOfISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.IndexOfISNumericUpDown.Name = "IndexOfISNumericUpDown";
            this.IndexOfISNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.IndexOfISNumericUpDown.SuppressEvents = false;
            this.IndexOfISNumericUpDown.TabIndex = 40;
            // 
            // OperationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 193);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.IndexOfISNumericUpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PackageMappingISDropDownList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaxLengthOfReadISNumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ProfileISDropDownList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PrefixISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OperationEdit";
            this.Text = "OperationEdit";
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthOfReadISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndexOfISNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ISFactory.Data.ScanProfiles.IOperationDAO OperationDAO { get; set; }

        public ISFactory.Data.ScanProfiles.IPackageMappingDAO PackageMappingDAO { get; set; }

        public ISFactory.Data.ScanProfiles.IProfileDAO ProfileDAO { get; set; }

        public const string ProfileIdentifier = "Profile";

        public ISFramework.Windows.Controls.Controllers.EditController<ISFactory.Model.ScanProfiles.Operation> EditController { get; set; }
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProfileISDropDownList;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox PrefixISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private ISFramework.Windows.Controls.ISNumericUpDown MaxLengthOfReadISNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDropDownList PackageMappingISDropDownList;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISNumericUpDown IndexOfISNumericUpDown;
    }
}
