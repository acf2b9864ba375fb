/*
 * Gathers the registered controls' values as text keyed by FormParameterName, hands the dictionary
 * to OnPrint handlers and then passes it to IPrint.Print. IPrint must be set before PrintButton is
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls.Controllers
{
    /// <summary>
    /// Prints a label from the registered controls: a click on PrintButton collects their values as text under
    /// their FormParameterName (a drop-down list gives its display text), raises OnPrint, whose handlers may
    /// change the values, and prints them through IPrint.
    /// </summary>
    public class PrintController<T> where T : class
    {
        public delegate void PrintControllerEventHandler(Dictionary<string, string> inputValues);

        /// <summary>
        /// Kept in registration order. When two controls share a FormParameterName, the later
        /// control's text wins, because the dictionary indexer overwrites the earlier entry.
        /// </summary>
        private readonly List<IBindable> bindables = new List<IBindable>();
        private Button printButton;

        public event PrintControllerEventHandler OnPrint;

        public IPrint IPrint { get; set; }

        public Button PrintButton
        {
            get { return printButton; }
            // The old button is unhooked first. Setting the same button twice therefore leaves a
            // single Click subscription.
            set
            {
                if (printButton != null)
                {
                    printButton.Click -= PrintButton_Click;
                }
                printButton = value;
                if (printButton != null)
                {
                    printButton.Click += PrintButton_Click;
                }
            }
        }

        public void AddIBindable(IBindable control)
        {
            bindables.Add(control);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (IBindable bindable in bindables)
            {
                if (string.IsNullOrEmpty(bindable.FormParameterName))
                {
                    continue;
                }
                // A drop-down list contributes its shown text, not its value. Any other value is
                // formatted in the current culture, and a null value becomes an empty string.
                ISDropDownList dropDownList = bindable as ISDropDownList;
                values[bindable.FormParameterName] = dropDownList != null
                    ? dropDownList.ISDropDownListInternal.Text
                    : Convert.ToString(bindable.FormParameterValue, CultureInfo.CurrentCulture);
            }
            if (OnPrint != null)
            {
                // Handlers receive the same dictionary, so whatever they change is what gets
                // printed.
                OnPrint(values);
            }
            IPrint.Print(values);
        }
    }
}
