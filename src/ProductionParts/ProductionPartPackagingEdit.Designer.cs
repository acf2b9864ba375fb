using ISFramework.Windows.Controls;
namespace ISFactory_nHib.ProductionParts
{
    partial class ProductionPartPackagingEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.ProductionPartTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.DescriptionISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.PartsQuantityISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WeightBruttoISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.WeightNettoISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.PartsQuantityISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightBruttoISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightNettoISNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 111;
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
            this.ProductionPartTypeISDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPartTypeISDropDownList.IsLoad = true;
            this.ProductionPartTypeISDropDownList.IsRequired = true;
            this.ProductionPartTypeISDropDownList.IsSave = true;
            this.ProductionPartTypeISDropDownList.ListFormID = null;
            this.ProductionPartTypeISDropDownList.Location = new System.Drawing.Point(123, 134);
            this.ProductionPartTypeISDropDownList.Name = "ProductionPartTypeISDropDownList";
            this.ProductionPartTypeISDropDownList.OnLoadAll = null;
            this.ProductionPartTypeISDropDownList.SelectedItem = null;
            this.ProductionPartTypeISDropDownList.SelectedValue = null;
            this.ProductionPartTypeISDropDownList.ShowRelationButton = true;
            this.ProductionPartTypeISDropDownList.Size = new System.Drawing.Size(236, 23);
            this.ProductionPartTypeISDropDownList.SuppressEvents = false;
            this.ProductionPartTypeISDropDownList.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(123, 12);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(232, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 10;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 252);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 113;
            this.label2.Text = "Popis";
            // 
            // DescriptionISTextBox
            // 
            this.DescriptionISTextBox.FormParameterName = "Description";
            this.DescriptionISTextBox.FormParameterValue = "";
            this.DescriptionISTextBox.FormParameterValueExactMatch = false;
            this.DescriptionISTextBox.IsLoad = true;
            this.DescriptionISTextBox.IsRequired = false;
            this.DescriptionISTextBox.IsSave = true;
            this.DescriptionISTextBox.Location = new System.Drawing.Point(123, 38);
            this.DescriptionISTextBox.Multiline = true;
            this.DescriptionISTextBox.Name = "DescriptionISTextBox";
            this.DescriptionISTextBox.Size = new System.Drawing.Size(232, 90);
            this.DescriptionISTextBox.SuppressEvents = false;
            this.DescriptionISTextBox.TabIndex = 20;
            // 
            // PartsQuantityISNumericUpDown
            // 
            this.PartsQuantityISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PartsQuantityISNumericUpDown.FormParameterName = "PartsQuantity";
            this.PartsQuantityISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PartsQuantityISNumericUpDown.FormParameterValueExactMatch = true;
            this.PartsQuantityISNumericUpDown.IsLoad = true;
            this.PartsQuantityISNumericUpDown.IsRequired = true;
            this.PartsQuantityISNumericUpDown.IsSave = true;
            this.PartsQuantityISNumericUpDown.Location = new System.Drawing.Point(124, 161);
            this.PartsQuantityISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.PartsQuantityISNumericUpDown.Name = "PartsQuantityISNumericUpDown";
            this.PartsQuantityISNumericUpDown.Size = new System.Drawing.Size(181, 20);
            this.PartsQuantityISNumericUpDown.SuppressEvents = false;
            this.PartsQuantityISNumericUpDown.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 115;
            this.label4.Text = "Počet dílů";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "Hmotnost brutto";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 117;
            this.label6.Text = "Hmotnost netto";
            // 
            // WeightBruttoISNumericUpDown
            // 
            this.WeightBruttoISNumericUpDown.FormParameterName = "WeightBrutto";
            this.WeightBruttoISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightBruttoISNumericUpDown.FormParameterValueExactMatch = true;
            this.WeightBruttoISNumericUpDown.IsLoad = true;
            this.WeightBruttoISNumericUpDown.IsRequired = false;
            this.WeightBruttoISNumericUpDown.IsSave = true;
            this.WeightBruttoISNumericUpDown.Location = new System.Drawing.Point(123, 213);
            this.WeightBruttoISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.WeightBruttoISNumericUpDown.Name = "WeightBruttoISNumericUpDown";
            this.WeightBruttoISNumericUpDown.Size = new System.Drawing.Size(181, 20);
            this.WeightBruttoISNumericUpDown.SuppressEvents = false;
            this.WeightBruttoISNumericUpDown.TabIndex = 60;
            // 
            // WeightNettoISNumericUpDown
            // 
            this.WeightNettoISNumericUpDown.FormParameterName = "WeightNetto";
            this.WeightNettoISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightNettoISNumericUpDown.FormParameterValueExactMatch = true;
            this.WeightNettoISNumericUpDown.IsLoad = true;
            this.WeightNettoISNumericUpDown.IsRequired = false;
            this.WeightNettoISNumericUpDown.IsSave = true;
            this.WeightNettoISNumericUpDown.Location = new System.Drawing.Point(123, 187);
            this.WeightNettoISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.WeightNettoISNumericUpDown.Name = "WeightNettoISNumericUpDown";
            this.WeightNettoISNumericUpDown.Size = new System.Drawing.Size(181, 20);
            this.WeightNettoISNumericUpDown.SuppressEvents = false;
            this.WeightNettoISNumericUpDown.TabIndex = 50;
            // 
            // ProductionPartPackagingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 295);
            this.Controls.Add(this.WeightNettoISNumericUpDown);
            this.Controls.Add(this.WeightBruttoISNumericUpDown);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PartsQuantityISNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DescriptionISTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ProductionPartTypeISDropDownList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "ProductionPartPackagingEdit";
            this.Text = "ProductionPartPackagingEdit";
            ((System.ComponentModel.ISupportInitialize)(this.PartsQuantityISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightBruttoISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightNettoISNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartTypeISDropDownList;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox DescriptionISTextBox;
        private ISFramework.Windows.Controls.ISNumericUpDown PartsQuantityISNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISNumericUpDown WeightBruttoISNumericUpDown;
        private ISFramework.Windows.Controls.ISNumericUpDown WeightNettoISNumericUpDown;
    }
}
