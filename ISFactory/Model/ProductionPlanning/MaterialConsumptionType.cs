using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>A kind of material consumption (1:1, 1:N, N:1), found by its URI.</summary>
    public class MaterialConsumptionType : Item<int>
    {
        public MaterialConsumptionType()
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
