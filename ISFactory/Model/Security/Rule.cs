/*
 * A named security rule holding the RuleApplication rights it grants; the constructor creates the
 * list empty, and ToString returns Name.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Security
{
    public class Rule : Item<int>
    {
        public Rule()
        {
            RuleApplications = new List<RuleApplication>();
        }

        public virtual string Name { get; set; }

        public virtual IList<RuleApplication> RuleApplications { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
