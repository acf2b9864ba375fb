/*
 * Lists file attribute groups in a read-only, full-row-select grid with list buttons below it, and
 * hands their handling to a FilterController. The controller is created in OnLoad from
 * FileAttributeGroupDAO, so that property has to be set after construction and before the form
 * first loads. No button state is changed here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Model.Core;
using ISFramework.Windows.Controls.Utils;
using ISFactory_nHib;
using ISFactory.Data.Core;

namespace ISFactory_nHib.Core
{
    public class FileAttributeGroupList : ISForm
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;

        protected FilterController<FileAttributeGroup> FilterController
        {
            get;
            set;
        }

        public IFileAttributeGroupDAO FileAttributeGroupDAO
        {
            get;
            set;
        }

        public FileAttributeGroupList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // base.OnLoad runs first, and then the controller receives the DAO, this form, the
            // edit form identifier, the buttons and the grid.
            FilterController = new FilterController<FileAttributeGroup>(FileAttributeGroupDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
        }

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
            this.buttonsListUserControl = new ButtonsListUserControl();
            this.isDataGridView = new ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new Point(12, 324);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1011;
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
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new Size(560, 306);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1010;
            // 
            // FileAttributeGroupList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 364);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "FileAttributeGroupList";
            this.Text = "FileAttributeGroupList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
