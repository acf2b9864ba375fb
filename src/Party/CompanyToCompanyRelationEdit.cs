/*
 * Sets up an edit form for one company-to-company relation. It binds three fields to an
 * EditController of CompanyToCompanyRelation: the related company drop-down, the relation type
 * drop-down and the value text box. The two drop-downs are then filled from DAOs that the caller
 * injects.
 */
using System;
using System.Windows.Forms;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls.Controllers;

namespace ISFactory_nHib.Party
{
    public partial class CompanyToCompanyRelationEdit : ISFramework.Windows.Forms.ISForm
    {
        public string RelatedCompanyListFormID { get; set; }

        public ICompanyToCompanyRelationTypeDAO CompanyToCompanyRelationTypeDAO { get; set; }
        public ICompanyDAO CompanyDAO { get; set; }

        protected EditController<CompanyToCompanyRelation> EditController { get; set; }
        
        public CompanyToCompanyRelationEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The controller is built with null in place of a DAO, and the save button is disabled
            // straight after the edit buttons are handed to it.
            EditController = new EditController<CompanyToCompanyRelation>(null, this);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            buttonsEditUserControl.SaveButton.Enabled = false;
            EditController.AddIBindable(FirmaRelatedISDropDownList);
            EditController.AddIBindable(RelationTypeISDropDownList);
            EditController.AddIBindable(ValueISTextBox);            
            EditController.Bind();
            
            // These properties are read only here, at load time. RelatedCompanyListFormID and both
            // DAOs must therefore be assigned before the form is shown; changing them later does
            // not reach the drop-downs.
            FirmaRelatedISDropDownList.ListFormID = RelatedCompanyListFormID;
            FirmaRelatedISDropDownList.BaseDAO = CompanyDAO;
            FirmaRelatedISDropDownList.LoadAll<Company>();

            RelationTypeISDropDownList.BaseDAO = CompanyToCompanyRelationTypeDAO;
            RelationTypeISDropDownList.LoadAll<CompanyToCompanyRelationType>();
        }
    }
}
