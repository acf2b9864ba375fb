/*
 * Shows counters in a read-only grid with a strip of list buttons beneath it, and hands loading
 * and editing to a FilterController that is built when the form loads. The CounterDAO property
 * must be assigned after construction and before loading, because OnLoad passes it to the
 * controller along with the grid, the buttons and the form's EditFormIdentifier.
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
    public class CounterList : ISForm
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;

        protected FilterController<Counter> FilterController
        {
            get;
            set;
        }

        public ICounterDAO CounterDAO
        {
            get;
            set;
        }

        public CounterList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The controller is built here rather than in the constructor because CounterDAO is
            // still null until a caller sets it after construction.
            FilterController = new FilterController<Counter>(
                CounterDAO,
                this
                );

            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;

            // These are set after the controller is wired, so new and delete stay switched off on
            // this list.
            buttonsListUserControl.DeleteButton.Enabled = false;
            buttonsListUserControl.NewButton.Enabled = false;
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.buttonsListUserControl = new ButtonsListUserControl();
            this.isDataGridView = new ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new Point(12, 325);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1003;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new Point(12, 12);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new Size(560, 307);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1002;
            // 
            // CounterList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 368);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "CounterList";
            this.Text = "CounterList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
