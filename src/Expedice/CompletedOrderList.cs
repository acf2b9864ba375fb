/*
 * Shows a filterable grid of orders loaded through the completed-order query. OnLoad fills the
 * project drop-down from ProjectDAO, then builds a FilterController over OrderDAO and hands it the
 * grid, button bar, filter button and the project and date-range controls as criteria. It also
 * hooks the refresh override so the grid is filled through LoadCompleted. OrderDAO and ProjectDAO
 * must be set before the form loads, because OnLoad reads them.
 */
using System;

namespace ISFactory_nHib.Expedice
{
    public partial class CompletedOrderList : ISFramework.Windows.Forms.ISForm
    {
        protected ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.ProductionPlanning.Order> FilterController { get; set; }
        public ISFactory.Data.ProductionPlanning.IOrderDAO OrderDAO { get; set; }
        public ISFactory.Data.ProductionPlanning.IProjectDAO ProjectDAO { get; set; }
        public CompletedOrderList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.ProjectISDropDownList.BaseDAO = this.ProjectDAO;
            this.ProjectISDropDownList.LoadAll<ISFactory.Model.ProductionPlanning.Project>();

            // FilterController is only created here, so it stays null until OnLoad has run.
            FilterController = new ISFramework.Windows.Controls.Controllers.FilterController<ISFactory.Model.ProductionPlanning.Order>(this.OrderDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
            this.buttonsListUserControl.NewButton.Enabled = false;
            this.buttonsListUserControl.DeleteButton.Enabled = false;
            // These three controls are the filter inputs; their designer parameter names are
            // Project and the two DateOfCreation bounds.
            FilterController.AddICriteriaParameter(this.ProjectISDropDownList);
            FilterController.AddICriteriaParameter(this.DateFromISDateTimePicker);
            FilterController.AddICriteriaParameter(this.DateToISDateTimePicker);
            FilterController.FilterButton = FilterButton;

            this.FilterController.OnRefreshDataGridViewOverride += new EventHandler(ListController_OnRefreshDataGridViewOverride);
        }

        /// <summary>
        /// Replaces the controller's own grid loading: the current criteria values go to
        /// OrderDAO.LoadCompleted, and the result becomes the grid's data source.
        /// </summary>
        private void ListController_OnRefreshDataGridViewOverride(object sender, EventArgs e)
        {
            this.FilterController.ISDataGridView.DataSource = OrderDAO.LoadCompleted(FilterController.GetCriteriaParameters());
        }
    }
}
