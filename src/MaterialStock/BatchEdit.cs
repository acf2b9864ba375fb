using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFactory.Data.MaterialStock;
using System.Collections;
using ISFramework.Windows.Controls.Utils;
using ISFactory.Data.ProductionDescription;
using ISFramework.Data;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Common;
using ISFactory.Business.MaterialStock;

namespace ISFactory_nHib.MaterialStock
{
    public partial class BatchEdit : ISFramework.Windows.Forms.ISForm
    {
        #region Controller

        /// <summary>
        /// Controller pro správu databázových operací.
        /// </summary>
        protected ISFramework.Windows.Controls.Controllers.EditController<Batch> EditController { get; set; }

        #endregion

        #region Data Access Objects

        /// <summary>
        /// Data Access Object pro komunikaci se šaržemi.
        /// </summary>
        public IBatchDAO BatchDAO { get; set; }
        /// <summary>
        /// Data Access Object pro komunikaci s materiálem.
        /// </summary>
        public IMaterialDAO MaterialDAO { get; set; }
        /// <summary>
        /// Data Access Object pro komunikaci s evidenčním bodem.
        /// </summary>
        public IRegistrationPointDAO RegistrationPointDAO { get; set; }
        /// <summary>
        /// Data Access Object pro komunikaci s Baleni.
        /// </summary>
        public IPackageDAO PackageDAO { get; set; }

        /// <summary>
        /// Reference na obchodní vrstvu pro práci s Baleny.
        /// </summary>
        public PackageBC PackageBC { get; set; }

        #endregion

        /// <summary>
        /// Vytvoři instanci třídy <see cref="BatchEdit"/>.
        /// </summary>
        public BatchEdit()
        {
            // Builds the controls only; data binding is deferred to OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Po načtení formuláře.
        /// </summary>
        /// <param name="e"><see cref="EventArgs"/> instance obsahující event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The DAOs and PackageBC are set from outside before the form is shown; the controller
            // is built here, not in the constructor, so it receives them.
            base.OnLoad(e);
            // Velká příprava
            EditController = new ISFramework.Windows.Controls.Controllers.EditController<Batch>(BatchDAO, this);
            EditController.AddIBindable(this.KeyISTextBox);
            EditController.AddIBindable(this.NameISTextBox);
            // The date is loaded but never saved, because its IsSave is false.
            EditController.AddIBindable(this.DateOfCreationOdDateTimePicker);
            EditController.AddIBindable(this.MaterialISDropDownList);
            EditController.AddIBindable(this.RegistrationPointISDropDownList);
            // ButtonsEditUserControl
            EditController.ButtonsEditUserControl = this.buttonsEditUserControl;
            // Databázový blok
            EditController.Bind();
            // Přípravy
            EditController.OnSaveComplete += new ISFramework.Windows.Controls.Controllers.EditController<Batch>.EntityEventHandlerNoReturn(EditController_OnSaveComplete);
            // BaseDAO is null in the designer and must be set before LoadAll, which reads from it.
            MaterialISDropDownList.BaseDAO = MaterialDAO;
            MaterialISDropDownList.LoadAll<Material>();
            RegistrationPointISDropDownList.BaseDAO = RegistrationPointDAO;
            // The handler must be attached before LoadAll, or the first load would list every
            // registration point.
            RegistrationPointISDropDownList.OnLoadAll += new ISFramework.Windows.Controls.Utils.OnLoadAllEventHandler(RegistrationPointISDropDownList_OnLoadAll);
            RegistrationPointISDropDownList.LoadAll<RegistrationPoint>();
            // Added after LoadAll, so this criterion cannot affect the list just loaded.
            RegistrationPointISDropDownList.AddDefaultCriteriaParameter(new CriteriaParameter("Machine", null));
        }

        /// <summary>
        /// Supplies the registration point list, holding only points without a machine, in place of
        /// the dropdown's default full load.
        /// </summary>
        protected IList RegistrationPointISDropDownList_OnLoadAll(ISFramework.Windows.Controls.Interface.ILoadAll sender, EventArgs eventArgs)
        {
            return RegistrationPointDAO.LoadWithMachine(false);
        }

        /// <summary>
        /// Runs only after a successful save, so the package follows the batch to the registration
        /// point it was saved with.
        /// </summary>
        private void EditController_OnSaveComplete(Batch batch)
        {
            PackageBC.MoveBaleniToRegistrationPoint(batch.Package, batch.RegistrationPoint);
        }
    }
}
