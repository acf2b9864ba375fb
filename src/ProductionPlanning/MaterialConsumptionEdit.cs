/*
 * A Windows form for choosing which materials a production part consumes at a registration point.
 * OnLoad fills four drop-downs (registration point, production part, consumption type, company)
 * and hooks their selection changes to grid refreshes. The left grid lists assignments already
 * made for the selected part. The right grid lists materials not yet assigned for that part,
 * registration point and company. Add builds a MaterialConsumption from the selected right-hand
 * material and the current selections, saves it and reloads both grids; Remove deletes the
 * selected left-hand assignment and reloads. The chosen consumption type decides whether the
 * Consume check box can be changed.
 */
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Utils;
 
using System;
using ISFactory.Business.Party;
using ISFactory.Model.Party;
using System.Collections;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Controllers;
using System.Windows.Forms;

namespace ISFactory_nHib.ProductionPlanning
{
	public class MaterialConsumptionEdit : ISForm
	{
		/// <summary>
		/// Key into the inherited Parameters collection that RegistrationPointKey reads its value
		/// from.
		/// </summary>
		public const string RegistrationPointKeyParam = "RegistrationPointKeyParam";
		/// <summary>
		/// Key into Parameters that ProductionPartKey reads; whether it is present decides IsNew.
		/// </summary>
		public const string ProductionPartKeyParam = "ProductionPartKeyParam";

		protected EditController<MaterialConsumption> EditController { get; set; }

		public IMaterialConsumptionDAO MaterialConsumptionDAO { get; set; }

		public IRegistrationPointDAO RegistrationPointDAO { get; set; }

		public IProductionPartDAO ProductionPartDAO { get; set; }

		public IMaterialDAO MaterialDAO { get; set; }

		public IMaterialConsumptionTypeDAO MaterialConsumptionTypeDAO { get; set; }

		public CompanyBC CompanyBC { get; set; }

		public string DefaultMaterialConsumptionTypeURI { get; set; }

		public bool EnableSelectionMaterialConsumptionType { get; set; }
			
		public MaterialConsumptionEdit()
		{
			InitializeComponent();
		}

		public string[] AssignedMaterialsVisibleColumns { get; set; }
		public string[] UnAssignedMaterialsVisibleColumns { get; set; }

		private string registrationPointKey = null;
		/// <summary>
		/// Reads the key from Parameters on first use and caches it. The cache is kept only when
		/// the value is non-empty, so a null or empty value is read again from Parameters on every
		/// access.
		/// </summary>
		protected string RegistrationPointKey 
		{
			get 
			{
				if (string.IsNullOrEmpty(registrationPointKey))
				{
					registrationPointKey = (string)Parameters[RegistrationPointKeyParam];
				}
				return registrationPointKey;
			}
		}

		private string productionPartKey = null;
		protected string ProductionPartKey 
		{
			get 
			{
				if (string.IsNullOrEmpty(productionPartKey))
				{
					productionPartKey = (string)Parameters[ProductionPartKeyParam];
				}
				return productionPartKey;
			}
		}

		/// <summary>
		/// True when the form was opened without a production part key. In that case the part
		/// drop-down stays editable; otherwise OnLoad fixes the part and disables the drop-down.
		/// </summary>
		protected  bool IsNew
		{
			get 
			{
				return string.IsNullOrEmpty(ProductionPartKey);
			}
		}

		/// <summary>
		/// Uses an 'as' cast, so this is null when nothing is selected or the value is some other
		/// type. RefreshDataGrids depends on that null.
		/// </summary>
		protected RegistrationPoint SelectedRegistrationPoint
		{
			get { return RegistrationPointISDropDownList.FormParameterValue as RegistrationPoint; }
		}

		protected ProductionPart SelectedProductionPart
		{
			get { return ProductionPartISDropDownList.FormParameterValue as ProductionPart; }
		}

		protected Company SelectedCompany
		{
			get { return CompanyISDropDownList.FormParameterValue as Company; }
		}

