/*
 * Finds a tool by name through the framework's criteria filter, and lists top-level tools with an
 * NHibernate criterion keeping tools whose ParentTools collection is empty.
 */
using System.Collections.Generic;
using System.Linq;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;
using NHibernate.Criterion;

namespace ISFactory.Data.ProductionDescription
{
    public class ToolDAO : HibernateDAO<Tool, int>, IToolDAO
    {
        public Tool LoadByNameUnique(string name)
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Name", name));
            // When several tools share the name, the first loaded one is returned; no match gives
            // null.
            return LoadFilter(criteria).FirstOrDefault();
        }

        public IList<Tool> GetParentTools()
        {
            return Execute(session => CreateCriteria(session, null).Add(Restrictions.IsEmpty("ParentTools")).List<Tool>());
        }
    }
}
