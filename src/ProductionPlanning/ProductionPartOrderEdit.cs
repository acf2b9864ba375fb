/*
 * Adds a production part order to an existing Order, which the caller must put in Parameters under
 * OrderKey before the form loads, because OnLoad reads Order.IsInternal. On load, the part list
 * and the per-batch quantity are bound to an edit controller, parts are filtered by the order's
 * IsInternal flag, and machines are loaded through MachineDAO. Choosing a part copies its
 * packaging quantity into the per-batch field and shows the part's produced, unassigned stock.
 * Saving attaches the entry to the Order with its quantity multiplied by the batch count. After
 * the save completes, OrderBC builds a production plan from the machine, the part and both
 * quantities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFactory.Business.ProductionParts;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Model.Common;
using ISFactory.Business.ProductionPlanning;

namespace ISFactory_nHib.ProductionPlanning {
	public partial class ProductionPartOrderEdit : ISForm {
		/// <summary>
		/// Parameters key for the parent Order; Order returns null if the entry is missing or is
		/// not an Order.
		/// </summary>
		public const string OrderKey = "OrderKey";

		protected Order Order {
			get { return Parameters[OrderKey] as Order; }
		}

		#region Controllers

		protected EditController<ProductionPartOrder> EditController { get; set; }

		#endregion

		#region DAOs

		public IProductionPartOrderDAO ProductionPartOrderDAO { get; set; }

		public IProductionPartDAO ProductionPartDAO { get; set; }

		public IProductionPlanDAO ProductionPlanDAO { get; set; }

		public IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }

		public IMachineDAO MachineDAO { get; set; }

		#endregion

		#region IBCs

		public OrderBC OrderBC { get; set; }

		public ProductionPartsBC ProductionPartsBC { get; set; }

		#endregion

		/// <summary>
		/// The spinner value is cast to int; the spinner allows whole values from 1 to 10000.
		/// </summary>
		protected int QuantityOfUnitsInOneBatch {
			get { return (int)QuantityToProduceISNumericUpDown.Value; }
		}

		protected int QuantityOfBatches {
			get { return (int)QuantityOfBatchesISNumericUpDown.Value; }
		}

		protected Machine ActualMachine {
			get { return this.ZarizeniISDropDownList.FormParameterValue as Machine; }
		}

		protected ProductionPart ActualProductionPart {
			get { return this.ProductionPartISDropDownList.FormParameterValue as ProductionPart; }
		}

		public ProductionPartOrderEdit() {
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			QuantityToProduceISNumericUpDown.Value = 1;
			QuantityOfBatchesISNumericUpDown.Value = 1;

			EditController = new EditController<ProductionPartOrder>(ProductionPartOrderDAO, this);
			// Only the part and the per-batch quantity are bound to the entity; the machine and
			// the batch count are read straight from their controls in the save handlers.
			EditController.AddIBindable(ProductionPartISDropDownList);
			EditController.AddIBindable(QuantityToProduceISNumericUpDown);
			EditController.ButtonsEditUserControl = buttonsEditUserControl;
			EditController.Bind();

			ProductionPartISDropDownList.DoSuppressEvents = false;
			ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
			ProductionPartISDropDownList.AddOrModifyDefaultCriteriaParameter("IsInternal", Order.IsInternal);

			ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndexChanged += ProductionPartISDropDownList_SelectedIndexChanged;
			ProductionPartISDropDownList.LoadAll<ProductionPart>();

			// Machines come from this custom query through OnLoadAll instead of through a BaseDAO.
			ZarizeniISDropDownList.OnLoadAll = ((sender, args) => (IList)MachineDAO.GetMachineIncludeRegistrationPoint());
			ZarizeniISDropDownList.LoadAll<Machine>();

			EditController.OnSave += EditController_OnSave;
			EditController.OnSaveComplete += EditController_OnSaveComplete;

			buttonsEditUserControl.SaveButton.Enabled = false;
		}

		/// <summary>
		/// Returns null instead of the entity when the machine or the part is missing. Example: 50
		/// units per batch and 3 batches save Quantity as 150.
		/// </summary>
		protected ProductionPartOrder EditController_OnSave(ProductionPartOrder productionPartOrder) {
			if (ActualMachine == null || ActualProductionPart == null) {
				MessageBox.Show("Nejsou vybrány všechny povinné hodnoty!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}

			Order.Completed = false;
			Order.ProductionPartOrders.Add(productionPartOrder);
			productionPartOrder.Order = Order;
			productionPartOrder.Quantity = productionPartOrder.Quantity * QuantityOfBatches;

			return productionPartOrder;
		}

		protected void EditController_OnSaveComplete(ProductionPartOrder productionPartOrder) {
			// Units per batch and batch count go in separately, for example 50 and 3, not the 150
			// total stored on the entry.
			OrderBC.CreateProductionPlan(
				new OrderBC.CreateProductionPlanMessage {
					ProductionPartOrder = productionPartOrder,
					Machine = ActualMachine,
					ProductionPart = ActualProductionPart,
					QuantityOfUnitsInOneBatch = QuantityOfUnitsInOneBatch,
					BatchQuantity = QuantityOfBatches
				}
			);
		}

		void ProductionPartISDropDownList_SelectedIndexChanged(object sender, EventArgs e) {
			// Without this guard, clearing the selection would dereference a null part.
			if (ActualProductionPart == null) return;

			QuantityToProduceISNumericUpDown.Value = ActualProductionPart.ProductionPartPackaging.PartsQuantity;
			ReserveOnStockISTextBox.Text = ProductionPartsBC.GetQuantityOfProducedAndUnAssigned(ActualProductionPart).ToString();
		}
	}
}
