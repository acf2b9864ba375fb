/*
 * A contact with a display name and a code-list type, shown by its name.
 */
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class Contact : Item<int>
    {
        public virtual string Name { get; set; }

        public virtual ContactType ContactType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
