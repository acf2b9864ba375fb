using System;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>A plan to produce a quantity of a part on a machine, at a registration point, for an order line.</summary>
    public class ProductionPlan : Item<string>
    {
        public ProductionPlan()
        {
            DateOfCreation = DateTime.Now;
        }

        public virtual ProductionPlanState ProductionPlanState { get; set; }

        public virtual Machine Machine { get; set; }

        public virtual int QuanityToProduce { get; set; }

        public virtual int Priority { get; set; }

        public virtual ProductionPart ProductionPart { get; set; }

        public virtual ProductionPartOrder ProductionPartOrder { get; set; }

        public virtual RegistrationPoint RegistrationPoint { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        /// <summary>The part number produced by this plan, or null.</summary>
        public virtual ProductionPartNumber ProductionPartNumber { get; set; }
    }
}
