/*
 * A grid that lists Rule entities. At load it builds a ListController over the injected DAO and
 * gives it the list buttons, the identifier of the edit form and the grid.
 */
namespace ISFactory_nHib.Security
{
    using ISFactory.Model.Security;
    using ISFramework.Data;
    using ISFramework.Windows.Controls;
    using ISFramework.Windows.Controls.Controllers;
    using ISFramework.Windows.Controls.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RuleList : ISFramework.Windows.Forms.ISForm
    {
        private IContainer components;
        private ButtonsListUserControl buttonsListUserControl;
        private ISDataGridView isDataGridView;

        protected ListController<Rule> ListController { get; set; }
        /// <summary>
        /// This is read only in OnLoad, where it goes to the ListController, so it must be set
        /// before the form loads.
        /// </summary>
        public ISFactory.Data.Security.IRuleDAO RuleDAO { get; set; }

        public RuleList()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ListController = new ListController<Rule>(this.RuleDAO, this);
            this.ListController.ButtonsListUserControl = this.buttonsListUserControl;
            // EditFormIdentifier is not declared in this class; its value is passed to the
            // controller unchanged.
            this.ListController.EditFormIdentifier = this.EditFormIdentifier;
            this.ListController.ISDataGridView = this.isDataGridView;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with full-row selection and loads its data automatically, and its
        /// own BaseDAO is left null.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonsListUserControl = new ButtonsListUserControl();
            this.isDataGridView = new ISDataGridView();
            this.isDataGridView.BeginInit();
            base.SuspendLayout();
            this.buttonsListUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonsListUserControl.Location = new Point(12, 0x141);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new Size(0xf8, 0x1f);
            this.buttonsListUserControl.TabIndex = 0x3e7;
            this.isDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.isDataGridView.Size = new Size(560, 0x12f);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 10;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x248, 0x16c);
            base.Controls.Add(this.buttonsListUserControl);
            base.Controls.Add(this.isDataGridView);
            base.Name = "RuleList";
            this.Text = "RuleList";
            this.isDataGridView.EndInit();
            base.ResumeLayout(false);
        }
    }
}
