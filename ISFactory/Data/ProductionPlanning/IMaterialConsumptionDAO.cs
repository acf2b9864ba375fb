using System.Collections.Generic;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    /// <summary>Material consumptions. Delete throws when the consumption is in use.</summary>
    public interface IMaterialConsumptionDAO : IBaseDAO<MaterialConsumption, int>
    {
        /// <summary>The part's consumptions (its assigned materials), in their stored order; empty for no part.</summary>
        IList<MaterialConsumption> GetListPrirazeneMaterialy(ProductionPart productionPart);
    }
}
