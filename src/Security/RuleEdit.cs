/*
 * Edits a security Rule through an EditController backed by RuleDAO. The controller binds the
 * rule's name and a grid of its RuleApplications. Below the grid, a support control is tied to
 * that grid and fills its own drop-down with every RuleApplication from RuleApplicationDAO. Both
 * DAOs and RoleApplicationIgnoredColumns must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using ISFactory.Business.Security;
using ISFactory.Data.Security;
using ISFactory.Model;
using ISFactory.Model.Security;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls;

namespace ISFactory_nHib.Security
{
    public partial class RuleEdit : ISFramework.Windows.Forms.ISForm
    {
        protected EditController<Rule> EditController { get; set; }

        public IRuleDAO RuleDAO { get; set; }
        public IRuleApplicationDAO RuleApplicationDAO { get; set; }

        public string[] RoleApplicationIgnoredColumns { get; set; }

        public RuleEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {                      
            base.OnLoad(e);

            EditController = new EditController<Rule>(RuleDAO, this);
            EditController.AddIBindable(NameISTextBox);            
            EditController.AddIBindable(RuleApplicationISDataGridView);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            EditController.Bind();

            // Columns are hidden after Bind, using the names the caller supplied in
            // RoleApplicationIgnoredColumns.
            RuleApplicationISDataGridView.SetColumnsInvisible(RoleApplicationIgnoredColumns);

            // The support control gets its DAO and target grid first, and only then does LoadAll
            // fill its drop-down, showing each item by Name.
            RoleApplicationISDatagridSupportUserControl.BaseDAO = RuleApplicationDAO;
            RoleApplicationISDatagridSupportUserControl.ISDataGridView = RuleApplicationISDataGridView;
            RoleApplicationISDatagridSupportUserControl.ISDropDownList.DisplayMember = "Name";
            RoleApplicationISDatagridSupportUserControl.LoadAll<RuleApplication>();
        }
    }
}
