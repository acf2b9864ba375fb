namespace ISFramework.Windows.Controls.Interface
{
    /// <summary>A control whose value an edit or print controller reads and writes under FormParameterName.</summary>
    public interface IBindable
    {
        /// <summary>The property path of the entity the control shows, e.g. "Batch.Material".</summary>
        string FormParameterName { get; set; }

        object FormParameterValue { get; set; }

        /// <summary>Binding copies the entity's value into the control.</summary>
        bool IsLoad { get; set; }

        /// <summary>Saving copies the control's value into the entity.</summary>
        bool IsSave { get; set; }

        /// <summary>A save with this control empty is refused.</summary>
        bool IsRequired { get; set; }

        /// <summary>The control raises no change events while the framework sets its value.</summary>
        bool SuppressEvents { get; set; }
    }
}
