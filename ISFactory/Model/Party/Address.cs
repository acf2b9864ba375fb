/*
 * An address with a display name and a code-list type, shown by its name.
 */
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class Address : Item<int>
    {
        public virtual string Name { get; set; }

        public virtual AddressType AddressType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
