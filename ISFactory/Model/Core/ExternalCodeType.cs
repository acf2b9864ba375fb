/*
 * A code list item used as both the owner kind and the code system of an external code.
 */
using ISFactory.Model.Common;
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class ExternalCodeType : Item<int>, ICodeListItem
    {
        public virtual string Name { get; set; }

        public virtual string URI { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
