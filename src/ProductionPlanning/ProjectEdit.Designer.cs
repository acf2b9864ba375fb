namespace ISFactory_nHib.ProductionPlanning
{
    partial class ProjectEdit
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
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.CompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.CodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DescriptionISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.SupplierCodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Firma - odběratel";
            this.toolTip1.SetToolTip(this.label3, "Firma, která odebírá v rámci projektu");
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
            this.CompanyISDropDownList.FormParameterValueNotNull = false;
            this.CompanyISDropDownList.IsLoad = true;
            this.CompanyISDropDownList.IsRequired = true;
            this.CompanyISDropDownList.IsSave = true;
            this.CompanyISDropDownList.ListFormID = null;
            this.CompanyISDropDownList.Location = new System.Drawing.Point(100, 32);
            this.CompanyISDropDownList.Name = "CompanyISDropDownList";
            this.CompanyISDropDownList.OnLoadAll = null;
            this.CompanyISDropDownList.SelectedIndex = -1;
            this.CompanyISDropDownList.SelectedItem = null;
            this.CompanyISDropDownList.SelectedValue = null;
            this.CompanyISDropDownList.ShowRelationButton = true;
            this.CompanyISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.CompanyISDropDownList.SuppressEvents = false;
            this.CompanyISDropDownList.TabIndex = 120;
            this.toolTip1.SetToolTip(this.CompanyISDropDownList, "Firma, která odebírá v rámci projektu");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Kód";
            this.toolTip1.SetToolTip(this.label2, "Kód projektu");
            // 
            // CodeISTextBox
            // 
            this.CodeISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CodeISTextBox.FormParameterName = "Code";
            this.CodeISTextBox.FormParameterValue = "";
            this.CodeISTextBox.FormParameterValueExactMatch = false;
            this.CodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.CodeISTextBox.FormParameterValueNotNull = false;
            this.CodeISTextBox.IsLoad = true;
            this.CodeISTextBox.IsRequired = true;
            this.CodeISTextBox.IsSave = true;
            this.CodeISTextBox.Location = new System.Drawing.Point(100, 6);
            this.CodeISTextBox.Name = "CodeISTextBox";
            this.CodeISTextBox.Size = new System.Drawing.Size(171, 20);
            this.CodeISTextBox.SuppressEvents = false;
            this.CodeISTextBox.TabIndex = 119;
            this.toolTip1.SetToolTip(this.CodeISTextBox, "Kód projektu");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1001;
            this.label1.Text = "Popis";
            // 
            // DescriptionISTextBox
            // 
            this.DescriptionISTextBox.FormParameterName = "Description";
            this.DescriptionISTextBox.FormParameterValue = "";
            this.DescriptionISTextBox.FormParameterValueExactMatch = false;
            this.DescriptionISTextBox.FormParameterValueExactMatchWithNull = false;
            this.DescriptionISTextBox.FormParameterValueNotNull = false;
            this.DescriptionISTextBox.IsLoad = true;
            this.DescriptionISTextBox.IsRequired = false;
            this.DescriptionISTextBox.IsSave = true;
            this.DescriptionISTextBox.Location = new System.Drawing.Point(100, 87);
            this.DescriptionISTextBox.Multiline = true;
            this.DescriptionISTextBox.Name = "DescriptionISTextBox";
            this.DescriptionISTextBox.Size = new System.Drawing.Size(171, 74);
            this.DescriptionISTextBox.SuppressEvents = false;
            this.DescriptionISTextBox.TabIndex = 1000;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 169);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 1002;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 1004;
            this.label4.Text = "Kód dodavatele";
            this.toolTip1.SetToolTip(this.label4, "Kód dodavatele - kód domácí firmy pro daný projekt");
            // 
            // SupplierCodeISTextBox
            // 
            this.SupplierCodeISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SupplierCodeISTextBox.FormParameterName = "SupplierCode";
            this.SupplierCodeISTextBox.FormParameterValue = "";
            this.SupplierCodeISTextBox.FormParameterValueExactMatch = false;
            this.SupplierCodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.SupplierCodeISTextBox.FormParameterValueNotNull = false;
            this.SupplierCodeISTextBox.IsLoad = true;
            this.SupplierCodeISTextBox.IsRequired = true;
            this.SupplierCodeISTextBox.IsSave = true;
            this.SupplierCodeISTextBox.Location = new System.Drawing.Point(100, 61);
            this.SupplierCodeISTextBox.Name = "SupplierCodeISTextBox";
            this.SupplierCodeISTextBox.Size = new System.Drawing.Size(171, 20);
            this.SupplierCodeISTextBox.SuppressEvents = false;
            this.SupplierCodeISTextBox.TabIndex = 1003;
            this.toolTip1.SetToolTip(this.SupplierCodeISTextBox, "Kód dodavatele - kód domácí firmy pro daný projekt");
            // 
            // ProjectEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 206);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SupplierCodeISTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DescriptionISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CompanyISDropDownList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CodeISTextBox);
            this.Name = "ProjectEdit";
            this.Text = "ProjectEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList CompanyISDropDownList;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox CodeISTextBox;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox DescriptionISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISTextBox SupplierCodeISTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
