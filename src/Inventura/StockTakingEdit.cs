/*
 * Edit form for one stock-taking record, with header fields and a read-only grid of its items. On
 * load it connects the dropdowns to their DAOs and binds the fields to an EditController over the
 * stock-taking DAO. The selected type decides which source selector is shown, material or
 * production part, and ChangeVisibility applies that rule again after a completed bind, a save or
 * a type change. Creating items asks the business component that matches the type's URI for a
 * list, puts it on the entity and rebinds the form. Printing turns the bound entity into string
 * pairs for IPrint.
 */
using ISFramework.Windows.Controls.Controllers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFramework.Data;
using ISFactory.Model.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Utils;
using ISFactory.Business.StockTaking;
using ISFactory.Data.StockTaking;
using ISFactory.Model.StockTaking;

namespace ISFactory_nHib.Inventura
{
    public partial class StockTakingEdit : ISForm
    {
        /// <summary>
        /// These dependencies have public setters and are assigned from outside. They must be set
        /// before the form loads, because OnLoad hands them to the dropdowns and to the controller.
        /// </summary>
        public ISFactory.Data.StockTaking.IStockTakingDAO StockTakingDAO { get; set; }
        public ISFactory.Data.StockTaking.IStockTakingTypeDAO StockTakingTypeDAO { get; set; }
        public ISFactory.Business.StockTaking.StockTakingOfExpeditionBC StockTakingOfExpeditionBC { get; set; }
        public ISFactory.Business.StockTaking.StockTakingOfStockBC StockTakingOfStockBC { get; set; }
        public ISFactory.Data.MaterialStock.IMaterialDAO MaterialDAO { get; set; }
        public ISFactory.Data.ProductionParts.IProductionPartDAO ProductionPartDAO { get; set; }
        public ISFramework.Windows.Controls.Interface.IPrint IPrint { get; set; }
        /// <summary>
        /// Owns the entity shown on the form. It stays null until OnLoad creates it, so nothing
        /// that reads Entity may run earlier.
        /// </summary>
        protected EditController<ISFactory.Model.StockTaking.StockTaking> EditController { get; set; }

        public StockTakingEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            StockTakingTypeISDropDownList.BaseDAO = StockTakingTypeDAO;
            StockTakingTypeISDropDownList.LoadAll<ISFactory.Model.StockTaking.StockTakingType>();

            MaterialISDropDownList.BaseDAO = MaterialDAO;
            MaterialISDropDownList.LoadAll<ISFactory.Model.MaterialStock.Material>();

            ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
            ProductionPartISDropDownList.LoadAll<ISFactory.Model.ProductionParts.ProductionPart>();

            // The controller must exist before ChangeVisibility runs, because that method reads
            // EditController.Entity.
            EditController = new EditController<ISFactory.Model.StockTaking.StockTaking>(StockTakingDAO, this);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            EditController.AddIBindable(UzavrenaISCheckBox);
            EditController.AddIBindable(StockTakingTypeISDropDownList);
            EditController.AddIBindable(DateOfCreationISDateTimePicker);
            EditController.AddIBindable(NoteISTextBox);
            EditController.AddIBindable(StockTakingItemsISDataGridView);
            // The bind-complete and type-change handlers are attached only after this first Bind,
            // so the ChangeVisibility call at the end sets the starting state.
            EditController.Bind();
            EditController.OnSave += new EditController<ISFactory.Model.StockTaking.StockTaking>.EntityEventHandler(EditController_OnSave);
            EditController.OnBindComplete += new EventHandler(EditController_OnBindComplete);

            CreateStockTakingItemsButton.Click += new EventHandler(CreateStockTakingItemsButton_Click);
            StockTakingTypeISDropDownList.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(StockTakingTypeISDropDownList_SelectedIndexChanged);
            PrintButton.Click += new EventHandler(PrintButton_Click);

            ChangeVisibility();
        }

