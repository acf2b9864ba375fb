/*
 * Lists production plan states in a read-only grid with list buttons. It uses a plain
 * ListController instead of a filtering one, so the form has no filter inputs. The controller is
 * built in OnLoad from ProductionPlanStateDAO, which has to be assigned after construction and
 * before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Controls.Utils;
using ISFactory_nHib;
using Spring.Context;
using Spring.Context.Support;
using ISFramework.Data;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.Core;
using ISFactory.Data.Core;

namespace ISFactory_nHib.ProductionPlanning
{
    public class ProductionPlanStateList : ISForm
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;

        protected ListController<ProductionPlanState> ListController
        {
            get;
            set;
        }

        public IProductionPlanStateDAO ProductionPlanStateDAO
        {
            get;
            set;
        }

        public ProductionPlanStateList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // After base.OnLoad has run, the controller receives the DAO and this form, then the
            // buttons, the edit form identifier and the grid.
            ListController = new ListController<ProductionPlanState>(ProductionPlanStateDAO, this);
            ListController.ButtonsListUserControl = buttonsListUserControl;
            ListController.EditFormIdentifier = this.EditFormIdentifier;
            ListController.ISDataGridView = isDataGridView;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the other lists here, RowHeadersVisible is not set, and the grid's tab index is
        /// 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonsListUserControl = new ButtonsListUserControl();
            this.isDataGridView = new ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new Size(248, 31);
            this.buttonsListUserControl.TabIndex = 999;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnVisibleKey = false;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new Point(12, 12);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new Size(560, 303);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            // 
            // ProductionPlanStateList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 364);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ProductionPlanStateList";
            this.Text = "ProductionPlanStateList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
