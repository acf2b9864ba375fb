/*
 * A named file with a list of attributes, which the constructor starts empty so callers can add to
 * it at once; it displays as its name.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class File : Item<int>
    {
        public File()
        {
            FileAttributes = new List<FileAttribute>();
        }

        public virtual string Name { get; set; }

        public virtual IList<FileAttribute> FileAttributes { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
