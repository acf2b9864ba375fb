/*
 * A named group of file attributes, shown by its name.
 */
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class FileAttributeGroup : Item<int>
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
