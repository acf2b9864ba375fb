/*
 * Shows a read-only, filterable grid of materials, plus a button that refreshes stock reserves. On
 * load, the company list is filled through a handler over CompanyBC. A FilterController over
 * MaterialDAO then binds the grid, the button bar and the filter button, and takes the name,
 * company and code controls as its criteria. The refresh handler passes the rows bound to the grid
 * to MaterialBC and then re-runs the filter.
 */
using System;
using System.Collections;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Controls.Interface;
using ISFactory.Business.Party;
using ISFactory.Model.Party;

namespace ISFactory_nHib.MaterialStock
{
   public partial class MaterialList : ISForm
   {
      #region Properties

      protected FilterController<Material> FilterController { get; set; }

      public IMaterialDAO MaterialDAO { get; set; }

      public CompanyBC CompanyBC { get; set; }

      public MaterialBC MaterialBC { get; set; }
      #endregion

      #region Constructor

      public MaterialList()
      {
         InitializeComponent();
      }

      #endregion

      #region OnLoad

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // Subscribed before LoadAll, so the handler is in place when the company list is filled.
         CompanyISDropDownList.OnLoadAll += new OnLoadAllEventHandler(CompanyISDropDownList_OnLoadAll);
         CompanyISDropDownList.LoadAll<Company>();


         #region FilterController

         FilterController = new FilterController<Material>(MaterialDAO, this) {
            ButtonsListUserControl = buttonsListUserControl,
            EditFormIdentifier = this.EditFormIdentifier,
            ISDataGridView = isDataGridView,
         };

         // The criterion names come from the designer: Name, Company and Key. Both text boxes use
         // non-exact matching.
         FilterController.AddICriteriaParameter(NameISTextBox);
         FilterController.AddICriteriaParameter(CompanyISDropDownList);
         FilterController.AddICriteriaParameter(CodeISTextBox);

         FilterController.FilterButton = FilterButton;

         #endregion

      }

      protected IList CompanyISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
      {
         return CompanyBC.GetRelatedSuppliersFromOfCompany();
      }
      private void RefreshReserveOnStockButton_Click(object sender, EventArgs e)
      {
         // The as cast yields null when the grid's data source is not an IList<Material>. Only the
         // rows bound to the grid are passed, so the current filter decides which materials are
         // refreshed.
         MaterialBC.RefreshReserveOnStock(isDataGridView.DataSource as System.Collections.Generic.IList<Material> );
         // Re-runs the filter after the refresh, through the same controller that the filter
         // button uses.
         FilterController.Filter();
      }
      #endregion
   }
}
