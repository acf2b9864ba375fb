/*
 * A Windows Forms screen lists production plans for the current registration point and lets the
 * user run production on the selected plan. Selecting a grid row binds that plan into seven
 * read-only fields through the edit controller. Each bind runs a stock reservation check and, when
 * it passes, fills a separate text box with the packages to consume. The produce button checks
 * stock again and opens a data-entry dialog for the produced quantity. It then hands that quantity
 * to the workflow component, shows an error box for three known failure results and reloads the
 * grid.
 */
using ISFramework.Windows.Forms;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ISFactory.Model.ProductionPlanning;
using Spring.Context.Support;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Business.Common;
using ISFactory.Business.Production;
using ISFramework.Windows.Controls;
using ISFramework.Data;

namespace ISFactory_nHib.Vyroba
{
    /// <summary>
    /// ProductionPlanDAO and ProductionWorkFlowBC are never assigned in this class, so both must be
    /// set before the form loads; OnLoad and every handler below use them.
    /// </summary>
    public class ProductionPlanList : ISForm
    {
        #region - atributes and properties -

        /// <summary>
        /// Controller pro ovládání editovacího a zobrazovacího formuláře.
        /// </summary>
        protected ListController<ProductionPlan> ListController { get; set; }

        /// <summary>
        /// Controller pro ovládání editovacího a zobrazovacího formuláře.
        /// </summary>
        protected EditController<ProductionPlan> EditController { get; set; }

        /// <summary>
        /// Data access object pro <see cref="ISFactory.Model.ProductionPlanning.ProductionPlan">operační plán produkce</see> .
        /// </summary>
        public IProductionPlanDAO ProductionPlanDAO { get; set; }

        /// <summary>
        /// Pracovní tok v rámci výroby 
        /// </summary>
        public ProductionWorkFlowBC ProductionWorkFlowBC { get; set; } 
        
        #endregion - atributes and properties -
        

        /// <summary>
        /// Konstruktor pro <see cref="ProductionPlanList"/>.
        /// </summary>
        public ProductionPlanList()
        {
            // Only the controls are built here; the controllers and the grid's load delegate are
            // attached in OnLoad, so nothing is bound until the form loads.
            InitializeComponent();
        }


        #region - event handlers -

        /// <summary>
        /// Event handler na načtení objektu <see cref="ProductionPlanList"/>.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            /// nastaveni metody pro zobrazeni vsech dat
            isDataGridView.OnLoadAll += new ISFramework.Windows.Controls.Utils.OnLoadAllEventHandler(isDataGridView_OnLoadAll);

            /// schovani sloupcu, ktere maji byt schovane
            isDataGridView.SetColumnsInvisible(IgnoredColumns);

            /// vytvoreni ListController a inicializace 
            this.ListController = new ListController<ProductionPlan>(this.ProductionPlanDAO, this)
            {
                ButtonsListUserControl = buttonsListUserControl,
                EditFormIdentifier = this.EditFormIdentifier,
                ISDataGridView = isDataGridView,
            };
            // New, delete and edit are switched off, so plans cannot be created, changed or
            // removed from this screen; the produce button is the only action.
            buttonsListUserControl.NewButton.Enabled = false;
            buttonsListUserControl.DeleteButton.Enabled = false;
            buttonsListUserControl.EditButton.Enabled = false;

            // vytvoreni editovaciho controlleru a pridani 
            EditController = new EditController<ProductionPlan>(ProductionPlanDAO, this);
            // These seven controls are the same seven that EditController_OnBindComplete disables,
            // so a control added here also needs disabling there to stay read-only.
            EditController.AddIBindable(CodeISTextBox);
            EditController.AddIBindable(StateISTextBox);
            EditController.AddIBindable(DateOfCreationISDateTimePicker);
            EditController.AddIBindable(QuantityToProduceISNumericUpDown);
            EditController.AddIBindable(ProductionPartISTextBox);
            EditController.AddIBindable(MachineISTextBox);
            EditController.AddIBindable(PriorityISNumericUpDown);
            // impelmentace metody volane po bindu controlleru
            EditController.OnBind += new EventHandler(EditController_OnBind);
            EditController.OnBindComplete += new EventHandler(EditController_OnBindComplete);

