using System;
using System.Globalization;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>A text box whose value is its text; a value set to it is shown as text, null as empty.</summary>
    public class ISTextBox : TextBox, IBindable, ICriteriaParameter
    {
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
