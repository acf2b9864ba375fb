/*
 * A named, int-keyed type of production part; the constructor sets nothing and ToString returns
 * Name.
 */
using ISFramework.Model;

namespace ISFactory.Model.ProductionParts
{
    public class ProductionPartType : Item<int>
    {
        public ProductionPartType()
        {
        }

        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
