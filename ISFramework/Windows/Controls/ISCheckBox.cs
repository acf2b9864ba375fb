/*
 * Binds a check box's Checked state as a form parameter, and skips CheckedChanged for values set
 * through FormParameterValue while SuppressEvents is on.
 */
using System;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>A check box whose value is Checked; setting a value raises CheckedChanged like a click.</summary>
    public class ISCheckBox : CheckBox, IBindable
    {
        /// <summary>
        /// True only while the FormParameterValue setter assigns Checked, so OnCheckedChanged can
        /// tell a set value from a click.
        /// </summary>
        private bool settingValue;

        public ISCheckBox()
        {
            IsLoad = true;
            IsSave = true;
        }

        public string FormParameterName { get; set; }

        public object FormParameterValue
        {
            get { return Checked; }
            set
            {
                settingValue = true;
                // Any value that is not a bool, null included, unchecks the box; the string "true"
                // gives false.
                Checked = value is bool && (bool)value;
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

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Both must hold: clicks, and values set while SuppressEvents is off, still raise
            // CheckedChanged.
            if (settingValue && SuppressEvents)
            {
                return;
            }
            base.OnCheckedChanged(e);
        }
    }
}