            EditController.Bind();            

        }

        /// <summary>
        /// Triggruje zakázání všech zadávacích prvků na možnost
        /// editace operačního plánu produkce
        /// </summary>
        /// <param name="sender">Nastavitel vlastnosti</param>
        /// <param name="e">Předávané informace</param>
        void EditController_OnBindComplete(object sender, EventArgs e)
        {
            CodeISTextBox.Enabled = false;
            StateISTextBox.Enabled = false;
            DateOfCreationISDateTimePicker.Enabled = false;
            QuantityToProduceISNumericUpDown.Enabled = false;
            ProductionPartISTextBox.Enabled = false;
            MachineISTextBox.Enabled = false;
			PriorityISNumericUpDown.Enabled = false;
        }

        /// <summary>
        /// Triggruje kontrolu dostupnosti balícího materiálu
        /// </summary>
        /// <param name="sender">Nastavitel vlastnosti</param>
        /// <param name="e">Předávané informace</param>
        void EditController_OnBind(object sender, System.EventArgs e)
        {
            // This runs on every bind, so each selection change performs a stock check for the
            // bound plan before the package list is shown.
            ProductionWorkFlowBC.UpdateProductionWorkFlowResult result =
                ProductionWorkFlowBC.EnsureReserveOnStock(Utils.RegistrationPoint, EditController.Entity);
            // The package list is rebuilt only when the stock check returns OK. On any other
            // result the text box is left empty, so no previous plan's packages stay shown.
            PackagesToConsumeISTextBox.Text = string.Empty;
            if (result != ProductionWorkFlowBC.UpdateProductionWorkFlowResult.OK)
                return;

            string labels = string.Empty;
            // Each entry becomes "key/units", joined with ", ": two packages B1 with 5 units and
            // B2 with 3 units give "B1/5, B2/3"; an empty result leaves the box empty.
            foreach(var item in ProductionWorkFlowBC.GetPackagesToConsume(Utils.RegistrationPoint, EditController.Entity))
            {
                if (!string.IsNullOrEmpty(labels))
                    labels += ", ";
                labels += string.Format("{0}/{1}", item.Key.Key, item.Value.QuantityOfUnits);
            }
            PackagesToConsumeISTextBox.Text = labels;
        }

        /// <summary>
        /// Metoda pro načtení dat do <see cref="ListController"/>.
        /// </summary>
        /// <param name="sender">ISForm.</param>
        /// <param name="eventArgs">Event argumenty.</param>
        /// <returns>Seznam načtených objektů.</returns>
        protected IList isDataGridView_OnLoadAll(ISFramework.Windows.Controls.Interface.ILoadAll sender, EventArgs eventArgs)
        {
            // Only plans for the current registration point are listed, leaving out those already
            // in the produced state "SVP-V".
            return ProductionPlanDAO.LoadForProduction(Utils.RegistrationPoint, "SVP-V");
        }

        private void isDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // A null selection, such as a grid with no rows, leaves the currently bound plan and
            // its fields unchanged.
            ProductionPlan productionPlan = isDataGridView.GetSelectedRowValue<ProductionPlan>();
            if (productionPlan == null)
                return;

