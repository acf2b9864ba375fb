/*
 * An int-keyed tool with a code and two self-referencing lists, ParentTools and ChildTools, both
 * created empty in the constructor so callers can add to them without a null check.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.ProductionDescription
{
    public class Tool : Item<int>
    {
        public Tool()
        {
            ParentTools = new List<Tool>();
            ChildTools = new List<Tool>();
        }

        public virtual string Name { get; set; }

        public virtual string Code { get; set; }

        public virtual IList<Tool> ParentTools { get; set; }

        public virtual IList<Tool> ChildTools { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
