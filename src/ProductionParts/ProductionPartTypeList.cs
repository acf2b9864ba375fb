/*
 * Shows a read-only grid of production part types with the list button bar. OnLoad hands the
 * injected DAO, the button bar, the grid and the edit form identifier to a ListController. The
 * form adds no filter or custom refresh of its own.
 */
using ISFactory.Data.ProductionParts;
using ISFactory.Model.ProductionParts;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using System.Windows.Forms;
using System;

namespace ISFactory_nHib.ProductionParts
{
    public partial class ProductionPartTypeList : ISForm
    {

        protected ListController<ProductionPartType> ListController { get; set; }

        /// <summary>
        /// Must be set before the form loads, because OnLoad passes it straight to the controller.
        /// </summary>
        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }

        public ProductionPartTypeList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ListController = new ListController<ProductionPartType>(ProductionPartTypeDAO, this);
            ListController.ButtonsListUserControl = buttonsListUserControl;
            ListController.EditFormIdentifier = EditFormIdentifier;
            ListController.ISDataGridView = isDataGridView;
        }
    }
}
