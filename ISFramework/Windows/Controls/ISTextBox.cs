using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// A text box whose value is its text; a value set to it is shown as text, null as empty. While a Leave or
    /// Validating handler of a text box runs, the Leave and Validating of text boxes are not raised.
    /// </summary>
    public class ISTextBox : TextBox, IBindable, ICriteriaParameter
    {
        /// <summary>
        /// True while a Leave or Validating handler runs. Mono moves the focus before it raises Leave, so a
        /// handler that focuses its box again (after a message box) raises Leave and Validating on the box the
        /// focus went to, whose handler does the same: the boxes would send the focus back and forth for ever.
        /// </summary>
        private static bool inFocusHandler;

        private bool settingValue;

        public ISTextBox()
        {
            IsLoad = true;
            IsSave = true;
        }

        public string FormParameterName { get; set; }

        public object FormParameterValue
        {
            get { return Text; }
            set
            {
                settingValue = true;
                Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                settingValue = false;
            }
        }

        public bool FormParameterValueExactMatch { get; set; }

        public bool FormParameterValueExactMatchWithNull { get; set; }

        public bool FormParameterValueNotNull { get; set; }

        public bool IsLoad { get; set; }

        public bool IsSave { get; set; }

        public bool IsRequired { get; set; }

        public bool SuppressEvents { get; set; }

        protected override void OnLeave(EventArgs e)
        {
            if (inFocusHandler)
            {
                return;
            }
            inFocusHandler = true;
            try
            {
                base.OnLeave(e);
            }
            finally
            {
                inFocusHandler = false;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (inFocusHandler)
            {
                return;
            }
            inFocusHandler = true;
            try
            {
                base.OnValidating(e);
            }
            finally
            {
                inFocusHandler = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (settingValue && SuppressEvents)
            {
                return;
            }
            base.OnTextChanged(e);
        }
    }
}
