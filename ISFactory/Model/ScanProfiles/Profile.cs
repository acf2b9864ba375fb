using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.ScanProfiles
{
    /// <summary>A scan profile of a supplier: its Operations, ordered by IndexOf, are the fields read from a package label.</summary>
    public class Profile : Item<int>
    {
        public Profile()
        {
            Operations = new List<Operation>();
        }

        public virtual string Name { get; set; }

        public virtual ISFactory.Model.Party.Company Company { get; set; }

        public virtual IList<Operation> Operations { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
