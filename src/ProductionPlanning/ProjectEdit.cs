/*
 * Edits a Project record through an EditController that binds four controls to the project and
 * drives the shared edit buttons. ProjectDAO and CompanyBC are set from outside and are needed by
 * the time the form loads. The company dropdown fills its items through the OnLoadAll callback,
 * which returns the home company's related customers rather than all companies.
 */
using System.Collections;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionPlanning;
using ISFactory.Business.Party;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;

namespace ISFactory_nHib.ProductionPlanning
{
    public partial class ProjectEdit : ISForm
    {
        protected EditController<Project> EditController { get; set; }
        public ISFactory.Data.ProductionPlanning.IProjectDAO ProjectDAO { get; set; }
        public CompanyBC CompanyBC { get; set; }

        public ProjectEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // ProjectDAO is read here rather than in the constructor, so it has to be assigned
            // before the form is shown. The four controls are registered with the controller
            // before Bind is called.
            EditController = new ISFramework.Windows.Controls.Controllers.EditController<Project>(ProjectDAO, this)
                {
                    ButtonsEditUserControl = buttonsEditUserControl
                };

            // bindovani dat na prvky GUI pres Controller
            EditController.AddIBindable(CodeISTextBox);
            EditController.AddIBindable(SupplierCodeISTextBox);
            EditController.AddIBindable(CompanyISDropDownList);
            EditController.AddIBindable(DescriptionISTextBox);
            EditController.Bind();

            // load firem, ktere budou v dropdown listu
              CompanyISDropDownList.OnLoadAll += CompanyISDropDownList_OnLoadAll;
              // LoadAll runs only after the OnLoadAll handler is attached, so the list can be
              // filled from it.
              CompanyISDropDownList.LoadAll<Company>();
        }

        /// <summary>
        /// Supplies the company dropdown list with the home company's related customers.
        /// </summary>
        protected IList CompanyISDropDownList_OnLoadAll(ILoadAll sender, System.EventArgs eventArgs)
        {
            return CompanyBC.GetRelatedCustomersOfHomeCompany();
        }
    }
}
