using System;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>A numeric box whose value is Value; any number can be set, null as zero, kept within Minimum and Maximum.</summary>
    public class ISNumericUpDown : NumericUpDown, IBindable
    {
        private bool settingValue;

        public ISNumericUpDown()
        {
            IsLoad = true;
            IsSave = true;
        }

        public string FormParameterName { get; set; }

        public object FormParameterValue
        {
            get
            {
                // Mono does not always take typed text into Value before the control validates; take it now.
                ValidateEditText();
                return Value;
            }
            set
            {
                decimal number = value == null ? 0m : Convert.ToDecimal(value);
                settingValue = true;
                Value = Math.Min(Maximum, Math.Max(Minimum, number));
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

        protected override void OnValueChanged(EventArgs e)
        {
            if (settingValue && SuppressEvents)
            {
                return;
            }
            base.OnValueChanged(e);
        }
    }
}
