/*
 * A code list item with a name and URI plus an integer Value, the current number; it displays as
 * its name.
 */
using ISFactory.Model.Common;
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    /// <summary>A named running number.</summary>
    public class Counter : Item<int>, ICodeListItem
    {
        public virtual string Name { get; set; }

        public virtual string URI { get; set; }

        public virtual int Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
