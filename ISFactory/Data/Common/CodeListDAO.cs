using System;
using System.Linq;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Common
{
    /// <summary>Data access for a code list whose rows are known by their URI.</summary>
    public class CodeListDAO<T> : HibernateDAO<T, int> where T : class
    {
        /// <summary>The row with that URI, or null.</summary>
        public virtual T LoadByURI(string uri)
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("URI", uri));
            return LoadFilter(criteria).FirstOrDefault();
        }

        /// <summary>Stores the row that create makes, unless a row with that URI exists already.</summary>
        protected void CreateWhenMissing(string uri, Func<T> create)
        {
            if (LoadByURI(uri) == null)
            {
                SaveOrUpdate(create());
            }
        }
    }
}