            // Rebinding raises OnBind and OnBindComplete, which refresh the package list and
            // disable the fields again for the new plan.
            EditController.Bind(productionPlan);
        }

        private void ProduceButton_Click(object sender, EventArgs e)
        {
            // With no row selected, production is skipped, but the grid is still reloaded.
            if (isDataGridView.GetSelectedRowValue() == null)
            {
                ListController.RefreshISDataGridView();
                return;
            }
            UpdateProductionWorkFlow();
            // The reload runs after every attempt, whether production succeeded, failed or the
            // dialog was cancelled.
            ListController.RefreshISDataGridView();
        }

        /// <summary>
        /// Metoda implementuje výrobu daného výrobního plánu
        /// </summary>
        void UpdateProductionWorkFlow()
        {
            // The plan checked and produced here is the selected row, the plan the dialog receives.
            ProductionPlan productionPlan = isDataGridView.GetSelectedRowValue<ProductionPlan>();
            // Stock is checked again at production time rather than relying on the check made when
            // the row was selected, because the earlier result is not kept.
            ProductionWorkFlowBC.UpdateProductionWorkFlowResult result =
                    ProductionWorkFlowBC.EnsureReserveOnStock(Utils.RegistrationPoint, productionPlan);
            if (result != ProductionWorkFlowBC.UpdateProductionWorkFlowResult.OK)
            {
                // A failed check stops here, before the dialog opens; an unmatched non-OK result
                // returns silently with no message.
                ShowMessageProductionWorkFlow(productionPlan, result);
                return;
            }

            // The dialog is fetched by name from the Spring application context.
            ISForm productionDataEntry = ContextRegistry.GetContext().GetObject("ProductionDataEntry") as ISForm;
            // The dialog gets the plan held by the edit controller, the one last bound by a
            // selection change; the workflow calls here use productionPlan, read from the grid.
            productionDataEntry.Parameters["ProductionPlanKey"] = EditController.Entity;
            // Any result other than OK ends without recording production.
            if (productionDataEntry.ShowDialog() != DialogResult.OK)
                return;

            // The dialog must store a boxed int under "QuantityKey"; unboxing any other type
            // throws InvalidCastException.
            int production = (int)productionDataEntry.Parameters["QuantityKey"];
           
            // The stock-check result is overwritten, so the message below reports only the outcome
            // of the production update.
            result = ProductionWorkFlowBC.UpdateProductionWorkFlow(Utils.RegistrationPoint, productionPlan, production);

            ShowMessageProductionWorkFlow(productionPlan, result);
        }

        /// <summary>
        /// Vypíše zprávu o výsledku výroby produktu v závislosti na hodnotě
        /// <paramref name="result"/>.
        /// Pokud dojde k výrobě produktu a všechen material byl dostupný, metoda
        /// nevypíšel žádnou zprávu.
        /// </summary>
        /// <param name="productionPlan">Výrobní plán</param>
        /// <param name="result">Výstup z metody výroby produktu</param>
        static void ShowMessageProductionWorkFlow(ProductionPlan productionPlan, ProductionWorkFlowBC.UpdateProductionWorkFlowResult result)
        {
            string message = string.Empty;
            // Only these three results produce text; OK and every other value fall through with an
            // empty message, so no box is shown.
            switch (result)
            {
                case ProductionWorkFlowBC.UpdateProductionWorkFlowResult.MaterialConsumptionNotFound:
                    message = "Nejsou spotřeby materiálu na evidenčním bodě " + Utils.RegistrationPoint.Name;
                    break;
                case ProductionWorkFlowBC.UpdateProductionWorkFlowResult.PackagingConsumptionNotFound:
                    // This case and the next read productionPlan.ProductionPart.Name, so the plan
                    // needs a production part whenever these results are returned.
                    message = "Nejsou spotřeby materiálu pro vyráběný díl " + productionPlan.ProductionPart.Name;
                    break;
                case ProductionWorkFlowBC.UpdateProductionWorkFlowResult.PackagingInStockAreNotEnough:
                    message = "Na skladě není dostatek balení pro " + productionPlan.ProductionPart.Name;
                    break;
            }

            if (!string.IsNullOrEmpty(message))
                MessageBox.Show(message, @"Chyba výroby", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion - event handlers -

        #region - methods -

        /// <summary>
        /// Dispose objektu <see cref="ProductionPlanList"/>.
        /// </summary>
        /// <param name="disposing">Indikator dispose managed zdrojů.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created component container exists only when components were added to
            // it, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with full-row selection, and its SelectionChanged drives binding;
        /// OnLoadAll is null here and is assigned in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PackagesToConsumeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.BaleniKeSpotrebeLabel = new System.Windows.Forms.Label();
            this.DateOfCreationISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.ProductionPartISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.PriorityISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.QuantityToProduceISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
            this.MachineISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.StateISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.CodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.PrioritaLabel = new System.Windows.Forms.Label();
            this.VyrabenyDilLabel = new System.Windows.Forms.Label();
            this.PocetKVyrobeniLabel = new System.Windows.Forms.Label();
            this.ZarizeniLabel = new System.Windows.Forms.Label();
            this.DatumVytvoreniLabel = new System.Windows.Forms.Label();
            this.StavLabel = new System.Windows.Forms.Label();
            this.CisloLabel = new System.Windows.Forms.Label();
            this.VyrabetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityToProduceISNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 999;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.FormParameterValueNotNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 12);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(372, 303);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            this.isDataGridView.SelectionChanged += new System.EventHandler(this.isDataGridView_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PackagesToConsumeISTextBox);
            this.panel1.Controls.Add(this.BaleniKeSpotrebeLabel);
            this.panel1.Controls.Add(this.DateOfCreationISDateTimePicker);
            this.panel1.Controls.Add(this.ProductionPartISTextBox);
            this.panel1.Controls.Add(this.PriorityISNumericUpDown);
            this.panel1.Controls.Add(this.QuantityToProduceISNumericUpDown);
            this.panel1.Controls.Add(this.MachineISTextBox);
            this.panel1.Controls.Add(this.StateISTextBox);
            this.panel1.Controls.Add(this.CodeISTextBox);
            this.panel1.Controls.Add(this.PrioritaLabel);
            this.panel1.Controls.Add(this.VyrabenyDilLabel);
            this.panel1.Controls.Add(this.PocetKVyrobeniLabel);
            this.panel1.Controls.Add(this.ZarizeniLabel);
            this.panel1.Controls.Add(this.DatumVytvoreniLabel);
            this.panel1.Controls.Add(this.StavLabel);
            this.panel1.Controls.Add(this.CisloLabel);
            this.panel1.Location = new System.Drawing.Point(390, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 303);
            this.panel1.TabIndex = 14;
            // 
            // PackagesToConsumeISTextBox
            // 
            this.PackagesToConsumeISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PackagesToConsumeISTextBox.FormParameterName = "ProductionPart";
            this.PackagesToConsumeISTextBox.FormParameterValue = "";
            this.PackagesToConsumeISTextBox.FormParameterValueExactMatch = false;
            this.PackagesToConsumeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.PackagesToConsumeISTextBox.FormParameterValueNotNull = false;
            this.PackagesToConsumeISTextBox.IsLoad = true;
            this.PackagesToConsumeISTextBox.IsRequired = true;
            this.PackagesToConsumeISTextBox.IsSave = true;
            this.PackagesToConsumeISTextBox.Location = new System.Drawing.Point(109, 186);
            this.PackagesToConsumeISTextBox.Name = "PackagesToConsumeISTextBox";
            this.PackagesToConsumeISTextBox.ReadOnly = true;
            this.PackagesToConsumeISTextBox.Size = new System.Drawing.Size(121, 20);
            this.PackagesToConsumeISTextBox.SuppressEvents = false;
            this.PackagesToConsumeISTextBox.TabIndex = 34;
            // 
            // BaleniKeSpotrebeLabel
            // 
            this.BaleniKeSpotrebeLabel.AutoSize = true;
            this.BaleniKeSpotrebeLabel.Enabled = false;
            this.BaleniKeSpotrebeLabel.Location = new System.Drawing.Point(2, 189);
            this.BaleniKeSpotrebeLabel.Name = "BaleniKeSpotrebeLabel";
            this.BaleniKeSpotrebeLabel.Size = new System.Drawing.Size(98, 13);
            this.BaleniKeSpotrebeLabel.TabIndex = 33;
            this.BaleniKeSpotrebeLabel.Text = "Balení ke spotřebě";
            // 
            // DateOfCreationISDateTimePicker
            // 
            this.DateOfCreationISDateTimePicker.Checked = false;
            this.DateOfCreationISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfCreationISDateTimePicker.FormParameterName = "DateOfCreation";
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatch = true;
            this.DateOfCreationISDateTimePicker.FormParameterValueExactMatchWithNull = false;
            this.DateOfCreationISDateTimePicker.FormParameterValueNotNull = false;
            this.DateOfCreationISDateTimePicker.IsLoad = true;
            this.DateOfCreationISDateTimePicker.IsRequired = false;
            this.DateOfCreationISDateTimePicker.IsSave = true;
            this.DateOfCreationISDateTimePicker.Location = new System.Drawing.Point(110, 55);
            this.DateOfCreationISDateTimePicker.Name = "DateOfCreationISDateTimePicker";
            this.DateOfCreationISDateTimePicker.ShowCheckBox = true;
            this.DateOfCreationISDateTimePicker.ShowUpDown = true;
            this.DateOfCreationISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateOfCreationISDateTimePicker.SuppressEvents = false;
            this.DateOfCreationISDateTimePicker.TabIndex = 32;
            // 
            // ProductionPartISTextBox
            // 
            this.ProductionPartISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ProductionPartISTextBox.FormParameterName = "ProductionPart";
            this.ProductionPartISTextBox.FormParameterValue = "";
            this.ProductionPartISTextBox.FormParameterValueExactMatch = false;
            this.ProductionPartISTextBox.FormParameterValueExactMatchWithNull = false;
            this.ProductionPartISTextBox.FormParameterValueNotNull = false;
            this.ProductionPartISTextBox.IsLoad = true;
            this.ProductionPartISTextBox.IsRequired = true;
            this.ProductionPartISTextBox.IsSave = true;
            this.ProductionPartISTextBox.Location = new System.Drawing.Point(110, 134);
            this.ProductionPartISTextBox.Name = "ProductionPartISTextBox";
            this.ProductionPartISTextBox.ReadOnly = true;
            this.ProductionPartISTextBox.Size = new System.Drawing.Size(121, 20);
            this.ProductionPartISTextBox.SuppressEvents = false;
            this.ProductionPartISTextBox.TabIndex = 31;
            // 
            // PriorityISNumericUpDown
            // 
            this.PriorityISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PriorityISNumericUpDown.FormParameterName = "Priority";
            this.PriorityISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriorityISNumericUpDown.FormParameterValueExactMatch = true;
            this.PriorityISNumericUpDown.FormParameterValueExactMatchWithNull = false;
            this.PriorityISNumericUpDown.FormParameterValueNotNull = false;
            this.PriorityISNumericUpDown.IsLoad = true;
            this.PriorityISNumericUpDown.IsRequired = true;
            this.PriorityISNumericUpDown.IsSave = true;
            this.PriorityISNumericUpDown.Location = new System.Drawing.Point(110, 160);
            this.PriorityISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.PriorityISNumericUpDown.Name = "PriorityISNumericUpDown";
            this.PriorityISNumericUpDown.ReadOnly = true;
            this.PriorityISNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.PriorityISNumericUpDown.SuppressEvents = false;
            this.PriorityISNumericUpDown.TabIndex = 30;
            // 
            // QuantityToProduceISNumericUpDown
            // 
            this.QuantityToProduceISNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.QuantityToProduceISNumericUpDown.FormParameterName = "QuanityToProduce";
            this.QuantityToProduceISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantityToProduceISNumericUpDown.FormParameterValueExactMatch = true;
            this.QuantityToProduceISNumericUpDown.FormParameterValueExactMatchWithNull = false;
            this.QuantityToProduceISNumericUpDown.FormParameterValueNotNull = false;
            this.QuantityToProduceISNumericUpDown.IsLoad = true;
            this.QuantityToProduceISNumericUpDown.IsRequired = true;
            this.QuantityToProduceISNumericUpDown.IsSave = true;
            this.QuantityToProduceISNumericUpDown.Location = new System.Drawing.Point(110, 108);
            this.QuantityToProduceISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.QuantityToProduceISNumericUpDown.Name = "QuantityToProduceISNumericUpDown";
            this.QuantityToProduceISNumericUpDown.ReadOnly = true;
            this.QuantityToProduceISNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.QuantityToProduceISNumericUpDown.SuppressEvents = false;
            this.QuantityToProduceISNumericUpDown.TabIndex = 29;
            // 
            // MachineISTextBox
            // 
            this.MachineISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MachineISTextBox.FormParameterName = "Machine";
            this.MachineISTextBox.FormParameterValue = "";
            this.MachineISTextBox.FormParameterValueExactMatch = false;
            this.MachineISTextBox.FormParameterValueExactMatchWithNull = false;
            this.MachineISTextBox.FormParameterValueNotNull = false;
            this.MachineISTextBox.IsLoad = true;
            this.MachineISTextBox.IsRequired = true;
            this.MachineISTextBox.IsSave = true;
            this.MachineISTextBox.Location = new System.Drawing.Point(110, 82);
            this.MachineISTextBox.Name = "MachineISTextBox";
            this.MachineISTextBox.ReadOnly = true;
            this.MachineISTextBox.Size = new System.Drawing.Size(121, 20);
            this.MachineISTextBox.SuppressEvents = false;
            this.MachineISTextBox.TabIndex = 28;
            // 
            // StateISTextBox
            // 
            this.StateISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.StateISTextBox.FormParameterName = "ProductionPlanState";
            this.StateISTextBox.FormParameterValue = "";
            this.StateISTextBox.FormParameterValueExactMatch = false;
            this.StateISTextBox.FormParameterValueExactMatchWithNull = false;
            this.StateISTextBox.FormParameterValueNotNull = false;
            this.StateISTextBox.IsLoad = true;
            this.StateISTextBox.IsRequired = true;
            this.StateISTextBox.IsSave = true;
            this.StateISTextBox.Location = new System.Drawing.Point(110, 29);
            this.StateISTextBox.Name = "StateISTextBox";
            this.StateISTextBox.ReadOnly = true;
            this.StateISTextBox.Size = new System.Drawing.Size(121, 20);
            this.StateISTextBox.SuppressEvents = false;
            this.StateISTextBox.TabIndex = 27;
            // 
            // CodeISTextBox
            // 
            this.CodeISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CodeISTextBox.FormParameterName = "Key";
            this.CodeISTextBox.FormParameterValue = "";
            this.CodeISTextBox.FormParameterValueExactMatch = false;
            this.CodeISTextBox.FormParameterValueExactMatchWithNull = false;
            this.CodeISTextBox.FormParameterValueNotNull = false;
            this.CodeISTextBox.IsLoad = true;
            this.CodeISTextBox.IsRequired = true;
            this.CodeISTextBox.IsSave = true;
            this.CodeISTextBox.Location = new System.Drawing.Point(110, 3);
            this.CodeISTextBox.Name = "CodeISTextBox";
            this.CodeISTextBox.ReadOnly = true;
            this.CodeISTextBox.Size = new System.Drawing.Size(121, 20);
            this.CodeISTextBox.SuppressEvents = false;
            this.CodeISTextBox.TabIndex = 26;
            // 
            // PrioritaLabel
            // 
            this.PrioritaLabel.AutoSize = true;
            this.PrioritaLabel.Enabled = false;
            this.PrioritaLabel.Location = new System.Drawing.Point(3, 162);
            this.PrioritaLabel.Name = "PrioritaLabel";
            this.PrioritaLabel.Size = new System.Drawing.Size(39, 13);
            this.PrioritaLabel.TabIndex = 25;
            this.PrioritaLabel.Text = "Priority";
            // 
            // VyrabenyDilLabel
            // 
            this.VyrabenyDilLabel.AutoSize = true;
            this.VyrabenyDilLabel.Enabled = false;
            this.VyrabenyDilLabel.Location = new System.Drawing.Point(3, 137);
            this.VyrabenyDilLabel.Name = "VyrabenyDilLabel";
            this.VyrabenyDilLabel.Size = new System.Drawing.Size(66, 13);
            this.VyrabenyDilLabel.TabIndex = 24;
            this.VyrabenyDilLabel.Text = "Vyráběný díl";
            // 
            // PocetKVyrobeniLabel
            // 
            this.PocetKVyrobeniLabel.AutoSize = true;
            this.PocetKVyrobeniLabel.Enabled = false;
            this.PocetKVyrobeniLabel.Location = new System.Drawing.Point(3, 110);
            this.PocetKVyrobeniLabel.Name = "PocetKVyrobeniLabel";
            this.PocetKVyrobeniLabel.Size = new System.Drawing.Size(89, 13);
            this.PocetKVyrobeniLabel.TabIndex = 23;
            this.PocetKVyrobeniLabel.Text = "Počet k vyrobení";
            // 
            // ZarizeniLabel
            // 
            this.ZarizeniLabel.AutoSize = true;
            this.ZarizeniLabel.Enabled = false;
            this.ZarizeniLabel.Location = new System.Drawing.Point(3, 85);
            this.ZarizeniLabel.Name = "ZarizeniLabel";
            this.ZarizeniLabel.Size = new System.Drawing.Size(49, 13);
            this.ZarizeniLabel.TabIndex = 22;
            this.ZarizeniLabel.Text = "Zařízení";
            // 
            // DatumVytvoreniLabel
            // 
            this.DatumVytvoreniLabel.AutoSize = true;
            this.DatumVytvoreniLabel.Enabled = false;
            this.DatumVytvoreniLabel.Location = new System.Drawing.Point(3, 56);
            this.DatumVytvoreniLabel.Name = "DatumVytvoreniLabel";
            this.DatumVytvoreniLabel.Size = new System.Drawing.Size(87, 13);
            this.DatumVytvoreniLabel.TabIndex = 20;
            this.DatumVytvoreniLabel.Text = "Datum vytvoření";
            // 
            // StavLabel
            // 
            this.StavLabel.AutoSize = true;
            this.StavLabel.Enabled = false;
            this.StavLabel.Location = new System.Drawing.Point(3, 32);
            this.StavLabel.Name = "StavLabel";
            this.StavLabel.Size = new System.Drawing.Size(29, 13);
            this.StavLabel.TabIndex = 19;
            this.StavLabel.Text = "Stav";
            // 
            // CisloLabel
            // 
            this.CisloLabel.AutoSize = true;
            this.CisloLabel.Enabled = false;
            this.CisloLabel.Location = new System.Drawing.Point(3, 6);
            this.CisloLabel.Name = "CisloLabel";
            this.CisloLabel.Size = new System.Drawing.Size(26, 13);
            this.CisloLabel.TabIndex = 18;
            this.CisloLabel.Text = "Kód";
            // 
            // VyrabetButton
            // 
            this.VyrabetButton.Location = new System.Drawing.Point(363, 321);
            this.VyrabetButton.Name = "VyrabetButton";
            this.VyrabetButton.Size = new System.Drawing.Size(197, 31);
            this.VyrabetButton.TabIndex = 666;
            this.VyrabetButton.Text = "Vyrábět";
            this.VyrabetButton.UseVisualStyleBackColor = true;
            this.VyrabetButton.Click += new System.EventHandler(this.ProduceButton_Click);
            // 
            // ProductionPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 364);
            this.Controls.Add(this.VyrabetButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ProductionPlanList";
            this.Text = "ProductionPlanList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityToProduceISNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion - methods -

        #region - GUI -
        /// <summary>
        /// Components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Production plans datagridview.
        /// </summary>
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;

        /// <summary>
        /// Buttons.
        /// </summary>
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private System.Windows.Forms.Panel panel1;
        private ISFramework.Windows.Controls.ISTextBox MachineISTextBox;
        private ISFramework.Windows.Controls.ISTextBox StateISTextBox;
        private ISFramework.Windows.Controls.ISTextBox CodeISTextBox;
        private ISFramework.Windows.Controls.ISNumericUpDown QuantityToProduceISNumericUpDown;
        private ISFramework.Windows.Controls.ISTextBox ProductionPartISTextBox;
        private ISFramework.Windows.Controls.ISNumericUpDown PriorityISNumericUpDown;
        private System.Windows.Forms.Label PrioritaLabel;
        private System.Windows.Forms.Label VyrabenyDilLabel;
        private System.Windows.Forms.Label PocetKVyrobeniLabel;
        private System.Windows.Forms.Label ZarizeniLabel;
        private System.Windows.Forms.Label DatumVytvoreniLabel;
        private System.Windows.Forms.Label StavLabel;
        private System.Windows.Forms.Label CisloLabel;
        private System.Windows.Forms.Button VyrabetButton;
        private ISFramework.Windows.Controls.ISDateTimePicker DateOfCreationISDateTimePicker;
        /// <summary>
        /// This box is not registered with the edit controller; EditController_OnBind fills it by
        /// hand, so it stays enabled after OnBindComplete.
        /// </summary>
        private ISFramework.Windows.Controls.ISTextBox PackagesToConsumeISTextBox;
        private System.Windows.Forms.Label BaleniKeSpotrebeLabel;
        #endregion - GUI -
    }
}
