namespace ISFactory_nHib.ProductionPlanning {
	partial class ProductionPartOrderEdit {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label3 = new System.Windows.Forms.Label();
			this.ProductionPartISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
			this.QuantityToProduceISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ZarizeniISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label1 = new System.Windows.Forms.Label();
			this.QuantityOfBatchesISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.ReserveOnStockISTextBox = new ISFramework.Windows.Controls.ISTextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.QuantityToProduceISNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityOfBatchesISNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 116;
			this.label3.Text = "Vyráběný díl";
			// 
			// ProductionPartISDropDownList
			// 
			this.ProductionPartISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ProductionPartISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ProductionPartISDropDownList.BaseDAO = null;
			this.ProductionPartISDropDownList.DisplayMember = "Name";
			this.ProductionPartISDropDownList.DoSuppressEvents = true;
			this.ProductionPartISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProductionPartISDropDownList.EditFormID = null;
			this.ProductionPartISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ProductionPartISDropDownList.FormattingEnabled = true;
			this.ProductionPartISDropDownList.FormParameterName = "ProductionPart";
			this.ProductionPartISDropDownList.FormParameterValue = null;
			this.ProductionPartISDropDownList.FormParameterValueExactMatch = true;
			this.ProductionPartISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.ProductionPartISDropDownList.FormParameterValueNotNull = false;
			this.ProductionPartISDropDownList.IsLoad = true;
			this.ProductionPartISDropDownList.IsRequired = true;
			this.ProductionPartISDropDownList.IsSave = true;
			this.ProductionPartISDropDownList.ListFormID = null;
			this.ProductionPartISDropDownList.Location = new System.Drawing.Point(107, 12);
			this.ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
			this.ProductionPartISDropDownList.OnLoadAll = null;
			this.ProductionPartISDropDownList.SelectedIndex = -1;
			this.ProductionPartISDropDownList.SelectedItem = null;
			this.ProductionPartISDropDownList.SelectedValue = null;
			this.ProductionPartISDropDownList.ShowRelationButton = true;
			this.ProductionPartISDropDownList.Size = new System.Drawing.Size(175, 23);
			this.ProductionPartISDropDownList.SuppressEvents = false;
			this.ProductionPartISDropDownList.TabIndex = 10;
			// 
			// buttonsEditUserControl
			// 
			this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 124);
			this.buttonsEditUserControl.Name = "buttonsEditUserControl";
			this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
			this.buttonsEditUserControl.TabIndex = 999;
			// 
			// QuantityToProduceISNumericUpDown
			// 
			this.QuantityToProduceISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.QuantityToProduceISNumericUpDown.FormParameterName = "Quantity";
			this.QuantityToProduceISNumericUpDown.FormParameterValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.QuantityToProduceISNumericUpDown.FormParameterValueExactMatch = true;
			this.QuantityToProduceISNumericUpDown.FormParameterValueExactMatchWithNull = false;
			this.QuantityToProduceISNumericUpDown.FormParameterValueNotNull = false;
			this.QuantityToProduceISNumericUpDown.IsLoad = true;
			this.QuantityToProduceISNumericUpDown.IsRequired = true;
			this.QuantityToProduceISNumericUpDown.IsSave = true;
			this.QuantityToProduceISNumericUpDown.Location = new System.Drawing.Point(107, 39);
			this.QuantityToProduceISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.QuantityToProduceISNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.QuantityToProduceISNumericUpDown.Name = "QuantityToProduceISNumericUpDown";
			this.QuantityToProduceISNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.QuantityToProduceISNumericUpDown.SuppressEvents = false;
			this.QuantityToProduceISNumericUpDown.TabIndex = 20;
			this.QuantityToProduceISNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 13);
			this.label4.TabIndex = 120;
			this.label4.Text = "Počet k vyrobení";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 96);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 1001;
			this.label2.Text = "Zařízení";
			// 
			// ZarizeniISDropDownList
			// 
			this.ZarizeniISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ZarizeniISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ZarizeniISDropDownList.BaseDAO = null;
			this.ZarizeniISDropDownList.DisplayMember = "Name";
			this.ZarizeniISDropDownList.DoSuppressEvents = true;
			this.ZarizeniISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZarizeniISDropDownList.EditFormID = null;
			this.ZarizeniISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ZarizeniISDropDownList.FormattingEnabled = true;
			this.ZarizeniISDropDownList.FormParameterName = "Machine";
			this.ZarizeniISDropDownList.FormParameterValue = null;
			this.ZarizeniISDropDownList.FormParameterValueExactMatch = true;
			this.ZarizeniISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.ZarizeniISDropDownList.FormParameterValueNotNull = false;
			this.ZarizeniISDropDownList.IsLoad = true;
			this.ZarizeniISDropDownList.IsRequired = true;
			this.ZarizeniISDropDownList.IsSave = true;
			this.ZarizeniISDropDownList.ListFormID = null;
			this.ZarizeniISDropDownList.Location = new System.Drawing.Point(107, 91);
			this.ZarizeniISDropDownList.Name = "ZarizeniISDropDownList";
			this.ZarizeniISDropDownList.OnLoadAll = null;
			this.ZarizeniISDropDownList.SelectedIndex = -1;
			this.ZarizeniISDropDownList.SelectedItem = null;
			this.ZarizeniISDropDownList.SelectedValue = null;
			this.ZarizeniISDropDownList.ShowRelationButton = true;
			this.ZarizeniISDropDownList.Size = new System.Drawing.Size(175, 23);
			this.ZarizeniISDropDownList.SuppressEvents = false;
			this.ZarizeniISDropDownList.TabIndex = 40;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 13);
			this.label1.TabIndex = 1003;
			this.label1.Text = "Počet dávek";
			// 
			// QuantityOfBatchesISNumericUpDown
			// 
			this.QuantityOfBatchesISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.QuantityOfBatchesISNumericUpDown.FormParameterName = "Quantity";
			this.QuantityOfBatchesISNumericUpDown.FormParameterValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.QuantityOfBatchesISNumericUpDown.FormParameterValueExactMatch = true;
			this.QuantityOfBatchesISNumericUpDown.FormParameterValueExactMatchWithNull = false;
			this.QuantityOfBatchesISNumericUpDown.FormParameterValueNotNull = false;
			this.QuantityOfBatchesISNumericUpDown.IsLoad = true;
			this.QuantityOfBatchesISNumericUpDown.IsRequired = true;
			this.QuantityOfBatchesISNumericUpDown.IsSave = true;
			this.QuantityOfBatchesISNumericUpDown.Location = new System.Drawing.Point(107, 65);
			this.QuantityOfBatchesISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.QuantityOfBatchesISNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.QuantityOfBatchesISNumericUpDown.Name = "QuantityOfBatchesISNumericUpDown";
			this.QuantityOfBatchesISNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.QuantityOfBatchesISNumericUpDown.SuppressEvents = false;
			this.QuantityOfBatchesISNumericUpDown.TabIndex = 1002;
			this.QuantityOfBatchesISNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(288, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 1004;
			this.label5.Text = "Zásoba";
			this.toolTip1.SetToolTip(this.label5, "Aktuální zásoba vyráběného dílu na skladě");
			// 
			// ReserveOnStockISTextBox
			// 
			this.ReserveOnStockISTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.ReserveOnStockISTextBox.FormParameterName = null;
			this.ReserveOnStockISTextBox.FormParameterValue = "";
			this.ReserveOnStockISTextBox.FormParameterValueExactMatch = false;
			this.ReserveOnStockISTextBox.FormParameterValueExactMatchWithNull = false;
			this.ReserveOnStockISTextBox.FormParameterValueNotNull = false;
			this.ReserveOnStockISTextBox.IsLoad = true;
			this.ReserveOnStockISTextBox.IsRequired = false;
			this.ReserveOnStockISTextBox.IsSave = true;
			this.ReserveOnStockISTextBox.Location = new System.Drawing.Point(337, 12);
			this.ReserveOnStockISTextBox.Name = "ReserveOnStockISTextBox";
			this.ReserveOnStockISTextBox.ReadOnly = true;
			this.ReserveOnStockISTextBox.Size = new System.Drawing.Size(78, 20);
			this.ReserveOnStockISTextBox.SuppressEvents = false;
			this.ReserveOnStockISTextBox.TabIndex = 1005;
			this.toolTip1.SetToolTip(this.ReserveOnStockISTextBox, "Aktuální zásoba vyráběného dílu na skladě");
			// 
			// ProductionPartOrderEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(426, 167);
			this.Controls.Add(this.ReserveOnStockISTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.QuantityOfBatchesISNumericUpDown);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ZarizeniISDropDownList);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.QuantityToProduceISNumericUpDown);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ProductionPartISDropDownList);
			this.Controls.Add(this.buttonsEditUserControl);
			this.Name = "ProductionPartOrderEdit";
			this.Text = "ProductionPartOrderEdit";
			((System.ComponentModel.ISupportInitialize)(this.QuantityToProduceISNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityOfBatchesISNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label3;
		private ISFramework.Windows.Controls.ISDropDownList ProductionPartISDropDownList;
		private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
		private ISFramework.Windows.Controls.ISNumericUpDown QuantityToProduceISNumericUpDown;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private ISFramework.Windows.Controls.ISDropDownList ZarizeniISDropDownList;
		private System.Windows.Forms.Label label1;
		private ISFramework.Windows.Controls.ISNumericUpDown QuantityOfBatchesISNumericUpDown;
		private System.Windows.Forms.Label label5;
		private ISFramework.Windows.Controls.ISTextBox ReserveOnStockISTextBox;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
