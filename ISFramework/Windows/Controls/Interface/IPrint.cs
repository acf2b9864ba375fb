using System.Collections.Generic;

namespace ISFramework.Windows.Controls.Interface
{
    /// <summary>A label printer.</summary>
    public interface IPrint
    {
        /// <summary>How many labels the next print produces.</summary>
        int NumberOfSerializedLabels { get; set; }

        /// <summary>Prints the labels with these field values, keyed by field name.</summary>
        void Print(Dictionary<string, string> values);
    }
}
