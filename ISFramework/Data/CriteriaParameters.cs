using System.Collections.Generic;

namespace ISFramework.Data.Common
{
    /// <summary>How a criterion compares its property with its value.</summary>
    public enum CriteriaKind
    {
        /// <summary>Equal to the value; a null value means "is null".</summary>
        Equal,
        /// <summary>Text containing the value, case-insensitive.</summary>
        Like,
        /// <summary>Not null; the value is ignored.</summary>
        NotNull,
        /// <summary>At least the value.</summary>
        LowerBound,
        /// <summary>At most the value (for a date, up to the end of that day).</summary>
        UpperBound,
        /// <summary>Orders the result ascending by the property.</summary>
        OrderAscending,
        /// <summary>Orders the result descending by the property.</summary>
        OrderDescending
    }

    /// <summary>
    /// One criterion on a dotted property path (references and collections may be crossed). A path may end in
    /// a range suffix: "|Od" or "|1" for the lower bound, "|Do" or "|2" for the upper bound.
    /// </summary>
    public class CriteriaParameter
    {
        public CriteriaParameter(string propertyName, object value)
            : this(propertyName, value, CriteriaKind.Equal)
        {
        }

        public CriteriaParameter(string propertyName, object value, CriteriaKind kind)
        {
            PropertyName = propertyName;
            Value = value;
            Kind = kind;
            int bar = propertyName.IndexOf('|');
            if (bar >= 0)
            {
                string suffix = propertyName.Substring(bar + 1);
                PropertyName = propertyName.Substring(0, bar);
                if (suffix == "Od" || suffix == "1") Kind = CriteriaKind.LowerBound;
                if (suffix == "Do" || suffix == "2") Kind = CriteriaKind.UpperBound;
            }
        }

        public string PropertyName { get; private set; }

        public object Value { get; private set; }

        public CriteriaKind Kind { get; private set; }
    }

    public class CriteriaParameters : List<CriteriaParameter>
    {
    }
}
