namespace ISFactory_nHib.ProductionDescription
{
    using System;
    using ISFactory.Data.ProductionDescription;
    using ISFactory.Model.ProductionDescription;
    using ISFramework.Data;
    using ISFramework.Windows.Controls;
    using ISFramework.Windows.Controls.Controllers;
    using ISFramework.Windows.Controls.Utils;
    using ISFramework.Windows.Forms;
    using System.Windows.Forms;
    /// <summary>
    /// Opisuje widok z lista slownikowa Narzedzia
    /// </summary>
    public partial class ToolList : ISForm
    {
        /// <summary>
        /// Kontroler okna.
        /// </summary>
        protected FilterController<Tool> FilterController { get; set; }

        /// <summary>
        /// DAO obiektu.
        /// </summary>
        public IToolDAO ToolDAO { get; set; }
        
        #region Constructors
        /// <summary>
        /// Konstruktor bezparametrowy, standardowo wymagany dla formularzy.
        /// </summary>
        public ToolList()
        {
            // Creates the grid and buttons that OnLoad hands to the controller.
            InitializeComponent();
        }
        #endregion
        #region Override form
        /// <summary>
        /// Inicjuje kontroler okna.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before the controller is created, so Load handlers
            // still see FilterController as null.
            base.OnLoad(e);

            // ToolDAO is a public settable property that is only assigned after the constructor
            // runs, so the controller is built here rather than in the constructor. Until OnLoad,
            // FilterController stays null.
            FilterController = new FilterController<Tool>(ToolDAO, this)
            {
                ButtonsListUserControl = buttonsListUserControl,
                EditFormIdentifier = EditFormIdentifier,
                ISDataGridView = isDataGridView
            };
       }
        #endregion
    }
}
