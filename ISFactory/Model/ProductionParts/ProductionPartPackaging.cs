using ISFramework.Model;

namespace ISFactory.Model.ProductionParts
{
    /// <summary>A packaging of parts of one part type: how many parts it holds and its weights.</summary>
    public class ProductionPartPackaging : Item<int>
    {
        public ProductionPartPackaging()
        {
        }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual ProductionPartType ProductionPartType { get; set; }

        public virtual int PartsQuantity { get; set; }

        public virtual decimal WeightNetto { get; set; }

        public virtual decimal WeightBrutto { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
