/*
 * Shows a production plan with the quantity its part still needs and asks for the quantity
 * produced. The constructor lays the dialog out in code. OnLoad runs after the opener has filled
 * Parameters; it reads the plan and presets the quantity. The OK handler writes the number back
 * into Parameters and ends the modal dialog. Cancel ends it through its own DialogResult and
 * leaves the key unset.
 */
using System;
using System.Windows.Forms;
using ISFactory.Business.Production;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Windows.Forms;

namespace ISFactory_nHib.Vyroba
{
    /// <summary>
    /// Dialog of ProductionPlanList: shows the plan handed under "ProductionPlanKey", takes the produced quantity
    /// and, on OK, returns it as a boxed int under "QuantityKey".
    /// </summary>
    public class ProductionDataEntry : ISForm
    {
        private readonly Label PlanLabel = new Label();
        private readonly NumericUpDown QuantityNumericUpDown = new NumericUpDown();
        private readonly Button OkButton = new Button();
        private readonly Button CancelButtonControl = new Button();

        public ProductionDataEntry()
        {
            Text = "Zadání výroby";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);

            PlanLabel.SetBounds(10, 10, 280, 20);
            QuantityNumericUpDown.Name = "QuantityNumericUpDown";
            QuantityNumericUpDown.SetBounds(10, 40, 120, 20);
            QuantityNumericUpDown.Maximum = 100000;
            OkButton.Name = "OkButton";
            OkButton.Text = "OK";
            OkButton.SetBounds(130, 75, 75, 25);
            OkButton.Click += OkButton_Click;
            CancelButtonControl.Name = "CancelButton";
            CancelButtonControl.Text = "Storno";
            CancelButtonControl.DialogResult = DialogResult.Cancel;
            CancelButtonControl.SetBounds(215, 75, 75, 25);
            Controls.AddRange(new Control[] { PlanLabel, QuantityNumericUpDown, OkButton, CancelButtonControl });
            AcceptButton = OkButton;
            // Enter clicks OK and Escape clicks Cancel, so the keyboard takes the same paths as
            // the buttons.
            CancelButton = CancelButtonControl;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ProductionPlan plan = GetObjectFromParameters<ProductionPlan>("ProductionPlanKey");
            // Without a plan the label stays empty and the quantity stays at the control's default
            // of zero.
            if (plan != null)
            {
                // What is left: the plan's quantity less what its part number already holds, produced and waste.
                int left = ProductionWorkFlowBC.QuantityLeft(plan);
                PlanLabel.Text = string.Format("{0}: {1}, k vyrobení {2}", plan.Key, plan.ProductionPart, left);
                // The value is capped at Maximum because NumericUpDown throws when Value is set
                // above it. A plan with 150000 left therefore shows 100000.
                QuantityNumericUpDown.Value = Math.Min(left, (int)QuantityNumericUpDown.Maximum);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Parameters["QuantityKey"] = (int)QuantityNumericUpDown.Value;
            // Setting DialogResult closes a form shown with ShowDialog, which is why the quantity
            // is stored first.
            DialogResult = DialogResult.OK;
        }
    }
}
