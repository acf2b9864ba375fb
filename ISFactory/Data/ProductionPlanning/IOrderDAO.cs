using System.Collections.Generic;
using ISFramework.Data;
using ISFramework.Data.Common;

namespace ISFactory.Data.ProductionPlanning
{
    public interface IOrderDAO : IBaseDAO<ISFactory.Model.ProductionPlanning.Order, int>
    {
        /// <summary>The completed orders matching the criteria.</summary>
        IList<ISFactory.Model.ProductionPlanning.Order> LoadCompleted(CriteriaParameters criteria);

        /// <summary>The orders not completed matching the criteria.</summary>
        IList<ISFactory.Model.ProductionPlanning.Order> LoadUncompleted(CriteriaParameters criteria);

        /// <summary>The orders not yet completed for shipping (not completed) matching the criteria.</summary>
        IList<ISFactory.Model.ProductionPlanning.Order> LoadUncompletedForExpedition(CriteriaParameters criteria);
    }
}
