/*
 * Fills a profile drop-down with profiles and wires a filter controller over operations to the
 * grid, the buttons list and the filter button, with the profile drop-down as a filter criterion.
 * OnLoad reads OperationDAO and ProfileDAO, so both must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using ISFactory.Business.ScanProfiles;
using ISFactory.Data.ScanProfiles;
using ISFactory.Model.ScanProfiles;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;


namespace ISFactory_nHib.ScanProfiles
{
    /// <summary>
    /// Class OperationList
    /// </summary>
    public partial class OperationList : ISForm
    {
        #region Properties

        /// <summary>
        /// OperationDAO
        /// </summary>
        public IOperationDAO OperationDAO { get; set; }

        /// <summary>
        /// ProfileDAO
        /// </summary>
        public IProfileDAO ProfileDAO { get; set; }

        /// <summary>
        /// FilterController
        /// </summary>
        public FilterController<Operation> FilterController { get; set; }

        #endregion Properties



        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public OperationList()
        {
            InitializeComponent();
        }

        #endregion Constructors



        #region Methods

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // ProfileDAO
            ProfileISDropDownList.BaseDAO = ProfileDAO;
            // BaseDAO must be assigned first, because LoadAll loads the list through that DAO.
            ProfileISDropDownList.LoadAll<Profile>();

            // A new controller is built on each load and replaces any value already assigned to
            // the FilterController property.
            FilterController = new FilterController<Operation>(OperationDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.ISDataGridView = isDataGridView;
            FilterController.EditFormIdentifier = EditFormIdentifier;
            // The designer sets this drop-down's FormParameterName to Profile, and the drop-down
            // is registered here as a criteria parameter of the filter.
            FilterController.AddICriteriaParameter(ProfileISDropDownList);
            FilterController.FilterButton = FilterButton;
        }

        #endregion Methods
    }
}