		protected MaterialConsumptionType SelectedMaterialConsumptionType
		{
			get { return MaterialConsumptionTypeISDropDownList.FormParameterValue as MaterialConsumptionType; }
		}

		
		/// <summary>
		/// Converts the decimal control value to float. The designer sets 5 decimal places and a
		/// maximum of 10000, and Add rejects anything below 1.
		/// </summary>
		protected float QuantityOfUnits
		{
			get 
			{
				return (float)QuantityOfUnitsISNumericUpDown.Value;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// explicitne nastavene OnChange pro ISDropDownList - eventy se ISFO.Framework nenaloaduji

			MaterialConsumptionTypeISDropDownList.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(MaterialConsumptionTypeISDropDownList_SelectedIndexChanged);
			// Registration point, production part and company all share one handler, so changing
			// any of them reloads both grids.
			ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(ISDropDownList_SelectedIndexChanged);
			RegistrationPointISDropDownList.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(ISDropDownList_SelectedIndexChanged);
			CompanyISDropDownList.ISDropDownListInternal.SelectedIndexChanged += new EventHandler(ISDropDownList_SelectedIndexChanged);

			// vychozi hodnoty - naplneni pri editaci stavajiciho
			if (!IsNew)
			{
				// fixne nastevim hodnotu z detailu a omeznim na mozno manipulaci s ni
				ProductionPartISDropDownList.FormParameterValue = ProductionPartDAO.LoadByKey(ProductionPartKey);
				// The part comes from the caller's key, and disabling the drop-down keeps the user
				// from moving the assignments to another part.
				ProductionPartISDropDownList.Enabled = false;
			}

			// evidencni body
			RegistrationPointISDropDownList.BaseDAO = RegistrationPointDAO;
			// The handler is attached before LoadAll is called, so the list can come from
			// RegistrationPointISDropDownList_OnLoadAll.
			RegistrationPointISDropDownList.OnLoadAll += RegistrationPointISDropDownList_OnLoadAll;
			RegistrationPointISDropDownList.LoadAll<RegistrationPoint>();

			// vyrabene dily
			ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
			ProductionPartISDropDownList.LoadAll<ProductionPart>();

			// typ spotreby - 1:1, 1:N
			MaterialConsumptionTypeISDropDownList.BaseDAO = MaterialConsumptionTypeDAO;
			MaterialConsumptionTypeISDropDownList.LoadAll<MaterialConsumptionType>();

			// firmy
			CompanyISDropDownList.OnLoadAll += CompanyISDropDownList_OnLoadAll;
			CompanyISDropDownList.LoadAll<Company>();

			// A configured URI preselects the default consumption type; without one the designer
			// leaves the selection empty.
			if (!string.IsNullOrEmpty(DefaultMaterialConsumptionTypeURI))
			{
				MaterialConsumptionTypeISDropDownList.SelectedItem = MaterialConsumptionTypeDAO.LoadByURI(DefaultMaterialConsumptionTypeURI);

			}

			// Called after the default type is set, so the check box state matches the type that
			// is shown.
			ProcessConsumeISCheckBox();

			MaterialConsumptionTypeISDropDownList.Enabled = EnableSelectionMaterialConsumptionType;

			// Hides every column first, then shows only the names in the configured array.
			AssignedMaterialsISDataGridView.ColumnsDefaultVisibility = false;
			AssignedMaterialsISDataGridView.SetColumnsVisible(AssignedMaterialsVisibleColumns);

			UnassignedMaterialsISDataGridView.ColumnsDefaultVisibility = false;
			UnassignedMaterialsISDataGridView.SetColumnsVisible(UnAssignedMaterialsVisibleColumns);
			
			// Returns early unless both a registration point and a production part are selected.
			RefreshDataGrids();

			// Resets the quantity to 1, which passes the minimum check in Add, because the
			// designer value is 0.
			QuantityOfUnitsISNumericUpDown.Value = 1;

		}

		/// <summary>
		/// Supplies the registration point list by passing true for both flags of
		/// LoadWithMachineAndWithConsume.
		/// </summary>
		protected IList RegistrationPointISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
		{
			return RegistrationPointDAO.LoadWithMachineAndWithConsume(true, true);
		}
		

		/// <summary>
		/// Needs both a registration point and a production part; the company may be null and is
		/// passed as is. Setting DataSource to null first forces the grid to rebind even when the
		/// new list is the same object.
		/// </summary>
		private void RefreshDataGrids()
		{
			if (SelectedRegistrationPoint == null || SelectedProductionPart == null)
			{
				return;
			}

			AssignedMaterialsISDataGridView.DataSource = null;
			AssignedMaterialsISDataGridView.DataSource = MaterialConsumptionDAO.GetListPrirazeneMaterialy(SelectedProductionPart);

			UnassignedMaterialsISDataGridView.DataSource = null;
			UnassignedMaterialsISDataGridView.DataSource = MaterialDAO.GetListNeprirazeneMaterialy(SelectedProductionPart, SelectedRegistrationPoint, SelectedCompany);
		}

		/// <summary>
		/// Requires a selected unassigned material and a quantity of at least 1. For example, 0.5
		/// shows a message and nothing is saved.
		/// </summary>
		private void AddButton_Click(object sender, EventArgs e)
		{
			Material material = UnassignedMaterialsISDataGridView.GetSelectedRowValue<Material>();

			if (material == null)
			{
				MessageBox.Show("Není vybrán nepřiřazený materiál");
				return;
			}

			if (QuantityOfUnits < 1)
			{
				System.Windows.Forms.MessageBox.Show("Počet jednotek je menší než 1");
				return;
			}

			// vytvorim prirazeni material - DIL

			MaterialConsumption newMaterialConsumption = new MaterialConsumption();
			// Only the material is set here; SaveMaterialConsumtionAndRefresh fills in every other
			// field from the form.
			newMaterialConsumption.Material = material;

			// po prirazeni do databaze i aktualizovat GRIDy materialu a prirazeni
			SaveMaterialConsumtionAndRefresh(newMaterialConsumption);
		}

		/// <summary>
		/// Copies the current part, registration point, quantity, type and check box state into the
		/// entity, saves it through SaveOrUpdate, then reloads both grids.
		/// </summary>
		private void SaveMaterialConsumtionAndRefresh(MaterialConsumption materialConsumption)
		{
			materialConsumption.ProductionPart = SelectedProductionPart;
			materialConsumption.RegistrationPoint = SelectedRegistrationPoint;
			materialConsumption.QuantityOfUnits = QuantityOfUnits;
			materialConsumption.MaterialConsumptionType = SelectedMaterialConsumptionType;
			materialConsumption.Consume = ConsumeISCheckBox.Checked;

			MaterialConsumptionDAO.SaveOrUpdate(materialConsumption);

			RefreshDataGrids();
		}

		/// <summary>
		/// Deletes the selected assignment. Any exception from Delete is reported as the assignment
		/// already being in use, and the grids are then left as they were.
		/// </summary>
		private void RemoveButton_Click(object sender, EventArgs e)
		{
			MaterialConsumption materialConsumption = AssignedMaterialsISDataGridView.GetSelectedRowValue<MaterialConsumption>();

			if (materialConsumption == null)
			{
				MessageBox.Show("Není vybrán přiřazený materiál");
				return;
			}

			// smazani prirazeni
			try
			{
				MaterialConsumptionDAO.Delete(materialConsumption);
			}
			catch (Exception)
			{
				MessageBox.Show("Nelze odebrat - je již použito");
				return;
			}

			RefreshDataGrids();

		}

		private void ISDropDownList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshDataGrids();
		}

