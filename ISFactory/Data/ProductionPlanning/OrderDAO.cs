/*
 * Reads orders split by their Completed flag, built on the base DAO's LoadFilter. All three public
 * queries go through one helper, which appends the flag to the caller's criteria.
 * LoadUncompletedForExpedition builds the same filter as LoadUncompleted and returns the same
 * orders.
 */
using System.Collections.Generic;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;
using Order = ISFactory.Model.ProductionPlanning.Order;

namespace ISFactory.Data.ProductionPlanning
{
    public class OrderDAO : HibernateDAO<Order, int>, IOrderDAO
    {
        public IList<Order> LoadCompleted(CriteriaParameters criteria)
        {
            return LoadByCompleted(criteria, true);
        }

        public IList<Order> LoadUncompleted(CriteriaParameters criteria)
        {
            return LoadByCompleted(criteria, false);
        }

        public IList<Order> LoadUncompletedForExpedition(CriteriaParameters criteria)
        {
            return LoadByCompleted(criteria, false);
        }

        /// <summary>The orders matching the criteria (left unchanged) whose Completed flag has the given value.</summary>
        private IList<Order> LoadByCompleted(CriteriaParameters criteria, bool completed)
        {
            // The criteria are copied into a new list so the caller's list is not changed; a null
            // list filters on Completed alone.
            CriteriaParameters all = new CriteriaParameters();
            if (criteria != null)
            {
                all.AddRange(criteria);
            }
            all.Add(new CriteriaParameter("Completed", completed));
            return LoadFilter(all);
        }
    }
}
