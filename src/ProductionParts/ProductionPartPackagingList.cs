/*
 * Shows a filterable list of production part packagings. On load the part-type drop-down gets its
 * DAO and all types, then a filter controller over the packaging DAO is handed the grid, the list
 * buttons and this form's edit form identifier. The name box and the type drop-down are registered
 * as filter criteria, and the Filter button is assigned last.
 */
using ISFactory.Model.ProductionParts;
using ISFramework.Windows.Controls.Controllers;
using System;

namespace ISFactory_nHib.ProductionParts
{
    public partial class ProductionPartPackagingList : ISFramework.Windows.Forms.ISForm
    {
        public ProductionPartPackagingList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer leaves BaseDAO null, so the DAO must be set here before LoadAll fills
            // the list.
            ProductionPartTypeISDropDownList.BaseDAO = ProductionPartTypeDAO;
            ProductionPartTypeISDropDownList.LoadAll<ProductionPartType>();

            FilterController = new FilterController<ProductionPartPackaging>(ProductionPartPackagingDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;

            FilterController.AddICriteriaParameter(NameISTextBox);
            FilterController.AddICriteriaParameter(ProductionPartTypeISDropDownList);
            FilterController.FilterButton = FilterButton;
        }
    }
}
