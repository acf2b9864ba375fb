/*
 * Links a person to a company and a position there, with a free-text Value that ToString returns
 * as is, null included.
 */
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class PersonInCompany : Item<int>
    {
        public virtual Company Company { get; set; }

        public virtual Person Person { get; set; }

        public virtual PositionOfPersonInCompany PositionOfPersonInCompany { get; set; }

        public virtual string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
