/*
 * A named attribute of a file, shown by its name.
 */
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class FileAttribute : Item<int>
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
