using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>A state of a production plan: key "SVP-Z" for a new plan, "SVP-V" for a produced one.</summary>
    public class ProductionPlanState : Item<string>
    {
        public ProductionPlanState()
        {
        }

        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
