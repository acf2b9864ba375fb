/*
 * Builds a form for printing a part tag. Choosing a production part reloads it inside an
 * NHibernate session scope and checks that it has a Renault external code and at least one
 * material consumption. If both are present, the form fills the code and drawing index and creates
 * one material drop-down per consumed material in the group box. Each selection change in those
 * drop-downs rebuilds the material summary text. ProductionPartDAO and PrintController must be
 * assigned before the form loads, because OnLoad uses both directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ISFactory.Model.ProductionParts;
using ISFactory.Data.ProductionParts;
using ISFramework.Model;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.Core.TrackingTool;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory_nHib.Tisky
{
    using Spring.Data.NHibernate;
    using Spring.Data.NHibernate.Support;
    using ISFramework.Windows.Controls.Utils;

    public partial class PrintOfRenaultTag : ISForm
    {
        #region Properties

        /// <summary>
        /// Supplies the part drop-down's items and reloads the selected part by key when the
        /// selection changes.
        /// </summary>
        public IProductionPartDAO ProductionPartDAO
        {
            get;
            set;
        }

        public IMaterialDAO MaterialDAO
        {
            get;
            set;
        }

        /// <summary>
        /// Must be set before OnLoad, which assigns its print button, subscribes to OnPrint and
        /// registers the bound controls on it without a null check.
        /// </summary>
        protected PrintController<ProductionPart> PrintController
        {
            get;
            set;
        }

        /// <summary>
        /// Shared between AddMaterialyDDLs, which refills it for the current part, and
        /// MaterialISDDL_OnLoadAll, which serves it as the item source for every material
        /// drop-down.
        /// </summary>
        protected List<Material> MaterialsOfProductionPart
        {
            get;
            set;
        }

        /// <summary>
        /// Index of the last part that passed both checks, restored when a newly chosen part is
        /// rejected; -1 means no part has been accepted yet, so a rejection then clears the
        /// selection.
        /// </summary>
        protected int LastSelectedVyrabenyDilIndex = -1;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new window for printing a part tag.
        /// </summary>
        public PrintOfRenaultTag()
        {
            InitializeComponent();
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// On load the print mask window.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Create a new list of materials of production part (it will be fulfilled lately)
            MaterialsOfProductionPart = new List<Material>();

            // Defaults for Itg and the date; the quoted slashes keep a literal '/' between
            // two-digit day, month and year whatever the culture's date separator is.
            ItgISTextBox.Text = ("168");
            DateISTextBox.Text = (DateTime.Now.ToString("dd'/'MM'/'yy"));

            // BaseDAO has to be assigned before LoadAll, which fills the list from it.
            ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
            ProductionPartISDropDownList.LoadAll<ProductionPart>();

            // Subscribes to the inner combo box, so every change of selected value runs the
            // validation and rebuilds the material drop-downs.
            ProductionPartISDropDownList.ISDropDownListInternal.SelectedValueChanged += new EventHandler(ProductionPartISDropDownList_SelectedValueChanged);

            // The same controls are registered here; the OnPrint handler then replaces the part
            // drop-down's entry in the print inputs with the part key.
            PrintController.PrintButton = TiskButton;
            PrintController.OnPrint += new PrintController<ProductionPart>.PrintControllerEventHandler(PrintController_OnPrint);
            PrintController.AddIBindable(ProductionPartISDropDownList);
            PrintController.AddIBindable(ExternalCodeISTextBox);
            PrintController.AddIBindable(IndexISTextBox);
            PrintController.AddIBindable(MaterialsISTextBox);
            PrintController.AddIBindable(EqISTextBox);
            PrintController.AddIBindable(DateISTextBox);
            PrintController.AddIBindable(ItgISTextBox);
        }

        #endregion

        #region Event handlers

        private void ProductionPartISDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            ProductionPart part = ProductionPartISDropDownList.SelectedItem as ProductionPart;

            // Clear the material controls, disposing the removed ones
            for (int i = this.MaterialsGroupBox.Controls.Count - 1; i >= 0; i--)
            {
                this.MaterialsGroupBox.Controls[i].Dispose();
            }
            this.MaterialsGroupBox.Controls.Clear();

            // With no real part selected, the text boxes are emptied and the group box stays
            // empty.
            if (part == null || part.IsNull)
            {
                ExternalCodeISTextBox.Text = String.Empty;
                IndexISTextBox.Text = String.Empty;
                return;
            }

            // The scope keeps the session open while the part's external codes and material
            // consumptions are read from the freshly loaded entity.
            using (var scope = new SessionScope())
            {
                // Load part using NHibernate (so we get a list of all material that make the production part)
                ProductionPart selectedPart = ProductionPartDAO.LoadByKey(part.Key);

                // Get the Renault external code of the production part
                ExternalCode kodDilu = selectedPart.GetExternalCodesByTypeURI("ExterniKodTypVyrabenyDilRenault");

                // Check whether part has required external code for Renault
                if (kodDilu == null)
                {
                    MessageBox.Show("Musí být definován Externí kód typu Renault pro Vyráběný díl");

                    // Rejects the choice by returning the list to the last accepted part, leaving
                    // the fields of that part untouched.
                    ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex = this.LastSelectedVyrabenyDilIndex;

                    return;
                }

                if (selectedPart.MaterialConsumptions.Count < 1)
                {
                    MessageBox.Show("Musí být definována alespoň jedna spotřeba materiálu pro daný díl");

                    ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex = this.LastSelectedVyrabenyDilIndex;

                    return;
                }

                // Add material DDL controls into panel
                AddMaterialyDDLs(selectedPart.MaterialConsumptions);

                ExternalCodeISTextBox.Text = kodDilu.Value;
                IndexISTextBox.Text = selectedPart.DrawingIndex;

                // Recorded only after both checks pass, so a rejected part can never become the
                // fallback.
                this.LastSelectedVyrabenyDilIndex = ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex;
            }
        }

        /// <summary>
        /// Passes the key of the selected production part to the print.
        /// </summary>
        /// <param name="inputValues">values of input parameters for print</param>
        private void PrintController_OnPrint(Dictionary<string, string> inputValues)
        {
            // Replaces the entry for the part drop-down's parameter with the part's key and
            // expects a ProductionPart to be selected, since the cast is unchecked.
            inputValues[ProductionPartISDropDownList.FormParameterName] = ((ProductionPart)ProductionPartISDropDownList.FormParameterValue).Key;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Dynamically create material ISDropDowns according to defined part production consumptions.
        /// </summary>
        /// <param name="spotreby">Defined consumptions of material for production of part</param>
        private void AddMaterialyDDLs(IList<MaterialConsumption> spotreby)
        {
            // Clear materials of product (for it is filled anew)
            this.MaterialsOfProductionPart.Clear();

            // Fulfill list with materials of production part
            foreach (MaterialConsumption consump in spotreby)
            {
                // One entry per consumption, so a material consumed twice gets two drop-downs.
                this.MaterialsOfProductionPart.Add(consump.Material);
            }

            // For each material add a new ISDDL into panel with materials
            int indexOf = 0;
            foreach (Material material in this.MaterialsOfProductionPart)
            {
                // The running index only sets the drop-down's vertical position in the group box.
                CreateMaterialDDLs(material, indexOf);
                indexOf++;
            }
        }

        private void CreateMaterialDDLs(Material material, int indexOf)
        {
            ISDropDownList materialDDL = new ISDropDownList();
             
            materialDDL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            materialDDL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            materialDDL.DisplayMember = "Name";
            materialDDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            materialDDL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            materialDDL.FormattingEnabled = true;
            materialDDL.FormParameterValueExactMatch = true;
            materialDDL.FormParameterValueExactMatchWithNull = false;
            materialDDL.IsLoad = true;
            materialDDL.IsRequired = false;
            materialDDL.IsSave = true;
            // Rows are 29 px apart starting at 19, so the first three drop-downs sit at y 19, 48
            // and 77, leaving 6 px between 23 px tall controls.
            materialDDL.Location = new System.Drawing.Point(6, 19 + 29 * indexOf);
            materialDDL.SelectedIndex = -1;
            materialDDL.ShowRelationButton = true;
            materialDDL.Size = new System.Drawing.Size(175, 23);
            materialDDL.SuppressEvents = false;

            // Attached before LoadAll so the items come from MaterialsOfProductionPart; this
            // drop-down has no BaseDAO.
            materialDDL.OnLoadAll += new OnLoadAllEventHandler(MaterialISDDL_OnLoadAll);
            materialDDL.LoadAll<Material>();

            this.MaterialsGroupBox.Controls.Add(materialDDL);

            // Subscribed before SelectedItem is assigned, so preselecting the consumed material
            // can already refresh the summary text.
            materialDDL.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(MaterialISDropDown_SelectedIndexChanged);
            materialDDL.SelectedItem = material;
        }

        private void MaterialISDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Joins the names of all selected materials in the group box's control order, for
            // example two materials A and B give ">>A/B<<" and none gives "><<"; the first flag
            // puts the slash only between names.
            StringBuilder sB = new StringBuilder();
            sB.Append(">>");
            bool first = true;

            foreach (object control in MaterialsGroupBox.Controls)
            {
                ISDropDownList materialDDL = control as ISDropDownList;
                
                if (materialDDL != null)
                {
                    Material material = materialDDL.SelectedValue as Material;

                    if (material != null && material.IsNull == false)
                    {
                        if (first == false)
                        {
                            sB.Append("/");   
                        }
                        sB.Append(material.NameForPrint);
                        first = false;
                    }
                }
            }

            sB.Append("<<");

            this.MaterialsISTextBox.Text = (sB.ToString());
        }

        private IList MaterialISDDL_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            // Hands each drop-down its own copy, so no two drop-downs share one list instance.
            return new List<Material>(MaterialsOfProductionPart.ToArray());
        }

        #endregion
    }
}
