/*
 * A named, int-keyed type of tool; ToString returns its Name.
 */
using ISFramework.Model;

namespace ISFactory.Model.ProductionDescription
{
    public class ToolType : Item<int>
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
