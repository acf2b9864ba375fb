/*
 * Edits the single Name field of a ProductionPartType. On load an EditController is built over the
 * injected type DAO, and the name text box is registered as its only bindable. The edit button
 * strip is attached next, and Bind is called last. ProductionPartTypeDAO is assigned from outside
 * and must be set before the form loads, because OnLoad hands it straight to the controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.ProductionParts;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Forms;

namespace ISFactory_nHib.ProductionParts
{
    /// <summary>
    /// Edit form for ProductionPartType.
    /// </summary>
    public class ProductionPartTypeEdit : ISFramework.Windows.Forms.ISForm
    {
        #region Controllers

        /// <summary>
        /// Gets or sets the EditController.
        /// </summary>
        protected EditController<ProductionPartType> EditController { get; set; }

        #endregion Controllers

        #region DAOs

        /// <summary>
        /// Gets or sets the ProductionPartType DAO.
        /// </summary>
        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }

        #endregion DAOs

        /// <summary>
        /// Creates a new instance of the <see cref="ProductionPartTypeEdit"/> class.
        /// </summary>
        public ProductionPartTypeEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // register controllers
            this.EditController = new EditController<ProductionPartType>(ProductionPartTypeDAO, this);
            // This is the only bindable; InitializeComponent gives it FormParameterName "Name" and
            // IsRequired true.
            EditController.AddIBindable(this.NameISTextBox);

            // set ButtonsEditUserControl
            EditController.ButtonsEditUserControl = this.buttonsEditUserControl;

            // Bind runs after the text box and ButtonsEditUserControl are registered, so both are
            // in place when it executes; a new controller is built on every load.
            EditController.Bind();
        }

        #region Windows forms designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The same instance built in InitializeComponent is handed to EditController in OnLoad, so
        /// it must exist before the form loads.
        /// </summary>
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(86, 12);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(171, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 10;
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 48);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 999;
            // 
            // ProductionPartTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 91);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "ProductionPartTypeEdit";
            this.Text = "ProductionPartTypeEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows forms designer
    }
}
