namespace ISFactory_nHib.Tisky
{
    partial class PrintOfRenaultTag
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
            this.ProductionPartISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label14 = new System.Windows.Forms.Label();
            this.ExternalCodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IndexISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EqISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DateISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.TiskButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ItgISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.MaterialsGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MaterialsISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 1010;
            this.label3.Text = "Vyráběný díl";
            // 
            // ProductionPartISDropDownList
            // 
            this.ProductionPartISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartISDropDownList.BaseDAO = null;
            this.ProductionPartISDropDownList.DisplayMember = "Name";
            this.ProductionPartISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPartISDropDownList.EditFormID = null;
            this.ProductionPartISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartISDropDownList.FormattingEnabled = true;
            this.ProductionPartISDropDownList.FormParameterName = "ValvanixCode";
            this.ProductionPartISDropDownList.FormParameterValue = null;
            this.ProductionPartISDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPartISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartISDropDownList.IsLoad = true;
            this.ProductionPartISDropDownList.IsRequired = false;
            this.ProductionPartISDropDownList.IsSave = true;
            this.ProductionPartISDropDownList.ListFormID = null;
            this.ProductionPartISDropDownList.Location = new System.Drawing.Point(104, 5);
            this.ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
            this.ProductionPartISDropDownList.OnLoadAll = null;
            this.ProductionPartISDropDownList.SelectedIndex = -1;
            this.ProductionPartISDropDownList.SelectedItem = null;
            this.ProductionPartISDropDownList.SelectedValue = null;
            this.ProductionPartISDropDownList.ShowRelationButton = true;
            this.ProductionPartISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProductionPartISDropDownList.SuppressEvents = false;
            this.ProductionPartISDropDownList.TabIndex = 1009;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 1021;
            this.label14.Text = "Kod externi";
            // 
            // ExternalCodeISTextBox
            // 
            this.ExternalCodeISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ExternalCodeISTextBox.FormParameterName = "RenaultCode";
            this.ExternalCodeISTextBox.FormParameterValue = "";
            this.ExternalCodeISTextBox.FormParameterValueExactMatch = false;
            this.ExternalCodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ExternalCodeISTextBox.IsLoad = true;
            this.ExternalCodeISTextBox.IsRequired = true;
            this.ExternalCodeISTextBox.IsSave = true;
            this.ExternalCodeISTextBox.Location = new System.Drawing.Point(104, 34);
            this.ExternalCodeISTextBox.Name = "ExternalCodeISTextBox";
            this.ExternalCodeISTextBox.Size = new System.Drawing.Size(171, 20);
            this.ExternalCodeISTextBox.SuppressEvents = false;
            this.ExternalCodeISTextBox.TabIndex = 1020;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1023;
            this.label1.Text = "Index";
            // 
            // IndexISTextBox
            // 
            this.IndexISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.IndexISTextBox.FormParameterName = "Indice";
            this.IndexISTextBox.FormParameterValue = "";
            this.IndexISTextBox.FormParameterValueExactMatch = false;
            this.IndexISTextBox.FormParameterValueExactMatchWithNull = false;
            this.IndexISTextBox.IsLoad = true;
            this.IndexISTextBox.IsRequired = true;
            this.IndexISTextBox.IsSave = true;
            this.IndexISTextBox.Location = new System.Drawing.Point(104, 60);
            this.IndexISTextBox.Name = "IndexISTextBox";
            this.IndexISTextBox.Size = new System.Drawing.Size(171, 20);
            this.IndexISTextBox.SuppressEvents = false;
            this.IndexISTextBox.TabIndex = 1022;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 1027;
            this.label4.Text = "Eq";
            // 
            // EqISTextBox
            // 
            this.EqISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.EqISTextBox.FormParameterName = "Shift";
            this.EqISTextBox.FormParameterValue = "";
            this.EqISTextBox.FormParameterValueExactMatch = false;
            this.EqISTextBox.FormParameterValueExactMatchWithNull = false;
            this.EqISTextBox.IsLoad = true;
            this.EqISTextBox.IsRequired = true;
            this.EqISTextBox.IsSave = true;
            this.EqISTextBox.Location = new System.Drawing.Point(104, 86);
            this.EqISTextBox.Name = "EqISTextBox";
            this.EqISTextBox.Size = new System.Drawing.Size(55, 20);
            this.EqISTextBox.SuppressEvents = false;
            this.EqISTextBox.TabIndex = 1026;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 1029;
            this.label5.Text = "Datum";
            // 
            // DateISTextBox
            // 
            this.DateISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.DateISTextBox.FormParameterName = "Date";
            this.DateISTextBox.FormParameterValue = "";
            this.DateISTextBox.FormParameterValueExactMatch = false;
            this.DateISTextBox.FormParameterValueExactMatchWithNull = false;
            this.DateISTextBox.IsLoad = true;
            this.DateISTextBox.IsRequired = true;
            this.DateISTextBox.IsSave = true;
            this.DateISTextBox.Location = new System.Drawing.Point(209, 86);
            this.DateISTextBox.Name = "DateISTextBox";
            this.DateISTextBox.Size = new System.Drawing.Size(66, 20);
            this.DateISTextBox.SuppressEvents = false;
            this.DateISTextBox.TabIndex = 1028;
            // 
            // TiskButton
            // 
            this.TiskButton.Location = new System.Drawing.Point(15, 178);
            this.TiskButton.Name = "TiskButton";
            this.TiskButton.Size = new System.Drawing.Size(75, 23);
            this.TiskButton.TabIndex = 1030;
            this.TiskButton.Text = "Tisk";
            this.TiskButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(53, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 1032;
            this.label6.Text = "Itg";
            // 
            // ItgISTextBox
            // 
            this.ItgISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ItgISTextBox.FormParameterName = "ITG";
            this.ItgISTextBox.FormParameterValue = "";
            this.ItgISTextBox.FormParameterValueExactMatch = false;
            this.ItgISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ItgISTextBox.IsLoad = true;
            this.ItgISTextBox.IsRequired = true;
            this.ItgISTextBox.IsSave = true;
            this.ItgISTextBox.Location = new System.Drawing.Point(104, 112);
            this.ItgISTextBox.Name = "ItgISTextBox";
            this.ItgISTextBox.Size = new System.Drawing.Size(55, 20);
            this.ItgISTextBox.SuppressEvents = false;
            this.ItgISTextBox.TabIndex = 1031;
            // 
            // MaterialsGroupBox
            // 
            this.MaterialsGroupBox.Location = new System.Drawing.Point(285, 5);
            this.MaterialsGroupBox.Name = "MaterialsGroupBox";
            this.MaterialsGroupBox.Size = new System.Drawing.Size(242, 196);
            this.MaterialsGroupBox.TabIndex = 1033;
            this.MaterialsGroupBox.TabStop = false;
            this.MaterialsGroupBox.Text = "Materiály";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1035;
            this.label2.Text = "Materiály pro tisk";
            // 
            // MaterialsISTextBox
            // 
            this.MaterialsISTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.MaterialsISTextBox.FormParameterName = "MaterialCode";
            this.MaterialsISTextBox.FormParameterValue = "";
            this.MaterialsISTextBox.FormParameterValueExactMatch = false;
            this.MaterialsISTextBox.FormParameterValueExactMatchWithNull = false;
            this.MaterialsISTextBox.IsLoad = true;
            this.MaterialsISTextBox.IsRequired = true;
            this.MaterialsISTextBox.IsSave = true;
            this.MaterialsISTextBox.Location = new System.Drawing.Point(104, 138);
            this.MaterialsISTextBox.Name = "MaterialsISTextBox";
            this.MaterialsISTextBox.Size = new System.Drawing.Size(171, 20);
            this.MaterialsISTextBox.SuppressEvents = false;
            this.MaterialsISTextBox.TabIndex = 1034;
            // 
            // PrintOfRenaultTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 213);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaterialsISTextBox);
            this.Controls.Add(this.MaterialsGroupBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ItgISTextBox);
            this.Controls.Add(this.TiskButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DateISTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EqISTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IndexISTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ExternalCodeISTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ProductionPartISDropDownList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintOfRenaultTag";
            this.Text = "PrintOfRenaultTag";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartISDropDownList;
        private System.Windows.Forms.Label label14;
        private ISFramework.Windows.Controls.ISTextBox ExternalCodeISTextBox;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox IndexISTextBox;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISTextBox EqISTextBox;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISTextBox DateISTextBox;
        private System.Windows.Forms.Button TiskButton;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISTextBox ItgISTextBox;
        private System.Windows.Forms.GroupBox MaterialsGroupBox;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox MaterialsISTextBox;
    }
}
