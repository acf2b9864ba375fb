/*
 * Edits an order and its items on two tabs, using two EditController instances that share this
 * form: one binds the order header and its items grid, the other binds whichever item was selected
 * when the tab changed. Changing tabs first saves the item already bound, if it has a nonzero key,
 * and then binds a freshly loaded copy of the selected row. The Add and Remove buttons move part
 * numbers to or from the bound item, save both sides, rebind the item and reload the unassigned
 * list. Saving the order is refused while it is marked completed and
 * OrderBC.PrepareOrderToComplete returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using Spring.Context.Support;

namespace ISFactory_nHib.Expedice
{
    public partial class UncompletedOrderEdit : ISFramework.Windows.Forms.ISForm
    {
        /// <summary>
        /// Created and bound in PrepareEditController during OnLoad; the order tab's controls read
        /// from and write to its entity.
        /// </summary>
        protected EditController<Order> EditController { get; set; }

        /// <summary>
        /// Rebound on every tab change; Add, Remove and the unassigned-grid loader all work on its
        /// current Entity.
        /// </summary>
        protected EditController<ProductionPartOrder> EditControllerProductionPartOrder { get; set; }

        public UncompletedOrderEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The DAOs and OrderBC must be set before the form loads, because OnLoad builds both
        /// controllers and the loaders from them.
        /// </summary>
        public IOrderDAO OrderDAO { get; set; }

        public IProductionPartOrderDAO ProductionPartOrderDAO { get; set; }

        public IProductionPartNumberDAO ProductionPartNumberDAO { get; set; }

        public ISFactory.Business.ProductionPlanning.OrderBC OrderBC { get; set; }


        /// <summary>
        /// Column names hidden in the matching grid when the form loads.
        /// </summary>
        public String[] ProductionPartOrdersIgnoredColumns { get; set; }
        public String[] AssignedPartsIgnoredColumns { get; set; }
        public String[] UnAssignedPartsIgnoredColumns { get; set; }


        /// <summary>
        /// The order controller is bound first so the items grid is filled before the item
        /// controller and the unassigned-grid loader exist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            PrepareEditController();


            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            PrepareEditControllerProductionPartOrded();

            UnAssignedPartNumbersISDataGridView.ColumnVisibleKey = true;
            UnAssignedPartNumbersISDataGridView.SetColumnsInvisible(UnAssignedPartsIgnoredColumns);
            // The loader reads the item controller's Entity, so it is useful only once an item has
            // been bound on a tab change.
            UnAssignedPartNumbersISDataGridView.OnLoadAll += UnAssignedProductionPartNumbersISDataGridView_OnLoadAll;

            // uncheck first row definitely
            if (ProductionPartOrdersISDataGridView.Rows.Count > 0)
                ProductionPartOrdersISDataGridView.Rows[0].Selected = false;
        }

        /// <summary>
        /// With Close and Save-and-close disabled, the item's button row cannot close the form; the
        /// order's buttons keep that role.
        /// </summary>
        private void PrepareEditControllerProductionPartOrded()
        {
            AssignedPartNumbersISDataGridView.ColumnVisibleKey = true;
            AssignedPartNumbersISDataGridView.SetColumnsInvisible(AssignedPartsIgnoredColumns);
            AssignedPartNumbersISDataGridView.CellDoubleClick += AssignedPartNumbersISDataGridView_CellDoubleClick;

            AssignedPartNumberButtonsEditUserControl.CloseButton.Enabled = false;
            AssignedPartNumberButtonsEditUserControl.SaveAndCloseButton.Enabled = false;

            EditControllerProductionPartOrder = new EditController<ProductionPartOrder>(ProductionPartOrderDAO, this);

            EditControllerProductionPartOrder.AddIBindable(ProductionPartISTextBox);
            EditControllerProductionPartOrder.AddIBindable(QuantityOfPlannedISTextBox);
            EditControllerProductionPartOrder.AddIBindable(AssignedPartNumbersISDataGridView);
            EditControllerProductionPartOrder.AddIBindable(CompletedItemISCheckBox);

            EditControllerProductionPartOrder.ButtonsEditUserControl = AssignedPartNumberButtonsEditUserControl;

            EditControllerProductionPartOrder.OnBindComplete += new EventHandler(EditControllerProductionPartOrder_OnBindComplete);
        }


        /// <summary>
        /// Bind fills all five order controls, including the items grid whose rows the tab handler
        /// later reads.
        /// </summary>
        private void PrepareEditController()
        {
            ProductionPartOrdersISDataGridView.SetColumnsInvisible(ProductionPartOrdersIgnoredColumns);


            EditController = new EditController<Order>(OrderDAO, this);

            EditController.AddIBindable(KeyISTextBox);
            EditController.AddIBindable(DateOfCreationISDateTimePicker);
            EditController.AddIBindable(ProjectISTextBox);
            EditController.AddIBindable(ProductionPartOrdersISDataGridView);
            EditController.AddIBindable(OrderCompletedISCheckBox);

            EditController.ButtonsEditUserControl = OrderButtonsEditUserControl;

            EditController.OnSave += EditController_OnSave;

            EditController.Bind();
        }

        /// <summary>
        /// Returning null refuses the save; any other result is the order to persist.
        /// PrepareOrderToComplete runs only when Completed is true, so an order left open is
        /// returned unchanged.
        /// </summary>
        protected Order EditController_OnSave(Order order)
        {
            if ((order.Completed == true) && (OrderBC.PrepareOrderToComplete(order) == false))
            {
                MessageBox.Show("Objednávku nelze označit za splněnou, pokud nemá splněné všechny položky splněné", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }

            return order;
        }

        /// <summary>
        /// Lists part numbers of the bound item's production part that the DAO reports as
        /// unassigned.
        /// </summary>
        IList UnAssignedProductionPartNumbersISDataGridView_OnLoadAll(ISFramework.Windows.Controls.Interface.ILoadAll sender, EventArgs eventArgs)
        {
            return (IList)ProductionPartNumberDAO.LoadUnAssigned(EditControllerProductionPartOrder.Entity.ProductionPart);
        }


        /// <summary>
        /// Real quantity is the sum of QuantityOfProduced over the part numbers assigned to the
        /// item. For example, 40 and 70 against a planned 100 give 110, so the completed box gets
        /// ticked. The box is only ever set from unticked to ticked here, never cleared. A null
        /// list leaves the real-quantity text unchanged.
        /// </summary>
        void EditControllerProductionPartOrder_OnBindComplete(object sender, EventArgs e)
        {
            IList<ProductionPartNumber> productionPartNumbers = ProductionPartNumberDAO.LoadByProductionPartOrder(EditControllerProductionPartOrder.Entity);

            if (productionPartNumbers == null)
                return;

            int realQuantity = productionPartNumbers.Sum(productionPartNumber => productionPartNumber.QuantityOfProduced);

            bool allPartsProduced = realQuantity >= EditControllerProductionPartOrder.Entity.Quantity;

            if (!CompletedItemISCheckBox.Checked)
                CompletedItemISCheckBox.Checked = allPartsProduced;

            RealQuantityISTextBox.Text = realQuantity.ToString();
        }

        /// <summary>
        /// Runs on every tab change in either direction. With no row selected, the detail controls
        /// are cleared and nothing is saved.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProductionPartOrder productionPartOrderSelected = ProductionPartOrdersISDataGridView.GetSelectedRowValue<ProductionPartOrder>();

            if (productionPartOrderSelected == null)
            {
                EditControllerProductionPartOrder.Clear();
                return;
            }

            // Reloading by key binds the stored item rather than the grid's row object.
            productionPartOrderSelected = ProductionPartOrderDAO.LoadByKey(productionPartOrderSelected.Key);

            // A key of 0 marks an item never stored, so only a persisted item gets its edited
            // control values written back.
            if ((EditControllerProductionPartOrder.Entity != null) && (EditControllerProductionPartOrder.Entity.Key != 0))
                ProductionPartOrderDAO.SaveOrUpdate(EditControllerProductionPartOrder.FillEntity());

            // Nový díl byl kliknutý
            EditControllerProductionPartOrder.Bind(productionPartOrderSelected);
            // Reloaded after Bind because the loader filters by the newly bound item's production
            // part.
            UnAssignedPartNumbersISDataGridView.LoadAll<ProductionPartNumber>();
        }

        /// <summary>
        /// Assigns the selected unassigned part number to the bound item and saves the number, then
        /// the item. Rebinding refreshes the assigned grid and the real quantity; reloading drops
        /// the number from the unassigned list. With no selection nothing happens.
        /// </summary>
        private void ProductionPartAddButton_Click(object sender, EventArgs e)
        {
            ProductionPartNumber productionPartNumber = UnAssignedPartNumbersISDataGridView.GetSelectedRowValue<ProductionPartNumber>();


            if (productionPartNumber == null)
                return;

            ProductionPartOrder productionPartOrder = EditControllerProductionPartOrder.Entity;

            productionPartNumber.ProductionPartOrder = productionPartOrder;

            ProductionPartNumberDAO.SaveOrUpdate(productionPartNumber);
            EditControllerProductionPartOrder.Save();

            EditControllerProductionPartOrder.Bind();
            UnAssignedPartNumbersISDataGridView.LoadAll<ProductionPartNumber>();
        }

        /// <summary>
        /// A double-click on an assigned part number opens its Odette label.
        /// </summary>
        private void AssignedPartNumbersISDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives a row index of -1.
            if (e.RowIndex < 0)
                return;

            // The print form is taken from the Spring context by its object name, gets the clicked
            // row's bound object and is shown modally.
            ISForm printOfOdette = ContextRegistry.GetContext().GetObject("PrintOfOdette") as ISForm;
            printOfOdette.Parameters["EditedObject"] = AssignedPartNumbersISDataGridView.Rows[e.RowIndex].DataBoundItem;
            printOfOdette.ShowDialog();
        }

        /// <summary>
        /// Detaches the selected part number from the bound item on both sides of the link, then
        /// saves and refreshes the same way as Add.
        /// </summary>
        private void ProductionPartRemoveButton_Click(object sender, EventArgs e)
        {
            ProductionPartNumber productionPartNumber = AssignedPartNumbersISDataGridView.GetSelectedRowValue<ProductionPartNumber>();

            if (productionPartNumber == null)
                return;

            productionPartNumber.ProductionPartOrder = null;

            ProductionPartOrder productionPartOrder = EditControllerProductionPartOrder.Entity;

            productionPartOrder.ProductionPartNumbers.Remove(productionPartNumber);

            ProductionPartNumberDAO.SaveOrUpdate(productionPartNumber);
            EditControllerProductionPartOrder.Save();

            EditControllerProductionPartOrder.Bind();
            UnAssignedPartNumbersISDataGridView.LoadAll<ProductionPartNumber>();
        }
    }
}
