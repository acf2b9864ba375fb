namespace ISFramework.Windows.Controls.Interface
{
    /// <summary>A control whose value a filter controller turns into a criterion on FormParameterName.</summary>
    public interface ICriteriaParameter
    {
        /// <summary>The property path filtered on; a suffix "|Od" or "|1" makes a lower bound, "|Do" or "|2" an upper bound.</summary>
        string FormParameterName { get; set; }

        object FormParameterValue { get; set; }

        /// <summary>True: the property equals the value; false: the text contains it.</summary>
        bool FormParameterValueExactMatch { get; set; }

        /// <summary>An empty control filters "property is null" instead of adding nothing.</summary>
        bool FormParameterValueExactMatchWithNull { get; set; }

        /// <summary>An empty control filters "property is not null" instead of adding nothing.</summary>
        bool FormParameterValueNotNull { get; set; }
    }
}
