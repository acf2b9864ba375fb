using System;
using System.Windows.Forms;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// The combo box inside an ISDropDownList. Its Tag is the owner's Tag, and it raises no selection events
    /// while the owner suppresses them. An item whose text is null (the null item) is shown as empty text.
    /// </summary>
    public class ISDropDownList02 : ComboBox
    {
        public ISDropDownList02()
        {
            FormattingEnabled = true;
        }

        internal ISDropDownList OwnerList { get; set; }

        public new object Tag
        {
            get { return OwnerList != null ? OwnerList.Tag : base.Tag; }
            set
            {
                if (OwnerList != null)
                {
                    OwnerList.Tag = value;
                }
                else
                {
                    base.Tag = value;
                }
            }
        }

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            if (e.Value == null || e.Value.ToString() == null)
            {
                e.Value = string.Empty;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (OwnerList != null)
            {
                OwnerList.InternalSelectionChanged();
                if (OwnerList.EventsSuppressed)
                {
                    return;
                }
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (OwnerList != null && OwnerList.EventsSuppressed)
            {
                return;
            }
            base.OnSelectedValueChanged(e);
        }
    }
}
