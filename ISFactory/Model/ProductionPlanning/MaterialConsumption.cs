using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>A material a production part consumes at a registration point, with the units per part.</summary>
    public class MaterialConsumption : Item<int>
    {
        public MaterialConsumption()
        {
        }

        public virtual Material Material { get; set; }

        public virtual ProductionPart ProductionPart { get; set; }

        public virtual RegistrationPoint RegistrationPoint { get; set; }

        public virtual float QuantityOfUnits { get; set; }

        public virtual MaterialConsumptionType MaterialConsumptionType { get; set; }

        /// <summary>Consume the rest of the material on the last item.</summary>
        public virtual bool Consume { get; set; }

        /// <summary>The position within ProductionPart.MaterialConsumptions; stored when the part is saved.</summary>
        public virtual int IndexOf { get; set; }

        public override string ToString()
        {
            return Material == null ? Key.ToString() : Material.ToString();
        }
    }
}
