/*
 * Drives the edit form for a production part: an edit controller binds the part's fields, and a
 * second, filter-driven tab lists package passes with an optional stock graph. OnLoad first builds
 * the edit controller, then the passes filter, because the filter setup and every custom load
 * handler read EditController.Entity. On the passes tab the material, batch and package lists form
 * a chain keyed by ChainActionNames stored in each list's Tag: picking an item in one list enables
 * and reloads the next and clears its selection. When filtering finishes, the received passes are
 * turned into three time lines and drawn, but only when the graph checkbox is ticked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Business.MaterialStock;
using ISFactory.Business.ProductionParts;
using ISFactory.Data.Core;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;
using ISFramework.Model;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Graphics;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Controls.Controllers.HelpFunctions;
using ISFramework.Windows.Forms;
using ZedGraph;
using ISFactory.Model.ProductionDescription;

namespace ISFactory_nHib.ProductionParts
{
    public partial class ProductionPartEdit : ISForm
    {
        #region Fields

        /// <summary>
        /// Maps each chain level to the list directly below it: Material to the batch list, Batch
        /// to the package list, Package to null, which ends the chain.
        /// </summary>
        protected Dictionary<ChainActionNames, ISDropDownList> PassesDropDownListChain;

        /// <summary>
        /// Load action per level, looked up by the Tag of the list that must be refilled; each
        /// action calls LoadAll, which in turn reaches ISDropDownList_OnLoadAll.
        /// </summary>
        protected Dictionary<ChainActionNames, Action<ILoadAll>> PassesDropDownListLoadAll;

        #endregion

        #region Public and protected properties

        protected EditController<ProductionPart> EditController { get; set; }

        protected FilterController<PackageRegistrationPointPass> PassesFilterController { get; set; }

        public IProductionPartDAO ProductionPartDAO { get; set; }

        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }

        public IProductionPartPackagingDAO ProductionPartPackagingDAO { get; set; }

        public IMaterialDAO MaterialDAO { get; set; }

        public IBatchDAO BatchDAO { get; set; }

        public IPackageDAO PackageDAO { get; set; }

        public IPackageRegistrationPointPassDAO PackageRegistrationPointPassDAO { get; set; }

        public IRegistrationPointDAO RegistrationPointDAO { get; set; }

        public PackageBC PackageBC { get; set; }

        public ProductionPartsBC ProductionPartsBC{ get; set; }

        public string ExternalCodeEditFormIdentifier { get; set; }

        public string[] ExternalCodeVisibleColumns { get; set; }

        /// <summary>
        /// Created in InitPassesFilter over zedGraphControl1; it is used only by the
        /// filter-completed handler.
        /// </summary>
        protected TimeLineGraph TimeLineGraph { get; set; }

        /**
         * Policko, ktere rika posledni akci (nastaveni polozky v nejake
         * ddl) v retezci materialu, sarze, balice
         */
        protected ChainActionNames LastChainAction { get; set; }

        #endregion

        #region Constructors

        public ProductionPartEdit()
        {
            // Builds all controls; no data is loaded until OnLoad, when the injected DAO and BC
            // properties are expected to be set.
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Must run before InitPassesFilter, which reads EditController.Entity to fill the
            // stock box and whose load handlers return nothing without an entity.
            InitEditController();
            InitPassesFilter();
        }

        private void InitPassesFilter()
        {
            // The Tag values are what the shared handlers cast back to ChainActionNames, so each
            // chained list must carry exactly one of them.
            MaterialISDropDownList.Tag = ChainActionNames.Material;
            BatchISDropDownList.Tag = ChainActionNames.Batch;
            PackageISDropDownList.Tag = ChainActionNames.Package;

            PassesDropDownListChain = new Dictionary<ChainActionNames, ISDropDownList>
                {
                    { ChainActionNames.Material, BatchISDropDownList },
                    { ChainActionNames.Batch, PackageISDropDownList },
                    { ChainActionNames.Package, null }
                };

            PassesDropDownListLoadAll = new Dictionary<ChainActionNames, Action<ILoadAll>>
                {
                    { 
                        ChainActionNames.Material,
                        ddl => ddl.LoadAll<Material>() 
                    },
                    { 
                        ChainActionNames.Batch,
                        ddl => ddl.LoadAll<Batch>() 
                    },
                    { 
                        ChainActionNames.Package,
                        ddl => ddl.LoadAll<Package>() 
                    }
                };

            // The five parameters added below become the filter criteria; results go to
            // PassesISDataGridView when FilterButton is used.
            PassesFilterController = new FilterController<PackageRegistrationPointPass>(null, this)
            {
                BaseDAO = PackageRegistrationPointPassDAO,
                FilterButton = FilterButton,
                ISDataGridView = PassesISDataGridView
            };

            PassesFilterController.AddICriteriaParameter(MaterialISDropDownList);
            PassesFilterController.AddICriteriaParameter(BatchISDropDownList);
            PassesFilterController.AddICriteriaParameter(PackageISDropDownList);
            PassesFilterController.AddICriteriaParameter(DateOdISDateTimePicker);
            PassesFilterController.AddICriteriaParameter(DateDoISDateTimePicker);
            PassesFilterController.FilterCompleted += PruchodFilterController_FilterCompleted;
            
            // balka je povolena jenom po zavolani LoadAll, protoze se jinak
            // zavola onPackageSelected ktere se rozpise...
            PackageISDropDownList.Enabled = false;

            // na ulozeni hodnot do outer controllers

            MaterialISDropDownList.ISDropDownListInternal.SelectedIndexChanged +=
                PassesISDropDownList_SelectedIndexChanged;

            // All three lists share one handler; it tells them apart only by their Tag.
            BatchISDropDownList.ISDropDownListInternal.SelectedIndexChanged
                += PassesISDropDownList_SelectedIndexChanged;

            PackageISDropDownList.ISDropDownListInternal.SelectedIndexChanged +=
                PassesISDropDownList_SelectedIndexChanged;
            
            // LoadAll ovladani

            MaterialISDropDownList.OnLoadAll += ISDropDownList_OnLoadAll;

            // Batch and package lists are filled by the same custom handler, which picks its query
            // from the list's Tag.
            BatchISDropDownList.OnLoadAll += ISDropDownList_OnLoadAll;

            PackageISDropDownList.OnLoadAll += ISDropDownList_OnLoadAll;

            // vysledky naciteni
            MaterialISDropDownList.LoadAll<Material>();
            // Only material and batch are loaded here; the package list stays disabled and empty
            // until a batch is picked.
            BatchISDropDownList.LoadAll<Batch>();

            // inicializuj graf
            TimeLineGraph = new TimeLineGraph(zedGraphControl1);

            // Stock of produced, unassigned quantity is shown only for a saved part, meaning one
            // with a non-empty Key; a new part leaves the box empty.
            if (EditController.Entity != null && !string.IsNullOrEmpty(EditController.Entity.Key))
            {
                ZasobaISTextBox.Text =
                    ProductionPartsBC.GetQuantityOfProducedAndUnAssigned(EditController.Entity).ToString();
            }
        }

        /// <summary>
        /// Runs after every filter; with the checkbox cleared it hides the graph and skips all
        /// time-line work.
        /// </summary>
        private void PruchodFilterController_FilterCompleted(IList<PackageRegistrationPointPass> passes)
        {
            if (!ShowGraphCheckBox.Checked)
            {
                TimeLineGraph.Visible = false;
                return;
            }

            // vycistit graf
            TimeLineGraph.ClearTimeLines();

            // All three chain levels draw the same three lines. LastChainAction starts as
            // Material, the enum default, so the graph is drawn even before any list has been
            // changed.
            switch (LastChainAction)
            {
                // mozne prohledat a naskladneni, nejsou samostatne
                case ChainActionNames.Material:
                case ChainActionNames.Batch:
                case ChainActionNames.Package:
                    ISFramework.Windows.Controls.Graphics.TimeLine naskladneniTimeLine = PackageBC.GetTimeLineNaskladneni(passes);
                    ISFramework.Windows.Controls.Graphics.TimeLine pruchodyTimeLine = PackageBC.GetTimeLinePruchodu(passes);
                    // The remaining line is derived from the stock-in line and the consumption
                    // line built just above, so these two must be computed first.
                    ISFramework.Windows.Controls.Graphics.TimeLine zbyvajiciTimeLine = PackageBC.CreateTimeLineZbyvajiciNaSklade(naskladneniTimeLine, pruchodyTimeLine);
                    // pridat do grafu
                    TimeLineGraph.AddTimeLine(naskladneniTimeLine, System.Drawing.Color.Red, "Naskladnění");
                    TimeLineGraph.AddTimeLine(pruchodyTimeLine, System.Drawing.Color.Blue, "Spotřeba");
                    TimeLineGraph.AddTimeLine(zbyvajiciTimeLine, System.Drawing.Color.Green, "Zbývající");
                    break;
            }

            // Draws whatever lines were added; after ClearTimeLines with no case matched it would
            // draw an empty graph.
            TimeLineGraph.DrawGraph();
        }

        #endregion

        #region Edit controller helpers

        private void InitEditController()
        {
            // Attached before Bind, so a type chosen while binding also reloads the packaging
            // list.
            ProductionPartTypeISDropDownList.ISDropDownListInternal.SelectedIndexChanged +=
                ProductionPartTypeISDropDownList_SelectedValueChanged;
            // nastaveni viditelnych sloupcu
            ExterniKodyISDataGridView.SetColumnsVisible(ExternalCodeVisibleColumns);

            // Every control added as bindable is loaded from and saved to the edited
            // ProductionPart through its FormParameterName.
            EditController = new EditController<ProductionPart>(ProductionPartDAO, this);
            EditController.AddIBindable(KodISTextBox);
            EditController.AddIBindable(NameISTextBox);
            EditController.AddIBindable(CisloVykresuISTextBox);
            EditController.AddIBindable(CenaISNumericUpDown);
            EditController.AddIBindable(IsInterniISCheckBox);
            EditController.AddIBindable(MaterialForInternalOrdersISDropDownList);
            EditController.AddIBindable(RegistrationPointForInternalMaterialISDropDownList);
            EditController.AddIBindable(PopisISTextBox);
            EditController.AddIBindable(ProductionPartPackagingISDropDownList);
            EditController.AddIBindable(ProductionPartTypeISDropDownList);
            EditController.AddIBindable(IndentISTextBox);
            EditController.AddIBindable(MaterialConsumptionsISDataGridView);
            EditController.AddIBindable(PrimarniMaterialISDropDownList);
            EditController.AddIBindable(ExterniKodyISDataGridView);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            EditController.Bind();

            // The internal flag can be changed only on a new or null part or on one not yet
            // internal; once a part is internal, the checkbox is locked.
            if (EditController.Entity == null || EditController.Entity.IsNull || !EditController.Entity.IsInternal)
            {
                IsInterniISCheckBox.Enabled = true;
            }
            else
            {
                IsInterniISCheckBox.Enabled = false;
            }

            // Adds the internal-part rule from EditController_IsValid to the controller's
            // validation.
            EditController.OnIsValid += EditController_IsValid;

            ProductionPartTypeISDropDownList.BaseDAO = ProductionPartTypeDAO;
            // The type list is loaded before the packaging list, whose handler filters by the
            // selected type.
            ProductionPartTypeISDropDownList.LoadAll<ProductionPartType>();

            ProductionPartPackagingISDropDownList.OnLoadAll += ProductionPartPackagingISDropDownList_OnLoadAll;
            ProductionPartPackagingISDropDownList.LoadAll<ProductionPartPackaging>();

            RegistrationPointForInternalMaterialISDropDownList.BaseDAO = RegistrationPointDAO;
            // Limits registration points to those with no machine that are marked both for
            // consumption and for internal production.
            RegistrationPointForInternalMaterialISDropDownList.AddOrModifyDefaultCriteriaParameter("Machine", null);
            RegistrationPointForInternalMaterialISDropDownList.AddOrModifyDefaultCriteriaParameter("IsForConsume", true);
            RegistrationPointForInternalMaterialISDropDownList.AddOrModifyDefaultCriteriaParameter("IsForInternalProduction", true);
            RegistrationPointForInternalMaterialISDropDownList.LoadAll<RegistrationPoint>();

            // nacteni primarnich materialu a vyrobenych materialu
            MaterialForInternalOrdersISDropDownList.BaseDAO = MaterialDAO;
            MaterialForInternalOrdersISDropDownList.AddOrModifyDefaultCriteriaParameter("IsInternal", true);
            MaterialForInternalOrdersISDropDownList.LoadAll<Material>();

            // primarni material je specialni ddl. Data se nactou
            // v PrimaryMaterialISDropDownList_OnLoadAll
            PrimarniMaterialISDropDownList.OnLoadAll += PrimaryMaterialISDropDownList_OnLoadAll;
            // Its handler ignores the DAO and offers only materials already used in this part's
            // material consumptions.
            PrimarniMaterialISDropDownList.LoadAll<Material>();

            // Wires the external-code grid and buttons to the edit form named by
            // ExternalCodeEditFormIdentifier, with the two callbacks below.
            ListController<ExternalCode>.InitListController(this,
                null,
                ExterniKodyButtonsListUserControl,
                ExternalCodeEditFormIdentifier,
                ExterniKodyISDataGridView,
                ExterniKodController_OnButtonClick,
                ExterniKodController_OnButtonClickComplete);
        }

        /// <summary>
        /// Returns false only for an internal part that lacks a non-null internal material or a
        /// non-null registration point; every non-internal part passes.
        /// </summary>
        private bool EditController_IsValid(ProductionPart productionPart)
        {
            if (productionPart.IsInternal)
            {
                if (productionPart.InternalMaterial == null ||
                    productionPart.InternalMaterial.IsNull || 
                    productionPart.RegistrationPointForInternalMaterial == null ||
                    productionPart.RegistrationPointForInternalMaterial.IsNull)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Every action passes the external code type key; Edit also passes the row selected in the
        /// grid as the edited object.
        /// </summary>
        private void ExterniKodController_OnButtonClick(ButtonAction action, Hashtable parameters)
        {
            // novy externi kod z DB
            parameters.Add("ExterniKodTypURIKey", "ExterniKodTypVyrabenyDil");

            if (action == ButtonAction.Edit)
            {
                // editovany externi kod
                parameters.Add("EditedObject", ExterniKodyISDataGridView.GetSelectedRowValue<ExternalCode>());
            }
        }

        /// <summary>
        /// New and Edit change nothing here; the rebind at the end refreshes the grid from the
        /// entity.
        /// </summary>
        private void ExterniKodController_OnButtonClickComplete(ButtonAction buttonAction, object externiKodObj)
        {
            var externiKod = externiKodObj as ExternalCode;

            switch (buttonAction)
            {
                case ButtonAction.New:
                    break;

                case ButtonAction.Edit:
                    break;

                // A code is removed only if at least two codes of its type URI exist. For example,
                // with codes of URIs A, A and B, deleting an A removes it, while deleting the B
                // keeps it, since its count is 1. When the code or its type is null, the check is
                // skipped and Remove is called.
                case ButtonAction.Delete:
                    // mazat lze jen pokud pro daný typ existují minimálně 2
                    if (externiKod != null && externiKod.ValueType != null && 
                        EditController.Entity.ExternalCodes.AsEnumerable().Where(_externiKod =>
                        _externiKod.ValueType.URI == externiKod.ValueType.URI).Count() <= 1)
                    {
                        break;
                    }

                    EditController.Entity.ExternalCodes.Remove(externiKod);
                    break;
            }

            // Rebinds all controls to the same entity so the grid shows the updated collection.
            EditController.Bind(EditController.Entity);
        }

        /// <summary>
        /// Specialni LoadAll pro ddl materialu a baleni produktu
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private IList ISDropDownList_OnLoadAll(ILoadAll ddl, EventArgs e)
        {
            // An unsaved part has no key to query by, so all three chained lists stay empty.
            if (EditController.Entity == null || string.IsNullOrEmpty(EditController.Entity.Key))
            {
                return null;
            }

            switch ((ChainActionNames)ddl.Tag)
            {
                case ChainActionNames.Material:
                    // The material level lists only materials tied to this production part.
                    return (IList)MaterialDAO.GetListByProductionPart(EditController.Entity);

                case ChainActionNames.Batch:
                    var material = MaterialISDropDownList.SelectedItem as Material;

                    if (material == null)
                    {
                        return null;
                    }

                    // The material is reloaded by key and its Batches returned, so the list comes
                    // from the stored material and not from the item shown in the list.
                    return (IList)MaterialDAO.LoadByKey(material.Key).Batches;

                case ChainActionNames.Package:
                    var batch = BatchISDropDownList.SelectedItem as Batch;

                    if (batch == null)
                    {
                        return null;
                    }

                    // The batch is reloaded by key and its Package collection is returned as the
                    // package list.
                    return (IList)BatchDAO.LoadByKey(batch.Key).Package;
            }

            return null;
        }

        private void PassesISDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the inner list whose event was hooked; the handler reads its Tag and
            // SelectedItem.
            var ddl = (ISDropDownList02)sender;

            // Recorded before the chain check, so even a package change updates the value the
            // graph switch reads.
            LastChainAction = (ChainActionNames)ddl.Tag;
            // next level
            var ddlNext = PassesDropDownListChain[LastChainAction];

            // The package level has no successor, so nothing more happens for it.
            if (ddlNext == null)
            {
                return;
            }

            // No selection, or a selected Item flagged IsNull, counts as empty: the next list is
            // cleared and disabled.
            if (ddl.SelectedItem == null || (ddl.SelectedItem is Item && ((Item)ddl.SelectedItem).IsNull))
            {
                ddlNext.ISDropDownListInternal.SelectedIndex = -1;
                ddlNext.Enabled = false;
            }
            else
            {
                ddlNext.Enabled = true;
                // Example: picking a material finds the batch list as next, runs LoadAll<Batch>()
                // on it, and ISDropDownList_OnLoadAll then reads the material just chosen.
                PassesDropDownListLoadAll[(ChainActionNames)ddlNext.Tag].Invoke(ddlNext);
                // After a reload the next level starts with no selection, so the user must pick it
                // explicitly.
                ddlNext.ISDropDownListInternal.SelectedIndex = -1;
            }
        }

        private IList PrimaryMaterialISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            // A part with no consumption collection gets no list.
            if (EditController.Entity.MaterialConsumptions == null)
            {
                return null;
            }

            IList result = new List<Material>();

            // naplneni materialu z usku
            foreach (var materialConsumption in EditController.Entity.MaterialConsumptions)
            {
                // Keeps one entry per material in first-seen order. For example, consumptions
                // using materials A, B and then A again give the list A, B.
                if (!result.Contains(materialConsumption.Material))
                {
                    result.Add(materialConsumption.Material);
                }
            }

             return result;
        }

        /// <summary>
        /// Onload all pro packaging - omezi se podle typu produktu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        /// <returns></returns>
        private IList ProductionPartPackagingISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            // With no type selected the packaging list is left empty.
            if (ProductionPartTypeISDropDownList.SelectedItem == null)
            {
                return null;
            }

            // zmena dat u balice
            return (IList)ProductionPartPackagingDAO.GetListByProductionPartType(
                (ProductionPartType)ProductionPartTypeISDropDownList.SelectedItem);
        }

        /// <summary>
        /// Typ se vybere az po select changed, pridan handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductionPartTypeISDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            // Re-runs the filtered packaging load each time the selected type changes.
            ProductionPartPackagingISDropDownList.LoadAll<ProductionPartPackaging>();
        }

        private void DecreasePositionButton_Click(object sender, EventArgs e)
        {
            // The business component reorders the selected consumption within the entity. Bind
            // then redraws the grid in the new order.
            ProductionPartsBC.DecreaseIndexOfSpotrebaMaterialu(EditController.Entity, GetSelectedMaterialConsumption());
            EditController.Bind();
        }

        private MaterialConsumption GetSelectedMaterialConsumption()
        {
            return MaterialConsumptionsISDataGridView.GetSelectedRowValue<MaterialConsumption>();
        }

        private void IncreasePositionButton_Click(object sender, EventArgs e)
        {
            ProductionPartsBC.IncreaseIndexOfMaterialConsumption(EditController.Entity, GetSelectedMaterialConsumption());
            EditController.Bind();    
        }

        /// <summary>
        /// Levels of the pass-filter chain; the values are stored in list Tags and used as keys for
        /// both dictionaries.
        /// </summary>
        protected enum ChainActionNames
        {
            Material,
            Batch,
            Package
        }

        /// <summary>
        /// Shows or hides the internal material and registration point fields with their labels
        /// together, following the checkbox; they start hidden.
        /// </summary>
        private void IsInternalISCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var isInternal = IsInterniISCheckBox.Checked;

            MaterialForInternalOrdersISDropDownList.Visible = isInternal;

            InternalMaterialLabel.Visible = isInternal;

            RegistrationPointForInternalMaterialISDropDownList.Visible = isInternal;

            RegistratopmPointForInternalMaterialLabel.Visible = isInternal;
        }
        #endregion
    }
}
