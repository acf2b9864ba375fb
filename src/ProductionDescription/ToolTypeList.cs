/*
 * Shows tool types in a read-only grid with a button strip below it. The constructor builds the
 * controls in InitializeComponent, and OnLoad then hands the grid, the buttons, EditFormIdentifier
 * and ToolTypeDAO to a FilterController<ToolType>. ToolTypeDAO must therefore be set before the
 * form loads.
 */
namespace ISFactory_nHib.ProductionDescription
{
    using System;
    using ISFactory.Data.ProductionDescription;
    using ISFactory.Model.ProductionDescription;
    using ISFramework.Data;
    using ISFramework.Windows.Controls;
    using ISFramework.Windows.Controls.Controllers;
    using ISFramework.Windows.Controls.Utils;
    using ISFramework.Windows.Forms;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    /// <summary>
    /// Opisuje widok z lista typow narzedzi
    /// </summary>
    public class ToolTypeList : ISForm
    {
        /// <summary>
        /// Wymagany obiekt projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Buttony prawej strony okna - modyfikujace liste.
        /// </summary>
        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        /// <summary>
        /// Grid listy
        /// </summary>
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        #region Properties
        /// <summary>
        /// Kontroler listy, odpowiada za jej obsluge.
        /// </summary>
        protected FilterController<ToolType> FilterController { get; set; }
        /// <summary>
        /// DAO obiektu listy
        /// </summary>
        public IToolTypeDAO ToolTypeDAO { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor bezparametrowy, standardowo wymagany dla formularzy.
        /// </summary>
        public ToolTypeList()
        {
            // This must run before OnLoad, because the controller is given the isDataGridView and
            // buttonsListUserControl fields, which are null until this call creates them.
            InitializeComponent();
        }
        #endregion
        #region Override form
        /// <summary>
        /// Inicjuje kontroler listy.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Load event handlers run inside this call, before FilterController is assigned, so
            // they still see it as null.
            base.OnLoad(e);

            // The controller takes the DAO reference as it is at load time, so assigning
            // ToolTypeDAO after the form has loaded does not reach this controller.
            FilterController = new FilterController<ToolType>(ToolTypeDAO, this)
            {
                ISDataGridView = isDataGridView,
                EditFormIdentifier = EditFormIdentifier,
                ButtonsListUserControl = buttonsListUserControl
            };
        }
        #endregion

        #region Window generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The grid and button controls in Controls are disposed by the base form here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultGridStyle = new DataGridViewCellStyle();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 325);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1020;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            defaultGridStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultGridStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultGridStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            defaultGridStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultGridStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultGridStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultGridStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = defaultGridStyle;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.FormParameterValueNotNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 12);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 307);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1019;
            // 
            // ToolTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "ToolTypeList";
            this.Text = "ToolTypeList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
