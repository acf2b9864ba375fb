/*
 * Shows a list of companies filtered by name and by relation type. OnLoad first points the
 * relation-type drop-down at CompanyToCompanyRelationTypeDAO and loads every type. It then creates
 * a FilterController over CompanyDAO, adds the name box and drop-down as criteria, and attaches
 * the grid, button bar and filter button. No refresh override is hooked, so grid loading is left
 * to the controller.
 */
using System;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Interface;

namespace ISFactory_nHib.Party
{
    public partial class CompanyList : ISFramework.Windows.Forms.ISForm
    {
        protected ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.Party.Company> FilterController { get; set; }
        public ISFactory.Data.Party.ICompanyDAO CompanyDAO { get; set; }
        public ISFactory.Data.Party.ICompanyToCompanyRelationTypeDAO CompanyToCompanyRelationTypeDAO { get; set; }
        public CompanyList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // BaseDAO is assigned before LoadAll is called, so CompanyToCompanyRelationTypeDAO
            // must be set before the form loads.
            RelationTypeISDropDownList.BaseDAO = this.CompanyToCompanyRelationTypeDAO;
            RelationTypeISDropDownList.LoadAll<CompanyToCompanyRelationType>();

            FilterController = new FilterController<Company>(this.CompanyDAO, this);
            // The name box matches loosely because its exact-match flag is false. The drop-down
            // matches exactly on CompaniesRelatesMe.RelationType.
            FilterController.AddICriteriaParameter(NameISTextBox);
            FilterController.AddICriteriaParameter(RelationTypeISDropDownList);
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.FilterButton = FilterButton;
        }
    }
}
