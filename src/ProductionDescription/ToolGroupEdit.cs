/*
 * Edits a ToolGroup. On load, an EditController over ToolGroupDAO is built with the edit buttons
 * attached, the name text box is registered as its only bindable control, and Bind is called last.
 */
using System;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using ISFactory.Model.ProductionDescription;
using ISFactory.Data.ProductionDescription;

namespace ISFactory_nHib.ProductionDescription
{
    public partial class ToolGroupEdit : ISForm
    {
        public IToolGroupDAO ToolGroupDAO
        { get; set; }

        protected EditController<ToolGroup> EditController
        { get; set; }

        public ToolGroupEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // ToolGroupDAO is read only here, so it must be assigned before the form loads.
            EditController = new EditController<ToolGroup>(ToolGroupDAO, this)
            {
                ButtonsEditUserControl = buttonsEditUserControl
            };

            EditController.AddIBindable(NameISTextBox);
            EditController.Bind();
        }
    }
}
