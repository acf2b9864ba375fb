namespace ISFactory_nHib.Expedice
{
    partial class UncompletedOrderEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.OrderCompletedISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ProductionPartOrdersISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.ProjectISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.DateOfCreationISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.KeyISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CompletedItemISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.VyrabenyDilRemoveButton = new System.Windows.Forms.Button();
            this.VyrabenyDilAddButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.UnAssignedPartNumbersISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.RealQuantityISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AssignedPartNumbersISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.QuantityOfPlannedISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ProductionPartISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.OrderButtonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.AssignedPartNumberButtonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPartOrdersISDataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnAssignedPartNumbersISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssignedPartNumbersISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 422);
            this.tabControl1.TabIndex = 1000;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.OrderCompletedISCheckBox);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.ProductionPartOrdersISDataGridView);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.ProjectISTextBox);
            this.tabPage1.Controls.Add(this.DateOfCreationISDateTimePicker);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.KeyISTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 396);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Common";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // OrderCompletedISCheckBox
            // 
            this.OrderCompletedISCheckBox.AutoSize = true;
            this.OrderCompletedISCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.OrderCompletedISCheckBox.FormParameterName = "Completed";
            this.OrderCompletedISCheckBox.FormParameterValue = false;
            this.OrderCompletedISCheckBox.FormParameterValueExactMatch = true;
            this.OrderCompletedISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.OrderCompletedISCheckBox.FormParameterValueNotNull = false;
            this.OrderCompletedISCheckBox.IsLoad = true;
            this.OrderCompletedISCheckBox.IsRequired = true;
            this.OrderCompletedISCheckBox.IsSave = true;
            this.OrderCompletedISCheckBox.Location = new System.Drawing.Point(112, 78);
            this.OrderCompletedISCheckBox.Name = "OrderCompletedISCheckBox";
            this.OrderCompletedISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.OrderCompletedISCheckBox.SuppressEvents = false;
            this.OrderCompletedISCheckBox.TabIndex = 1007;
            this.OrderCompletedISCheckBox.TabStop = false;
            this.OrderCompletedISCheckBox.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 1005;
            this.label11.Text = "Splněná";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 13);
            this.label4.TabIndex = 1003;
            this.label4.Text = "Položky objednávky";
            // 
            // ProductionPartOrdersISDataGridView
            // 
            this.ProductionPartOrdersISDataGridView.AutoLoadData = true;
            this.ProductionPartOrdersISDataGridView.BaseDAO = null;
            this.ProductionPartOrdersISDataGridView.CellItemsNewLine = true;
            this.ProductionPartOrdersISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProductionPartOrdersISDataGridView.ColumnsDefaultVisibility = true;
            this.ProductionPartOrdersISDataGridView.ColumnVisibleIsLocked = true;
            this.ProductionPartOrdersISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductionPartOrdersISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.ProductionPartOrdersISDataGridView.FormParameterName = "ProductionPartOrders";
            this.ProductionPartOrdersISDataGridView.FormParameterValue = null;
            this.ProductionPartOrdersISDataGridView.FormParameterValueExactMatch = true;
            this.ProductionPartOrdersISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartOrdersISDataGridView.FormParameterValueNotNull = false;
            this.ProductionPartOrdersISDataGridView.IsLoad = true;
            this.ProductionPartOrdersISDataGridView.IsRequired = false;
            this.ProductionPartOrdersISDataGridView.IsSave = true;
            this.ProductionPartOrdersISDataGridView.Location = new System.Drawing.Point(6, 117);
            this.ProductionPartOrdersISDataGridView.Name = "ProductionPartOrdersISDataGridView";
            this.ProductionPartOrdersISDataGridView.OnLoadAll = null;
            this.ProductionPartOrdersISDataGridView.ReadOnly = true;
            this.ProductionPartOrdersISDataGridView.RowHeadersVisible = false;
            this.ProductionPartOrdersISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProductionPartOrdersISDataGridView.Size = new System.Drawing.Size(514, 273);
            this.ProductionPartOrdersISDataGridView.SuppressEvents = false;
            this.ProductionPartOrdersISDataGridView.TabIndex = 1009;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 1002;
            this.label3.Text = "Projekt";
            // 
            // ProjectISTextBox
            // 
            this.ProjectISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ProjectISTextBox.Enabled = false;
            this.ProjectISTextBox.FormParameterName = "Project";
            this.ProjectISTextBox.FormParameterValue = "";
            this.ProjectISTextBox.FormParameterValueExactMatch = false;
            this.ProjectISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProjectISTextBox.FormParameterValueNotNull = false;
            this.ProjectISTextBox.IsLoad = true;
            this.ProjectISTextBox.IsRequired = true;
            this.ProjectISTextBox.IsSave = false;
            this.ProjectISTextBox.Location = new System.Drawing.Point(112, 52);
            this.ProjectISTextBox.Name = "ProjectISTextBox";
            this.ProjectISTextBox.Size = new System.Drawing.Size(262, 20);
            this.ProjectISTextBox.SuppressEvents = false;
            this.ProjectISTextBox.TabIndex = 1008;
            // 
            // DateOfCreationISDateTimePicker
            // 
            this.DateOfCreationISDateTimePicker.Checked = false;
            this.DateOfCreationISDateTimePicker.Enabled = false;
            this.DateOfCreationISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationISDateTimePicker.FormParameterName = "DateOfCreation";
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatch = true;
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationISDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationISDateTimePicker.IsLoad = true;
            this.DateOfCreationISDateTimePicker.IsRequired = false;
            this.DateOfCreationISDateTimePicker.IsSave = false;
            this.DateOfCreationISDateTimePicker.Location = new System.Drawing.Point(112, 26);
            this.DateOfCreationISDateTimePicker.Name = "DateOfCreationISDateTimePicker";
            this.DateOfCreationISDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationISDateTimePicker.ShowUpDown = true;
            this.DateOfCreationISDateTimePicker.Size = new System.Drawing.Size(129, 20);
            this.DateOfCreationISDateTimePicker.SuppressEvents = false;
            this.DateOfCreationISDateTimePicker.TabIndex = 1006;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 1001;
            this.label2.Text = "Datum založení";
            // 
            // KeyISTextBox
            // 
            this.KeyISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KeyISTextBox.Enabled = false;
            this.KeyISTextBox.FormParameterName = "Number";
            this.KeyISTextBox.FormParameterValue = "";
            this.KeyISTextBox.FormParameterValueExactMatch = false;
            this.KeyISTextBox.FormParameterValueExactMatchWithNull = false;
            this.KeyISTextBox.FormParameterValueNotNull = false;
            this.KeyISTextBox.IsLoad = true;
            this.KeyISTextBox.IsRequired = true;
            this.KeyISTextBox.IsSave = false;
            this.KeyISTextBox.Location = new System.Drawing.Point(112, 0);
            this.KeyISTextBox.Name = "KeyISTextBox";
            this.KeyISTextBox.Size = new System.Drawing.Size(262, 20);
            this.KeyISTextBox.SuppressEvents = false;
            this.KeyISTextBox.TabIndex = 1004;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1000;
            this.label1.Text = "Číslo objednávky";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.AssignedPartNumberButtonsEditUserControl);
            this.tabPage2.Controls.Add(this.CompletedItemISCheckBox);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.VyrabenyDilRemoveButton);
            this.tabPage2.Controls.Add(this.VyrabenyDilAddButton);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.UnAssignedPartNumbersISDataGridView);
            this.tabPage2.Controls.Add(this.RealQuantityISTextBox);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.AssignedPartNumbersISDataGridView);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.QuantityOfPlannedISTextBox);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.ProductionPartISTextBox);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 396);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detail položky objednávky";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CompletedItemISCheckBox
            // 
            this.CompletedItemISCheckBox.AutoSize = true;
            this.CompletedItemISCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CompletedItemISCheckBox.FormParameterName = "Completed";
            this.CompletedItemISCheckBox.FormParameterValue = false;
            this.CompletedItemISCheckBox.FormParameterValueExactMatch = true;
            this.CompletedItemISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.CompletedItemISCheckBox.FormParameterValueNotNull = false;
            this.CompletedItemISCheckBox.IsLoad = true;
            this.CompletedItemISCheckBox.IsRequired = true;
            this.CompletedItemISCheckBox.IsSave = true;
            this.CompletedItemISCheckBox.Location = new System.Drawing.Point(78, 32);
            this.CompletedItemISCheckBox.Name = "CompletedItemISCheckBox";
            this.CompletedItemISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CompletedItemISCheckBox.SuppressEvents = false;
            this.CompletedItemISCheckBox.TabIndex = 92;
            this.CompletedItemISCheckBox.TabStop = false;
            this.CompletedItemISCheckBox.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 88;
            this.label10.Text = "Splněná";
            // 
            // VyrabenyDilRemoveButton
            // 
            this.VyrabenyDilRemoveButton.Location = new System.Drawing.Point(262, 216);
            this.VyrabenyDilRemoveButton.Name = "VyrabenyDilRemoveButton";
            this.VyrabenyDilRemoveButton.Size = new System.Drawing.Size(86, 34);
            this.VyrabenyDilRemoveButton.TabIndex = 93;
            this.VyrabenyDilRemoveButton.TabStop = false;
            this.VyrabenyDilRemoveButton.Text = "Odebrat";
            this.VyrabenyDilRemoveButton.UseVisualStyleBackColor = true;
            this.VyrabenyDilRemoveButton.Click += new System.EventHandler(this.ProductionPartRemoveButton_Click);
            // 
            // VyrabenyDilAddButton
            // 
            this.VyrabenyDilAddButton.Location = new System.Drawing.Point(146, 216);
            this.VyrabenyDilAddButton.Name = "VyrabenyDilAddButton";
            this.VyrabenyDilAddButton.Size = new System.Drawing.Size(86, 34);
            this.VyrabenyDilAddButton.TabIndex = 91;
            this.VyrabenyDilAddButton.TabStop = false;
            this.VyrabenyDilAddButton.Text = "Přidat";
            this.VyrabenyDilAddButton.UseVisualStyleBackColor = true;
            this.VyrabenyDilAddButton.Click += new System.EventHandler(this.ProductionPartAddButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 227);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Možné díly k přiřazení";
            // 
            // UnAssignedPartNumbersISDataGridView
            // 
            this.UnAssignedPartNumbersISDataGridView.AutoLoadData = true;
            this.UnAssignedPartNumbersISDataGridView.BaseDAO = null;
            this.UnAssignedPartNumbersISDataGridView.CellItemsNewLine = true;
            this.UnAssignedPartNumbersISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UnAssignedPartNumbersISDataGridView.ColumnsDefaultVisibility = true;
            this.UnAssignedPartNumbersISDataGridView.ColumnVisibleIsLocked = true;
            this.UnAssignedPartNumbersISDataGridView.ColumnVisibleKey = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UnAssignedPartNumbersISDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.UnAssignedPartNumbersISDataGridView.FormParameterName = "ProductionPartNumbers";
            this.UnAssignedPartNumbersISDataGridView.FormParameterValue = null;
            this.UnAssignedPartNumbersISDataGridView.FormParameterValueExactMatch = true;
            this.UnAssignedPartNumbersISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.UnAssignedPartNumbersISDataGridView.FormParameterValueNotNull = false;
            this.UnAssignedPartNumbersISDataGridView.IsLoad = true;
            this.UnAssignedPartNumbersISDataGridView.IsRequired = false;
            this.UnAssignedPartNumbersISDataGridView.IsSave = false;
            this.UnAssignedPartNumbersISDataGridView.Location = new System.Drawing.Point(6, 249);
            this.UnAssignedPartNumbersISDataGridView.Name = "UnAssignedPartNumbersISDataGridView";
            this.UnAssignedPartNumbersISDataGridView.OnLoadAll = null;
            this.UnAssignedPartNumbersISDataGridView.ReadOnly = true;
            this.UnAssignedPartNumbersISDataGridView.RowHeadersVisible = false;
            this.UnAssignedPartNumbersISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UnAssignedPartNumbersISDataGridView.Size = new System.Drawing.Size(513, 120);
            this.UnAssignedPartNumbersISDataGridView.SuppressEvents = false;
            this.UnAssignedPartNumbersISDataGridView.TabIndex = 94;
            // 
            // RealQuantityISTextBox
            // 
            this.RealQuantityISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RealQuantityISTextBox.Enabled = false;
            this.RealQuantityISTextBox.FormParameterName = "Quantity";
            this.RealQuantityISTextBox.FormParameterValue = "";
            this.RealQuantityISTextBox.FormParameterValueExactMatch = false;
            this.RealQuantityISTextBox.FormParameterValueExactMatchWithNull = false;
            this.RealQuantityISTextBox.FormParameterValueNotNull = false;
            this.RealQuantityISTextBox.IsLoad = true;
            this.RealQuantityISTextBox.IsRequired = true;
            this.RealQuantityISTextBox.IsSave = false;
            this.RealQuantityISTextBox.Location = new System.Drawing.Point(311, 6);
            this.RealQuantityISTextBox.Name = "RealQuantityISTextBox";
            this.RealQuantityISTextBox.Size = new System.Drawing.Size(46, 20);
            this.RealQuantityISTextBox.SuppressEvents = false;
            this.RealQuantityISTextBox.TabIndex = 86;
            this.RealQuantityISTextBox.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "Počet skutečný";
            // 
            // AssignedPartNumbersISDataGridView
            // 
            this.AssignedPartNumbersISDataGridView.AutoLoadData = true;
            this.AssignedPartNumbersISDataGridView.BaseDAO = null;
            this.AssignedPartNumbersISDataGridView.CellItemsNewLine = true;
            this.AssignedPartNumbersISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AssignedPartNumbersISDataGridView.ColumnsDefaultVisibility = true;
            this.AssignedPartNumbersISDataGridView.ColumnVisibleIsLocked = true;
            this.AssignedPartNumbersISDataGridView.ColumnVisibleKey = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AssignedPartNumbersISDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.AssignedPartNumbersISDataGridView.FormParameterName = "ProductionPartNumbers";
            this.AssignedPartNumbersISDataGridView.FormParameterValue = null;
            this.AssignedPartNumbersISDataGridView.FormParameterValueExactMatch = true;
            this.AssignedPartNumbersISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.AssignedPartNumbersISDataGridView.FormParameterValueNotNull = false;
            this.AssignedPartNumbersISDataGridView.IsLoad = true;
            this.AssignedPartNumbersISDataGridView.IsRequired = false;
            this.AssignedPartNumbersISDataGridView.IsSave = false;
            this.AssignedPartNumbersISDataGridView.Location = new System.Drawing.Point(6, 94);
            this.AssignedPartNumbersISDataGridView.Name = "AssignedPartNumbersISDataGridView";
            this.AssignedPartNumbersISDataGridView.OnLoadAll = null;
            this.AssignedPartNumbersISDataGridView.ReadOnly = true;
            this.AssignedPartNumbersISDataGridView.RowHeadersVisible = false;
            this.AssignedPartNumbersISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AssignedPartNumbersISDataGridView.Size = new System.Drawing.Size(513, 120);
            this.AssignedPartNumbersISDataGridView.SuppressEvents = false;
            this.AssignedPartNumbersISDataGridView.TabIndex = 90;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 84;
            this.label7.Text = "Přiřazené díly";
            // 
            // QuantityOfPlannedISTextBox
            // 
            this.QuantityOfPlannedISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.QuantityOfPlannedISTextBox.Enabled = false;
            this.QuantityOfPlannedISTextBox.FormParameterName = "Quantity";
            this.QuantityOfPlannedISTextBox.FormParameterValue = "";
            this.QuantityOfPlannedISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfPlannedISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfPlannedISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfPlannedISTextBox.IsLoad = true;
            this.QuantityOfPlannedISTextBox.IsRequired = true;
            this.QuantityOfPlannedISTextBox.IsSave = false;
            this.QuantityOfPlannedISTextBox.Location = new System.Drawing.Point(311, 29);
            this.QuantityOfPlannedISTextBox.Name = "QuantityOfPlannedISTextBox";
            this.QuantityOfPlannedISTextBox.Size = new System.Drawing.Size(46, 20);
            this.QuantityOfPlannedISTextBox.SuppressEvents = false;
            this.QuantityOfPlannedISTextBox.TabIndex = 83;
            this.QuantityOfPlannedISTextBox.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "Počet naplánovaný";
            // 
            // ProductionPartISTextBox
            // 
            this.ProductionPartISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ProductionPartISTextBox.Enabled = false;
            this.ProductionPartISTextBox.FormParameterName = "ProductionPart";
            this.ProductionPartISTextBox.FormParameterValue = "";
            this.ProductionPartISTextBox.FormParameterValueExactMatch = false;
            this.ProductionPartISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartISTextBox.FormParameterValueNotNull = false;
            this.ProductionPartISTextBox.IsLoad = true;
            this.ProductionPartISTextBox.IsRequired = true;
            this.ProductionPartISTextBox.IsSave = false;
            this.ProductionPartISTextBox.Location = new System.Drawing.Point(78, 6);
            this.ProductionPartISTextBox.Name = "ProductionPartISTextBox";
            this.ProductionPartISTextBox.Size = new System.Drawing.Size(122, 20);
            this.ProductionPartISTextBox.SuppressEvents = false;
            this.ProductionPartISTextBox.TabIndex = 89;
            this.ProductionPartISTextBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "Vyráběný díl";
            // 
            // OrderButtonsEditUserControl
            // 
            this.OrderButtonsEditUserControl.Location = new System.Drawing.Point(12, 440);
            this.OrderButtonsEditUserControl.Name = "OrderButtonsEditUserControl";
            this.OrderButtonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.OrderButtonsEditUserControl.TabIndex = 1010;
            // 
            // AssignedPartNumberButtonsEditUserControl
            // 
            this.AssignedPartNumberButtonsEditUserControl.Location = new System.Drawing.Point(112, 55);
            this.AssignedPartNumberButtonsEditUserControl.Name = "AssignedPartNumberButtonsEditUserControl";
            this.AssignedPartNumberButtonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.AssignedPartNumberButtonsEditUserControl.TabIndex = 1011;
            // 
            // UncompletedOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 475);
            this.Controls.Add(this.OrderButtonsEditUserControl);
            this.Controls.Add(this.tabControl1);
            this.Name = "UncompletedOrderEdit";
            this.Text = "UncompletedOrderEdit";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPartOrdersISDataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnAssignedPartNumbersISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssignedPartNumbersISDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ISFramework.Windows.Controls.ISCheckBox OrderCompletedISCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDataGridView ProductionPartOrdersISDataGridView;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISTextBox ProjectISTextBox;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationISDateTimePicker;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox KeyISTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private ISFramework.Windows.Controls.ISCheckBox CompletedItemISCheckBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button VyrabenyDilRemoveButton;
        private System.Windows.Forms.Button VyrabenyDilAddButton;
        private System.Windows.Forms.Label label9;
        private ISFramework.Windows.Controls.ISDataGridView UnAssignedPartNumbersISDataGridView;
        private ISFramework.Windows.Controls.ISTextBox RealQuantityISTextBox;
        private System.Windows.Forms.Label label8;
        private ISFramework.Windows.Controls.ISDataGridView AssignedPartNumbersISDataGridView;
        private System.Windows.Forms.Label label7;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfPlannedISTextBox;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISTextBox ProductionPartISTextBox;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ButtonsEditUserControl OrderButtonsEditUserControl;
        private ISFramework.Windows.Controls.ButtonsEditUserControl AssignedPartNumberButtonsEditUserControl;
    }
}
