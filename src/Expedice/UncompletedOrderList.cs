/*
 * Shows a read-only grid of orders narrowed by a project list and two date pickers. OnLoad hands
 * the injected DAOs to the project list and to a FilterController, and registers the three
 * controls as criteria. It also replaces the controller's grid refresh with a query on the order
 * DAO.
 */
using ISFramework.Windows.Forms;
using ISFactory.Data.ProductionPlanning;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Model.ProductionPlanning;
using System.Windows.Forms;
using System;

namespace ISFactory_nHib.Expedice
{
    public partial class UncompletedOrderList : ISForm
    {
        protected FilterController<Order> FilterController { get; set; }

        /// <summary>
        /// Both DAOs must be assigned before the form loads, because OnLoad passes them on without
        /// checking.
        /// </summary>
        public IOrderDAO OrderDAO { get; set; }
        public IProjectDAO ProjectDAO { get; set; }

        public UncompletedOrderList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            ProjectISDropDownList.BaseDAO = ProjectDAO;
            ProjectISDropDownList.LoadAll<Project>();

            FilterController = new FilterController<Order>(OrderDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;

            FilterController.AddICriteriaParameter(ProjectISDropDownList);
            FilterController.AddICriteriaParameter(DateFromISDateTimePicker);
            FilterController.AddICriteriaParameter(DateToISDateTimePicker);
            FilterController.FilterButton = FilterButton;

            // Only viewing is offered here, so the New and Delete buttons are switched off.
            buttonsListUserControl.NewButton.Enabled = false;
            buttonsListUserControl.DeleteButton.Enabled = false;

            FilterController.OnRefreshDataGridViewOverride += new EventHandler(ListController_OnRefreshDataGridViewOverride);
        }

        private void ListController_OnRefreshDataGridViewOverride(object sender, EventArgs e)
        {
            // Replaces the controller's default loading: the values of the registered controls
            // become the criteria, and the DAO's result becomes the grid's data source.
            FilterController.ISDataGridView.DataSource = OrderDAO.LoadUncompletedForExpedition(FilterController.GetCriteriaParameters());
        }
    }
}
