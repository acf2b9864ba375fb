using System.Collections.Generic;
using ISFactory.Model.ProductionParts;
using ISFramework.Data;

namespace ISFactory.Data.ProductionParts
{
    public interface IProductionPartPackagingDAO : IBaseDAO<ProductionPartPackaging, int>
    {
        /// <summary>The packagings of that part type; empty for no type.</summary>
        IList<ProductionPartPackaging> GetListByProductionPartType(ProductionPartType productionPartType);
    }
}
