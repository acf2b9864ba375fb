/*
 * Shows a filterable grid of scan profiles. A FilterController built on ProfileDAO takes a company
 * drop-down and a name text box as criteria. It drives the grid, the list buttons and the filter
 * button. The company drop-down does not load from a DAO: its choices come from CompanyBC through
 * an OnLoadAll handler. ProfileDAO and CompanyBC must be set before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls;
using ISFactory.Data.ScanProfiles;
using ISFactory.Model.ScanProfiles;
using ISFactory.Business.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;

namespace ISFactory_nHib.ScanProfiles
{
    public partial class ProfileList : ISFramework.Windows.Forms.ISForm
    {        
        public IProfileDAO ProfileDAO { get; set; }
        public CompanyBC CompanyBC { get; set; }

        protected FilterController<Profile> FilterController { get; set; }
        
        public ProfileList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The handler is attached before LoadAll runs, so that first load can use it; the
            // designer leaves this drop-down's BaseDAO null.
            CompanyISDropDownList.OnLoadAll += FirmaISDropDownList_OnLoadAll;            
            CompanyISDropDownList.LoadAll<Company>();
            
            FilterController = new FilterController<Profile>(ProfileDAO, this);
            FilterController.ISDataGridView = isDataGridView;
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            // The controller is given the edit form identifier this form holds, rather than one of
            // its own.
            FilterController.EditFormIdentifier = base.EditFormIdentifier;
            // The two criteria are registered before the filter button is assigned.
            FilterController.AddICriteriaParameter(CompanyISDropDownList);
            FilterController.AddICriteriaParameter(NameISTextBox);
            FilterController.FilterButton = FilterButton;
        }

        /// <summary>
        /// Supplies the company choices: the home company's suppliers.
        /// </summary>
        private IList FirmaISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            return CompanyBC.GetRelatedSuppliersFromOfCompany();
        }
    }
}
