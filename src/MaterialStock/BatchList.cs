/*
 * Shows a read-only, filterable grid of batches. On load, the material list is filled from
 * MaterialDAO, and the registration-point list is filled through a handler over
 * RegistrationPointDAO. A FilterController over BatchDAO then ties together the grid, the button
 * bar and the filter button, and takes the material, registration point and batch-code controls as
 * its criteria.
 */
using System;
using System.Collections;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Controls.Interface;
using ISFactory.Model.ProductionDescription;

namespace ISFactory_nHib.MaterialStock
{
   public partial class BatchList : ISForm
   {
      #region Properties

      protected FilterController<Batch> FilterController { get; set; }

      /// <summary>
      /// Must be assigned before the form loads, because OnLoad hands it to the FilterController.
      /// </summary>
      public IBatchDAO BatchDAO { get; set; }

      public IMaterialDAO MaterialDAO { get; set; }

      public IRegistrationPointDAO RegistrationPointDAO { get; set; }
      #endregion

      #region Constructor

      public BatchList()
      {
         InitializeComponent();
      }

      #endregion

      #region OnLoad

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         MaterialISDropDownList.BaseDAO = MaterialDAO;
         MaterialISDropDownList.LoadAll<Material>();

         // Attached before LoadAll, so the handler is already subscribed when the list is filled.
         RegistrationPointISDropDownList.OnLoadAll += new OnLoadAllEventHandler(RegistrationPointISDropDownList_OnLoadAll);
         RegistrationPointISDropDownList.LoadAll<RegistrationPoint>();

         #region FilterController

         FilterController = new FilterController<Batch>(BatchDAO, this) {
            ButtonsListUserControl = buttonsListUserControl,
            EditFormIdentifier = this.EditFormIdentifier,
            ISDataGridView = isDataGridView,
            FilterButton = FilterButton
         };

         // The criterion names come from the designer: Material, RegistrationPoint and Key. Only
         // the batch-code box is set to non-exact matching.
         FilterController.AddICriteriaParameter(MaterialISDropDownList);
         FilterController.AddICriteriaParameter(RegistrationPointISDropDownList);
         FilterController.AddICriteriaParameter(BatchCodeTextBox);

         #endregion
      }
      protected IList RegistrationPointISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
      {
         return RegistrationPointDAO.LoadWithMachine(false);
      }
      #endregion
   }
}
