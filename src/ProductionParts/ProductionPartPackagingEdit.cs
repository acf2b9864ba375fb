/*
 * Edit form for one production part packaging record. OnLoad builds an EditController over the
 * packaging DAO, registers the six input controls, attaches the edit buttons and binds, then fills
 * the part-type dropdown from its own DAO. Both DAO properties are read in OnLoad, so they need to
 * be assigned before the form loads.
 */
using System;
using System.Windows.Forms;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.ProductionParts;
using ISFramework.Windows.Controls.Controllers;

namespace ISFactory_nHib.ProductionParts
{
    public partial class ProductionPartPackagingEdit : ISFramework.Windows.Forms.ISForm
    {

        /// <summary>
        /// Created in OnLoad, so it stays null until the form has loaded.
        /// </summary>
        protected EditController< ProductionPartPackaging > EditController { get; set; }

        // DAO pro baleni vyrabenych dilu
        public IProductionPartPackagingDAO ProductionPartPackagingDAO { get; set; }

        // DAO pro ProductionPartType
        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }

        public ProductionPartPackagingEdit()
        {
            InitializeComponent();
        }
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            // EditController
            EditController = new EditController<ProductionPartPackaging>( ProductionPartPackagingDAO, this );

            // rucne pridam IBindable controly
            EditController.AddIBindable( NameISTextBox );
            EditController.AddIBindable( DescriptionISTextBox );
            EditController.AddIBindable( ProductionPartTypeISDropDownList );
            EditController.AddIBindable( PartsQuantityISNumericUpDown );
            EditController.AddIBindable( WeightNettoISNumericUpDown );
            EditController.AddIBindable( WeightBruttoISNumericUpDown );

            // nastaveni editacnich tlacitek
            EditController.ButtonsEditUserControl = buttonsEditUserControl;

            // provest bind
            EditController.Bind();

            // ciselnik typu vyrabenych dilu
            ProductionPartTypeISDropDownList.BaseDAO = ProductionPartTypeDAO;
            // The designer leaves BaseDAO null, so the part-type DAO is set here before LoadAll
            // fills the list.
            ProductionPartTypeISDropDownList.LoadAll<ProductionPartType>();
        }
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent leaves components null, so only base.Dispose runs unless a
            // container is assigned elsewhere.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
