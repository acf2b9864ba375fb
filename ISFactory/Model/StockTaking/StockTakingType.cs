/*
 * A named, int-keyed kind of stock-taking that carries a URI and is shown by its Name.
 */
using ISFramework.Model;

namespace ISFactory.Model.StockTaking
{
    public class StockTakingType : Item<int>
    {
        public StockTakingType()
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
