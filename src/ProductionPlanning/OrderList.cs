/*
 * Lists orders in a read-only grid, filtered by project and by a creation-date range. On load, the
 * project drop-down is filled from ProjectDAO. Then a FilterController over OrderDAO is wired to
 * the grid, the list buttons, the filter button and the three criteria controls. Its grid refresh
 * is overridden so that the rows come from OrderDAO.LoadUncompleted.
 */
using System;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using ISFactory.Model.ProductionPlanning;
using ISFactory.Data.ProductionPlanning;

namespace ISFactory_nHib.ProductionPlanning
{
    public partial class OrderList : ISForm
    {
        protected FilterController<Order> FilterController
        { get; set; }

        public IOrderDAO OrderDAO
        { get; set; }

        public IProjectDAO ProjectDAO
        { get; set; }

        public OrderList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ProjectISDropDownList.BaseDAO = ProjectDAO;
            ProjectISDropDownList.LoadAll<Project>();

            FilterController = new FilterController<Order>(OrderDAO, this)
            {
                ButtonsListUserControl = buttonsListUserControl,
                EditFormIdentifier = EditFormIdentifier,
                ISDataGridView = isDataGridView
            };

            FilterController.AddICriteriaParameter(ProjectISDropDownList);
            FilterController.AddICriteriaParameter(DateFromISDateTimePicker);
            FilterController.AddICriteriaParameter(DateToISDateTimePicker);
            FilterController.FilterButton = FilterButton;
            // The handler reads FilterController, so it is attached only once that property has
            // been set.
            FilterController.OnRefreshDataGridViewOverride += new EventHandler(ListController_OnRefreshDataGridViewOverride);

        }

        private void ListController_OnRefreshDataGridViewOverride(object sender, EventArgs e)
        {
            // Replaces the grid's data source with the uncompleted orders that match the criteria
            // read from the three registered controls. OrderDAO must be set by then.
            FilterController.ISDataGridView.DataSource = OrderDAO.LoadUncompleted(FilterController.GetCriteriaParameters());
        }
    }
}
