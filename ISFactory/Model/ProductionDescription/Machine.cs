/*
 * A string-keyed machine with its registration points in an unordered list; FirstRegistrationPoint
 * scans the whole list for the smallest IndexOf, so the list's order does not matter.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.ProductionDescription
{
    public class Machine : Item<string>
    {
        public Machine()
        {
            RegistrationPoints = new List<RegistrationPoint>();
        }

        public virtual string Name { get; set; }

        public virtual IList<RegistrationPoint> RegistrationPoints { get; set; }

        /// <summary>The machine's registration point with the lowest IndexOf, or null.</summary>
        public virtual RegistrationPoint FirstRegistrationPoint
        {
            get
            {
                RegistrationPoint first = null;
                foreach (RegistrationPoint point in RegistrationPoints)
                {
                    // Strict less-than keeps the earlier point on a tie: with IndexOf values 2, 1,
                    // 1 the second point wins; an empty list returns null.
                    if (first == null || point.IndexOf < first.IndexOf)
                    {
                        first = point;
                    }
                }
                return first;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
