using System.Collections;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    public interface IProductionPlanDAO : IBaseDAO<ProductionPlan, string>
    {
        /// <summary>
        /// A key for a new plan of the order line: "&lt;line key&gt;-&lt;index&gt;", followed by "-1", "-2", ... when a plan
        /// already has that key.
        /// </summary>
        string GetKey(ProductionPartOrder productionPartOrder, int index);

        /// <summary>
        /// The plans (ProductionPlan) at the registration point that are not in the given state ("SVP-V": produced), oldest
        /// first; empty for no point.
        /// </summary>
        IList LoadForProduction(RegistrationPoint registrationPoint, string productionPlanStateKey);
    }
}
