/*
 * A single-field edit form for a RuleApplication. At load it builds an EditController over the
 * injected DAO, registers the name box as a bindable field, attaches the edit buttons and then
 * binds.
 */
namespace ISFactory_nHib.Security
{
    using ISFactory.Model.Security;
    using ISFramework.Data;
    using ISFramework.Windows.Controls;
    using ISFramework.Windows.Controls.Controllers;
    using ISFramework.Windows.Controls.Interface;
    using ISFramework.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RuleApplicationEdit : ISForm
    {
        private IContainer components;
        private ButtonsEditUserControl buttonsEditUserControl;
        protected EditController<RuleApplication> EditController { get; set; }
        /// <summary>
        /// This is read only in OnLoad, where it is passed to the controller's constructor, so it
        /// must be assigned before the form loads.
        /// </summary>
        public ISFactory.Data.Security.IRuleApplicationDAO RuleApplicationDAO { get; set; }
        private Label label1;
        private ISTextBox NameISTextBox;

        public RuleApplicationEdit()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.EditController = new EditController<RuleApplication>(this.RuleApplicationDAO, this);
            // The name box is the only registered field, and it is set up as required, loaded and
            // saved.
            this.EditController.AddIBindable(this.NameISTextBox);
            this.EditController.ButtonsEditUserControl = this.buttonsEditUserControl;
            // Bind is called last, after the field and buttons have been attached to the
            // controller.
            this.EditController.Bind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.NameISTextBox = new ISTextBox();
            this.buttonsEditUserControl = new ButtonsEditUserControl();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x26, 13);
            this.label1.TabIndex = 0x71;
            this.label1.Text = "Název";
            this.NameISTextBox.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new Point(0x54, 12);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new Size(0xab, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 10;
            this.buttonsEditUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonsEditUserControl.Location = new Point(13, 0x2f);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new Size(0xf5, 0x1f);
            this.buttonsEditUserControl.TabIndex = 0x3e7;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x10b, 90);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.NameISTextBox);
            base.Controls.Add(this.buttonsEditUserControl);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "RuleApplicationEdit";
            this.Text = "RuleApplicationEdit";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
