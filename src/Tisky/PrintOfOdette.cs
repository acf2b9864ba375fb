/*
 * A WinForms form that fills a set of label fields from one ProductionPartNumber entity and sends
 * them to a printer. In OnLoad it creates an EditController over ProductionPartNumberDAO and binds
 * it, and the OnBind handler copies the part, batch, weights, order quantity, delivery note number
 * and order number into the controls. The dropdown is then filled with every ProductionPart. The
 * Tisk button gathers the current control values under fixed keys, turns each into a string and
 * passes them to the object registered as "LabelPrinter" in the Spring context.
 */
using System;
using System.Collections;
using System.ComponentModel;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace ISFactory_nHib.Tisky
{
    public class PrintOfOdette : ISForm
    {
        private IContainer components;

        private ISFramework.Windows.Controls.ISDropDownList
            ProductionPartISDropDownList;

        private Label label1;
        private ISFramework.Windows.Controls.ISTextBox BatchNumberISTextBox;
        private Label label2;

        private ISFramework.Windows.Controls.ISNumericUpDown
            QuaintityOfUnitsISNumericUpDown;

        private Label label3;
        private Label label4;

        private ISFramework.Windows.Controls.ISNumericUpDown
            WeightNettoISNumericUpDown;

        private Label label5;

        private ISFramework.Windows.Controls.ISNumericUpDown
            WeightBruttoISNumericUpDown;

        private Label label6;

        private ISFramework.Windows.Controls.ISNumericUpDown
            QuantityOfPackageISNumericUpDown;

        private Label label7;
        private ISFramework.Windows.Controls.ISTextBox PalletNumberISTextBox;
        private Label label8;
        private ISFramework.Windows.Controls.ISTextBox OrderNumberISTextBox;
        private Button TiskButton;

        /// <summary>
        /// Created in OnLoad; its Entity is the record whose values populate the controls.
        /// </summary>
        protected EditController<ProductionPartNumber> EditController
        {
            get; set;
        }

        /// <summary>
        /// Read in OnLoad and handed to the EditController, so it has to be assigned before the
        /// form is shown.
        /// </summary>
        public IProductionPartNumberDAO
            ProductionPartNumberDAO
        {
            get; set;
        }

        /// <summary>
        /// Read in OnLoad as the dropdown's BaseDAO, so it has to be assigned before the form is
        /// shown.
        /// </summary>
        public IProductionPartDAO
            ProductionPartDAO
        {
            get; set;
        }

        public PrintOfOdette()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            EditController =
                new EditController<ProductionPartNumber>(
                    ProductionPartNumberDAO, this);
            // Subscribed before Bind() so the handler is in place when binding happens.
            EditController.OnBind += EditController_OnBind;
            EditController.Bind();

            // Set before LoadAll is called on the same control.
            ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
            ProductionPartISDropDownList.LoadAll<ProductionPart>();
        }


        /// <summary>
        /// Batch and delivery note number come from element 0 of PackageRegistrationPointPasses, so
        /// that list needs at least one entry. Weights come from the part's packaging and the unit
        /// count from the order quantity. A null anywhere in these chains throws a
        /// NullReferenceException during binding.
        /// </summary>
        private void EditController_OnBind(object sender, EventArgs e)
        {
            ProductionPartNumber productionPartNumber =
                EditController.Entity;
            ProductionPartISDropDownList.FormParameterValue =
                productionPartNumber.ProductionPart;
            BatchNumberISTextBox.FormParameterValue =
                productionPartNumber.PackageRegistrationPointPasses[0]
                    .Package
                    .Batch;
            WeightNettoISNumericUpDown.FormParameterValue =
                productionPartNumber
                    .ProductionPart
                    .ProductionPartPackaging
                    .WeightNetto;
            WeightBruttoISNumericUpDown.FormParameterValue =
                productionPartNumber.ProductionPart
                    .ProductionPartPackaging
                    .WeightBrutto;
            QuaintityOfUnitsISNumericUpDown.FormParameterValue =
                productionPartNumber.ProductionPartOrder
                    .Quantity;
            // The package count is reset to 0 on every bind and left for the user to enter.
            QuantityOfPackageISNumericUpDown.FormParameterValue =
                0;
            // The pallet field is filled from the package's DeliveryNoteNumber.
            PalletNumberISTextBox.FormParameterValue =
                productionPartNumber.PackageRegistrationPointPasses[0]
                    .Package
                    .DeliveryNoteNumber;
            OrderNumberISTextBox.FormParameterValue =
                productionPartNumber.ProductionPartOrder.Order.Number;
        }

        /// <summary>
        /// Each fixed key is paired with the current value of one control. NazevDilu casts the
        /// dropdown value to ProductionPart and reads Name, so an empty selection throws a
        /// NullReferenceException and a value of another type throws an InvalidCastException.
        /// </summary>
        private Hashtable GetPrintParameters()
        {
            return
                new Hashtable
                {
                    {
                        "CisloDilu",
                        ProductionPartISDropDownList.FormParameterValue
                    },
                    {
                        "CisloObjednavky",
                        OrderNumberISTextBox.FormParameterValue
                    },
                    {
                        "CisloPalety",
                        PalletNumberISTextBox.FormParameterValue
                    },
                    {
                        "CisloSarze",
                        BatchNumberISTextBox.FormParameterValue
                    },
                    {
                        "KgBrutto",
                        WeightBruttoISNumericUpDown.FormParameterValue
                    },
                    {
                        "KgNetto",
                        WeightNettoISNumericUpDown.FormParameterValue
                    },
                    {
                        "NazevDilu",
                        ((ProductionPart)ProductionPartISDropDownList
                                .FormParameterValue).Name
                    },
                    {
                        "PocetBeden",
                        QuantityOfPackageISNumericUpDown.FormParameterValue
                    },
                    {
                        "PocetKusu",
                        QuaintityOfUnitsISNumericUpDown.FormParameterValue
                    }
                };
        }

        // The Tisk button prints the values of GetPrintParameters() on the label printer.
        private void TiskButton_Click(object sender, EventArgs e)
        {
            // Every key in the hashtable is a string, so the key cast holds. Convert.ToString
            // turns a null value into an empty string and a decimal such as 12.5 into its text in
            // the current culture.
            System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>();
            foreach (DictionaryEntry entry in GetPrintParameters()) values[(string)entry.Key] = Convert.ToString(entry.Value);
            ((ISFramework.Windows.Controls.Interface.IPrint)Spring.Context.Support.ContextRegistry.GetContext().GetObject("LabelPrinter")).Print(values);
        }


        /// <summary>
        /// Releases the designer container only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout. BeginInit and EndInit bracket the four numeric controls so their
        /// properties are applied together. The decimal(int[]) constructor sets each Maximum to
        /// 10000. TabIndex 999 puts the button last in tab order, and its Click event is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProductionPartISDropDownList =
                new ISFramework.Windows.Controls.ISDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.BatchNumberISTextBox =
                new ISFramework.Windows.Controls.ISTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.QuaintityOfUnitsISNumericUpDown =
                new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.WeightNettoISNumericUpDown =
                new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.WeightBruttoISNumericUpDown =
                new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.QuantityOfPackageISNumericUpDown =
                new ISFramework.Windows.Controls.ISNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.PalletNumberISTextBox =
                new ISFramework.Windows.Controls.ISTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.OrderNumberISTextBox =
                new ISFramework.Windows.Controls.ISTextBox();
            this.TiskButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)
                (this.QuaintityOfUnitsISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.WeightNettoISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.WeightBruttoISNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.QuantityOfPackageISNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ProductionPartISDropDownList
            // 
            this.ProductionPartISDropDownList.AutoCompleteMode =
                System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProductionPartISDropDownList.AutoCompleteSource =
                System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProductionPartISDropDownList.BaseDAO = null;
            this.ProductionPartISDropDownList.DisplayMember = "Name";
            this.ProductionPartISDropDownList.DropDownStyle =
                ComboBoxStyle.DropDownList;
            this.ProductionPartISDropDownList.FlatStyle =
                System.Windows.Forms.FlatStyle.Flat;
            this.ProductionPartISDropDownList.FormattingEnabled = true;
            this.ProductionPartISDropDownList.FormParameterName =
                null;
            this.ProductionPartISDropDownList.FormParameterValue = null;
            this.ProductionPartISDropDownList.IsLoad = true;
            this.ProductionPartISDropDownList.IsRequired = false;
            this.ProductionPartISDropDownList.IsSave = true;
            this.ProductionPartISDropDownList.Location = new Point(107, 12);
            this.ProductionPartISDropDownList.Name =
                "ProductionPartISDropDownList";
            this.ProductionPartISDropDownList.OnLoadAll = null;
            this.ProductionPartISDropDownList.SelectedItem = null;
            this.ProductionPartISDropDownList.SelectedValue = null;
            this.ProductionPartISDropDownList.Size = new Size(197, 23);
            this.ProductionPartISDropDownList.SuppressEvents = false;
            this.ProductionPartISDropDownList.TabIndex = 10;
            this.ProductionPartISDropDownList.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vyráběný díl";
            // 
            // BatchNumberISTextBox
            // 
            this.BatchNumberISTextBox.FormParameterName = null;
            this.BatchNumberISTextBox.FormParameterValue = "";
            this.BatchNumberISTextBox.IsLoad = true;
            this.BatchNumberISTextBox.IsRequired = false;
            this.BatchNumberISTextBox.IsSave = true;
            this.BatchNumberISTextBox.Location = new Point(107, 39);
            this.BatchNumberISTextBox.Name = "BatchNumberISTextBox";
            this.BatchNumberISTextBox.Size = new Size(197, 20);
            this.BatchNumberISTextBox.SuppressEvents = false;
            this.BatchNumberISTextBox.TabIndex = 20;
            this.BatchNumberISTextBox.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Číslo šarže";
            // 
            // QuaintityOfUnitsISNumericUpDown
            // 
            this.QuaintityOfUnitsISNumericUpDown.FormParameterName = null;
            this.QuaintityOfUnitsISNumericUpDown.FormParameterValue = 0;
            this.QuaintityOfUnitsISNumericUpDown.IsLoad = true;
            this.QuaintityOfUnitsISNumericUpDown.IsRequired = false;
            this.QuaintityOfUnitsISNumericUpDown.IsSave = true;
            this.QuaintityOfUnitsISNumericUpDown.Location = new Point(250, 65);
            this.QuaintityOfUnitsISNumericUpDown.Maximum = new decimal(new[]
            {
                10000, 0, 0, 0
            });
            this.QuaintityOfUnitsISNumericUpDown.Name =
                "QuaintityOfUnitsISNumericUpDown";
            this.QuaintityOfUnitsISNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.QuaintityOfUnitsISNumericUpDown.SuppressEvents = false;
            this.QuaintityOfUnitsISNumericUpDown.TabIndex = 50;
            this.QuaintityOfUnitsISNumericUpDown.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Počet kusů";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Hmotnost netto";
            // 
            // WeightNettoISNumericUpDown
            // 
            this.WeightNettoISNumericUpDown.FormParameterName = null;
            this.WeightNettoISNumericUpDown.FormParameterValue = 0;
            this.WeightNettoISNumericUpDown.IsLoad = true;
            this.WeightNettoISNumericUpDown.IsRequired = false;
            this.WeightNettoISNumericUpDown.IsSave = true;
            this.WeightNettoISNumericUpDown.Location = new Point(107, 65);
            this.WeightNettoISNumericUpDown.Maximum = new decimal(new[]
            {
                10000, 0, 0, 0
            });
            this.WeightNettoISNumericUpDown.Name = "WeightNettoISNumericUpDown";
            this.WeightNettoISNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.WeightNettoISNumericUpDown.SuppressEvents = false;
            this.WeightNettoISNumericUpDown.TabIndex = 30;
            this.WeightNettoISNumericUpDown.Tag = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Hmotnost brutto";
            // 
            // WeightBruttoISNumericUpDown
            // 
            this.WeightBruttoISNumericUpDown.FormParameterName = null;
            this.WeightBruttoISNumericUpDown.FormParameterValue = 0;
            this.WeightBruttoISNumericUpDown.IsLoad = true;
            this.WeightBruttoISNumericUpDown.IsRequired = false;
            this.WeightBruttoISNumericUpDown.IsSave = true;
            this.WeightBruttoISNumericUpDown.Location = new Point(107, 91);
            this.WeightBruttoISNumericUpDown.Maximum = new decimal(new[]
            {
                10000, 0, 0, 0
            });
            this.WeightBruttoISNumericUpDown.Name = "WeightBruttoISNumericUpDown";
            this.WeightBruttoISNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.WeightBruttoISNumericUpDown.SuppressEvents = false;
            this.WeightBruttoISNumericUpDown.TabIndex = 40;
            this.WeightBruttoISNumericUpDown.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Počet beden";
            // 
            // QuantityOfPackageISNumericUpDown
            // 
            this.QuantityOfPackageISNumericUpDown.FormParameterName = null;
            this.QuantityOfPackageISNumericUpDown.FormParameterValue = 0;
            this.QuantityOfPackageISNumericUpDown.IsLoad = true;
            this.QuantityOfPackageISNumericUpDown.IsRequired = false;
            this.QuantityOfPackageISNumericUpDown.IsSave = true;
            this.QuantityOfPackageISNumericUpDown.Location = new Point(250, 91);
            this.QuantityOfPackageISNumericUpDown.Maximum = new decimal(new[]
            {
                10000, 0, 0, 0
            });
            this.QuantityOfPackageISNumericUpDown.Name =
                "QuantityOfPackageISNumericUpDown";
            this.QuantityOfPackageISNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.QuantityOfPackageISNumericUpDown.SuppressEvents = false;
            this.QuantityOfPackageISNumericUpDown.TabIndex = 60;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Číslo palety";
            // 
            // PalletNumberISTextBox
            // 
            this.PalletNumberISTextBox.FormParameterName = null;
            this.PalletNumberISTextBox.FormParameterValue = "";
            this.PalletNumberISTextBox.IsLoad = true;
            this.PalletNumberISTextBox.IsRequired = false;
            this.PalletNumberISTextBox.IsSave = true;
            this.PalletNumberISTextBox.Location = new Point(107, 117);
            this.PalletNumberISTextBox.Name = "PalletNumberISTextBox";
            this.PalletNumberISTextBox.Size = new Size(197, 20);
            this.PalletNumberISTextBox.SuppressEvents = false;
            this.PalletNumberISTextBox.TabIndex = 70;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Číslo objednávky";
            // 
            // OrderNumberISTextBox
            // 
            this.OrderNumberISTextBox.FormParameterName = null;
            this.OrderNumberISTextBox.FormParameterValue = "";
            this.OrderNumberISTextBox.IsLoad = true;
            this.OrderNumberISTextBox.IsRequired = false;
            this.OrderNumberISTextBox.IsSave = true;
            this.OrderNumberISTextBox.Location = new Point(107, 143);
            this.OrderNumberISTextBox.Name = "OrderNumberISTextBox";
            this.OrderNumberISTextBox.Size = new Size(197, 20);
            this.OrderNumberISTextBox.SuppressEvents = false;
            this.OrderNumberISTextBox.TabIndex = 80;
            // 
            // TiskButton
            // 
            this.TiskButton.Location = new Point(12, 171);
            this.TiskButton.Name = "TiskButton";
            this.TiskButton.Size = new Size(75, 23);
            this.TiskButton.TabIndex = 999;
            this.TiskButton.Text = "Tisk";
            this.TiskButton.UseVisualStyleBackColor = true;
            this.TiskButton.Click += TiskButton_Click;
            // 
            // PrintOfOdette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 206);
            this.Controls.Add(this.TiskButton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.OrderNumberISTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PalletNumberISTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.QuantityOfPackageISNumericUpDown);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.WeightBruttoISNumericUpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.WeightNettoISNumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.QuaintityOfUnitsISNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BatchNumberISTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProductionPartISDropDownList);
            this.Name = "PrintOfOdette";
            this.Text = "PrintOfOdette";
            ((System.ComponentModel.ISupportInitialize)
                (this.QuaintityOfUnitsISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.WeightNettoISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.WeightBruttoISNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.QuantityOfPackageISNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
