namespace ISFactory_nHib.MaterialStock
{
    partial class BatchEdit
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
            this.MaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.KeyISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.RegistrationPointISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.DateOfCreationOdDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Material";
            // 
            // MaterialISDropDownList
            // 
            this.MaterialISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.MaterialISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MaterialISDropDownList.BaseDAO = null;
            this.MaterialISDropDownList.DisplayMember = "Name";
            this.MaterialISDropDownList.DoSuppressEvents = true;
            this.MaterialISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaterialISDropDownList.EditFormID = null;
            this.MaterialISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MaterialISDropDownList.FormattingEnabled = true;
            this.MaterialISDropDownList.FormParameterName = "Material";
            this.MaterialISDropDownList.FormParameterValue = null;
            this.MaterialISDropDownList.FormParameterValueExactMatch = true;
            this.MaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.MaterialISDropDownList.FormParameterValueNotNull = false;
            this.MaterialISDropDownList.IsLoad = true;
            this.MaterialISDropDownList.IsRequired = true;
            this.MaterialISDropDownList.IsSave = true;
            this.MaterialISDropDownList.ListFormID = null;
            this.MaterialISDropDownList.Location = new System.Drawing.Point(97, 84);
            this.MaterialISDropDownList.Name = "MaterialISDropDownList";
            this.MaterialISDropDownList.OnLoadAll = null;
            this.MaterialISDropDownList.SelectedIndex = -1;
            this.MaterialISDropDownList.SelectedItem = null;
            this.MaterialISDropDownList.SelectedValue = null;
            this.MaterialISDropDownList.ShowRelationButton = true;
            this.MaterialISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.MaterialISDropDownList.SuppressEvents = false;
            this.MaterialISDropDownList.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "Kód";
            // 
            // KeyISTextBox
            // 
            this.KeyISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KeyISTextBox.FormParameterName = "Key";
            this.KeyISTextBox.FormParameterValue = "";
            this.KeyISTextBox.FormParameterValueExactMatch = false;
            this.KeyISTextBox.FormParameterValueExactMatchWithNull = false;
            this.KeyISTextBox.FormParameterValueNotNull = false;
            this.KeyISTextBox.IsLoad = true;
            this.KeyISTextBox.IsRequired = true;
            this.KeyISTextBox.IsSave = true;
            this.KeyISTextBox.Location = new System.Drawing.Point(97, 6);
            this.KeyISTextBox.Name = "KeyISTextBox";
            this.KeyISTextBox.Size = new System.Drawing.Size(171, 20);
            this.KeyISTextBox.SuppressEvents = false;
            this.KeyISTextBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Název";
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
            this.NameISTextBox.Location = new System.Drawing.Point(97, 58);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(171, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 20;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 146);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 1001;
            this.label4.Text = "Evidenční bod";
            // 
            // RegistrationPointISDropDownList
            // 
            this.RegistrationPointISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.RegistrationPointISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RegistrationPointISDropDownList.BaseDAO = null;
            this.RegistrationPointISDropDownList.DisplayMember = "Name";
            this.RegistrationPointISDropDownList.DoSuppressEvents = true;
            this.RegistrationPointISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegistrationPointISDropDownList.EditFormID = null;
            this.RegistrationPointISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegistrationPointISDropDownList.FormattingEnabled = true;
            this.RegistrationPointISDropDownList.FormParameterName = "RegistrationPoint";
            this.RegistrationPointISDropDownList.FormParameterValue = null;
            this.RegistrationPointISDropDownList.FormParameterValueExactMatch = true;
            this.RegistrationPointISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.RegistrationPointISDropDownList.FormParameterValueNotNull = false;
            this.RegistrationPointISDropDownList.IsLoad = true;
            this.RegistrationPointISDropDownList.IsRequired = true;
            this.RegistrationPointISDropDownList.IsSave = true;
            this.RegistrationPointISDropDownList.ListFormID = null;
            this.RegistrationPointISDropDownList.Location = new System.Drawing.Point(97, 111);
            this.RegistrationPointISDropDownList.Name = "RegistrationPointISDropDownList";
            this.RegistrationPointISDropDownList.OnLoadAll = null;
            this.RegistrationPointISDropDownList.SelectedIndex = -1;
            this.RegistrationPointISDropDownList.SelectedItem = null;
            this.RegistrationPointISDropDownList.SelectedValue = null;
            this.RegistrationPointISDropDownList.ShowRelationButton = true;
            this.RegistrationPointISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.RegistrationPointISDropDownList.SuppressEvents = false;
            this.RegistrationPointISDropDownList.TabIndex = 1000;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 1003;
            this.label5.Text = "Datum založení";
            // 
            // DateOfCreationOdDateTimePicker
            // 
            this.DateOfCreationOdDateTimePicker.Checked = false;
            this.DateOfCreationOdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationOdDateTimePicker.FormParameterName = "DateOfCreation";
            this.DateOfCreationOdDateTimePicker.FormParameterValueExactMatch = false;
            this.DateOfCreationOdDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationOdDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationOdDateTimePicker.IsLoad = true;
            this.DateOfCreationOdDateTimePicker.IsRequired = false;
            this.DateOfCreationOdDateTimePicker.IsSave = false;
            this.DateOfCreationOdDateTimePicker.Location = new System.Drawing.Point(97, 32);
            this.DateOfCreationOdDateTimePicker.Name = "DateOfCreationOdDateTimePicker";
            this.DateOfCreationOdDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationOdDateTimePicker.ShowUpDown = true;
            this.DateOfCreationOdDateTimePicker.Size = new System.Drawing.Size(106, 20);
            this.DateOfCreationOdDateTimePicker.SuppressEvents = false;
            this.DateOfCreationOdDateTimePicker.TabIndex = 1019;
            // 
            // BatchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 189);
            this.Controls.Add(this.DateOfCreationOdDateTimePicker);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.RegistrationPointISDropDownList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MaterialISDropDownList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KeyISTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "BatchEdit";
            this.Text = "BatchEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList MaterialISDropDownList;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox KeyISTextBox;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDropDownList RegistrationPointISDropDownList;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationOdDateTimePicker;
    }
}