        /// <summary>
        /// Prints the stock-taking on the form, its items in their order as Polozka1, Polozka2, ...
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            ISFactory.Model.StockTaking.StockTaking stockTaking = EditController.Entity;
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Convert.ToString turns a null type into an empty string rather than throwing, and
            // the type is written through its own ToString.
            values["Inventura"] = Convert.ToString(stockTaking.Key);
            values["TypInventury"] = Convert.ToString(stockTaking.StockTakingType);
            // The date uses the short date format of the current culture.
            values["DatumVytvoreni"] = stockTaking.DateOfCreation.ToShortDateString();
            values["Poznamka"] = stockTaking.Note;
            for (int i = 0; i < stockTaking.StockTakingItems.Count; i++)
            {
                StockTakingItem item = stockTaking.StockTakingItems[i];
                // An item with no material falls back to its production part. Either way the value
                // starts with key and name, so a material M1 named Steel with 10 on stock and 8
                // counted gives "M1;Steel;10;8".
                string part = item.Material != null ? item.Material.Key + ";" + item.Material.Name : item.ProductionPart.Key + ";" + item.ProductionPart.Name;
                values["Polozka" + (i + 1)] = string.Format("{0};{1};{2}", part, item.QuantityOnStock, item.QuantityCounted);
            }
            IPrint.Print(values);
        }

        /// <summary>
        /// A bind can change Key or Closed, for example when a record is loaded or rebound after
        /// items are created, so the selector and button state is worked out again.
        /// </summary>
        private void EditController_OnBindComplete(object sender, EventArgs e)
        {
            ChangeVisibility();
        }

        /// <summary>
        /// Returns the entity unchanged; the handler only refreshes visibility before the store. The
        /// refresh after a save assigns a key comes from OnBindComplete.
        /// </summary>
        protected ISFactory.Model.StockTaking.StockTaking EditController_OnSave(ISFactory.Model.StockTaking.StockTaking stockTaking)
        {
            ChangeVisibility();

            return stockTaking;
        }

        private void CreateStockTakingItemsButton_Click(object sender, EventArgs e)
        {
            IList<StockTakingItem> stockTakingItems = GetStockTakingItems();
            // The generated list replaces any existing items on the entity. It is only stored when
            // the form is saved through the controller.
            EditController.Entity.StockTakingItems = stockTakingItems;
            // Rebinding the same entity refreshes the grid with the new items.
            EditController.Bind(EditController.Entity);
        }

        private IList<StockTakingItem> GetStockTakingItems()
        {
            // The type's URI, not its display name, picks the business component. A type with any
            // other URI raises an ArgumentException.
            switch ((StockTakingTypeISDropDownList.SelectedItem as ISFactory.Model.StockTaking.StockTakingType).URI)
            {
                case "TypInventuryVyrobnihoSkladu":
                    return StockTakingOfExpeditionBC.GetStockTakingItems(ProductionPartISDropDownList.SelectedItem as ISFactory.Model.ProductionParts.ProductionPart);
                case "TypInventurySkladuMaterialu":
                    return StockTakingOfStockBC.GetStockTakingItems(MaterialISDropDownList.SelectedItem as ISFactory.Model.MaterialStock.Material);
                default:
                    throw new ArgumentException("Nebylo mozne vytvorit polozky inventury");
            }
        }

        private void StockTakingTypeISDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeVisibility();
        }

        private void ChangeVisibility()
        {
            ChangeVisibility(StockTakingTypeISDropDownList.SelectedItem as ISFactory.Model.StockTaking.StockTakingType);
        }

        private void ChangeVisibility(ISFactory.Model.StockTaking.StockTakingType stockTakingType)
        {
            // The creation date is never editable here. The type can only be changed while the
            // record is unsaved, that is while Key is 0.
            DateOfCreationISDateTimePicker.Enabled = false;
            StockTakingTypeISDropDownList.Enabled = EditController.Entity == null || EditController.Entity.Key == 0;

            // Items can only be generated for a saved record that is still open. A new or closed
            // record hides both selectors and disables the button.
            if (EditController.Entity == null || EditController.Entity.Key == 0 || EditController.Entity.Closed)
            {
                HideInventuraBCInputAttributes();
                return;
            }
            CreateStockTakingItemsButton.Enabled = true;
            // Both selectors sit at the same spot on the tab, so only one is shown at a time. For
            // a saved, open record with URI "TypInventurySkladuMaterialu", the material selector
            // is shown and the production part selector is hidden. An unknown URI leaves
            // visibility as it was.
            switch (stockTakingType.URI)
            {
                case "TypInventuryVyrobnihoSkladu":
                    ProductionPartISDropDownList.Visible = true;
                    ProductionPartLabel.Visible = true;
                    MaterialISDropDownList.Visible = false;
                    MaterialLabel.Visible = false;
                    break;
                case "TypInventurySkladuMaterialu":
                    MaterialISDropDownList.Visible = true;
                    MaterialLabel.Visible = true;
                    ProductionPartISDropDownList.Visible = false;
                    ProductionPartLabel.Visible = false;
                    break;
            }
        }

        private void HideInventuraBCInputAttributes()
        {
            ProductionPartISDropDownList.Visible = false;
            ProductionPartLabel.Visible = false;
            MaterialISDropDownList.Visible = false;
            MaterialLabel.Visible = false;
            CreateStockTakingItemsButton.Enabled = false;
        }
    }
}
