using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    /// <summary>A party of the address book (base of Company): its addresses and contacts.</summary>
    public abstract class Party : Item<int>
    {
        protected Party()
        {
            Addresses = new List<Address>();
            Contacts = new List<Contact>();
        }

        public virtual IList<Address> Addresses { get; set; }

        public virtual IList<Contact> Contacts { get; set; }
    }
}
