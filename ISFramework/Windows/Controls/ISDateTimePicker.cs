using System;
using System.ComponentModel;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// A date picker whose value is the date, or null while its check box is unchecked. Setting null
    /// unchecks it; setting a date checks it.
    /// </summary>
    public class ISDateTimePicker : DateTimePicker, IBindable, ICriteriaParameter
    {
        private bool settingValue;

        public ISDateTimePicker()
        {
            IsLoad = true;
            IsSave = true;
            CustomFormat = "dd.MM.yyyy HH:mm";
        }

        public string FormParameterName { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FormParameterValue
        {
            get { return ShowCheckBox && !Checked ? null : (object)Value; }
            set
            {
                settingValue = true;
                DateTime? date = value == null ? (DateTime?)null : Convert.ToDateTime(value);
                // A date the picker cannot show, such as an unset DateTime, counts as no date.
                if (date.HasValue && date.Value >= MinDate && date.Value <= MaxDate)
                {
                    Value = date.Value;
                    Checked = true;
                }
                else
                {
                    Checked = false;
                }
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

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (settingValue && SuppressEvents)
            {
                return;
            }
            base.OnValueChanged(eventargs);
        }
    }
}
