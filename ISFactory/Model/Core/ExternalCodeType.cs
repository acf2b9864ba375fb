using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Core
{
    public class ExternalCodeType : Item<int>
    {
        public ExternalCodeType()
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
