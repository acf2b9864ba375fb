using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class FileAttribute : Item<int>
    {
        public FileAttribute()
        {
        }

        public virtual string Name { get; set; }

        public virtual FileAttributeGroup FileAttributeGroup { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
