namespace ISFactory_nHib.ProductionDescription
{
    partial class RegistrationPointEdit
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
            this.label2 = new System.Windows.Forms.Label();
            this.KeyISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.MachineISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.IndexOfISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.IsForConsumeISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.IsForInternalProductionISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IndexOfISNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 103;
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
            this.KeyISTextBox.Location = new System.Drawing.Point(86, 12);
            this.KeyISTextBox.Name = "KeyISTextBox";
            this.KeyISTextBox.Size = new System.Drawing.Size(171, 20);
            this.KeyISTextBox.SuppressEvents = false;
            this.KeyISTextBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameISTextBox.FormParameterValueNotNull = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(86, 38);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(171, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 20;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 143);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // MachineISDropDownList
            // 
            this.MachineISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.MachineISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MachineISDropDownList.BaseDAO = null;
            this.MachineISDropDownList.DisplayMember = "Name";
            this.MachineISDropDownList.DoSuppressEvents = true;
            this.MachineISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MachineISDropDownList.EditFormID = null;
            this.MachineISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MachineISDropDownList.FormattingEnabled = true;
            this.MachineISDropDownList.FormParameterName = "Machine";
            this.MachineISDropDownList.FormParameterValue = null;
            this.MachineISDropDownList.FormParameterValueExactMatch = true;
            this.MachineISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.MachineISDropDownList.FormParameterValueNotNull = false;
            this.MachineISDropDownList.IsLoad = true;
            this.MachineISDropDownList.IsRequired = false;
            this.MachineISDropDownList.IsSave = true;
            this.MachineISDropDownList.ListFormID = null;
            this.MachineISDropDownList.Location = new System.Drawing.Point(86, 64);
            this.MachineISDropDownList.Name = "MachineISDropDownList";
            this.MachineISDropDownList.OnLoadAll = null;
            this.MachineISDropDownList.SelectedIndex = -1;
            this.MachineISDropDownList.SelectedItem = null;
            this.MachineISDropDownList.SelectedValue = null;
            this.MachineISDropDownList.ShowRelationButton = true;
            this.MachineISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.MachineISDropDownList.SuppressEvents = false;
            this.MachineISDropDownList.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 106;
            this.label3.Text = "Zařízení";
            // 
            // IndexOfISNumericUpDown
            // 
            this.IndexOfISNumericUpDown.FormParameterName = "IndexOf";
            this.IndexOfISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IndexOfISNumericUpDown.FormParameterValueExactMatch = true;
            this.IndexOfISNumericUpDown.FormParameterValueExactMatchWithNull = false;
            this.IndexOfISNumericUpDown.FormParameterValueNotNull = false;
            this.IndexOfISNumericUpDown.IsLoad = true;
            this.IndexOfISNumericUpDown.IsRequired = false;
            this.IndexOfISNumericUpDown.IsSave = true;
            this.IndexOfISNumericUpDown.Location = new System.Drawing.Point(86, 91);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 108;
            this.label4.Text = "Pořadí";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 109;
            this.label5.Text = "Spotřebovat";
            // 
            // IsForConsumeISCheckBox
            // 
            this.IsForConsumeISCheckBox.AutoSize = true;
            this.IsForConsumeISCheckBox.FormParameterName = "IsForConsume";
            this.IsForConsumeISCheckBox.FormParameterValue = false;
            this.IsForConsumeISCheckBox.FormParameterValueExactMatch = true;
            this.IsForConsumeISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.IsForConsumeISCheckBox.FormParameterValueNotNull = false;
            this.IsForConsumeISCheckBox.IsLoad = true;
            this.IsForConsumeISCheckBox.IsRequired = false;
            this.IsForConsumeISCheckBox.IsSave = true;
            this.IsForConsumeISCheckBox.Location = new System.Drawing.Point(86, 117);
            this.IsForConsumeISCheckBox.Name = "IsForConsumeISCheckBox";
            this.IsForConsumeISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsForConsumeISCheckBox.SuppressEvents = false;
            this.IsForConsumeISCheckBox.TabIndex = 50;
            this.IsForConsumeISCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsForInternalProductionISCheckBox
            // 
            this.IsForInternalProductionISCheckBox.AutoSize = true;
            this.IsForInternalProductionISCheckBox.FormParameterName = "IsForInternalProduction";
            this.IsForInternalProductionISCheckBox.FormParameterValue = false;
            this.IsForInternalProductionISCheckBox.FormParameterValueExactMatch = true;
            this.IsForInternalProductionISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.IsForInternalProductionISCheckBox.FormParameterValueNotNull = false;
            this.IsForInternalProductionISCheckBox.IsLoad = true;
            this.IsForInternalProductionISCheckBox.IsRequired = false;
            this.IsForInternalProductionISCheckBox.IsSave = true;
            this.IsForInternalProductionISCheckBox.Location = new System.Drawing.Point(204, 117);
            this.IsForInternalProductionISCheckBox.Name = "IsForInternalProductionISCheckBox";
            this.IsForInternalProductionISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsForInternalProductionISCheckBox.SuppressEvents = false;
            this.IsForInternalProductionISCheckBox.TabIndex = 1000;
            this.IsForInternalProductionISCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(107, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 1001;
            this.label6.Text = "Pro interní výrobu";
            // 
            // RegistrationPointEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 186);
            this.Controls.Add(this.IsForInternalProductionISCheckBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.IsForConsumeISCheckBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.IndexOfISNumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MachineISDropDownList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KeyISTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "RegistrationPointEdit";
            this.Text = "RegistrationPointEdit";
            ((System.ComponentModel.ISupportInitialize)(this.IndexOfISNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox KeyISTextBox;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private ISFramework.Windows.Controls.ISDropDownList MachineISDropDownList;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISNumericUpDown IndexOfISNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISCheckBox IsForConsumeISCheckBox;
        private ISFramework.Windows.Controls.ISCheckBox IsForInternalProductionISCheckBox;
        private System.Windows.Forms.Label label6;
    }
}
