namespace ISFactory_nHib.Inventura {
    partial class StockTakingEdit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.UzavrenaISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DateOfCreationISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.TypInventuryLabel = new System.Windows.Forms.Label();
            this.StockTakingTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.NoteISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CreateStockTakingItemsButton = new System.Windows.Forms.Button();
            this.ProductionPartLabel = new System.Windows.Forms.Label();
            this.ProductionPartISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.MaterialLabel = new System.Windows.Forms.Label();
            this.MaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.StockTakingItemsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StockTakingItemsISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 323);
            this.tabControl1.TabIndex = 1018;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.UzavrenaISCheckBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.DateOfCreationISDateTimePicker);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.TypInventuryLabel);
            this.tabPage1.Controls.Add(this.StockTakingTypeISDropDownList);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.NoteISTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(576, 297);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Common";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // UzavrenaISCheckBox
            // 
            this.UzavrenaISCheckBox.AutoSize = true;
            this.UzavrenaISCheckBox.FormParameterName = "Closed";
            this.UzavrenaISCheckBox.FormParameterValue = false;
            this.UzavrenaISCheckBox.FormParameterValueExactMatch = true;
            this.UzavrenaISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.UzavrenaISCheckBox.FormParameterValueNotNull = false;
            this.UzavrenaISCheckBox.IsLoad = true;
            this.UzavrenaISCheckBox.IsRequired = false;
            this.UzavrenaISCheckBox.IsSave = true;
            this.UzavrenaISCheckBox.Location = new System.Drawing.Point(378, 9);
            this.UzavrenaISCheckBox.Name = "UzavrenaISCheckBox";
            this.UzavrenaISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.UzavrenaISCheckBox.SuppressEvents = false;
            this.UzavrenaISCheckBox.TabIndex = 1020;
            this.UzavrenaISCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(314, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 1019;
            this.label3.Text = "Uzavřená";
            // 
            // DateOfCreationISDateTimePicker
            // 
            this.DateOfCreationISDateTimePicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DateOfCreationISDateTimePicker.Checked = false;
            this.DateOfCreationISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationISDateTimePicker.FormParameterName = "DateOfCreation";
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatch = true;
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationISDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationISDateTimePicker.IsLoad = true;
            this.DateOfCreationISDateTimePicker.IsRequired = true;
            this.DateOfCreationISDateTimePicker.IsSave = false;
            this.DateOfCreationISDateTimePicker.Location = new System.Drawing.Point(94, 36);
            this.DateOfCreationISDateTimePicker.Name = "DateOfCreationISDateTimePicker";
            this.DateOfCreationISDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationISDateTimePicker.ShowUpDown = true;
            this.DateOfCreationISDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.DateOfCreationISDateTimePicker.SuppressEvents = false;
            this.DateOfCreationISDateTimePicker.TabIndex = 1018;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 1017;
            this.label2.Text = "Datum založení";
            // 
            // TypInventuryLabel
            // 
            this.TypInventuryLabel.AutoSize = true;
            this.TypInventuryLabel.Location = new System.Drawing.Point(7, 9);
            this.TypInventuryLabel.Name = "TypInventuryLabel";
            this.TypInventuryLabel.Size = new System.Drawing.Size(71, 13);
            this.TypInventuryLabel.TabIndex = 1016;
            this.TypInventuryLabel.Text = "Typ inventury";
            // 
            // StockTakingTypeISDropDownList
            // 
            this.StockTakingTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.StockTakingTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StockTakingTypeISDropDownList.BaseDAO = null;
            this.StockTakingTypeISDropDownList.DisplayMember = "Name";
            this.StockTakingTypeISDropDownList.DoSuppressEvents = true;
            this.StockTakingTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StockTakingTypeISDropDownList.EditFormID = null;
            this.StockTakingTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StockTakingTypeISDropDownList.FormattingEnabled = true;
            this.StockTakingTypeISDropDownList.FormParameterName = "StockTakingType";
            this.StockTakingTypeISDropDownList.FormParameterValue = null;
            this.StockTakingTypeISDropDownList.FormParameterValueExactMatch = true;
            this.StockTakingTypeISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.StockTakingTypeISDropDownList.FormParameterValueNotNull = false;
            this.StockTakingTypeISDropDownList.IsLoad = true;
            this.StockTakingTypeISDropDownList.IsRequired = true;
            this.StockTakingTypeISDropDownList.IsSave = true;
            this.StockTakingTypeISDropDownList.ListFormID = "TypInventuryList";
            this.StockTakingTypeISDropDownList.Location = new System.Drawing.Point(94, 6);
            this.StockTakingTypeISDropDownList.Name = "StockTakingTypeISDropDownList";
            this.StockTakingTypeISDropDownList.OnLoadAll = null;
            this.StockTakingTypeISDropDownList.SelectedIndex = -1;
            this.StockTakingTypeISDropDownList.SelectedItem = null;
            this.StockTakingTypeISDropDownList.SelectedValue = null;
            this.StockTakingTypeISDropDownList.ShowRelationButton = false;
            this.StockTakingTypeISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.StockTakingTypeISDropDownList.SuppressEvents = false;
            this.StockTakingTypeISDropDownList.TabIndex = 1015;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 1012;
            this.label1.Text = "Poznámka";
            // 
            // NoteISTextBox
            // 
            this.NoteISTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.NoteISTextBox.FormParameterName = "Note";
            this.NoteISTextBox.FormParameterValue = "";
            this.NoteISTextBox.FormParameterValueExactMatch = false;
            this.NoteISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NoteISTextBox.FormParameterValueNotNull = false;
            this.NoteISTextBox.IsLoad = true;
            this.NoteISTextBox.IsRequired = false;
            this.NoteISTextBox.IsSave = true;
            this.NoteISTextBox.Location = new System.Drawing.Point(94, 64);
            this.NoteISTextBox.Multiline = true;
            this.NoteISTextBox.Name = "NoteISTextBox";
            this.NoteISTextBox.Size = new System.Drawing.Size(473, 63);
            this.NoteISTextBox.SuppressEvents = false;
            this.NoteISTextBox.TabIndex = 1014;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PrintButton);
            this.tabPage2.Controls.Add(this.CreateStockTakingItemsButton);
            this.tabPage2.Controls.Add(this.ProductionPartLabel);
            this.tabPage2.Controls.Add(this.ProductionPartISDropDownList);
            this.tabPage2.Controls.Add(this.MaterialLabel);
            this.tabPage2.Controls.Add(this.MaterialISDropDownList);
            this.tabPage2.Controls.Add(this.StockTakingItemsISDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(576, 297);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Položky inventury";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(177, 35);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(81, 23);
            this.PrintButton.TabIndex = 1029;
            this.PrintButton.Text = "Tisk";
            this.PrintButton.UseVisualStyleBackColor = true;
            // 
            // CreateStockTakingItemsButton
            // 
            this.CreateStockTakingItemsButton.Location = new System.Drawing.Point(10, 35);
            this.CreateStockTakingItemsButton.Name = "CreateStockTakingItemsButton";
            this.CreateStockTakingItemsButton.Size = new System.Drawing.Size(161, 23);
            this.CreateStockTakingItemsButton.TabIndex = 1028;
            this.CreateStockTakingItemsButton.Text = "Vytvoř položky inventury";
            this.CreateStockTakingItemsButton.UseVisualStyleBackColor = true;
            // 
            // ProductionPartLabel
            // 
            this.ProductionPartLabel.AutoSize = true;
            this.ProductionPartLabel.Location = new System.Drawing.Point(7, 9);
            this.ProductionPartLabel.Name = "ProductionPartLabel";
            this.ProductionPartLabel.Size = new System.Drawing.Size(66, 13);
            this.ProductionPartLabel.TabIndex = 1027;
            this.ProductionPartLabel.Text = "Vyrabený díl";
            this.ProductionPartLabel.Visible = false;
            // 
            // ProductionPartISDropDownList
            // 
            this.ProductionPartISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartISDropDownList.BaseDAO = null;
            this.ProductionPartISDropDownList.DisplayMember = "Key";
            this.ProductionPartISDropDownList.DoSuppressEvents = true;
            this.ProductionPartISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPartISDropDownList.EditFormID = null;
            this.ProductionPartISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartISDropDownList.FormattingEnabled = true;
            this.ProductionPartISDropDownList.FormParameterName = "Package";
            this.ProductionPartISDropDownList.FormParameterValue = null;
            this.ProductionPartISDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPartISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartISDropDownList.FormParameterValueNotNull = false;
            this.ProductionPartISDropDownList.IsLoad = true;
            this.ProductionPartISDropDownList.IsRequired = true;
            this.ProductionPartISDropDownList.IsSave = true;
            this.ProductionPartISDropDownList.ListFormID = "ProductionPartList";
            this.ProductionPartISDropDownList.Location = new System.Drawing.Point(94, 6);
            this.ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
            this.ProductionPartISDropDownList.OnLoadAll = null;
            this.ProductionPartISDropDownList.SelectedIndex = -1;
            this.ProductionPartISDropDownList.SelectedItem = null;
            this.ProductionPartISDropDownList.SelectedValue = null;
            this.ProductionPartISDropDownList.ShowRelationButton = true;
            this.ProductionPartISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProductionPartISDropDownList.SuppressEvents = false;
            this.ProductionPartISDropDownList.TabIndex = 1026;
            this.ProductionPartISDropDownList.Visible = false;
            // 
            // MaterialLabel
            // 
            this.MaterialLabel.AutoSize = true;
            this.MaterialLabel.Location = new System.Drawing.Point(7, 9);
            this.MaterialLabel.Name = "MaterialLabel";
            this.MaterialLabel.Size = new System.Drawing.Size(44, 13);
            this.MaterialLabel.TabIndex = 1025;
            this.MaterialLabel.Text = "Material";
            this.MaterialLabel.Visible = false;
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
            this.MaterialISDropDownList.ListFormID = "MaterialList";
            this.MaterialISDropDownList.Location = new System.Drawing.Point(94, 6);
            this.MaterialISDropDownList.Name = "MaterialISDropDownList";
            this.MaterialISDropDownList.OnLoadAll = null;
            this.MaterialISDropDownList.SelectedIndex = -1;
            this.MaterialISDropDownList.SelectedItem = null;
            this.MaterialISDropDownList.SelectedValue = null;
            this.MaterialISDropDownList.ShowRelationButton = true;
            this.MaterialISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.MaterialISDropDownList.SuppressEvents = false;
            this.MaterialISDropDownList.TabIndex = 1024;
            this.MaterialISDropDownList.Visible = false;
            // 
            // StockTakingItemsISDataGridView
            // 
            this.StockTakingItemsISDataGridView.AutoLoadData = true;
            this.StockTakingItemsISDataGridView.BaseDAO = null;
            this.StockTakingItemsISDataGridView.CellItemsNewLine = true;
            this.StockTakingItemsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StockTakingItemsISDataGridView.ColumnsDefaultVisibility = true;
            this.StockTakingItemsISDataGridView.ColumnVisibleIsLocked = true;
            this.StockTakingItemsISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StockTakingItemsISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.StockTakingItemsISDataGridView.FormParameterName = "StockTakingItems";
            this.StockTakingItemsISDataGridView.FormParameterValue = null;
            this.StockTakingItemsISDataGridView.FormParameterValueExactMatch = true;
            this.StockTakingItemsISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.StockTakingItemsISDataGridView.FormParameterValueNotNull = false;
            this.StockTakingItemsISDataGridView.IsLoad = true;
            this.StockTakingItemsISDataGridView.IsRequired = false;
            this.StockTakingItemsISDataGridView.IsSave = true;
            this.StockTakingItemsISDataGridView.Location = new System.Drawing.Point(6, 64);
            this.StockTakingItemsISDataGridView.Name = "StockTakingItemsISDataGridView";
            this.StockTakingItemsISDataGridView.OnLoadAll = null;
            this.StockTakingItemsISDataGridView.ReadOnly = true;
            this.StockTakingItemsISDataGridView.RowHeadersVisible = false;
            this.StockTakingItemsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StockTakingItemsISDataGridView.Size = new System.Drawing.Size(570, 230);
            this.StockTakingItemsISDataGridView.SuppressEvents = false;
            this.StockTakingItemsISDataGridView.TabIndex = 1018;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Location = new System.Drawing.Point(1, 330);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 1019;
            // 
            // StockTakingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "StockTakingEdit";
            this.Text = "StockTakingEdit";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StockTakingItemsISDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NoteISTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private ISFramework.Windows.Controls.ISDataGridView StockTakingItemsISDataGridView;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private System.Windows.Forms.Label TypInventuryLabel;
        private ISFramework.Windows.Controls.ISDropDownList StockTakingTypeISDropDownList;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationISDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CreateStockTakingItemsButton;
        private System.Windows.Forms.Label ProductionPartLabel;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartISDropDownList;
        private System.Windows.Forms.Label MaterialLabel;
        private ISFramework.Windows.Controls.ISDropDownList MaterialISDropDownList;
        private ISFramework.Windows.Controls.ISCheckBox UzavrenaISCheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button PrintButton;
    }
}
