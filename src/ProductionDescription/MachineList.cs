/*
 * Lists machines in a read-only grid. On load, a ListController built on MachineDAO receives this
 * form's button bar, edit form identifier and grid, and it drives the list from then on.
 * MachineDAO must be set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFactory.Model.Common;
using ISFramework.Windows.Forms;
using ISFactory.Model.ProductionDescription;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Data.ProductionDescription;

namespace ISFactory_nHib.ProductionDescription
{
    public class MachineList : ISForm
    {
        protected ListController<Machine> ListController { get; set; }
        public IMachineDAO MachineDAO { get; set; }

        public MachineList()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad runs first, then the controller is created from MachineDAO and this
            // form, and its controls are assigned.
            ListController = new ListController<Machine>(MachineDAO, this);
            ListController.ButtonsListUserControl = buttonsListUserControl;
            ListController.EditFormIdentifier = EditFormIdentifier;
            ListController.ISDataGridView = isDataGridView;
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Releases the designer container only when disposing is true, then calls the base form's
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 999;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnVisibleKey = false;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 12);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 303);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            // 
            // MachineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "MachineList";
            this.Text = "MachineList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        

        #endregion

        private System.ComponentModel.IContainer components;
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
    }
}
