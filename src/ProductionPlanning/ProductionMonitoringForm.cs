#pragma warning disable 1591

namespace ISFactory_nHib.ProductionPlanning
{
    /// <summary>
    /// Production plans are filtered on the Filtr tab, and the selected plan is shown on the Detail
    /// tab. A timer can re-run the filter every few seconds.
    /// </summary>
    public class ProductionMonitoringForm : ISFramework.Windows.Forms.ISForm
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
            // The refresh timer is not a component of the form, so it is stopped and released here.
            if (disposing && (Timer != null))
            {
                // Timer is created only in OnLoad, so it is still null if the form is disposed
                // before it loads.
                Timer.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ProductionPlanISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.RegistrationPointISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.ProductionPartISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.ProductionPlanStateDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.DateToISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.DateFromISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.RefreshNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.StartMonitorButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ProductionPlanStateISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.ProdustionPartISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.ProductionPartNumberISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.DateOfCreationISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.ProductionPartNumberPassISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PackageRegistrationPointPassISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.QuantityOfProducedDiluISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.QuantityOfPlannedDiluISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.QuantityOfWastersISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ToolsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPlanISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPartNumberPassISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageRegistrationPointPassISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolsISDataGridView)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProductionPlanISDataGridView
            // 
            this.ProductionPlanISDataGridView.AutoLoadData = true;
            this.ProductionPlanISDataGridView.BaseDAO = null;
            this.ProductionPlanISDataGridView.CellItemsNewLine = true;
            this.ProductionPlanISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProductionPlanISDataGridView.ColumnsDefaultVisibility = false;
            this.ProductionPlanISDataGridView.ColumnVisibleIsLocked = false;
            this.ProductionPlanISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductionPlanISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.ProductionPlanISDataGridView.FormParameterName = null;
            this.ProductionPlanISDataGridView.FormParameterValue = null;
            this.ProductionPlanISDataGridView.FormParameterValueExactMatch = true;
            this.ProductionPlanISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ProductionPlanISDataGridView.FormParameterValueNotNull = false;
            this.ProductionPlanISDataGridView.IsLoad = true;
            this.ProductionPlanISDataGridView.IsRequired = false;
            this.ProductionPlanISDataGridView.IsSave = true;
            this.ProductionPlanISDataGridView.Location = new System.Drawing.Point(0, 87);
            this.ProductionPlanISDataGridView.Name = "ProductionPlanISDataGridView";
            this.ProductionPlanISDataGridView.OnLoadAll = null;
            this.ProductionPlanISDataGridView.ReadOnly = true;
            this.ProductionPlanISDataGridView.RowHeadersVisible = false;
            this.ProductionPlanISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProductionPlanISDataGridView.Size = new System.Drawing.Size(828, 304);
            this.ProductionPlanISDataGridView.SuppressEvents = false;
            this.ProductionPlanISDataGridView.TabIndex = 0;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(741, 56);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1010;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 1009;
            this.label2.Text = "Evidenční bod";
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
            this.RegistrationPointISDropDownList.IsRequired = false;
            this.RegistrationPointISDropDownList.IsSave = true;
            this.RegistrationPointISDropDownList.ListFormID = null;
            this.RegistrationPointISDropDownList.Location = new System.Drawing.Point(90, 0);
            this.RegistrationPointISDropDownList.Name = "RegistrationPointISDropDownList";
            this.RegistrationPointISDropDownList.OnLoadAll = null;
            this.RegistrationPointISDropDownList.SelectedIndex = -1;
            this.RegistrationPointISDropDownList.SelectedItem = null;
            this.RegistrationPointISDropDownList.SelectedValue = null;
            this.RegistrationPointISDropDownList.ShowRelationButton = false;
            this.RegistrationPointISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.RegistrationPointISDropDownList.SuppressEvents = false;
            this.RegistrationPointISDropDownList.TabIndex = 1008;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 1012;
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
            this.ProductionPartISDropDownList.IsRequired = false;
            this.ProductionPartISDropDownList.IsSave = true;
            this.ProductionPartISDropDownList.ListFormID = null;
            this.ProductionPartISDropDownList.Location = new System.Drawing.Point(90, 29);
            this.ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
            this.ProductionPartISDropDownList.OnLoadAll = null;
            this.ProductionPartISDropDownList.SelectedIndex = -1;
            this.ProductionPartISDropDownList.SelectedItem = null;
            this.ProductionPartISDropDownList.SelectedValue = null;
            this.ProductionPartISDropDownList.ShowRelationButton = false;
            this.ProductionPartISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProductionPartISDropDownList.SuppressEvents = false;
            this.ProductionPartISDropDownList.TabIndex = 1011;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 1014;
            this.label4.Text = "Stav";
            // 
            // ProductionPlanStateDropDownList
            // 
            this.ProductionPlanStateDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPlanStateDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPlanStateDropDownList.BaseDAO = null;
            this.ProductionPlanStateDropDownList.DisplayMember = "Name";
            this.ProductionPlanStateDropDownList.DoSuppressEvents = true;
            this.ProductionPlanStateDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPlanStateDropDownList.EditFormID = null;
            this.ProductionPlanStateDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPlanStateDropDownList.FormattingEnabled = true;
            this.ProductionPlanStateDropDownList.FormParameterName = "ProductionPlanState";
            this.ProductionPlanStateDropDownList.FormParameterValue = null;
            this.ProductionPlanStateDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPlanStateDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ProductionPlanStateDropDownList.FormParameterValueNotNull = false;
            this.ProductionPlanStateDropDownList.IsLoad = true;
            this.ProductionPlanStateDropDownList.IsRequired = false;
            this.ProductionPlanStateDropDownList.IsSave = true;
            this.ProductionPlanStateDropDownList.ListFormID = null;
            this.ProductionPlanStateDropDownList.Location = new System.Drawing.Point(90, 58);
            this.ProductionPlanStateDropDownList.Name = "ProductionPlanStateDropDownList";
            this.ProductionPlanStateDropDownList.OnLoadAll = null;
            this.ProductionPlanStateDropDownList.SelectedIndex = -1;
            this.ProductionPlanStateDropDownList.SelectedItem = null;
            this.ProductionPlanStateDropDownList.SelectedValue = null;
            this.ProductionPlanStateDropDownList.ShowRelationButton = false;
            this.ProductionPlanStateDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProductionPlanStateDropDownList.SuppressEvents = false;
            this.ProductionPlanStateDropDownList.TabIndex = 1013;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(352, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 1018;
            this.label5.Text = "Do";
            // 
            // DateToISDateTimePicker
            // 
            this.DateToISDateTimePicker.Checked = false;
            this.DateToISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateToISDateTimePicker.FormParameterName = "DateOfCreation|Do";
            this.DateToISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateToISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateToISDateTimePicker.FormParameterValueNotNull = false;
            this.DateToISDateTimePicker.IsLoad = true;
            this.DateToISDateTimePicker.IsRequired = false;
            this.DateToISDateTimePicker.IsSave = true;
            this.DateToISDateTimePicker.Location = new System.Drawing.Point(379, 29);
            this.DateToISDateTimePicker.Name = "DateToISDateTimePicker";
            this.DateToISDateTimePicker.ShowCheckBox = true;
            this.DateToISDateTimePicker.ShowUpDown = true;
            this.DateToISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateToISDateTimePicker.SuppressEvents = false;
            this.DateToISDateTimePicker.TabIndex = 1017;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(271, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 1016;
            this.label6.Text = "Datum vytvoření od";
            // 
            // DateFromISDateTimePicker
            // 
            this.DateFromISDateTimePicker.Checked = false;
            this.DateFromISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateFromISDateTimePicker.FormParameterName = "DateOfCreation|Od";
            this.DateFromISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateFromISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateFromISDateTimePicker.FormParameterValueNotNull = false;
            this.DateFromISDateTimePicker.IsLoad = true;
            this.DateFromISDateTimePicker.IsRequired = false;
            this.DateFromISDateTimePicker.IsSave = true;
            this.DateFromISDateTimePicker.Location = new System.Drawing.Point(379, 0);
            this.DateFromISDateTimePicker.Name = "DateFromISDateTimePicker";
            this.DateFromISDateTimePicker.ShowCheckBox = true;
            this.DateFromISDateTimePicker.ShowUpDown = true;
            this.DateFromISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateFromISDateTimePicker.SuppressEvents = false;
            this.DateFromISDateTimePicker.TabIndex = 1015;
            this.DateFromISDateTimePicker.Value = new System.DateTime(2009, 6, 15, 0, 0, 0, 0);
            // 
            // RefreshNumericUpDown
            // 
            this.RefreshNumericUpDown.FormParameterName = null;
            this.RefreshNumericUpDown.FormParameterValue = ((object)(new decimal(new int[] {
            10,
            0,
            0,
            0})));
            this.RefreshNumericUpDown.FormParameterValueExactMatch = true;
            this.RefreshNumericUpDown.FormParameterValueExactMatchWithNull = false;
            this.RefreshNumericUpDown.FormParameterValueNotNull = false;
            this.RefreshNumericUpDown.IsLoad = true;
            this.RefreshNumericUpDown.IsRequired = false;
            this.RefreshNumericUpDown.IsSave = true;
            this.RefreshNumericUpDown.Location = new System.Drawing.Point(575, 1);
            this.RefreshNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.RefreshNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.RefreshNumericUpDown.Name = "RefreshNumericUpDown";
            this.RefreshNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.RefreshNumericUpDown.SuppressEvents = false;
            this.RefreshNumericUpDown.TabIndex = 1019;
            this.RefreshNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(507, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 1020;
            this.label7.Text = "Obnovuj po";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(622, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 1021;
            this.label8.Text = "sec";
            // 
            // StartMonitorButton
            // 
            this.StartMonitorButton.Location = new System.Drawing.Point(736, 6);
            this.StartMonitorButton.Name = "StartMonitorButton";
            this.StartMonitorButton.Size = new System.Drawing.Size(80, 23);
            this.StartMonitorButton.TabIndex = 1022;
            this.StartMonitorButton.Text = "Start monitor";
            this.StartMonitorButton.UseVisualStyleBackColor = true;
            this.StartMonitorButton.Click += new System.EventHandler(this.StartMonitorButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 1026;
            this.label10.Text = "Datum vytvoreni";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 13);
            this.label11.TabIndex = 1025;
            this.label11.Text = "Číslo vyráběného dílu";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 1024;
            this.label12.Text = "VyrabenyDil";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 1023;
            this.label13.Text = "Stav";
            // 
            // ProductionPlanStateISTextBox
            // 
            this.ProductionPlanStateISTextBox.Enabled = false;
            this.ProductionPlanStateISTextBox.FormParameterName = "ProductionPlanState";
            this.ProductionPlanStateISTextBox.FormParameterValue = "";
            this.ProductionPlanStateISTextBox.FormParameterValueExactMatch = false;
            this.ProductionPlanStateISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProductionPlanStateISTextBox.FormParameterValueNotNull = false;
            this.ProductionPlanStateISTextBox.IsLoad = true;
            this.ProductionPlanStateISTextBox.IsRequired = false;
            this.ProductionPlanStateISTextBox.IsSave = true;
            this.ProductionPlanStateISTextBox.Location = new System.Drawing.Point(125, 4);
            this.ProductionPlanStateISTextBox.Name = "ProductionPlanStateISTextBox";
            this.ProductionPlanStateISTextBox.Size = new System.Drawing.Size(100, 20);
            this.ProductionPlanStateISTextBox.SuppressEvents = false;
            this.ProductionPlanStateISTextBox.TabIndex = 1028;
            // 
            // ProdustionPartISTextBox
            // 
            this.ProdustionPartISTextBox.Enabled = false;
            this.ProdustionPartISTextBox.FormParameterName = "ProductionPart";
            this.ProdustionPartISTextBox.FormParameterValue = "";
            this.ProdustionPartISTextBox.FormParameterValueExactMatch = false;
            this.ProdustionPartISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProdustionPartISTextBox.FormParameterValueNotNull = false;
            this.ProdustionPartISTextBox.IsLoad = true;
            this.ProdustionPartISTextBox.IsRequired = false;
            this.ProdustionPartISTextBox.IsSave = true;
            this.ProdustionPartISTextBox.Location = new System.Drawing.Point(125, 30);
            this.ProdustionPartISTextBox.Name = "ProdustionPartISTextBox";
            this.ProdustionPartISTextBox.Size = new System.Drawing.Size(100, 20);
            this.ProdustionPartISTextBox.SuppressEvents = false;
            this.ProdustionPartISTextBox.TabIndex = 1029;
            // 
            // ProductionPartNumberISTextBox
            // 
            this.ProductionPartNumberISTextBox.Enabled = false;
            this.ProductionPartNumberISTextBox.FormParameterName = "ProductionPartNumber";
            this.ProductionPartNumberISTextBox.FormParameterValue = "";
            this.ProductionPartNumberISTextBox.FormParameterValueExactMatch = false;
            this.ProductionPartNumberISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartNumberISTextBox.FormParameterValueNotNull = false;
            this.ProductionPartNumberISTextBox.IsLoad = true;
            this.ProductionPartNumberISTextBox.IsRequired = false;
            this.ProductionPartNumberISTextBox.IsSave = true;
            this.ProductionPartNumberISTextBox.Location = new System.Drawing.Point(125, 56);
            this.ProductionPartNumberISTextBox.Name = "ProductionPartNumberISTextBox";
            this.ProductionPartNumberISTextBox.Size = new System.Drawing.Size(158, 20);
            this.ProductionPartNumberISTextBox.SuppressEvents = false;
            this.ProductionPartNumberISTextBox.TabIndex = 1030;
            // 
            // DateOfCreationISTextBox
            // 
            this.DateOfCreationISTextBox.Enabled = false;
            this.DateOfCreationISTextBox.FormParameterName = "DateOfCreation";
            this.DateOfCreationISTextBox.FormParameterValue = "";
            this.DateOfCreationISTextBox.FormParameterValueExactMatch = false;
            this.DateOfCreationISTextBox.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationISTextBox.FormParameterValueNotNull = false;
            this.DateOfCreationISTextBox.IsLoad = true;
            this.DateOfCreationISTextBox.IsRequired = false;
            this.DateOfCreationISTextBox.IsSave = true;
            this.DateOfCreationISTextBox.Location = new System.Drawing.Point(125, 82);
            this.DateOfCreationISTextBox.Name = "DateOfCreationISTextBox";
            this.DateOfCreationISTextBox.Size = new System.Drawing.Size(158, 20);
            this.DateOfCreationISTextBox.SuppressEvents = false;
            this.DateOfCreationISTextBox.TabIndex = 1031;
            // 
            // ProductionPartNumberPassISDataGridView
            // 
            this.ProductionPartNumberPassISDataGridView.AutoLoadData = false;
            this.ProductionPartNumberPassISDataGridView.BaseDAO = null;
            this.ProductionPartNumberPassISDataGridView.CellItemsNewLine = true;
            this.ProductionPartNumberPassISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProductionPartNumberPassISDataGridView.ColumnsDefaultVisibility = false;
            this.ProductionPartNumberPassISDataGridView.ColumnVisibleIsLocked = false;
            this.ProductionPartNumberPassISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductionPartNumberPassISDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.ProductionPartNumberPassISDataGridView.FormParameterName = "ProductionPartNumber.ProductionPartNumberRegistrationPointPasses";
            this.ProductionPartNumberPassISDataGridView.FormParameterValue = null;
            this.ProductionPartNumberPassISDataGridView.FormParameterValueExactMatch = true;
            this.ProductionPartNumberPassISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartNumberPassISDataGridView.FormParameterValueNotNull = false;
            this.ProductionPartNumberPassISDataGridView.IsLoad = true;
            this.ProductionPartNumberPassISDataGridView.IsRequired = false;
            this.ProductionPartNumberPassISDataGridView.IsSave = true;
            this.ProductionPartNumberPassISDataGridView.Location = new System.Drawing.Point(340, 4);
            this.ProductionPartNumberPassISDataGridView.Name = "ProductionPartNumberPassISDataGridView";
            this.ProductionPartNumberPassISDataGridView.OnLoadAll = null;
            this.ProductionPartNumberPassISDataGridView.ReadOnly = true;
            this.ProductionPartNumberPassISDataGridView.RowHeadersVisible = false;
            this.ProductionPartNumberPassISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProductionPartNumberPassISDataGridView.Size = new System.Drawing.Size(490, 127);
            this.ProductionPartNumberPassISDataGridView.SuppressEvents = false;
            this.ProductionPartNumberPassISDataGridView.TabIndex = 1032;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(282, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 1033;
            this.label9.Text = "Průchody";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(282, 137);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 1034;
            this.label14.Text = "Materiál";
            // 
            // PackageRegistrationPointPassISDataGridView
            // 
            this.PackageRegistrationPointPassISDataGridView.AutoLoadData = false;
            this.PackageRegistrationPointPassISDataGridView.BaseDAO = null;
            this.PackageRegistrationPointPassISDataGridView.CellItemsNewLine = true;
            this.PackageRegistrationPointPassISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PackageRegistrationPointPassISDataGridView.ColumnsDefaultVisibility = false;
            this.PackageRegistrationPointPassISDataGridView.ColumnVisibleIsLocked = false;
            this.PackageRegistrationPointPassISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PackageRegistrationPointPassISDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.PackageRegistrationPointPassISDataGridView.FormParameterName = "ProductionPartNumber.PackageRegistrationPointPasses";
            this.PackageRegistrationPointPassISDataGridView.FormParameterValue = null;
            this.PackageRegistrationPointPassISDataGridView.FormParameterValueExactMatch = true;
            this.PackageRegistrationPointPassISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.PackageRegistrationPointPassISDataGridView.FormParameterValueNotNull = false;
            this.PackageRegistrationPointPassISDataGridView.IsLoad = true;
            this.PackageRegistrationPointPassISDataGridView.IsRequired = false;
            this.PackageRegistrationPointPassISDataGridView.IsSave = true;
            this.PackageRegistrationPointPassISDataGridView.Location = new System.Drawing.Point(340, 137);
            this.PackageRegistrationPointPassISDataGridView.Name = "PackageRegistrationPointPassISDataGridView";
            this.PackageRegistrationPointPassISDataGridView.OnLoadAll = null;
            this.PackageRegistrationPointPassISDataGridView.ReadOnly = true;
            this.PackageRegistrationPointPassISDataGridView.RowHeadersVisible = false;
            this.PackageRegistrationPointPassISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PackageRegistrationPointPassISDataGridView.Size = new System.Drawing.Size(490, 126);
            this.PackageRegistrationPointPassISDataGridView.SuppressEvents = false;
            this.PackageRegistrationPointPassISDataGridView.TabIndex = 1035;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 13);
            this.label15.TabIndex = 1036;
            this.label15.Text = "Počet vyrobených dílů";
            // 
            // QuantityOfProducedDiluISTextBox
            // 
            this.QuantityOfProducedDiluISTextBox.Enabled = false;
            this.QuantityOfProducedDiluISTextBox.FormParameterName = "ProductionPartNumber.QuantityOfProduced";
            this.QuantityOfProducedDiluISTextBox.FormParameterValue = "";
            this.QuantityOfProducedDiluISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfProducedDiluISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfProducedDiluISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfProducedDiluISTextBox.IsLoad = true;
            this.QuantityOfProducedDiluISTextBox.IsRequired = false;
            this.QuantityOfProducedDiluISTextBox.IsSave = true;
            this.QuantityOfProducedDiluISTextBox.Location = new System.Drawing.Point(125, 108);
            this.QuantityOfProducedDiluISTextBox.Name = "QuantityOfProducedDiluISTextBox";
            this.QuantityOfProducedDiluISTextBox.Size = new System.Drawing.Size(100, 20);
            this.QuantityOfProducedDiluISTextBox.SuppressEvents = false;
            this.QuantityOfProducedDiluISTextBox.TabIndex = 1037;
            // 
            // QuantityOfPlannedDiluISTextBox
            // 
            this.QuantityOfPlannedDiluISTextBox.Enabled = false;
            this.QuantityOfPlannedDiluISTextBox.FormParameterName = "ProductionPartNumber.QuantityOfPlanned";
            this.QuantityOfPlannedDiluISTextBox.FormParameterValue = "";
            this.QuantityOfPlannedDiluISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfPlannedDiluISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfPlannedDiluISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfPlannedDiluISTextBox.IsLoad = true;
            this.QuantityOfPlannedDiluISTextBox.IsRequired = false;
            this.QuantityOfPlannedDiluISTextBox.IsSave = true;
            this.QuantityOfPlannedDiluISTextBox.Location = new System.Drawing.Point(125, 134);
            this.QuantityOfPlannedDiluISTextBox.Name = "QuantityOfPlannedDiluISTextBox";
            this.QuantityOfPlannedDiluISTextBox.Size = new System.Drawing.Size(100, 20);
            this.QuantityOfPlannedDiluISTextBox.SuppressEvents = false;
            this.QuantityOfPlannedDiluISTextBox.TabIndex = 1039;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 137);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 13);
            this.label16.TabIndex = 1038;
            this.label16.Text = "Počet planovaných dílů";
            // 
            // QuantityOfWastersISTextBox
            // 
            this.QuantityOfWastersISTextBox.Enabled = false;
            this.QuantityOfWastersISTextBox.FormParameterName = "ProductionPartNumber.QuantityOfWasters";
            this.QuantityOfWastersISTextBox.FormParameterValue = "";
            this.QuantityOfWastersISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfWastersISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfWastersISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfWastersISTextBox.IsLoad = true;
            this.QuantityOfWastersISTextBox.IsRequired = false;
            this.QuantityOfWastersISTextBox.IsSave = true;
            this.QuantityOfWastersISTextBox.Location = new System.Drawing.Point(125, 160);
            this.QuantityOfWastersISTextBox.Name = "QuantityOfWastersISTextBox";
            this.QuantityOfWastersISTextBox.Size = new System.Drawing.Size(100, 20);
            this.QuantityOfWastersISTextBox.SuppressEvents = false;
            this.QuantityOfWastersISTextBox.TabIndex = 1041;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 1040;
            this.label17.Text = "Počet zmetků";
            // 
            // ToolsISDataGridView
            // 
            this.ToolsISDataGridView.AutoLoadData = false;
            this.ToolsISDataGridView.BaseDAO = null;
            this.ToolsISDataGridView.CellItemsNewLine = true;
            this.ToolsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ToolsISDataGridView.ColumnsDefaultVisibility = false;
            this.ToolsISDataGridView.ColumnVisibleIsLocked = false;
            this.ToolsISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ToolsISDataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.ToolsISDataGridView.FormParameterName = "ProductionPartNumber.PackageRegistrationPointPasses";
            this.ToolsISDataGridView.FormParameterValue = null;
            this.ToolsISDataGridView.FormParameterValueExactMatch = true;
            this.ToolsISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ToolsISDataGridView.FormParameterValueNotNull = false;
            this.ToolsISDataGridView.IsLoad = true;
            this.ToolsISDataGridView.IsRequired = false;
            this.ToolsISDataGridView.IsSave = true;
            this.ToolsISDataGridView.Location = new System.Drawing.Point(340, 269);
            this.ToolsISDataGridView.Name = "ToolsISDataGridView";
            this.ToolsISDataGridView.OnLoadAll = null;
            this.ToolsISDataGridView.ReadOnly = true;
            this.ToolsISDataGridView.RowHeadersVisible = false;
            this.ToolsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ToolsISDataGridView.Size = new System.Drawing.Size(490, 125);
            this.ToolsISDataGridView.SuppressEvents = false;
            this.ToolsISDataGridView.TabIndex = 1043;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(282, 269);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 1042;
            this.label18.Text = "Nástroje";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(844, 423);
            this.tabControl1.TabIndex = 1044;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.StartMonitorButton);
            this.tabPage1.Controls.Add(this.ProductionPlanISDataGridView);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.RegistrationPointISDropDownList);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.RefreshNumericUpDown);
            this.tabPage1.Controls.Add(this.FilterButton);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.ProductionPartISDropDownList);
            this.tabPage1.Controls.Add(this.DateToISDateTimePicker);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.ProductionPlanStateDropDownList);
            this.tabPage1.Controls.Add(this.DateFromISDateTimePicker);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(836, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Filtr";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.ToolsISDataGridView);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.QuantityOfWastersISTextBox);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.ProductionPlanStateISTextBox);
            this.tabPage2.Controls.Add(this.QuantityOfPlannedDiluISTextBox);
            this.tabPage2.Controls.Add(this.ProdustionPartISTextBox);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.ProductionPartNumberISTextBox);
            this.tabPage2.Controls.Add(this.QuantityOfProducedDiluISTextBox);
            this.tabPage2.Controls.Add(this.DateOfCreationISTextBox);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.ProductionPartNumberPassISDataGridView);
            this.tabPage2.Controls.Add(this.PackageRegistrationPointPassISDataGridView);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(836, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detail";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ProductionMonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 426);
            this.Controls.Add(this.tabControl1);
            this.Name = "ProductionMonitoringForm";
            this.Text = "SledovaniVyroby";
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPlanISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPartNumberPassISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageRegistrationPointPassISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolsISDataGridView)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ISFramework.Windows.Controls.ISDataGridView ProductionPlanISDataGridView;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISDropDownList RegistrationPointISDropDownList;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartISDropDownList;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPlanStateDropDownList;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISDateTimePicker DateToISDateTimePicker;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISDateTimePicker DateFromISDateTimePicker;
        private ISFramework.Windows.Controls.ISNumericUpDown RefreshNumericUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button StartMonitorButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private ISFramework.Windows.Controls.ISTextBox ProductionPlanStateISTextBox;
        private ISFramework.Windows.Controls.ISTextBox ProdustionPartISTextBox;
        private ISFramework.Windows.Controls.ISTextBox ProductionPartNumberISTextBox;
        private ISFramework.Windows.Controls.ISTextBox DateOfCreationISTextBox;
        private ISFramework.Windows.Controls.ISDataGridView ProductionPartNumberPassISDataGridView;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private ISFramework.Windows.Controls.ISDataGridView PackageRegistrationPointPassISDataGridView;
        private System.Windows.Forms.Label label15;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfProducedDiluISTextBox;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfPlannedDiluISTextBox;
        private System.Windows.Forms.Label label16;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfWastersISTextBox;
        private System.Windows.Forms.Label label17;
        private ISFramework.Windows.Controls.ISDataGridView ToolsISDataGridView;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        /// <summary>
        /// Obtains or sets controller which holds filter informations.
        /// </summary>
        protected ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.ProductionPlanning.ProductionPlan> ProductionPlanFilterController { get; set; }

        /// <summary>
        /// Obtains or sets controller which holds edit informations.
        /// </summary>
        protected ISFramework.Windows.Controls.Controllers.EditController<ISFactory.Model.ProductionPlanning.ProductionPlan> ProductionPlanEditController { get; set; }

        /// <summary>
        /// Obtains or sets timer.
        /// </summary>
        protected System.Timers.Timer Timer { get; set; }

        /// <summary>
        /// Obtains or sets DAO used to get ProductionPlan.
        /// </summary>
        public ISFactory.Data.ProductionPlanning.IProductionPlanDAO ProductionPlanDAO { get; set; }

        /// <summary>
        /// Obtains or sets DAO used to get RegistrationPoint.
        /// </summary>
        public ISFactory.Data.ProductionDescription.IRegistrationPointDAO RegistrationPointDAO { get; set; }

        /// <summary>
        /// Obtains or sets DAO used to get ProductionPart.
        /// </summary>
        public ISFactory.Data.ProductionParts.IProductionPartDAO ProductionPartDAO { get; set; }

        /// <summary>
        /// Obtains or sets DAO used to get ProductionPlanState.
        /// </summary>
        public ISFactory.Data.ProductionPlanning.IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }

        /// <summary>
        /// Obtains or sets identifier of detail form for ProductionPlan.
        /// </summary>
        public string ProductionPlanDetailFormIdentifier { get; set; }

        /// <summary>
        /// Obtains or sets visible columns of ISDataGridView which holds ProductionPlan.
        /// </summary>
        public string[] ProductionPlanVisibleColumns { get; set; }

        /// <summary>
        /// Obtains or sets visible columns of ISDataGridView which holds ProductionPartNumberRegistrationPointPass.
        /// </summary>
        public string[] ProductionPartNumberRegistrationPointPassVisibleColumns { get; set; }

        /// <summary>
        /// Obtains or sets visible columns of ISDataGridView which holds PackageRegistrationPointPass.
        /// </summary>
        public string[] PackageRegistrationPointPassVisibleColumns { get; set; }

        /// <summary>
        /// Obtains or sets visible columns of ISDataGridView which holds Tool.
        /// </summary>
        public string[] ToolsVisibleColumns { get; set; }

        /// <summary>
        /// Obtains or sets if timer for refreshing data is started.
        /// </summary>
        protected bool TimerStarted { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionMonitoringForm"/> class.
        /// </summary>
        public ProductionMonitoringForm()
        {
            // Only the controls are built here. DAOs, column lists and identifiers are read in
            // OnLoad, so they can be set between construction and loading.
            InitializeComponent();
        }

        #region ISFormMethods

        /// <summary>
        /// This method is called when the form is loaded.
        /// </summary>
        /// <param name="e">The arguments of the event.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // This is hooked here rather than in the designer because the handler uses Timer. When
            // InitializeComponent sets Value to 10, no timer exists yet, so a handler hooked there
            // would fail.
            RefreshNumericUpDown.ValueChanged += new System.EventHandler(this.RefreshNumericUpDown_ValueChanged);

            Timer = new System.Timers.Timer();
            // The timer is created stopped. It only starts from the Start monitor button.
            SetTimerInterval();
            // Elapsed repeats every interval until Stop.
            Timer.AutoReset = true;
            // Elapsed is marshalled onto the form's UI thread, so the handler may touch grids and
            // controllers directly.
            Timer.SynchronizingObject = this;
            Timer.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer_Elapsed);

            #region Loading of combo boxes

            // BaseDAO is null from the designer and must be assigned before LoadAll.
            RegistrationPointISDropDownList.BaseDAO = RegistrationPointDAO;
            // The default criteria are added before LoadAll so that even the first load is
            // filtered.
            RegistrationPointISDropDownList.AddOrModifyDefaultCriteriaParameter("IsForConsume", true);
            RegistrationPointISDropDownList.AddOrModifyDefaultCriteriaParameter("Machine", null, true);
            RegistrationPointISDropDownList.LoadAll<ISFactory.Model.ProductionDescription.RegistrationPoint>();

            ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
            ProductionPartISDropDownList.LoadAll<ISFactory.Model.ProductionParts.ProductionPart>();

            ProductionPlanStateDropDownList.BaseDAO = ProductionPlanStateDAO;
            ProductionPlanStateDropDownList.LoadAll<ISFactory.Model.ProductionPlanning.ProductionPlanState>();

            #endregion

            // Column lists come from configured properties and must be set before the form loads.
            ProductionPlanISDataGridView.SetColumnsVisible(ProductionPlanVisibleColumns);
            // Key is hidden after the configured list has been applied.
            ProductionPlanISDataGridView.SetColumnInvisible("Key");
            // Every selection change rebinds the Detail tab to the selected plan.
            ProductionPlanISDataGridView.SelectionChanged += new System.EventHandler(this.ProductionPlanIsDataGridViewSelectionChanged);

            ProductionPartNumberPassISDataGridView.SetColumnsVisible(ProductionPartNumberRegistrationPointPassVisibleColumns);

            PackageRegistrationPointPassISDataGridView.SetColumnsVisible(PackageRegistrationPointPassVisibleColumns);

            ToolsISDataGridView.SetColumnsVisible(ToolsVisibleColumns);

            // The five filter controls feed the plan query. Their values are read when the filter
            // runs, and monitoring locks them.
            ProductionPlanFilterController = new ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.ProductionPlanning.ProductionPlan>(ProductionPlanDAO, this);
            ProductionPlanFilterController.EditFormIdentifier = ProductionPlanDetailFormIdentifier;
            ProductionPlanFilterController.ISDataGridView = ProductionPlanISDataGridView;
            ProductionPlanFilterController.AddICriteriaParameter(RegistrationPointISDropDownList);
            ProductionPlanFilterController.AddICriteriaParameter(ProductionPartISDropDownList);
            ProductionPlanFilterController.AddICriteriaParameter(ProductionPlanStateDropDownList);
            ProductionPlanFilterController.AddICriteriaParameter(DateFromISDateTimePicker);
            ProductionPlanFilterController.AddICriteriaParameter(DateToISDateTimePicker);
            // Plans are listed oldest first.
            ProductionPlanFilterController.AddOrder("DateOfCreation", System.Data.SqlClient.SortOrder.Ascending);
            ProductionPlanFilterController.FilterButton = FilterButton;

            // The edit controller fills the read-only Detail boxes and the two pass grids. The
            // tools grid is not bound here; OnBind fills it, because tools are gathered across
            // passes.
            ProductionPlanEditController = new ISFramework.Windows.Controls.Controllers.EditController<ISFactory.Model.ProductionPlanning.ProductionPlan>(ProductionPlanDAO, this);
            ProductionPlanEditController.AddIBindable(ProductionPlanStateISTextBox);
            ProductionPlanEditController.AddIBindable(ProdustionPartISTextBox);
            ProductionPlanEditController.AddIBindable(ProductionPartNumberISTextBox);
            ProductionPlanEditController.AddIBindable(DateOfCreationISTextBox);
            ProductionPlanEditController.AddIBindable(QuantityOfProducedDiluISTextBox);
            ProductionPlanEditController.AddIBindable(QuantityOfPlannedDiluISTextBox);
            ProductionPlanEditController.AddIBindable(QuantityOfWastersISTextBox);
            ProductionPlanEditController.AddIBindable(ProductionPartNumberPassISDataGridView);
            ProductionPlanEditController.AddIBindable(PackageRegistrationPointPassISDataGridView);
            // This is hooked after all bindables are added.
            ProductionPlanEditController.OnBind += new System.EventHandler(this.ProductionPlanEditController_OnBind);
        }

        /// <summary>
        /// This collects the tools of every pass of the plan's part number. A tool used in several
        /// passes appears once for each pass.
        /// </summary>
        void ProductionPlanEditController_OnBind(object sender, System.EventArgs e)
        {
            // A plan without a part number has no tools, so the previous plan's tools are cleared.
            if (ProductionPlanEditController.Entity.ProductionPartNumber == null)
            {
                ToolsISDataGridView.FormParameterValue = null;
                return;
            }

            System.Collections.Generic.List<ISFactory.Model.ProductionDescription.Tool> tools = new System.Collections.Generic.List<ISFactory.Model.ProductionDescription.Tool>();

            foreach (ISFactory.Model.Production.ProductionPartNumberRegistrationPointPass pass in ProductionPlanEditController.Entity.ProductionPartNumber.ProductionPartNumberRegistrationPointPasses)
            {
                // UsedTools must not be null, because AddRange rejects null.
                tools.AddRange(pass.UsedTools);
            }

            // A new list is built on every bind, so the grid never shows tools left over from an
            // earlier plan.
            ToolsISDataGridView.FormParameterValue = tools;
        }

        void ProductionPlanIsDataGridViewSelectionChanged(object sender, System.EventArgs e)
        {
            ISFactory.Model.ProductionPlanning.ProductionPlan productionPlan = ProductionPlanISDataGridView.GetSelectedRowValue<ISFactory.Model.ProductionPlanning.ProductionPlan>();
            // The selection can be empty, for example during a reload. The detail then keeps
            // showing the last bound plan.
            if (productionPlan == null) return;

            ProductionPlanEditController.Bind(productionPlan.Key);
        }

        /// <summary>
        /// This method is called when the timer is elapsed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // This runs on the UI thread. It re-runs the current filter, which cannot change while
            // monitoring because its controls are disabled.
            ProductionPlanFilterController.RefreshISDataGridView();
        }

        /// <summary>
        /// This method is called when the value of the control is changed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        private void RefreshNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            SetTimerInterval();
        }

        /// <summary>
        /// This method is called when the interval is to be set.
        /// Sets interval.
        /// </summary>
        private void SetTimerInterval()
        {
            // The control holds seconds and the timer takes milliseconds, so 10 gives 10000 ms.
            // The 3 to 10000 range gives 3000 to 10000000 ms. The int cast drops any fraction, so
            // 3.7 gives 3000.
            Timer.Interval = (int)RefreshNumericUpDown.Value * 1000;
        }

        #endregion

        #region ILoadAll

        /// <summary>
        /// This method is called when the load all method is called.
        /// </summary>
        /// <param name="sender">Interface ILoadAll implementation wihich calls this method.</param>
        /// <param name="eventArgs">Arguments for event which optionally can be initialized.</param>
        protected System.Collections.IList EvidencniBodISDropDownList_OnLoadAll(ISFramework.Windows.Controls.Interface.ILoadAll sender, System.EventArgs eventArgs)
        {
            return RegistrationPointDAO.LoadWithMachineAndWithConsume(true, true);
        }

        #endregion

        /// <summary>
        /// This method is called when User pressed start or stop monitoring button.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        private void StartMonitorButton_Click(object sender, System.EventArgs e)
        {
            // TimerStarted mirrors whether the timer runs and chooses between start and stop.
            if (!TimerStarted)
            {
                // The first refresh comes one interval after Start, not at once.
                Timer.Start();
                TimerStarted = true;
                // The filter is locked while monitoring, so each refresh repeats the filter in
                // force when monitoring began.
                SetEnabledToFilterControls(false);
                StartMonitorButton.Text = "Stop monitor";
            }
            else
            {
                // The filter controls are unlocked only after the timer stops, so no refresh runs
                // with a half-edited filter.
                Timer.Stop();
                TimerStarted = false;
                SetEnabledToFilterControls(true);
                StartMonitorButton.Text = "Start monitor";
            }
        }

        /// <summary>
        /// This method sets Enabled property to all filter form controls.
        /// </summary>
        /// <param name="enabled">New value of Enabled property.</param>
        private void SetEnabledToFilterControls(bool enabled)
        {
            RegistrationPointISDropDownList.Enabled = enabled;
            ProductionPartISDropDownList.Enabled = enabled;
            ProductionPlanStateDropDownList.Enabled = enabled;
            DateFromISDateTimePicker.Enabled = enabled;
            DateToISDateTimePicker.Enabled = enabled;
            // The interval box is locked too, so the interval cannot change while the timer runs.
            RefreshNumericUpDown.Enabled = enabled;

            FilterButton.Enabled = enabled;
        }
    }
}

#pragma warning restore 1591
