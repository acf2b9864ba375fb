using System.Collections.Generic;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.Production
{
    public interface IProductionPartNumberDAO : IBaseDAO<ProductionPartNumber, int>
    {
        /// <summary>The numbers of that part not assigned to any order line; empty for no part.</summary>
        IList<ProductionPartNumber> LoadUnAssigned(ProductionPart productionPart);

        /// <summary>The numbers assigned to that order line; empty for no line.</summary>
        IList<ProductionPartNumber> LoadByProductionPartOrder(ProductionPartOrder productionPartOrder);
    }
}
