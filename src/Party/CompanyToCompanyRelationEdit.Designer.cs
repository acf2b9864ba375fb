namespace ISFactory_nHib.Party
{
    partial class CompanyToCompanyRelationEdit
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
            this.ValueISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.FirmaRelatedISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.RelationTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 1003;
            this.label1.Text = "Hodnota";
            // 
            // ValueISTextBox
            // 
            this.ValueISTextBox.FormParameterName = "Value";
            this.ValueISTextBox.FormParameterValue = "";
            this.ValueISTextBox.FormParameterValueExactMatch = false;
            this.ValueISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ValueISTextBox.IsLoad = true;
            this.ValueISTextBox.IsRequired = false;
            this.ValueISTextBox.IsSave = true;
            this.ValueISTextBox.Location = new System.Drawing.Point(94, 70);
            this.ValueISTextBox.Name = "ValueISTextBox";
            this.ValueISTextBox.Size = new System.Drawing.Size(171, 20);
            this.ValueISTextBox.SuppressEvents = false;
            this.ValueISTextBox.TabIndex = 1004;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Location = new System.Drawing.Point(9, 96);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 1005;
            // 
            // FirmaRelatedISDropDownList
            // 
            this.FirmaRelatedISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.FirmaRelatedISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FirmaRelatedISDropDownList.BaseDAO = null;
            this.FirmaRelatedISDropDownList.DisplayMember = "Name";
            this.FirmaRelatedISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirmaRelatedISDropDownList.EditFormID = null;
            this.FirmaRelatedISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirmaRelatedISDropDownList.FormattingEnabled = true;
            this.FirmaRelatedISDropDownList.FormParameterName = "CompanyRelated";
            this.FirmaRelatedISDropDownList.FormParameterValue = null;
            this.FirmaRelatedISDropDownList.FormParameterValueExactMatch = true;
            this.FirmaRelatedISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.FirmaRelatedISDropDownList.IsLoad = true;
            this.FirmaRelatedISDropDownList.IsRequired = true;
            this.FirmaRelatedISDropDownList.IsSave = true;
            this.FirmaRelatedISDropDownList.ListFormID = null;
            this.FirmaRelatedISDropDownList.Location = new System.Drawing.Point(94, 12);
            this.FirmaRelatedISDropDownList.Name = "FirmaRelatedISDropDownList";
            this.FirmaRelatedISDropDownList.OnLoadAll = null;
            this.FirmaRelatedISDropDownList.SelectedIndex = -1;
            this.FirmaRelatedISDropDownList.SelectedItem = null;
            this.FirmaRelatedISDropDownList.SelectedValue = null;
            this.FirmaRelatedISDropDownList.ShowRelationButton = true;
            this.FirmaRelatedISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.FirmaRelatedISDropDownList.SuppressEvents = false;
            this.FirmaRelatedISDropDownList.TabIndex = 1034;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 1033;
            this.label3.Text = "Firma ve vztahu";
            // 
            // RelationTypeISDropDownList
            // 
            this.RelationTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.RelationTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RelationTypeISDropDownList.BaseDAO = null;
            this.RelationTypeISDropDownList.DisplayMember = "Name";
            this.RelationTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelationTypeISDropDownList.EditFormID = null;
            this.RelationTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RelationTypeISDropDownList.FormattingEnabled = true;
            this.RelationTypeISDropDownList.FormParameterName = "RelationType";
            this.RelationTypeISDropDownList.FormParameterValue = null;
            this.RelationTypeISDropDownList.FormParameterValueExactMatch = true;
            this.RelationTypeISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.RelationTypeISDropDownList.IsLoad = true;
            this.RelationTypeISDropDownList.IsRequired = true;
            this.RelationTypeISDropDownList.IsSave = true;
            this.RelationTypeISDropDownList.ListFormID = null;
            this.RelationTypeISDropDownList.Location = new System.Drawing.Point(94, 41);
            this.RelationTypeISDropDownList.Name = "RelationTypeISDropDownList";
            this.RelationTypeISDropDownList.OnLoadAll = null;
            this.RelationTypeISDropDownList.SelectedIndex = -1;
            this.RelationTypeISDropDownList.SelectedItem = null;
            this.RelationTypeISDropDownList.SelectedValue = null;
            this.RelationTypeISDropDownList.ShowRelationButton = true;
            this.RelationTypeISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.RelationTypeISDropDownList.SuppressEvents = false;
            this.RelationTypeISDropDownList.TabIndex = 1036;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1035;
            this.label2.Text = "Typ vztahu";
            // 
            // CompanyToCompanyRelationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 137);
            this.Controls.Add(this.RelationTypeISDropDownList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FirmaRelatedISDropDownList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ValueISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "CompanyToCompanyRelationEdit";
            this.Text = "CompanyToCompanyRelationEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox ValueISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private ISFramework.Windows.Controls.ISDropDownList FirmaRelatedISDropDownList;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList RelationTypeISDropDownList;
        private System.Windows.Forms.Label label2;
    }
}