		/// <summary>
		/// Changing the consumption type only updates the check box; the grids do not depend on the
		/// type.
		/// </summary>
		private void MaterialConsumptionTypeISDropDownList_SelectedIndexChanged(object sender, EventArgs e)
		{
			ProcessConsumeISCheckBox();
		}

		/// <summary>
		/// Fills the company drop-down from CompanyBC instead of a DAO.
		/// </summary>
		protected IList CompanyISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
		{
			return CompanyBC.GetRelatedSuppliersFromOfCompany();
		}

		/// <summary>
		/// The type with URI "TypSpotrebyMaterialu1N" forces Consume off and locks it. Any other
		/// type unlocks the box but keeps its current checked state.
		/// </summary>
		private void ProcessConsumeISCheckBox()
		{
			MaterialConsumptionType materialConsumptionType = (MaterialConsumptionType)MaterialConsumptionTypeISDropDownList.SelectedItem;
			if (materialConsumptionType.URI == "TypSpotrebyMaterialu1N")
			{
				ConsumeISCheckBox.Checked = false;
				ConsumeISCheckBox.Enabled = false;
			}
			else
			{
				ConsumeISCheckBox.Enabled = true;
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees the designer's components container only when disposing from managed code,
			// then defers to the base form.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Add is labelled "&lt;&lt;" and moves a material from the right grid
		/// into the assignments on the left; Remove "&gt;&gt;" does the reverse. The Consume check
		/// box starts disabled until ProcessConsumeISCheckBox runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label3 = new System.Windows.Forms.Label();
			this.RegistrationPointISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label1 = new System.Windows.Forms.Label();
			this.ProductionPartISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.AssignedMaterialsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
			this.UnassignedMaterialsISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
			this.QuantityOfUnitsISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
			this.AddButton = new System.Windows.Forms.Button();
			this.RemoveButton = new System.Windows.Forms.Button();
			this.MaterialConsumptionTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label2 = new System.Windows.Forms.Label();
			this.CompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.ConsumeISCheckBox = new ISFramework.Windows.Controls.ISCheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.AssignedMaterialsISDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UnassignedMaterialsISDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityOfUnitsISNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(299, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 13);
			this.label3.TabIndex = 108;
			this.label3.Text = "Evidenční bod";
			// 
			// RegistrationPointISDropDownList
			// 
			this.RegistrationPointISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.RegistrationPointISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.RegistrationPointISDropDownList.BaseDAO = null;
			this.RegistrationPointISDropDownList.DisplayMember = "Name";
			this.RegistrationPointISDropDownList.DoSuppressEvents = true;
			this.RegistrationPointISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RegistrationPointISDropDownList.EditFormID = null;
			this.RegistrationPointISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RegistrationPointISDropDownList.FormattingEnabled = true;
			this.RegistrationPointISDropDownList.FormParameterName = "RegistrationPoint";
			this.RegistrationPointISDropDownList.FormParameterValue = null;
			this.RegistrationPointISDropDownList.FormParameterValueExactMatch = true;
			this.RegistrationPointISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.RegistrationPointISDropDownList.FormParameterValueNotNull = false;
			this.RegistrationPointISDropDownList.IsLoad = true;
			this.RegistrationPointISDropDownList.IsRequired = true;
			this.RegistrationPointISDropDownList.IsSave = true;
			this.RegistrationPointISDropDownList.ListFormID = null;
			this.RegistrationPointISDropDownList.Location = new System.Drawing.Point(382, 41);
			this.RegistrationPointISDropDownList.Name = "RegistrationPointISDropDownList";
			this.RegistrationPointISDropDownList.OnLoadAll = null;
			this.RegistrationPointISDropDownList.SelectedIndex = -1;
			this.RegistrationPointISDropDownList.SelectedItem = null;
			this.RegistrationPointISDropDownList.SelectedValue = null;
			this.RegistrationPointISDropDownList.ShowRelationButton = true;
			this.RegistrationPointISDropDownList.Size = new System.Drawing.Size(94, 23);
			this.RegistrationPointISDropDownList.SuppressEvents = false;
			this.RegistrationPointISDropDownList.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 110;
			this.label1.Text = "Vyráběný díl";
			// 
			// ProductionPartISDropDownList
			// 
			this.ProductionPartISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ProductionPartISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ProductionPartISDropDownList.BaseDAO = null;
			this.ProductionPartISDropDownList.DisplayMember = "Name";
			this.ProductionPartISDropDownList.DoSuppressEvents = true;
			this.ProductionPartISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProductionPartISDropDownList.EditFormID = null;
			this.ProductionPartISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ProductionPartISDropDownList.FormattingEnabled = true;
			this.ProductionPartISDropDownList.FormParameterName = "ProductionPart";
			this.ProductionPartISDropDownList.FormParameterValue = null;
			this.ProductionPartISDropDownList.FormParameterValueExactMatch = true;
			this.ProductionPartISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.ProductionPartISDropDownList.FormParameterValueNotNull = false;
			this.ProductionPartISDropDownList.IsLoad = true;
			this.ProductionPartISDropDownList.IsRequired = true;
			this.ProductionPartISDropDownList.IsSave = true;
			this.ProductionPartISDropDownList.ListFormID = null;
			this.ProductionPartISDropDownList.Location = new System.Drawing.Point(95, 12);
			this.ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
			this.ProductionPartISDropDownList.OnLoadAll = null;
			this.ProductionPartISDropDownList.SelectedIndex = -1;
			this.ProductionPartISDropDownList.SelectedItem = null;
			this.ProductionPartISDropDownList.SelectedValue = null;
			this.ProductionPartISDropDownList.ShowRelationButton = true;
			this.ProductionPartISDropDownList.Size = new System.Drawing.Size(175, 23);
			this.ProductionPartISDropDownList.SuppressEvents = false;
			this.ProductionPartISDropDownList.TabIndex = 20;
			// 
			// AssignedMaterialsISDataGridView
			// 
			this.AssignedMaterialsISDataGridView.AutoLoadData = true;
			this.AssignedMaterialsISDataGridView.BaseDAO = null;
			this.AssignedMaterialsISDataGridView.CellItemsNewLine = true;
			this.AssignedMaterialsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AssignedMaterialsISDataGridView.ColumnsDefaultVisibility = true;
			this.AssignedMaterialsISDataGridView.ColumnVisibleIsLocked = true;
			this.AssignedMaterialsISDataGridView.ColumnVisibleKey = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.AssignedMaterialsISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.AssignedMaterialsISDataGridView.FormParameterName = null;
			this.AssignedMaterialsISDataGridView.FormParameterValue = null;
			this.AssignedMaterialsISDataGridView.FormParameterValueExactMatch = true;
			this.AssignedMaterialsISDataGridView.FormParameterValueExactMatchWithNull = false;
			this.AssignedMaterialsISDataGridView.FormParameterValueNotNull = false;
			this.AssignedMaterialsISDataGridView.IsLoad = true;
			this.AssignedMaterialsISDataGridView.IsRequired = false;
			this.AssignedMaterialsISDataGridView.IsSave = true;
			this.AssignedMaterialsISDataGridView.Location = new System.Drawing.Point(0, 41);
			this.AssignedMaterialsISDataGridView.Name = "AssignedMaterialsISDataGridView";
			this.AssignedMaterialsISDataGridView.OnLoadAll = null;
			this.AssignedMaterialsISDataGridView.ReadOnly = true;
			this.AssignedMaterialsISDataGridView.RowHeadersVisible = false;
			this.AssignedMaterialsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.AssignedMaterialsISDataGridView.Size = new System.Drawing.Size(300, 320);
			this.AssignedMaterialsISDataGridView.SuppressEvents = false;
			this.AssignedMaterialsISDataGridView.TabIndex = 30;
			// 
			// UnassignedMaterialsISDataGridView
			// 
			this.UnassignedMaterialsISDataGridView.AutoLoadData = true;
			this.UnassignedMaterialsISDataGridView.BaseDAO = null;
			this.UnassignedMaterialsISDataGridView.CellItemsNewLine = true;
			this.UnassignedMaterialsISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.UnassignedMaterialsISDataGridView.ColumnsDefaultVisibility = true;
			this.UnassignedMaterialsISDataGridView.ColumnVisibleIsLocked = true;
			this.UnassignedMaterialsISDataGridView.ColumnVisibleKey = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UnassignedMaterialsISDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.UnassignedMaterialsISDataGridView.FormParameterName = null;
			this.UnassignedMaterialsISDataGridView.FormParameterValue = null;
			this.UnassignedMaterialsISDataGridView.FormParameterValueExactMatch = true;
			this.UnassignedMaterialsISDataGridView.FormParameterValueExactMatchWithNull = false;
			this.UnassignedMaterialsISDataGridView.FormParameterValueNotNull = false;
			this.UnassignedMaterialsISDataGridView.IsLoad = true;
			this.UnassignedMaterialsISDataGridView.IsRequired = false;
			this.UnassignedMaterialsISDataGridView.IsSave = true;
			this.UnassignedMaterialsISDataGridView.Location = new System.Drawing.Point(482, 41);
			this.UnassignedMaterialsISDataGridView.Name = "UnassignedMaterialsISDataGridView";
			this.UnassignedMaterialsISDataGridView.OnLoadAll = null;
			this.UnassignedMaterialsISDataGridView.ReadOnly = true;
			this.UnassignedMaterialsISDataGridView.RowHeadersVisible = false;
			this.UnassignedMaterialsISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UnassignedMaterialsISDataGridView.Size = new System.Drawing.Size(300, 320);
			this.UnassignedMaterialsISDataGridView.SuppressEvents = false;
			this.UnassignedMaterialsISDataGridView.TabIndex = 70;
			// 
			// QuantityOfUnitsISNumericUpDown
			// 
			this.QuantityOfUnitsISNumericUpDown.DecimalPlaces = 5;
			this.QuantityOfUnitsISNumericUpDown.FormParameterName = null;
			this.QuantityOfUnitsISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.QuantityOfUnitsISNumericUpDown.FormParameterValueExactMatch = true;
			this.QuantityOfUnitsISNumericUpDown.FormParameterValueExactMatchWithNull = false;
			this.QuantityOfUnitsISNumericUpDown.FormParameterValueNotNull = false;
			this.QuantityOfUnitsISNumericUpDown.IsLoad = true;
			this.QuantityOfUnitsISNumericUpDown.IsRequired = false;
			this.QuantityOfUnitsISNumericUpDown.IsSave = true;
			this.QuantityOfUnitsISNumericUpDown.Location = new System.Drawing.Point(382, 99);
			this.QuantityOfUnitsISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.QuantityOfUnitsISNumericUpDown.Name = "QuantityOfUnitsISNumericUpDown";
			this.QuantityOfUnitsISNumericUpDown.Size = new System.Drawing.Size(66, 20);
			this.QuantityOfUnitsISNumericUpDown.SuppressEvents = false;
			this.QuantityOfUnitsISNumericUpDown.TabIndex = 40;
			// 
			// AddButton
			// 
			this.AddButton.Location = new System.Drawing.Point(360, 173);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(68, 51);
			this.AddButton.TabIndex = 50;
			this.AddButton.Text = "<<";
			this.AddButton.UseVisualStyleBackColor = true;
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// RemoveButton
			// 
			this.RemoveButton.Location = new System.Drawing.Point(360, 230);
			this.RemoveButton.Name = "RemoveButton";
			this.RemoveButton.Size = new System.Drawing.Size(68, 51);
			this.RemoveButton.TabIndex = 60;
			this.RemoveButton.Text = ">>";
			this.RemoveButton.UseVisualStyleBackColor = true;
			this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
			// 
			// MaterialConsumptionTypeISDropDownList
			// 
			this.MaterialConsumptionTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.MaterialConsumptionTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MaterialConsumptionTypeISDropDownList.BaseDAO = null;
			this.MaterialConsumptionTypeISDropDownList.DisplayMember = "Name";
			this.MaterialConsumptionTypeISDropDownList.DoSuppressEvents = true;
			this.MaterialConsumptionTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MaterialConsumptionTypeISDropDownList.EditFormID = null;
			this.MaterialConsumptionTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MaterialConsumptionTypeISDropDownList.FormattingEnabled = true;
			this.MaterialConsumptionTypeISDropDownList.FormParameterName = "MaterialConsumptionType";
			this.MaterialConsumptionTypeISDropDownList.FormParameterValue = null;
			this.MaterialConsumptionTypeISDropDownList.FormParameterValueExactMatch = true;
			this.MaterialConsumptionTypeISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.MaterialConsumptionTypeISDropDownList.FormParameterValueNotNull = false;
			this.MaterialConsumptionTypeISDropDownList.IsLoad = true;
			this.MaterialConsumptionTypeISDropDownList.IsRequired = true;
			this.MaterialConsumptionTypeISDropDownList.IsSave = true;
			this.MaterialConsumptionTypeISDropDownList.ListFormID = null;
			this.MaterialConsumptionTypeISDropDownList.Location = new System.Drawing.Point(382, 70);
			this.MaterialConsumptionTypeISDropDownList.Name = "MaterialConsumptionTypeISDropDownList";
			this.MaterialConsumptionTypeISDropDownList.OnLoadAll = null;
			this.MaterialConsumptionTypeISDropDownList.SelectedIndex = -1;
			this.MaterialConsumptionTypeISDropDownList.SelectedItem = null;
			this.MaterialConsumptionTypeISDropDownList.SelectedValue = null;
			this.MaterialConsumptionTypeISDropDownList.ShowRelationButton = true;
			this.MaterialConsumptionTypeISDropDownList.Size = new System.Drawing.Size(94, 23);
			this.MaterialConsumptionTypeISDropDownList.SuppressEvents = false;
			this.MaterialConsumptionTypeISDropDownList.TabIndex = 111;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(350, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 113;
			this.label2.Text = "Firma";
			// 
			// CompanyISDropDownList
			// 
			this.CompanyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.CompanyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CompanyISDropDownList.BaseDAO = null;
			this.CompanyISDropDownList.DisplayMember = "Name";
			this.CompanyISDropDownList.DoSuppressEvents = true;
			this.CompanyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompanyISDropDownList.EditFormID = null;
			this.CompanyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CompanyISDropDownList.FormattingEnabled = true;
			this.CompanyISDropDownList.FormParameterName = "Company";
			this.CompanyISDropDownList.FormParameterValue = null;
			this.CompanyISDropDownList.FormParameterValueExactMatch = true;
			this.CompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.CompanyISDropDownList.FormParameterValueNotNull = false;
			this.CompanyISDropDownList.IsLoad = true;
			this.CompanyISDropDownList.IsRequired = false;
			this.CompanyISDropDownList.IsSave = true;
			this.CompanyISDropDownList.ListFormID = "";
			this.CompanyISDropDownList.Location = new System.Drawing.Point(397, 6);
			this.CompanyISDropDownList.Name = "CompanyISDropDownList";
			this.CompanyISDropDownList.OnLoadAll = null;
			this.CompanyISDropDownList.SelectedIndex = -1;
			this.CompanyISDropDownList.SelectedItem = null;
			this.CompanyISDropDownList.SelectedValue = null;
			this.CompanyISDropDownList.ShowRelationButton = true;
			this.CompanyISDropDownList.Size = new System.Drawing.Size(175, 23);
			this.CompanyISDropDownList.SuppressEvents = false;
			this.CompanyISDropDownList.TabIndex = 112;
			// 
			// ConsumeISCheckBox
			// 
			this.ConsumeISCheckBox.AutoSize = true;
			this.ConsumeISCheckBox.Enabled = false;
			this.ConsumeISCheckBox.FormParameterName = null;
			this.ConsumeISCheckBox.FormParameterValue = false;
			this.ConsumeISCheckBox.FormParameterValueExactMatch = true;
			this.ConsumeISCheckBox.FormParameterValueExactMatchWithNull = false;
			this.ConsumeISCheckBox.FormParameterValueNotNull = false;
			this.ConsumeISCheckBox.IsLoad = true;
			this.ConsumeISCheckBox.IsRequired = false;
			this.ConsumeISCheckBox.IsSave = true;
			this.ConsumeISCheckBox.Location = new System.Drawing.Point(353, 125);
			this.ConsumeISCheckBox.Name = "ConsumeISCheckBox";
			this.ConsumeISCheckBox.Size = new System.Drawing.Size(85, 17);
			this.ConsumeISCheckBox.SuppressEvents = false;
			this.ConsumeISCheckBox.TabIndex = 114;
			this.ConsumeISCheckBox.Text = "Spotřebovat";
			this.toolTip1.SetToolTip(this.ConsumeISCheckBox, "Zde se má při poslední položce odjednavky spotřebovat zbytek materialu");
			this.ConsumeISCheckBox.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(361, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(15, 13);
			this.label4.TabIndex = 115;
			this.label4.Text = "N";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(306, 75);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 116;
			this.label5.Text = "Poměr";
			// 
			// MaterialConsumptionEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 378);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ConsumeISCheckBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CompanyISDropDownList);
			this.Controls.Add(this.MaterialConsumptionTypeISDropDownList);
			this.Controls.Add(this.RemoveButton);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.QuantityOfUnitsISNumericUpDown);
			this.Controls.Add(this.UnassignedMaterialsISDataGridView);
			this.Controls.Add(this.AssignedMaterialsISDataGridView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ProductionPartISDropDownList);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.RegistrationPointISDropDownList);
			this.Name = "MaterialConsumptionEdit";
			this.Text = "MaterialConsumptionEdit";
			((System.ComponentModel.ISupportInitialize)(this.AssignedMaterialsISDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UnassignedMaterialsISDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityOfUnitsISNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		private ISFramework.Windows.Controls.ISDropDownList RegistrationPointISDropDownList;
		private System.Windows.Forms.Label label1;
		private ISFramework.Windows.Controls.ISDropDownList ProductionPartISDropDownList;
		private ISFramework.Windows.Controls.ISDataGridView AssignedMaterialsISDataGridView;
		private ISFramework.Windows.Controls.ISDataGridView UnassignedMaterialsISDataGridView;
		private ISFramework.Windows.Controls.ISNumericUpDown QuantityOfUnitsISNumericUpDown;
		private System.Windows.Forms.Button AddButton;
		private System.Windows.Forms.Button RemoveButton;
		private ISFramework.Windows.Controls.ISDropDownList MaterialConsumptionTypeISDropDownList;
		private System.Windows.Forms.Label label2;
		private ISFramework.Windows.Controls.ISDropDownList CompanyISDropDownList;
		/// <summary>
		/// Its Checked state is stored as MaterialConsumption.Consume on each Add.
		/// </summary>
		private ISFramework.Windows.Controls.ISCheckBox ConsumeISCheckBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label5;

	}
}
