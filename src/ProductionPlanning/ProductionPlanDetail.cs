/*
 * Records the outcome of one production plan (produced and scrap counts, stock packages and tools
 * used, and the responsible person) and hands it to ProductionWorkFlowBC. OnLoad binds the plan
 * through an EditController and rejects a plan already in state SVP-V. It then reserves stock,
 * fetches the packages that may be consumed, and wires the grids and drop-down lists to in-memory
 * lists. EnteredPackages is the shared state: the count handlers, the package buttons and the
 * person list all write into it. The Vyrobit button validates that collection and submits it
 * together with UsedTools. The DAO, business-component and column-name properties must be set
 * before the form loads, because OnLoad uses them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Business.Common;
using ISFactory.Business.Production;
using ISFactory.Data.Common;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Party;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;
using ISFramework.Model.Common;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;
using Spring.Context;

namespace ISFactory_nHib.ProductionPlanning
{
    /// <summary>
    /// The produced and scrap counters keep their sum at the planned quantity while both stay
    /// within the plan. The counts held below are the previous values those handlers compare
    /// against.
    /// </summary>
    public class ProductionPlanDetail : ISForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private ISFramework.Windows.Controls.ISDataGridView EnteredPackagesISDataGridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown QuantityOfWastersNumericUpDown;
        private System.Windows.Forms.NumericUpDown QuantityOfProducedNumericUpDown;
        private System.Windows.Forms.Label label5;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfPlannedISTextBox;
        private System.Windows.Forms.Button VyrobitButton;
        private System.Windows.Forms.Label label7;
        private ISFramework.Windows.Controls.ISDataGridView MaterialConsumtionISDataGridView;
        private ISFramework.Windows.Controls.ISTextBox QuantityOfPackageUnitsISTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button AddBaleniButton;
        private ISFramework.Windows.Controls.ISTextBox PackageCodeISTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button RemoveBaleniButton;
        private System.Windows.Forms.Label label8;
        private ISFramework.Windows.Controls.ISDataGridView UsedToolsISDatagridView;
        private System.Windows.Forms.Label label9;
        private ISFramework.Windows.Controls.ISDropDownList ToolsISDropDownList;
        private System.Windows.Forms.Label Tools2Label;
        private ISFramework.Windows.Controls.ISDropDownList Tools2ISDropDownList;
        private System.Windows.Forms.Button RemoveNastrojeButton;
        private System.Windows.Forms.Button AddNastrojeButton;
        private System.Windows.Forms.Label label10;
        private ISFramework.Windows.Controls.ISDropDownList ResponsiblePersonISDropDownList;
        private System.Windows.Forms.Label label11;
        private ISFramework.Windows.Controls.ISDataGridView SuitablePackagesISDataGridView;
        /// <summary>
        /// Created in OnLoad. Its Entity is the plan that every later step reads, so no handler
        /// here can work before OnLoad has bound it.
        /// </summary>
        protected ISFramework.Windows.Controls.Controllers.EditController<ISFactory.Model.ProductionPlanning.ProductionPlan> EditController { get; set; }
        /// <summary>
        /// The three list controllers are created in OnLoad with no DAO. Their grids get rows only
        /// from OnLoadAll delegates over in-memory lists, and RefreshISDataGridView is called after
        /// each edit.
        /// </summary>
        protected ISFramework.Windows.Controls.Controllers.ListController<ISFactory.Business.Production.UsedPackage> EnteredPackageListController { get; set; }
        protected ISFramework.Windows.Controls.Controllers.ListController<ISFactory.Model.ProductionDescription.Tool> UsedToolsListController { get; set; }
        protected ISFramework.Windows.Controls.Controllers.ListController<ISFactory.Business.Production.UsedPackage> SuitablePackagesListController { get; set; }
        public IProductionPlanDAO ProductionPlanDAO { get; set; }
        public IPackageDAO PackageDAO { get; set; }
        public IMaterialConsumptionDAO MaterialConsumptionDAO { get; set; }
        public IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }
        public IToolDAO ToolDAO { get; set; }
        public IPersonDAO PersonDAO { get; set; }
        public ProductionWorkFlowBC ProductionWorkFlowBC { get; set; }
        public ProductionOfPackageBC ProductionOfPackageBC { get; set; }
        /// <summary>
        /// Column names shown in the entered-packages, consumption and tools grids. They are
        /// applied in OnLoad.
        /// </summary>
        public string[] PackageVisibleColumns { get; set; }
        public string[] MaterialConsumptionVisibleColumns { get; set; }
        public string[] ToolsVisibleColumns { get; set; }
        /// <summary>
        /// Last counts the form accepted. The counter handlers compare each new control value with
        /// these to get the change, then store the new value.
        /// </summary>
        protected int QuantityOfProduced { get; set; }
        protected int QuantityOfWasters { get; set; }
        protected int QuantityOfPlanned { get; set; }
        /// <summary>
        /// Filled by EnsureStockReserve. The suitable-packages grid shows it row by row, and
        /// AddEnteredPackage checks each entered code against it. It stays unset if the stock
        /// reserve fails.
        /// </summary>
        protected IList<UsedPackage> PackagesToConsume { get; set; }
        
        private UsedPackages enteredPackages;
        /// <summary>
        /// Created on first read. This lets the count handlers fired during OnLoad write to it
        /// before OnLoad assigns its ProductionPlan.
        /// </summary>
        protected UsedPackages EnteredPackages
        {
            get
            {
                if (enteredPackages == null)
                {
                    enteredPackages = new UsedPackages();
                }

                return enteredPackages;
            }
        }

        private UsedTools usedTools;

        /// <summary>
        /// Created on first read. It collects the tools added with the tool buttons and is passed
        /// to UpdateProductionWorkFlow.
        /// </summary>
        protected UsedTools UsedTools
        {
            get
            {
                if (usedTools == null)
                {
                    usedTools = new UsedTools();
                }
                return usedTools;
            }
        }

        
        public ProductionPlanDetail()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the two counters, the Vyrobit button and the add and
        /// remove buttons to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4 = new System.Windows.Forms.Label();
            this.EnteredPackagesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.QuantityOfWastersNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.QuantityOfProducedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.QuantityOfPlannedISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.VyrobitButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.MaterialConsumtionISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.QuantityOfPackageUnitsISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AddBaleniButton = new System.Windows.Forms.Button();
            this.PackageCodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RemoveBaleniButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.UsedToolsISDatagridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.ToolsISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.Tools2Label = new System.Windows.Forms.Label();
            this.Tools2ISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.RemoveNastrojeButton = new System.Windows.Forms.Button();
            this.AddNastrojeButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.ResponsiblePersonISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.label11 = new System.Windows.Forms.Label();
            this.SuitablePackagesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.EnteredPackagesISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityOfWastersNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityOfProducedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialConsumtionISDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsedToolsISDatagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuitablePackagesISDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 110;
            this.label4.Text = "Zadaná balení";
            // 
            // EnteredPackagesISDataGridView
            // 
            this.EnteredPackagesISDataGridView.AutoLoadData = true;
            this.EnteredPackagesISDataGridView.BaseDAO = null;
            this.EnteredPackagesISDataGridView.CellItemsNewLine = true;
            this.EnteredPackagesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EnteredPackagesISDataGridView.ColumnsDefaultVisibility = false;
            this.EnteredPackagesISDataGridView.ColumnVisibleIsLocked = true;
            this.EnteredPackagesISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EnteredPackagesISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.EnteredPackagesISDataGridView.FormParameterName = null;
            this.EnteredPackagesISDataGridView.FormParameterValue = null;
            this.EnteredPackagesISDataGridView.FormParameterValueExactMatch = true;
            this.EnteredPackagesISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.EnteredPackagesISDataGridView.FormParameterValueNotNull = false;
            this.EnteredPackagesISDataGridView.IsLoad = true;
            this.EnteredPackagesISDataGridView.IsRequired = false;
            this.EnteredPackagesISDataGridView.IsSave = true;
            this.EnteredPackagesISDataGridView.Location = new System.Drawing.Point(15, 77);
            this.EnteredPackagesISDataGridView.Name = "EnteredPackagesISDataGridView";
            this.EnteredPackagesISDataGridView.OnLoadAll = null;
            this.EnteredPackagesISDataGridView.ReadOnly = true;
            this.EnteredPackagesISDataGridView.RowHeadersVisible = false;
            this.EnteredPackagesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EnteredPackagesISDataGridView.Size = new System.Drawing.Size(216, 307);
            this.EnteredPackagesISDataGridView.SuppressEvents = false;
            this.EnteredPackagesISDataGridView.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "Počet zmetků";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "Počet vyrobených";
            // 
            // QuantityOfWastersNumericUpDown
            // 
            this.QuantityOfWastersNumericUpDown.Location = new System.Drawing.Point(111, 33);
            this.QuantityOfWastersNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.QuantityOfWastersNumericUpDown.Name = "QuantityOfWastersNumericUpDown";
            this.QuantityOfWastersNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.QuantityOfWastersNumericUpDown.TabIndex = 1;
            this.QuantityOfWastersNumericUpDown.ValueChanged += new System.EventHandler(this.QuantityOfWastersNumericUpDown_ValueChanged);
            // 
            // QuantityOfProducedNumericUpDown
            // 
            this.QuantityOfProducedNumericUpDown.Location = new System.Drawing.Point(111, 7);
            this.QuantityOfProducedNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.QuantityOfProducedNumericUpDown.Name = "QuantityOfProducedNumericUpDown";
            this.QuantityOfProducedNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.QuantityOfProducedNumericUpDown.TabIndex = 0;
            this.QuantityOfProducedNumericUpDown.ValueChanged += new System.EventHandler(this.QuantityOfProducedNumericUpDownValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(237, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 112;
            this.label5.Text = "Počet naplánovaný";
            // 
            // QuantityOfPlannedISTextBox
            // 
            this.QuantityOfPlannedISTextBox.FormParameterName = null;
            this.QuantityOfPlannedISTextBox.FormParameterValue = "";
            this.QuantityOfPlannedISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfPlannedISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfPlannedISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfPlannedISTextBox.IsLoad = true;
            this.QuantityOfPlannedISTextBox.IsRequired = false;
            this.QuantityOfPlannedISTextBox.IsSave = true;
            this.QuantityOfPlannedISTextBox.Location = new System.Drawing.Point(342, 6);
            this.QuantityOfPlannedISTextBox.Name = "QuantityOfPlannedISTextBox";
            this.QuantityOfPlannedISTextBox.Size = new System.Drawing.Size(72, 20);
            this.QuantityOfPlannedISTextBox.SuppressEvents = false;
            this.QuantityOfPlannedISTextBox.TabIndex = 2;
            // 
            // VyrobitButton
            // 
            this.VyrobitButton.Location = new System.Drawing.Point(339, 414);
            this.VyrobitButton.Name = "VyrobitButton";
            this.VyrobitButton.Size = new System.Drawing.Size(75, 55);
            this.VyrobitButton.TabIndex = 6;
            this.VyrobitButton.Text = "Vyrobit";
            this.VyrobitButton.UseVisualStyleBackColor = true;
            this.VyrobitButton.Click += new System.EventHandler(this.ProduceButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(234, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 117;
            this.label7.Text = "Definované spotřeby";
            // 
            // MaterialConsumtionISDataGridView
            // 
            this.MaterialConsumtionISDataGridView.AutoLoadData = true;
            this.MaterialConsumtionISDataGridView.BaseDAO = null;
            this.MaterialConsumtionISDataGridView.CellItemsNewLine = true;
            this.MaterialConsumtionISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MaterialConsumtionISDataGridView.ColumnsDefaultVisibility = false;
            this.MaterialConsumtionISDataGridView.ColumnVisibleIsLocked = true;
            this.MaterialConsumtionISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MaterialConsumtionISDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.MaterialConsumtionISDataGridView.FormParameterName = "ProductionPart.MaterialConsumptions";
            this.MaterialConsumtionISDataGridView.FormParameterValue = null;
            this.MaterialConsumtionISDataGridView.FormParameterValueExactMatch = true;
            this.MaterialConsumtionISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.MaterialConsumtionISDataGridView.FormParameterValueNotNull = false;
            this.MaterialConsumtionISDataGridView.IsLoad = true;
            this.MaterialConsumtionISDataGridView.IsRequired = false;
            this.MaterialConsumtionISDataGridView.IsSave = true;
            this.MaterialConsumtionISDataGridView.Location = new System.Drawing.Point(237, 77);
            this.MaterialConsumtionISDataGridView.MultiSelect = false;
            this.MaterialConsumtionISDataGridView.Name = "MaterialConsumtionISDataGridView";
            this.MaterialConsumtionISDataGridView.OnLoadAll = null;
            this.MaterialConsumtionISDataGridView.ReadOnly = true;
            this.MaterialConsumtionISDataGridView.RowHeadersVisible = false;
            this.MaterialConsumtionISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MaterialConsumtionISDataGridView.Size = new System.Drawing.Size(322, 112);
            this.MaterialConsumtionISDataGridView.SuppressEvents = true;
            this.MaterialConsumtionISDataGridView.TabIndex = 116;
            this.MaterialConsumtionISDataGridView.TabStop = false;
            // 
            // QuantityOfPackageUnitsISTextBox
            // 
            this.QuantityOfPackageUnitsISTextBox.FormParameterName = null;
            this.QuantityOfPackageUnitsISTextBox.FormParameterValue = "";
            this.QuantityOfPackageUnitsISTextBox.FormParameterValueExactMatch = false;
            this.QuantityOfPackageUnitsISTextBox.FormParameterValueExactMatchWithNull = false;
            this.QuantityOfPackageUnitsISTextBox.FormParameterValueNotNull = false;
            this.QuantityOfPackageUnitsISTextBox.IsLoad = true;
            this.QuantityOfPackageUnitsISTextBox.IsRequired = false;
            this.QuantityOfPackageUnitsISTextBox.IsSave = true;
            this.QuantityOfPackageUnitsISTextBox.Location = new System.Drawing.Point(125, 414);
            this.QuantityOfPackageUnitsISTextBox.Name = "QuantityOfPackageUnitsISTextBox";
            this.QuantityOfPackageUnitsISTextBox.Size = new System.Drawing.Size(101, 20);
            this.QuantityOfPackageUnitsISTextBox.SuppressEvents = false;
            this.QuantityOfPackageUnitsISTextBox.TabIndex = 119;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 417);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 122;
            this.label6.Text = "Počet jednotek balení";
            // 
            // AddBaleniButton
            // 
            this.AddBaleniButton.Location = new System.Drawing.Point(9, 443);
            this.AddBaleniButton.Name = "AddBaleniButton";
            this.AddBaleniButton.Size = new System.Drawing.Size(75, 23);
            this.AddBaleniButton.TabIndex = 120;
            this.AddBaleniButton.Text = "Přidat";
            this.AddBaleniButton.UseVisualStyleBackColor = true;
            this.AddBaleniButton.Click += new System.EventHandler(this.AddPackageButton_Click);
            // 
            // PackageCodeISTextBox
            // 
            this.PackageCodeISTextBox.FormParameterName = null;
            this.PackageCodeISTextBox.FormParameterValue = "";
            this.PackageCodeISTextBox.FormParameterValueExactMatch = false;
            this.PackageCodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.PackageCodeISTextBox.FormParameterValueNotNull = false;
            this.PackageCodeISTextBox.IsLoad = true;
            this.PackageCodeISTextBox.IsRequired = false;
            this.PackageCodeISTextBox.IsSave = true;
            this.PackageCodeISTextBox.Location = new System.Drawing.Point(72, 390);
            this.PackageCodeISTextBox.Name = "PackageCodeISTextBox";
            this.PackageCodeISTextBox.Size = new System.Drawing.Size(154, 20);
            this.PackageCodeISTextBox.SuppressEvents = false;
            this.PackageCodeISTextBox.TabIndex = 118;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 393);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 121;
            this.label3.Text = "Kód balení";
            // 
            // RemoveBaleniButton
            // 
            this.RemoveBaleniButton.Location = new System.Drawing.Point(90, 443);
            this.RemoveBaleniButton.Name = "RemoveBaleniButton";
            this.RemoveBaleniButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveBaleniButton.TabIndex = 123;
            this.RemoveBaleniButton.Text = "Odebrat";
            this.RemoveBaleniButton.UseVisualStyleBackColor = true;
            this.RemoveBaleniButton.Click += new System.EventHandler(this.RemovePackageButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(552, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "Zadané nástroje";
            // 
            // UsedToolsISDatagridView
            // 
            this.UsedToolsISDatagridView.AutoLoadData = true;
            this.UsedToolsISDatagridView.BaseDAO = null;
            this.UsedToolsISDatagridView.CellItemsNewLine = true;
            this.UsedToolsISDatagridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UsedToolsISDatagridView.ColumnsDefaultVisibility = false;
            this.UsedToolsISDatagridView.ColumnVisibleIsLocked = true;
            this.UsedToolsISDatagridView.ColumnVisibleKey = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UsedToolsISDatagridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.UsedToolsISDatagridView.FormParameterName = "ProductionPart.MaterialConsumptions";
            this.UsedToolsISDatagridView.FormParameterValue = null;
            this.UsedToolsISDatagridView.FormParameterValueExactMatch = true;
            this.UsedToolsISDatagridView.FormParameterValueExactMatchWithNull = false;
            this.UsedToolsISDatagridView.FormParameterValueNotNull = false;
            this.UsedToolsISDatagridView.IsLoad = true;
            this.UsedToolsISDatagridView.IsRequired = false;
            this.UsedToolsISDatagridView.IsSave = true;
            this.UsedToolsISDatagridView.Location = new System.Drawing.Point(565, 77);
            this.UsedToolsISDatagridView.MultiSelect = false;
            this.UsedToolsISDatagridView.Name = "UsedToolsISDatagridView";
            this.UsedToolsISDatagridView.OnLoadAll = null;
            this.UsedToolsISDatagridView.ReadOnly = true;
            this.UsedToolsISDatagridView.RowHeadersVisible = false;
            this.UsedToolsISDatagridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UsedToolsISDatagridView.Size = new System.Drawing.Size(248, 307);
            this.UsedToolsISDatagridView.SuppressEvents = true;
            this.UsedToolsISDatagridView.TabIndex = 124;
            this.UsedToolsISDatagridView.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(562, 393);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 1017;
            this.label9.Text = "Nástroj";
            // 
            // ToolsISDropDownList
            // 
            this.ToolsISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ToolsISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ToolsISDropDownList.BaseDAO = null;
            this.ToolsISDropDownList.DisplayMember = "Name";
            this.ToolsISDropDownList.DoSuppressEvents = true;
            this.ToolsISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolsISDropDownList.EditFormID = null;
            this.ToolsISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolsISDropDownList.FormattingEnabled = true;
            this.ToolsISDropDownList.FormParameterName = "Company";
            this.ToolsISDropDownList.FormParameterValue = null;
            this.ToolsISDropDownList.FormParameterValueExactMatch = true;
            this.ToolsISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ToolsISDropDownList.FormParameterValueNotNull = false;
            this.ToolsISDropDownList.IsLoad = true;
            this.ToolsISDropDownList.IsRequired = false;
            this.ToolsISDropDownList.IsSave = true;
            this.ToolsISDropDownList.ListFormID = null;
            this.ToolsISDropDownList.Location = new System.Drawing.Point(621, 390);
            this.ToolsISDropDownList.Name = "ToolsISDropDownList";
            this.ToolsISDropDownList.OnLoadAll = null;
            this.ToolsISDropDownList.SelectedIndex = -1;
            this.ToolsISDropDownList.SelectedItem = null;
            this.ToolsISDropDownList.SelectedValue = null;
            this.ToolsISDropDownList.ShowRelationButton = true;
            this.ToolsISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ToolsISDropDownList.SuppressEvents = false;
            this.ToolsISDropDownList.TabIndex = 1016;
            // 
            // Tools2Label
            // 
            this.Tools2Label.AutoSize = true;
            this.Tools2Label.Location = new System.Drawing.Point(562, 420);
            this.Tools2Label.Name = "Tools2Label";
            this.Tools2Label.Size = new System.Drawing.Size(40, 13);
            this.Tools2Label.TabIndex = 1019;
            this.Tools2Label.Text = "Nástroj";
            this.Tools2Label.Visible = false;
            // 
            // Tools2ISDropDownList
            // 
            this.Tools2ISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.Tools2ISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Tools2ISDropDownList.BaseDAO = null;
            this.Tools2ISDropDownList.DisplayMember = "Name";
            this.Tools2ISDropDownList.DoSuppressEvents = true;
            this.Tools2ISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tools2ISDropDownList.EditFormID = null;
            this.Tools2ISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tools2ISDropDownList.FormattingEnabled = true;
            this.Tools2ISDropDownList.FormParameterName = "Company";
            this.Tools2ISDropDownList.FormParameterValue = null;
            this.Tools2ISDropDownList.FormParameterValueExactMatch = true;
            this.Tools2ISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.Tools2ISDropDownList.FormParameterValueNotNull = false;
            this.Tools2ISDropDownList.IsLoad = true;
            this.Tools2ISDropDownList.IsRequired = false;
            this.Tools2ISDropDownList.IsSave = true;
            this.Tools2ISDropDownList.ListFormID = null;
            this.Tools2ISDropDownList.Location = new System.Drawing.Point(621, 417);
            this.Tools2ISDropDownList.Name = "Tools2ISDropDownList";
            this.Tools2ISDropDownList.OnLoadAll = null;
            this.Tools2ISDropDownList.SelectedIndex = -1;
            this.Tools2ISDropDownList.SelectedItem = null;
            this.Tools2ISDropDownList.SelectedValue = null;
            this.Tools2ISDropDownList.ShowRelationButton = true;
            this.Tools2ISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.Tools2ISDropDownList.SuppressEvents = false;
            this.Tools2ISDropDownList.TabIndex = 1018;
            this.Tools2ISDropDownList.Visible = false;
            // 
            // RemoveNastrojeButton
            // 
            this.RemoveNastrojeButton.Location = new System.Drawing.Point(646, 446);
            this.RemoveNastrojeButton.Name = "RemoveNastrojeButton";
            this.RemoveNastrojeButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveNastrojeButton.TabIndex = 1021;
            this.RemoveNastrojeButton.Text = "Odebrat";
            this.RemoveNastrojeButton.UseVisualStyleBackColor = true;
            this.RemoveNastrojeButton.Click += new System.EventHandler(this.RemoveToolButton_Click);
            // 
            // AddNastrojeButton
            // 
            this.AddNastrojeButton.Location = new System.Drawing.Point(565, 446);
            this.AddNastrojeButton.Name = "AddNastrojeButton";
            this.AddNastrojeButton.Size = new System.Drawing.Size(75, 23);
            this.AddNastrojeButton.TabIndex = 1020;
            this.AddNastrojeButton.Text = "Přidat";
            this.AddNastrojeButton.UseVisualStyleBackColor = true;
            this.AddNastrojeButton.Click += new System.EventHandler(this.AddToolButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(525, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 1023;
            this.label10.Text = "Zodpovědná osoba";
            // 
            // ResponsiblePersonISDropDownList
            // 
            this.ResponsiblePersonISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ResponsiblePersonISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ResponsiblePersonISDropDownList.BaseDAO = null;
            this.ResponsiblePersonISDropDownList.DisplayMember = "Name";
            this.ResponsiblePersonISDropDownList.DoSuppressEvents = true;
            this.ResponsiblePersonISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResponsiblePersonISDropDownList.EditFormID = null;
            this.ResponsiblePersonISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResponsiblePersonISDropDownList.FormattingEnabled = true;
            this.ResponsiblePersonISDropDownList.FormParameterName = "";
            this.ResponsiblePersonISDropDownList.FormParameterValue = null;
            this.ResponsiblePersonISDropDownList.FormParameterValueExactMatch = true;
            this.ResponsiblePersonISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.ResponsiblePersonISDropDownList.FormParameterValueNotNull = false;
            this.ResponsiblePersonISDropDownList.IsLoad = true;
            this.ResponsiblePersonISDropDownList.IsRequired = false;
            this.ResponsiblePersonISDropDownList.IsSave = true;
            this.ResponsiblePersonISDropDownList.ListFormID = null;
            this.ResponsiblePersonISDropDownList.Location = new System.Drawing.Point(627, 2);
            this.ResponsiblePersonISDropDownList.Name = "ResponsiblePersonISDropDownList";
            this.ResponsiblePersonISDropDownList.OnLoadAll = null;
            this.ResponsiblePersonISDropDownList.SelectedIndex = -1;
            this.ResponsiblePersonISDropDownList.SelectedItem = null;
            this.ResponsiblePersonISDropDownList.SelectedValue = null;
            this.ResponsiblePersonISDropDownList.ShowRelationButton = true;
            this.ResponsiblePersonISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ResponsiblePersonISDropDownList.SuppressEvents = false;
            this.ResponsiblePersonISDropDownList.TabIndex = 1022;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(234, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 13);
            this.label11.TabIndex = 1025;
            this.label11.Text = "Vhodná balení podle spotřeby";
            // 
            // SuitablePackagesISDataGridView
            // 
            this.SuitablePackagesISDataGridView.AutoLoadData = true;
            this.SuitablePackagesISDataGridView.BaseDAO = null;
            this.SuitablePackagesISDataGridView.CellItemsNewLine = true;
            this.SuitablePackagesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SuitablePackagesISDataGridView.ColumnsDefaultVisibility = false;
            this.SuitablePackagesISDataGridView.ColumnVisibleIsLocked = true;
            this.SuitablePackagesISDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SuitablePackagesISDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.SuitablePackagesISDataGridView.FormParameterName = "ProductionPart.MaterialConsumptions";
            this.SuitablePackagesISDataGridView.FormParameterValue = null;
            this.SuitablePackagesISDataGridView.FormParameterValueExactMatch = true;
            this.SuitablePackagesISDataGridView.FormParameterValueExactMatchWithNull = false;
            this.SuitablePackagesISDataGridView.FormParameterValueNotNull = false;
            this.SuitablePackagesISDataGridView.IsLoad = true;
            this.SuitablePackagesISDataGridView.IsRequired = false;
            this.SuitablePackagesISDataGridView.IsSave = true;
            this.SuitablePackagesISDataGridView.Location = new System.Drawing.Point(237, 208);
            this.SuitablePackagesISDataGridView.MultiSelect = false;
            this.SuitablePackagesISDataGridView.Name = "SuitablePackagesISDataGridView";
            this.SuitablePackagesISDataGridView.OnLoadAll = null;
            this.SuitablePackagesISDataGridView.ReadOnly = true;
            this.SuitablePackagesISDataGridView.RowHeadersVisible = false;
            this.SuitablePackagesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SuitablePackagesISDataGridView.Size = new System.Drawing.Size(322, 177);
            this.SuitablePackagesISDataGridView.SuppressEvents = true;
            this.SuitablePackagesISDataGridView.TabIndex = 1024;
            this.SuitablePackagesISDataGridView.TabStop = false;
            // 
            // ProductionPlanDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 478);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.SuitablePackagesISDataGridView);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ResponsiblePersonISDropDownList);
            this.Controls.Add(this.RemoveNastrojeButton);
            this.Controls.Add(this.AddNastrojeButton);
            this.Controls.Add(this.Tools2Label);
            this.Controls.Add(this.Tools2ISDropDownList);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ToolsISDropDownList);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.UsedToolsISDatagridView);
            this.Controls.Add(this.RemoveBaleniButton);
            this.Controls.Add(this.QuantityOfPackageUnitsISTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.AddBaleniButton);
            this.Controls.Add(this.PackageCodeISTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MaterialConsumtionISDataGridView);
            this.Controls.Add(this.VyrobitButton);
            this.Controls.Add(this.QuantityOfPlannedISTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EnteredPackagesISDataGridView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.QuantityOfWastersNumericUpDown);
            this.Controls.Add(this.QuantityOfProducedNumericUpDown);
            this.Name = "ProductionPlanDetail";
            this.Text = "ProductionPlanDetail";
            ((System.ComponentModel.ISupportInitialize)(this.EnteredPackagesISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityOfWastersNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityOfProducedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialConsumtionISDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsedToolsISDatagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuitablePackagesISDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order matters here. The plan must be bound before its state and quantity are read.
        /// EnsureStockReserve must run before the suitable-packages grid is wired, because that
        /// grid's loader reads PackagesToConsume.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            MaterialConsumtionISDataGridView.SetColumnsVisible(MaterialConsumptionVisibleColumns);
            EnteredPackagesISDataGridView.ColumnVisibleKey = false;

            ToolsISDropDownList.OnLoadAll += delegate(ILoadAll sender, EventArgs args)
            {
                return (IList)ToolDAO.GetParentTools();
            };
            ToolsISDropDownList.LoadAll<Tool>();

            // Picking a parent tool reloads the second list, whose loader either shows it with
            // that tool's children or hides it.
            ToolsISDropDownList.ISDropDownListInternal.SelectedIndexChanged += delegate(object s, EventArgs args) { Tools2ISDropDownList.LoadAll<Tool>(); };
            Tools2ISDropDownList.OnLoadAll += new OnLoadAllEventHandler(Tools2ISDropDownList_OnLoadAll);

            EditController = new EditController<ProductionPlan>(ProductionPlanDAO, this);
            EditController.AddIBindable(MaterialConsumtionISDataGridView);
            EditController.Bind();

            // A plan whose state is the one stored under key SVP-V is refused at once. The return
            // skips the stock reserve and all grid wiring.
            if (EditController.Entity.ProductionPlanState == ProductionPlanStateDAO.LoadByKey("SVP-V"))
            {
                MessageBox.Show("Tato položka je již vyrobena","Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // Produced starts at the full plan with zero scrap; for example, a plan of 250 shows
            // 250 produced and 0 scrap.
            QuantityOfPlanned = EditController.Entity.QuanityToProduce;
            QuantityOfProduced = QuantityOfPlanned;

            QuantityOfPlannedISTextBox.Text = QuantityOfPlanned.ToString();
            // The controls' Maximum is 10000; a larger planned quantity raises it to the plan, so
            // the produced and scrap counts can hold the whole plan.
            QuantityOfProducedNumericUpDown.Maximum = Math.Max(QuantityOfProducedNumericUpDown.Maximum, QuantityOfPlanned);
            QuantityOfWastersNumericUpDown.Maximum = QuantityOfProducedNumericUpDown.Maximum;
            // Fires QuantityOfProducedNumericUpDownValueChanged.
            QuantityOfProducedNumericUpDown.Value = QuantityOfProduced;

            EnteredPackages.ProductionPlan = EditController.Entity;
            // If any material could not be reserved this closes the form; otherwise it fills
            // PackagesToConsume.
            EnsureStockReserve(EditController.Entity);

            SuitablePackagesISDataGridView.ColumnVisibleKey = false;
            // Shows every column of the anonymous rows built below. With no DAO, the rows come
            // only from OnLoadAll.
            SuitablePackagesISDataGridView.ColumnsDefaultVisibility = true;
            SuitablePackagesListController = new ListController<UsedPackage>(null, this);
            SuitablePackagesListController.ISDataGridView = SuitablePackagesISDataGridView;
            SuitablePackagesISDataGridView.OnLoadAll += delegate(ILoadAll sender, EventArgs args) { 
                
                // The projection keeps the order of PackagesToConsume, so grid row i is
                // PackagesToConsume[i]. The double-click handler relies on that.
                return PackagesToConsume.Select(usedPackage =>      
                    new
                    {
                        Material = usedPackage.Package.Batch.Material,
                        Package = usedPackage.Package,
                        MaterialConsumption = usedPackage.MaterialConsumption
                    }).ToList(); 
            
            };
            SuitablePackagesISDataGridView.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs cellArgs) {

                // Copies only the package code. The unit count still has to be typed before the
                // package is added. A double-click on the column header (row -1) copies nothing.
                if (cellArgs.RowIndex < 0) return;
                PackageCodeISTextBox.Text = PackagesToConsume[cellArgs.RowIndex].Package.Key;

            };
            EnteredPackagesISDataGridView.SetColumnsVisible(PackageVisibleColumns);
            EnteredPackagesISDataGridView.ColumnVisibleKey = false;
            EnteredPackageListController = new ListController<UsedPackage>(null, this);
            EnteredPackageListController.ISDataGridView = EnteredPackagesISDataGridView;
            // Each load takes a fresh list copy of EnteredPackages, so added or removed packages
            // appear only after RefreshISDataGridView.
            EnteredPackagesISDataGridView.OnLoadAll += delegate(ILoadAll sender, EventArgs args)
            {
                return EnteredPackages.ToList();
            };

            UsedToolsISDatagridView.SetColumnsVisible(ToolsVisibleColumns);
            UsedToolsISDatagridView.ColumnVisibleKey = false;
            UsedToolsListController = new ListController<Tool>(null, this);
            UsedToolsListController.ISDataGridView = UsedToolsISDatagridView;
            UsedToolsISDatagridView.OnLoadAll += delegate(ILoadAll sender, EventArgs args)
            {
                return UsedTools.ToList();
            };

            // Offers only persons linked to the home company in the position with URI
            // PoziceOsobyVeFirmeZodpovedna.
            ResponsiblePersonISDropDownList.OnLoadAll += delegate(ILoadAll sender, EventArgs args){

                CriteriaParameters cp = new CriteriaParameters();

                cp.Add(new CriteriaParameter("PersonInCompanies.Company", Utils.HomeCompany));
                cp.Add(new CriteriaParameter("PersonInCompanies.PositionOfPersonInCompany.URI", "PoziceOsobyVeFirmeZodpovedna"));

                return (IList)PersonDAO.LoadFilter(cp);
            };
            ResponsiblePersonISDropDownList.LoadAll<Person>();
            ResponsiblePersonISDropDownList.ISDropDownListInternal.SelectedIndexChanged += delegate(object s, EventArgs args) { 
                
                Person selectedPerson =  ResponsiblePersonISDropDownList.SelectedItem as Person;

                // The placeholder item (IsNull) counts as no selection, so Vyrobit stays blocked
                // until a real person is chosen.
                if (selectedPerson == null || selectedPerson.IsNull)
                    selectedPerson = null;

                EnteredPackages.ResponsiblePerson = selectedPerson;                
                
            };


            // Both controls already match the stored counts, so the change is zero and these calls
            // only copy the counts into EnteredPackages. This also covers a plan of 0, where
            // setting the default Value of 0 raised no ValueChanged.
            SetQuantityOfWasters();
            SetQuantityOfProduced();   
          

        }

        /// <summary>
        /// When no real parent tool is selected, this hides the second list and returns null.
        /// Otherwise the parent is reloaded by key and its ChildTools become the items.
        /// </summary>
        protected IList Tools2ISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            Tool parentTool = ToolsISDropDownList.SelectedItem as Tool;

            if (parentTool == null || parentTool.IsNull)
            {
                Tools2SetVisibility(false);
                return null;
            }

            Tools2SetVisibility(true);

            parentTool = ToolDAO.LoadByKey(parentTool.Key);

            return (IList)parentTool.ChildTools;
        }

        private void Tools2SetVisibility(bool visibility)
        {
            Tools2Label.Visible = visibility;
            Tools2ISDropDownList.Visible = visibility;
        }

        /// <summary>
        /// Any material consumption whose reserve result is not Init is listed by material name and
        /// result, and the form closes. Only when every reserve reports Init are the consumable
        /// packages fetched.
        /// </summary>
        protected void EnsureStockReserve(ProductionPlan productionPlan) {

            var noInitItems = ProductionWorkFlowBC.EnsureReserveOnStock(EditController.Entity).GetByResultNotContained(ProductionWorkFlowBC.UpdateProductionWorkFlowResult.Init);
            if (noInitItems.Count() > 0)
            {
                string message = "Nastaly chyby:";
                // All is used as a loop here: the lambda always returns true, so every item is
                // appended.
                noInitItems.All(item => { message += string.Format("\n{0} {1}", item.MaterialConsumption.Material.Name, item.Result.ToString()); return true; });
                ShowMessageAndCloseForm(message);
                return;
            }

            PackagesToConsume = ProductionOfPackageBC.GetPackagesToConsume(EditController.Entity);

        }

        private void AddPackageButton_Click(object sender, EventArgs e) {
            AddEnteredPackage();
        }

        /// <summary>
        /// Without a selected row nothing changes. After a removal both input boxes are cleared and
        /// the grid is reloaded.
        /// </summary>
        private void RemovePackageButton_Click(object sender, EventArgs e) {

            UsedPackage selectedPackage = EnteredPackagesISDataGridView.GetSelectedRowValue<UsedPackage>();

            if (selectedPackage == null)
            {
                return;
            }

            EnteredPackages.Remove(selectedPackage);
            PackageCodeISTextBox.Text = String.Empty;
            QuantityOfPackageUnitsISTextBox.Text = String.Empty;
            EnteredPackageListController.RefreshISDataGridView();

        }

        /// <summary>
        /// Passes whatever each list holds, possibly nothing, to AddNastroj, parent first and child
        /// second. It then clears the parent selection.
        /// </summary>
        private void AddToolButton_Click(object sender, EventArgs e)
        {
            UsedTools.AddNastroj(ToolsISDropDownList.SelectedItem as Tool);
            UsedTools.AddNastroj(Tools2ISDropDownList.SelectedItem as Tool);
            UsedToolsListController.RefreshISDataGridView();

            ToolsISDropDownList.SelectedIndex = -1;
        }

        private void RemoveToolButton_Click(object sender, EventArgs e)
        {
            UsedTools.Remove(UsedToolsISDatagridView.GetSelectedRowValue<Tool>());
            UsedToolsListController.RefreshISDataGridView();

            ToolsISDropDownList.SelectedIndex = -1;
        }

        /// <summary>
        /// Used when stock cannot be reserved.
        /// </summary>
        protected void ShowMessageAndCloseForm(string message)
        {
            MessageBox.Show(message);
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order, each ending in an error box: unit count, package code,
        /// stock on hand, suitability and duplicate. A final over-limit warning lets the user go
        /// ahead anyway.
        /// </summary>
        private void AddEnteredPackage() {

            int quantityOfUnits = 0;
            // At least one unit must be entered; the upper bound against the stock is checked below.
            if (!int.TryParse(QuantityOfPackageUnitsISTextBox.Text, out quantityOfUnits) || quantityOfUnits < 1)
            {
                MessageBox.Show("Neplatný počet jednotek balení","Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Package enteredPackage = PackageDAO.LoadByKey(PackageCodeISTextBox.Text);

            if (enteredPackage == null)
            {
                MessageBox.Show("Neplatné číslo balení","Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(quantityOfUnits >  enteredPackage.RemainingOnStock )
            {
                MessageBox.Show(string.Format("Balení {0} je pouze {1} jednotek. Bylo zadáno {2} jednotek",enteredPackage.Key,enteredPackage.RemainingOnStock,quantityOfUnits),"Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Picks the first entry for this package whose material consumption no entered package
            // covers yet. For example, if package P fits consumptions A and B and A is already
            // covered, P is tied to B. A second package for a consumption already covered finds no
            // entry and is refused.
            var suitablePackage = PackagesToConsume.Where(suitable => suitable.Package.Key == enteredPackage.Key).FirstOrDefault(suitable => EnteredPackages.Where(entered => entered.MaterialConsumption.Key == suitable.MaterialConsumption.Key).FirstOrDefault() == null );

            if (suitablePackage == null)
            {
                MessageBox.Show("Balení nelze použít","Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UsedPackage package = new UsedPackage { 
                Package = enteredPackage,
                QuantityOfUnits = quantityOfUnits,
                MaterialConsumption = suitablePackage.MaterialConsumption
            };

            // This is checked after suitability, so re-entering a package already listed fails
            // here even when it fits another consumption.
            if (EnteredPackages.ContainsPackage(enteredPackage))
            {
                MessageBox.Show("Balení je již v seznamu", "Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Amount beyond what the consumption needs. The message wording depends on whether the
            // consumption type URI is TypSpotrebyMaterialu1N, and answering No discards the entry.
            float rest = EnteredPackages.GetQuantityOverLimit(package);

            if ( rest > 0)
            {
                string message = string.Empty;
                if (package.MaterialConsumption.MaterialConsumptionType.URI == "TypSpotrebyMaterialu1N")
                {
                    message = string.Format("Bylo zadáno {0} jednotek balení přes limit materiálu", rest);
                }
                else
                {
                    message = string.Format("Ze zadaného balení se vyrobí {0} jednotek navíc", rest);
                }

                if (MessageBox.Show(message + "\n Chcete balení použít ?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return;
            }

            EnteredPackages.Add(package);

            PackageCodeISTextBox.Text = String.Empty;
            QuantityOfPackageUnitsISTextBox.Text = String.Empty;
            EnteredPackageListController.RefreshISDataGridView();

        }

        private void QuantityOfProducedNumericUpDownValueChanged(object sender, EventArgs e) {
            SetQuantityOfProduced();                    
        }

        /// <summary>
        /// Keeps produced plus scrap equal to the plan while both the old and new produced counts
        /// are within it. For example, with plan 100, produced 100 and scrap 0, setting 90 gives
        /// delta 10 and scrap 10. Going from 100 to 110 leaves scrap alone, and so does coming back
        /// from 110, since the old count is over plan.
        /// </summary>
        private void SetQuantityOfProduced(){

            int actual = (int)QuantityOfProducedNumericUpDown.Value;
            int delta = QuantityOfProduced - actual;

            if(actual <= QuantityOfPlanned && QuantityOfProduced <= QuantityOfPlanned )
            {
                QuantityOfWasters += delta;
                // Writes through the helper so this update does not trigger the scrap handler.
                SetQuantiyOfWastersValue(QuantityOfWasters);
            }

            QuantityOfProduced = actual;

            EnteredPackages.QuantityOfProduced = QuantityOfProduced;
            EnteredPackages.QuantityOfWasters = QuantityOfWasters;
        }

        private void QuantityOfWastersNumericUpDown_ValueChanged(object sender, EventArgs e) {
            SetQuantityOfWasters();                    
        }

        /// <summary>
        /// Mirror of SetQuantityOfProduced. With plan 100, produced 100 and scrap 0, setting scrap
        /// to 10 gives delta -10 and produced 90. A change that would push produced below zero is
        /// undone: with produced 5 and scrap 0, setting scrap to 8 gives 5-8 = -3, so the control
        /// goes back to 0.
        /// </summary>
        private void SetQuantityOfWasters(){

            int actual = (int)QuantityOfWastersNumericUpDown.Value;
            int delta = QuantityOfWasters - actual;

            if((QuantityOfProduced + delta) < 0)
            {
                SetQuantiyOfWastersValue(QuantityOfWasters);
                return;
            }

            // Once produced is over plan, scrap changes no longer move it.
            if (QuantityOfProduced <= QuantityOfPlanned)
            {
                QuantityOfProduced += delta;
                SetQuantiyOfProducedValue(QuantityOfProduced);
            }

            QuantityOfWasters = actual;

            EnteredPackages.QuantityOfProduced = QuantityOfProduced;
            EnteredPackages.QuantityOfWasters = QuantityOfWasters;
        }

        /// <summary>
        /// Detaching the handler around the assignment stops the two counters from re-triggering
        /// each other. The produced helper below works the same way.
        /// </summary>
        private void SetQuantiyOfWastersValue(int value)
        {
            QuantityOfWastersNumericUpDown.ValueChanged -= QuantityOfWastersNumericUpDown_ValueChanged;
            QuantityOfWastersNumericUpDown.Value = value;
            QuantityOfWastersNumericUpDown.ValueChanged += QuantityOfWastersNumericUpDown_ValueChanged;
        }

        private void SetQuantiyOfProducedValue(int value)
        {
            QuantityOfProducedNumericUpDown.ValueChanged -= QuantityOfProducedNumericUpDownValueChanged;
            QuantityOfProducedNumericUpDown.Value = value;
            QuantityOfProducedNumericUpDown.ValueChanged += QuantityOfProducedNumericUpDownValueChanged;
        }

        /// <summary>
        /// Validation happens before any write: first the person, then reading tolerance through
        /// EnsureCorrectReading. Only after both pass does UpdateProductionWorkFlow run with the
        /// packages and tools.
        /// </summary>
        private void ProduceButton_Click(object sender, EventArgs e) {

            // The person checked is the one the selection handler gave EnteredPackages, which is saved.
            if (EnteredPackages.ResponsiblePerson == null)
            {
                MessageBox.Show("Odpovědná osoba je povinná !","Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reasserted from the form's own state right before submission.
            EnteredPackages.ProductionPlan = EditController.Entity;
            EnteredPackages.QuantityOfProduced = QuantityOfProduced;
            EnteredPackages.QuantityOfWasters = QuantityOfWasters;

            // Items whose result differs from Init are readings under tolerance. Each is reported
            // with the units read and the minimum required, and nothing is saved.
            var wrongTolerance = ProductionWorkFlowBC.EnsureCorrectReading(EditController.Entity, EnteredPackages).Where(item => item.UpdateProductionWorkFlowResult != ProductionWorkFlowBC.UpdateProductionWorkFlowResult.Init);

            if (wrongTolerance.Count() > 0)
            {
                string message = string.Empty;

                foreach (var item in wrongTolerance)
                {
                    message += string.Format("pro materiál {0} bylo načteno {1} jednotek, ale je třeba alespoň {2} jednotek\n",item.Material.Name,item.QuantityOfReadedUnits,item.QuantityToRead);
                }

                MessageBox.Show(string.Format("Nastaly chyby: \n{0}",message),"Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UsedPackages updateResults = ProductionWorkFlowBC.UpdateProductionWorkFlow(EditController.Entity, EnteredPackages, UsedTools);

            // Any result other than OK counts as failure. Only a general error is shown and the
            // form stays open.
            UsedPackages errors = updateResults.GetByResultNotContained(ProductionWorkFlowBC.UpdateProductionWorkFlowResult.OK);

            if (errors.Count() > 0)
            {
                MessageBox.Show("Nastala chyba.", "Chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The form closes only after a fully successful update.
            MessageBox.Show("Údaje byly uloženy");
            Close();

        }
    }
}
