using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class ContactType : Item<int>
    {
        public ContactType()
        {
        }

        public virtual string Name { get; set; }

        public virtual string URI { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
