namespace ISFactory_nHib.ProductionParts
{
    partial class ProductionPartEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RegistratopmPointForInternalMaterialLabel = new System.Windows.Forms.Label();
            this.RegistrationPointForInternalMaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.InternalMaterialLabel = new System.Windows.Forms.Label();
            this.MaterialForInternalOrdersISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.IsInterniISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ZasobaISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ExterniKodyButtonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.label18 = new System.Windows.Forms.Label();
            this.ExterniKodyISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.PrimarniMaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label14 = new System.Windows.Forms.Label();
            this.IndentISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CisloVykresuISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CenaISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.KodISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ProductionPartPackagingISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.ProductionPartTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PopisISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ShowGraphCheckBox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.DateDoISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.DateOdISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.PackageISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label9 = new System.Windows.Forms.Label();
            this.BatchISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label8 = new System.Windows.Forms.Label();
            this.MaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.PassesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.DecreasePositionButton = new System.Windows.Forms.Button();
            this.IncreasePositionButton = new System.Windows.Forms.Button();
            this.MaterialConsumptionsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExterniKodyISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaISNumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PassesISDataGridView)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialConsumptionsISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 429);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(582, 410);
            this.tabControl1.TabIndex = 1000;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RegistratopmPointForInternalMaterialLabel);
            this.tabPage1.Controls.Add(this.RegistrationPointForInternalMaterialISDropDownList);
            this.tabPage1.Controls.Add(this.InternalMaterialLabel);
            this.tabPage1.Controls.Add(this.MaterialForInternalOrdersISDropDownList);
            this.tabPage1.Controls.Add(this.IsInterniISCheckBox);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.ZasobaISTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ExterniKodyButtonsListUserControl);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.ExterniKodyISDataGridView);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.PrimarniMaterialISDropDownList);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.IndentISTextBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.CisloVykresuISTextBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.CenaISNumericUpDown);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.KodISTextBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.ProductionPartPackagingISDropDownList);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.ProductionPartTypeISDropDownList);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.NameISTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(574, 384);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Common";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RegistratopmPointForInternalMaterialLabel
            // 
            this.RegistratopmPointForInternalMaterialLabel.AutoSize = true;
            this.RegistratopmPointForInternalMaterialLabel.Location = new System.Drawing.Point(112, 91);
            this.RegistratopmPointForInternalMaterialLabel.Name = "RegistratopmPointForInternalMaterialLabel";
            this.RegistratopmPointForInternalMaterialLabel.Size = new System.Drawing.Size(123, 13);
            this.RegistratopmPointForInternalMaterialLabel.TabIndex = 1059;
            this.RegistratopmPointForInternalMaterialLabel.Text = "Skladový evidenční bod";
            this.RegistratopmPointForInternalMaterialLabel.Visible = false;
            // 
            // RegistrationPointForInternalMaterialISDropDownList
            // 
            this.RegistrationPointForInternalMaterialISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.RegistrationPointForInternalMaterialISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RegistrationPointForInternalMaterialISDropDownList.BaseDAO = null;
            this.RegistrationPointForInternalMaterialISDropDownList.DisplayMember = "Name";
            this.RegistrationPointForInternalMaterialISDropDownList.DoSuppressEvents = true;
            this.RegistrationPointForInternalMaterialISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegistrationPointForInternalMaterialISDropDownList.EditFormID = null;
            this.RegistrationPointForInternalMaterialISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegistrationPointForInternalMaterialISDropDownList.FormattingEnabled = true;
            this.RegistrationPointForInternalMaterialISDropDownList.FormParameterName = "RegistrationPointForInternalMaterial";
            this.RegistrationPointForInternalMaterialISDropDownList.FormParameterValue = null;
            this.RegistrationPointForInternalMaterialISDropDownList.FormParameterValueExactMatch = true;
            this.RegistrationPointForInternalMaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.RegistrationPointForInternalMaterialISDropDownList.FormParameterValueNotNull = false;
            this.RegistrationPointForInternalMaterialISDropDownList.IsLoad = true;
            this.RegistrationPointForInternalMaterialISDropDownList.IsRequired = false;
            this.RegistrationPointForInternalMaterialISDropDownList.IsSave = true;
            this.RegistrationPointForInternalMaterialISDropDownList.ListFormID = null;
            this.RegistrationPointForInternalMaterialISDropDownList.Location = new System.Drawing.Point(241, 87);
            this.RegistrationPointForInternalMaterialISDropDownList.Name = "RegistrationPointForInternalMaterialISDropDownList";
            this.RegistrationPointForInternalMaterialISDropDownList.OnLoadAll = null;
            this.RegistrationPointForInternalMaterialISDropDownList.SelectedIndex = -1;
            this.RegistrationPointForInternalMaterialISDropDownList.SelectedItem = null;
            this.RegistrationPointForInternalMaterialISDropDownList.SelectedValue = null;
            this.RegistrationPointForInternalMaterialISDropDownList.ShowRelationButton = false;
            this.RegistrationPointForInternalMaterialISDropDownList.Size = new System.Drawing.Size(120, 23);
            this.RegistrationPointForInternalMaterialISDropDownList.SuppressEvents = false;
            this.RegistrationPointForInternalMaterialISDropDownList.TabIndex = 1058;
            this.RegistrationPointForInternalMaterialISDropDownList.Visible = false;
            // 
            // InternalMaterialLabel
            // 
            this.InternalMaterialLabel.AutoSize = true;
            this.InternalMaterialLabel.Location = new System.Drawing.Point(150, 62);
            this.InternalMaterialLabel.Name = "InternalMaterialLabel";
            this.InternalMaterialLabel.Size = new System.Drawing.Size(90, 13);
            this.InternalMaterialLabel.TabIndex = 1057;
            this.InternalMaterialLabel.Text = "Vyrobený materiál";
            this.InternalMaterialLabel.Visible = false;
            // 
            // MaterialForInternalOrdersISDropDownList
            // 
            this.MaterialForInternalOrdersISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.MaterialForInternalOrdersISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MaterialForInternalOrdersISDropDownList.BaseDAO = null;
            this.MaterialForInternalOrdersISDropDownList.DisplayMember = "Name";
            this.MaterialForInternalOrdersISDropDownList.DoSuppressEvents = true;
            this.MaterialForInternalOrdersISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaterialForInternalOrdersISDropDownList.EditFormID = null;
            this.MaterialForInternalOrdersISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MaterialForInternalOrdersISDropDownList.FormattingEnabled = true;
            this.MaterialForInternalOrdersISDropDownList.FormParameterName = "InternalMaterial";
            this.MaterialForInternalOrdersISDropDownList.FormParameterValue = null;
            this.MaterialForInternalOrdersISDropDownList.FormParameterValueExactMatch = true;
            this.MaterialForInternalOrdersISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.MaterialForInternalOrdersISDropDownList.FormParameterValueNotNull = false;
            this.MaterialForInternalOrdersISDropDownList.IsLoad = true;
            this.MaterialForInternalOrdersISDropDownList.IsRequired = false;
            this.MaterialForInternalOrdersISDropDownList.IsSave = true;
            this.MaterialForInternalOrdersISDropDownList.ListFormID = null;
            this.MaterialForInternalOrdersISDropDownList.Location = new System.Drawing.Point(241, 58);
            this.MaterialForInternalOrdersISDropDownList.Name = "MaterialForInternalOrdersISDropDownList";
            this.MaterialForInternalOrdersISDropDownList.OnLoadAll = null;
            this.MaterialForInternalOrdersISDropDownList.SelectedIndex = -1;
            this.MaterialForInternalOrdersISDropDownList.SelectedItem = null;
            this.MaterialForInternalOrdersISDropDownList.SelectedValue = null;
            this.MaterialForInternalOrdersISDropDownList.ShowRelationButton = false;
            this.MaterialForInternalOrdersISDropDownList.Size = new System.Drawing.Size(120, 23);
            this.MaterialForInternalOrdersISDropDownList.SuppressEvents = false;
            this.MaterialForInternalOrdersISDropDownList.TabIndex = 1056;
            this.MaterialForInternalOrdersISDropDownList.Visible = false;
            // 
            // IsInterniISCheckBox
            // 
            this.IsInterniISCheckBox.AutoSize = true;
            this.IsInterniISCheckBox.FormParameterName = "IsInternal";
            this.IsInterniISCheckBox.FormParameterValue = false;
            this.IsInterniISCheckBox.FormParameterValueExactMatch = true;
            this.IsInterniISCheckBox.FormParameterValueExactMatchWithNull = false;
            this.IsInterniISCheckBox.FormParameterValueNotNull = false;
            this.IsInterniISCheckBox.IsLoad = true;
            this.IsInterniISCheckBox.IsRequired = false;
            this.IsInterniISCheckBox.IsSave = true;
            this.IsInterniISCheckBox.Location = new System.Drawing.Point(129, 61);
            this.IsInterniISCheckBox.Name = "IsInterniISCheckBox";
            this.IsInterniISCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsInterniISCheckBox.SuppressEvents = false;
            this.IsInterniISCheckBox.TabIndex = 2;
            this.IsInterniISCheckBox.UseVisualStyleBackColor = true;
            this.IsInterniISCheckBox.CheckedChanged += new System.EventHandler(this.IsInternalISCheckBox_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 1055;
            this.label16.Text = "Interní";
            // 
            // ZasobaISTextBox
            // 
            this.ZasobaISTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ZasobaISTextBox.FormParameterName = null;
            this.ZasobaISTextBox.FormParameterValue = "";
            this.ZasobaISTextBox.FormParameterValueExactMatch = false;
            this.ZasobaISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ZasobaISTextBox.FormParameterValueNotNull = false;
            this.ZasobaISTextBox.IsLoad = true;
            this.ZasobaISTextBox.IsRequired = false;
            this.ZasobaISTextBox.IsSave = true;
            this.ZasobaISTextBox.Location = new System.Drawing.Point(444, 6);
            this.ZasobaISTextBox.Name = "ZasobaISTextBox";
            this.ZasobaISTextBox.ReadOnly = true;
            this.ZasobaISTextBox.Size = new System.Drawing.Size(78, 20);
            this.ZasobaISTextBox.SuppressEvents = false;
            this.ZasobaISTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(367, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1053;
            this.label2.Text = "Zásoba";
            // 
            // ExterniKodyButtonsListUserControl
            // 
            this.ExterniKodyButtonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExterniKodyButtonsListUserControl.Location = new System.Drawing.Point(129, 354);
            this.ExterniKodyButtonsListUserControl.Name = "ExterniKodyButtonsListUserControl";
            this.ExterniKodyButtonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.ExterniKodyButtonsListUserControl.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 228);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 1051;
            this.label18.Text = "Externí kódy";
            // 
            // ExterniKodyISDataGridView
            // 
            this.ExterniKodyISDataGridView.AutoLoadData = false;
            this.ExterniKodyISDataGridView.BaseDAO = null;
            this.ExterniKodyISDataGridView.CellItemsNewLine = false;
            this.ExterniKodyISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ExterniKodyISDataGridView.ColumnsDefaultVisibility = false;
            this.ExterniKodyISDataGridView.ColumnVisibleIsLocked = true;
            this.ExterniKodyISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExterniKodyISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.ExterniKodyISDataGridView.FormParameterName = "ExternalCodes";
            this.ExterniKodyISDataGridView.FormParameterValue = null;
            this.ExterniKodyISDataGridView.FormParameterValueExactMatch = true;
            this.ExterniKodyISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.ExterniKodyISDataGridView.FormParameterValueNotNull = false;
            this.ExterniKodyISDataGridView.IsLoad = true;
            this.ExterniKodyISDataGridView.IsRequired = false;
            this.ExterniKodyISDataGridView.IsSave = true;
            this.ExterniKodyISDataGridView.Location = new System.Drawing.Point(129, 228);
            this.ExterniKodyISDataGridView.Name = "ExterniKodyISDataGridView";
            this.ExterniKodyISDataGridView.OnLoadAll = null;
            this.ExterniKodyISDataGridView.ReadOnly = true;
            this.ExterniKodyISDataGridView.RowHeadersVisible = false;
            this.ExterniKodyISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ExterniKodyISDataGridView.Size = new System.Drawing.Size(439, 120);
            this.ExterniKodyISDataGridView.SuppressEvents = false;
            this.ExterniKodyISDataGridView.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 200);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 1021;
            this.label15.Text = "Primární materiál";
            // 
            // PrimarniMaterialISDropDownList
            // 
            this.PrimarniMaterialISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PrimarniMaterialISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PrimarniMaterialISDropDownList.BaseDAO = null;
            this.PrimarniMaterialISDropDownList.DisplayMember = "Name";
            this.PrimarniMaterialISDropDownList.DoSuppressEvents = true;
            this.PrimarniMaterialISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrimarniMaterialISDropDownList.EditFormID = null;
            this.PrimarniMaterialISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrimarniMaterialISDropDownList.FormattingEnabled = true;
            this.PrimarniMaterialISDropDownList.FormParameterName = "PrimaryMaterial";
            this.PrimarniMaterialISDropDownList.FormParameterValue = null;
            this.PrimarniMaterialISDropDownList.FormParameterValueExactMatch = true;
            this.PrimarniMaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.PrimarniMaterialISDropDownList.FormParameterValueNotNull = false;
            this.PrimarniMaterialISDropDownList.IsLoad = true;
            this.PrimarniMaterialISDropDownList.IsRequired = false;
            this.PrimarniMaterialISDropDownList.IsSave = true;
            this.PrimarniMaterialISDropDownList.ListFormID = null;
            this.PrimarniMaterialISDropDownList.Location = new System.Drawing.Point(130, 198);
            this.PrimarniMaterialISDropDownList.Name = "PrimarniMaterialISDropDownList";
            this.PrimarniMaterialISDropDownList.OnLoadAll = null;
            this.PrimarniMaterialISDropDownList.SelectedIndex = -1;
            this.PrimarniMaterialISDropDownList.SelectedItem = null;
            this.PrimarniMaterialISDropDownList.SelectedValue = null;
            this.PrimarniMaterialISDropDownList.ShowRelationButton = false;
            this.PrimarniMaterialISDropDownList.Size = new System.Drawing.Size(232, 23);
            this.PrimarniMaterialISDropDownList.SuppressEvents = false;
            this.PrimarniMaterialISDropDownList.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(367, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 1019;
            this.label14.Text = "Index výkresu";
            // 
            // IndentISTextBox
            // 
            this.IndentISTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.IndentISTextBox.FormParameterName = "DrawingIndex";
            this.IndentISTextBox.FormParameterValue = "";
            this.IndentISTextBox.FormParameterValueExactMatch = false;
            this.IndentISTextBox.FormParameterValueExactMatchWithNull = false;
            this.IndentISTextBox.FormParameterValueNotNull = false;
            this.IndentISTextBox.IsLoad = true;
            this.IndentISTextBox.IsRequired = false;
            this.IndentISTextBox.IsSave = true;
            this.IndentISTextBox.Location = new System.Drawing.Point(444, 58);
            this.IndentISTextBox.Name = "IndentISTextBox";
            this.IndentISTextBox.Size = new System.Drawing.Size(124, 20);
            this.IndentISTextBox.SuppressEvents = false;
            this.IndentISTextBox.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(367, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 1017;
            this.label7.Text = "Číslo výkresu";
            // 
            // CisloVykresuISTextBox
            // 
            this.CisloVykresuISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CisloVykresuISTextBox.FormParameterName = "DrawingNumber";
            this.CisloVykresuISTextBox.FormParameterValue = "";
            this.CisloVykresuISTextBox.FormParameterValueExactMatch = false;
            this.CisloVykresuISTextBox.FormParameterValueExactMatchWithNull = false;
            this.CisloVykresuISTextBox.FormParameterValueNotNull = false;
            this.CisloVykresuISTextBox.IsLoad = true;
            this.CisloVykresuISTextBox.IsRequired = true;
            this.CisloVykresuISTextBox.IsSave = true;
            this.CisloVykresuISTextBox.Location = new System.Drawing.Point(444, 32);
            this.CisloVykresuISTextBox.Name = "CisloVykresuISTextBox";
            this.CisloVykresuISTextBox.Size = new System.Drawing.Size(124, 20);
            this.CisloVykresuISTextBox.SuppressEvents = false;
            this.CisloVykresuISTextBox.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 1013;
            this.label6.Text = "Cena";
            // 
            // CenaISNumericUpDown
            // 
            this.CenaISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CenaISNumericUpDown.DecimalPlaces = 2;
            this.CenaISNumericUpDown.FormParameterName = "Price";
            this.CenaISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaISNumericUpDown.FormParameterValueExactMatch = true;
            this.CenaISNumericUpDown.FormParameterValueExactMatchWithNull = false;
            this.CenaISNumericUpDown.FormParameterValueNotNull = false;
            this.CenaISNumericUpDown.IsLoad = true;
            this.CenaISNumericUpDown.IsRequired = true;
            this.CenaISNumericUpDown.IsSave = true;
            this.CenaISNumericUpDown.Location = new System.Drawing.Point(130, 116);
            this.CenaISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.CenaISNumericUpDown.Name = "CenaISNumericUpDown";
            this.CenaISNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.CenaISNumericUpDown.SuppressEvents = false;
            this.CenaISNumericUpDown.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 1011;
            this.label5.Text = "Kod";
            // 
            // KodISTextBox
            // 
            this.KodISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KodISTextBox.FormParameterName = "Key";
            this.KodISTextBox.FormParameterValue = "";
            this.KodISTextBox.FormParameterValueExactMatch = false;
            this.KodISTextBox.FormParameterValueExactMatchWithNull = false;
            this.KodISTextBox.FormParameterValueNotNull = false;
            this.KodISTextBox.IsLoad = true;
            this.KodISTextBox.IsRequired = true;
            this.KodISTextBox.IsSave = true;
            this.KodISTextBox.Location = new System.Drawing.Point(130, 6);
            this.KodISTextBox.Name = "KodISTextBox";
            this.KodISTextBox.Size = new System.Drawing.Size(232, 20);
            this.KodISTextBox.SuppressEvents = false;
            this.KodISTextBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 13);
            this.label4.TabIndex = 1010;
            this.label4.Text = "Balení vyráběného dílu";
            // 
            // ProductionPartPackagingISDropDownList
            // 
            this.ProductionPartPackagingISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartPackagingISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartPackagingISDropDownList.BaseDAO = null;
            this.ProductionPartPackagingISDropDownList.DisplayMember = "Name";
            this.ProductionPartPackagingISDropDownList.DoSuppressEvents = true;
            this.ProductionPartPackagingISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPartPackagingISDropDownList.EditFormID = null;
            this.ProductionPartPackagingISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartPackagingISDropDownList.FormattingEnabled = true;
            this.ProductionPartPackagingISDropDownList.FormParameterName = "ProductionPartPackaging";
            this.ProductionPartPackagingISDropDownList.FormParameterValue = null;
            this.ProductionPartPackagingISDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPartPackagingISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartPackagingISDropDownList.FormParameterValueNotNull = false;
            this.ProductionPartPackagingISDropDownList.IsLoad = true;
            this.ProductionPartPackagingISDropDownList.IsRequired = true;
            this.ProductionPartPackagingISDropDownList.IsSave = true;
            this.ProductionPartPackagingISDropDownList.ListFormID = null;
            this.ProductionPartPackagingISDropDownList.Location = new System.Drawing.Point(130, 169);
            this.ProductionPartPackagingISDropDownList.Name = "ProductionPartPackagingISDropDownList";
            this.ProductionPartPackagingISDropDownList.OnLoadAll = null;
            this.ProductionPartPackagingISDropDownList.SelectedIndex = -1;
            this.ProductionPartPackagingISDropDownList.SelectedItem = null;
            this.ProductionPartPackagingISDropDownList.SelectedValue = null;
            this.ProductionPartPackagingISDropDownList.ShowRelationButton = false;
            this.ProductionPartPackagingISDropDownList.Size = new System.Drawing.Size(232, 23);
            this.ProductionPartPackagingISDropDownList.SuppressEvents = false;
            this.ProductionPartPackagingISDropDownList.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 1008;
            this.label3.Text = "Typ vyráběného dílu";
            // 
            // ProductionPartTypeISDropDownList
            // 
            this.ProductionPartTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartTypeISDropDownList.BaseDAO = null;
            this.ProductionPartTypeISDropDownList.DisplayMember = "Name";
            this.ProductionPartTypeISDropDownList.DoSuppressEvents = true;
            this.ProductionPartTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductionPartTypeISDropDownList.EditFormID = null;
            this.ProductionPartTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartTypeISDropDownList.FormattingEnabled = true;
            this.ProductionPartTypeISDropDownList.FormParameterName = "ProductionPartType";
            this.ProductionPartTypeISDropDownList.FormParameterValue = null;
            this.ProductionPartTypeISDropDownList.FormParameterValueExactMatch = true;
            this.ProductionPartTypeISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartTypeISDropDownList.FormParameterValueNotNull = false;
            this.ProductionPartTypeISDropDownList.IsLoad = true;
            this.ProductionPartTypeISDropDownList.IsRequired = true;
            this.ProductionPartTypeISDropDownList.IsSave = true;
            this.ProductionPartTypeISDropDownList.ListFormID = null;
            this.ProductionPartTypeISDropDownList.Location = new System.Drawing.Point(130, 142);
            this.ProductionPartTypeISDropDownList.Name = "ProductionPartTypeISDropDownList";
            this.ProductionPartTypeISDropDownList.OnLoadAll = null;
            this.ProductionPartTypeISDropDownList.SelectedIndex = -1;
            this.ProductionPartTypeISDropDownList.SelectedItem = null;
            this.ProductionPartTypeISDropDownList.SelectedValue = null;
            this.ProductionPartTypeISDropDownList.ShowRelationButton = false;
            this.ProductionPartTypeISDropDownList.Size = new System.Drawing.Size(232, 23);
            this.ProductionPartTypeISDropDownList.SuppressEvents = false;
            this.ProductionPartTypeISDropDownList.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1007;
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
            this.NameISTextBox.Location = new System.Drawing.Point(129, 32);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(232, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PopisISTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(574, 384);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Popis";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PopisISTextBox
            // 
            this.PopisISTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PopisISTextBox.FormParameterName = "Description";
            this.PopisISTextBox.FormParameterValue = "";
            this.PopisISTextBox.FormParameterValueExactMatch = false;
            this.PopisISTextBox.FormParameterValueExactMatchWithNull = false;
            this.PopisISTextBox.FormParameterValueNotNull = false;
            this.PopisISTextBox.IsLoad = true;
            this.PopisISTextBox.IsRequired = false;
            this.PopisISTextBox.IsSave = true;
            this.PopisISTextBox.Location = new System.Drawing.Point(6, 6);
            this.PopisISTextBox.Multiline = true;
            this.PopisISTextBox.Name = "PopisISTextBox";
            this.PopisISTextBox.Size = new System.Drawing.Size(562, 315);
            this.PopisISTextBox.SuppressEvents = false;
            this.PopisISTextBox.TabIndex = 1007;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ShowGraphCheckBox);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.DateDoISDateTimePicker);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.DateOdISDateTimePicker);
            this.tabPage3.Controls.Add(this.FilterButton);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.PackageISDropDownList);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.BatchISDropDownList);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.MaterialISDropDownList);
            this.tabPage3.Controls.Add(this.PassesISDataGridView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(574, 384);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Pohyby balení";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ShowGraphCheckBox
            // 
            this.ShowGraphCheckBox.AutoSize = true;
            this.ShowGraphCheckBox.Location = new System.Drawing.Point(318, 73);
            this.ShowGraphCheckBox.Name = "ShowGraphCheckBox";
            this.ShowGraphCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ShowGraphCheckBox.TabIndex = 1022;
            this.ShowGraphCheckBox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(236, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 1021;
            this.label13.Text = "Zobrazit graf";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(236, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 1019;
            this.label11.Text = "Datum do";
            // 
            // DateDoISDateTimePicker
            // 
            this.DateDoISDateTimePicker.Checked = false;
            this.DateDoISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateDoISDateTimePicker.FormParameterName = "DateOfCreation|Do";
            this.DateDoISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateDoISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateDoISDateTimePicker.FormParameterValueNotNull = false;
            this.DateDoISDateTimePicker.IsLoad = true;
            this.DateDoISDateTimePicker.IsRequired = false;
            this.DateDoISDateTimePicker.IsSave = true;
            this.DateDoISDateTimePicker.Location = new System.Drawing.Point(318, 38);
            this.DateDoISDateTimePicker.Name = "DateDoISDateTimePicker";
            this.DateDoISDateTimePicker.ShowCheckBox = true;
            this.DateDoISDateTimePicker.ShowUpDown = true;
            this.DateDoISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateDoISDateTimePicker.SuppressEvents = false;
            this.DateDoISDateTimePicker.TabIndex = 1018;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(236, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 1017;
            this.label12.Text = "Datum od";
            // 
            // DateOdISDateTimePicker
            // 
            this.DateOdISDateTimePicker.Checked = false;
            this.DateOdISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOdISDateTimePicker.FormParameterName = "DateOfCreation|Od";
            this.DateOdISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateOdISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOdISDateTimePicker.FormParameterValueNotNull = false;
            this.DateOdISDateTimePicker.IsLoad = true;
            this.DateOdISDateTimePicker.IsRequired = false;
            this.DateOdISDateTimePicker.IsSave = true;
            this.DateOdISDateTimePicker.Location = new System.Drawing.Point(318, 12);
            this.DateOdISDateTimePicker.Name = "DateOdISDateTimePicker";
            this.DateOdISDateTimePicker.ShowCheckBox = true;
            this.DateOdISDateTimePicker.ShowUpDown = true;
            this.DateOdISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateOdISDateTimePicker.SuppressEvents = false;
            this.DateOdISDateTimePicker.TabIndex = 1016;
            this.DateOdISDateTimePicker.Value = new System.DateTime(2009, 6, 15, 0, 0, 0, 0);
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(440, 68);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1015;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 1014;
            this.label10.Text = "Balení";
            // 
            // PackageISDropDownList
            // 
            this.PackageISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PackageISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PackageISDropDownList.BaseDAO = null;
            this.PackageISDropDownList.DisplayMember = "Name";
            this.PackageISDropDownList.DoSuppressEvents = true;
            this.PackageISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageISDropDownList.EditFormID = null;
            this.PackageISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PackageISDropDownList.FormattingEnabled = true;
            this.PackageISDropDownList.FormParameterName = "Package";
            this.PackageISDropDownList.FormParameterValue = null;
            this.PackageISDropDownList.FormParameterValueExactMatch = true;
            this.PackageISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.PackageISDropDownList.FormParameterValueNotNull = false;
            this.PackageISDropDownList.IsLoad = true;
            this.PackageISDropDownList.IsRequired = false;
            this.PackageISDropDownList.IsSave = true;
            this.PackageISDropDownList.ListFormID = null;
            this.PackageISDropDownList.Location = new System.Drawing.Point(55, 68);
            this.PackageISDropDownList.Name = "PackageISDropDownList";
            this.PackageISDropDownList.OnLoadAll = null;
            this.PackageISDropDownList.SelectedIndex = -1;
            this.PackageISDropDownList.SelectedItem = null;
            this.PackageISDropDownList.SelectedValue = null;
            this.PackageISDropDownList.ShowRelationButton = false;
            this.PackageISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.PackageISDropDownList.SuppressEvents = false;
            this.PackageISDropDownList.TabIndex = 1013;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 1012;
            this.label9.Text = "Šarže";
            // 
            // BatchISDropDownList
            // 
            this.BatchISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BatchISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BatchISDropDownList.BaseDAO = null;
            this.BatchISDropDownList.DisplayMember = "Name";
            this.BatchISDropDownList.DoSuppressEvents = true;
            this.BatchISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BatchISDropDownList.EditFormID = null;
            this.BatchISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BatchISDropDownList.FormattingEnabled = true;
            this.BatchISDropDownList.FormParameterName = "Package.Batch";
            this.BatchISDropDownList.FormParameterValue = null;
            this.BatchISDropDownList.FormParameterValueExactMatch = true;
            this.BatchISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.BatchISDropDownList.FormParameterValueNotNull = false;
            this.BatchISDropDownList.IsLoad = true;
            this.BatchISDropDownList.IsRequired = false;
            this.BatchISDropDownList.IsSave = true;
            this.BatchISDropDownList.ListFormID = null;
            this.BatchISDropDownList.Location = new System.Drawing.Point(55, 39);
            this.BatchISDropDownList.Name = "BatchISDropDownList";
            this.BatchISDropDownList.OnLoadAll = null;
            this.BatchISDropDownList.SelectedIndex = -1;
            this.BatchISDropDownList.SelectedItem = null;
            this.BatchISDropDownList.SelectedValue = null;
            this.BatchISDropDownList.ShowRelationButton = false;
            this.BatchISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.BatchISDropDownList.SuppressEvents = false;
            this.BatchISDropDownList.TabIndex = 1011;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 1010;
            this.label8.Text = "Material";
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
            this.MaterialISDropDownList.FormParameterName = "Package.Batch.Material";
            this.MaterialISDropDownList.FormParameterValue = null;
            this.MaterialISDropDownList.FormParameterValueExactMatch = true;
            this.MaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.MaterialISDropDownList.FormParameterValueNotNull = false;
            this.MaterialISDropDownList.IsLoad = true;
            this.MaterialISDropDownList.IsRequired = true;
            this.MaterialISDropDownList.IsSave = true;
            this.MaterialISDropDownList.ListFormID = null;
            this.MaterialISDropDownList.Location = new System.Drawing.Point(55, 10);
            this.MaterialISDropDownList.Name = "MaterialISDropDownList";
            this.MaterialISDropDownList.OnLoadAll = null;
            this.MaterialISDropDownList.SelectedIndex = -1;
            this.MaterialISDropDownList.SelectedItem = null;
            this.MaterialISDropDownList.SelectedValue = null;
            this.MaterialISDropDownList.ShowRelationButton = false;
            this.MaterialISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.MaterialISDropDownList.SuppressEvents = false;
            this.MaterialISDropDownList.TabIndex = 1009;
            // 
            // PassesISDataGridView
            // 
            this.PassesISDataGridView.AutoLoadData = true;
            this.PassesISDataGridView.BaseDAO = null;
            this.PassesISDataGridView.CellItemsNewLine = true;
            this.PassesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PassesISDataGridView.ColumnsDefaultVisibility = true;
            this.PassesISDataGridView.ColumnVisibleIsLocked = true;
            this.PassesISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PassesISDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.PassesISDataGridView.FormParameterName = null;
            this.PassesISDataGridView.FormParameterValue = null;
            this.PassesISDataGridView.FormParameterValueExactMatch = true;
            this.PassesISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.PassesISDataGridView.FormParameterValueNotNull = false;
            this.PassesISDataGridView.IsLoad = true;
            this.PassesISDataGridView.IsRequired = false;
            this.PassesISDataGridView.IsSave = true;
            this.PassesISDataGridView.Location = new System.Drawing.Point(0, 99);
            this.PassesISDataGridView.Name = "PassesISDataGridView";
            this.PassesISDataGridView.OnLoadAll = null;
            this.PassesISDataGridView.ReadOnly = true;
            this.PassesISDataGridView.RowHeadersVisible = false;
            this.PassesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PassesISDataGridView.Size = new System.Drawing.Size(574, 285);
            this.PassesISDataGridView.SuppressEvents = false;
            this.PassesISDataGridView.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.zedGraphControl1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(574, 384);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Graf";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.IsAutoScrollRange = true;
            this.zedGraphControl1.IsShowContextMenu = false;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(574, 384);
            this.zedGraphControl1.TabIndex = 1024;
            this.zedGraphControl1.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DecreasePositionButton);
            this.tabPage5.Controls.Add(this.IncreasePositionButton);
            this.tabPage5.Controls.Add(this.MaterialConsumptionsISDataGridView);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(574, 384);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Spotřeby materiálu";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DecreasePositionButton
            // 
            this.DecreasePositionButton.Location = new System.Drawing.Point(545, 6);
            this.DecreasePositionButton.Name = "DecreasePositionButton";
            this.DecreasePositionButton.Size = new System.Drawing.Size(23, 23);
            this.DecreasePositionButton.TabIndex = 3;
            this.DecreasePositionButton.Text = "-";
            this.DecreasePositionButton.UseVisualStyleBackColor = true;
            this.DecreasePositionButton.Click += new System.EventHandler(this.DecreasePositionButton_Click);
            // 
            // IncreasePositionButton
            // 
            this.IncreasePositionButton.Location = new System.Drawing.Point(545, 35);
            this.IncreasePositionButton.Name = "IncreasePositionButton";
            this.IncreasePositionButton.Size = new System.Drawing.Size(23, 23);
            this.IncreasePositionButton.TabIndex = 2;
            this.IncreasePositionButton.Text = "+";
            this.IncreasePositionButton.UseVisualStyleBackColor = true;
            this.IncreasePositionButton.Click += new System.EventHandler(this.IncreasePositionButton_Click);
            // 
            // MaterialConsumptionsISDataGridView
            // 
            this.MaterialConsumptionsISDataGridView.AutoLoadData = true;
            this.MaterialConsumptionsISDataGridView.BaseDAO = null;
            this.MaterialConsumptionsISDataGridView.CellItemsNewLine = true;
            this.MaterialConsumptionsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MaterialConsumptionsISDataGridView.ColumnsDefaultVisibility = true;
            this.MaterialConsumptionsISDataGridView.ColumnVisibleIsLocked = true;
            this.MaterialConsumptionsISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MaterialConsumptionsISDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.MaterialConsumptionsISDataGridView.FormParameterName = "MaterialConsumptions";
            this.MaterialConsumptionsISDataGridView.FormParameterValue = null;
            this.MaterialConsumptionsISDataGridView.FormParameterValueExactMatch = true;
            this.MaterialConsumptionsISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.MaterialConsumptionsISDataGridView.FormParameterValueNotNull = false;
            this.MaterialConsumptionsISDataGridView.IsLoad = true;
            this.MaterialConsumptionsISDataGridView.IsRequired = false;
            this.MaterialConsumptionsISDataGridView.IsSave = true;
            this.MaterialConsumptionsISDataGridView.Location = new System.Drawing.Point(0, 6);
            this.MaterialConsumptionsISDataGridView.Name = "MaterialConsumptionsISDataGridView";
            this.MaterialConsumptionsISDataGridView.OnLoadAll = null;
            this.MaterialConsumptionsISDataGridView.ReadOnly = true;
            this.MaterialConsumptionsISDataGridView.RowHeadersVisible = false;
            this.MaterialConsumptionsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MaterialConsumptionsISDataGridView.Size = new System.Drawing.Size(539, 372);
            this.MaterialConsumptionsISDataGridView.SuppressEvents = false;
            this.MaterialConsumptionsISDataGridView.TabIndex = 1;
            // 
            // ProductionPartEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 472);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "ProductionPartEdit";
            this.Text = "ProductionPartEdit";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExterniKodyISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaISNumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PassesISDataGridView)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaterialConsumptionsISDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label6;
        private ISFramework.Windows.Controls.ISNumericUpDown CenaISNumericUpDown;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISTextBox KodISTextBox;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartPackagingISDropDownList;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDropDownList ProductionPartTypeISDropDownList;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private ISFramework.Windows.Controls.ISTextBox PopisISTextBox;
        private System.Windows.Forms.Label label7;
        private ISFramework.Windows.Controls.ISTextBox CisloVykresuISTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private ISFramework.Windows.Controls.ISDropDownList MaterialISDropDownList;
        private ISFramework.Windows.Controls.ISDataGridView PassesISDataGridView;
        private System.Windows.Forms.Label label10;
        private ISFramework.Windows.Controls.ISDropDownList PackageISDropDownList;
        private System.Windows.Forms.Label label9;
        private ISFramework.Windows.Controls.ISDropDownList BatchISDropDownList;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Label label11;
        private ISFramework.Windows.Controls.ISDateTimePicker DateDoISDateTimePicker;
        private System.Windows.Forms.Label label12;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOdISDateTimePicker;
        private System.Windows.Forms.CheckBox ShowGraphCheckBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage4;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Label label14;
        private ISFramework.Windows.Controls.ISTextBox IndentISTextBox;
        private System.Windows.Forms.TabPage tabPage5;
        private ISFramework.Windows.Controls.ISDataGridView MaterialConsumptionsISDataGridView;
        private System.Windows.Forms.Label label15;
        private ISFramework.Windows.Controls.ISDropDownList PrimarniMaterialISDropDownList;
        private System.Windows.Forms.Button DecreasePositionButton;
        private System.Windows.Forms.Button IncreasePositionButton;
        private System.Windows.Forms.Label label18;
        private ISFramework.Windows.Controls.ISDataGridView ExterniKodyISDataGridView;
        private ISFramework.Windows.Controls.ButtonsListUserControl ExterniKodyButtonsListUserControl;
        private ISFramework.Windows.Controls.ISTextBox ZasobaISTextBox;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISCheckBox IsInterniISCheckBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label InternalMaterialLabel;
        private ISFramework.Windows.Controls.ISDropDownList MaterialForInternalOrdersISDropDownList;
        private System.Windows.Forms.Label RegistratopmPointForInternalMaterialLabel;
        private ISFramework.Windows.Controls.ISDropDownList RegistrationPointForInternalMaterialISDropDownList;
    }
}
