/*
 * Reads the scan profiles of a company through the base DAO's LoadFilter, using one equality
 * criterion on the Company property.
 */
using System.Collections.Generic;
using ISFactory.Model.Party;
using ISFactory.Model.ScanProfiles;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ScanProfiles
{
    public class ProfileDAO : HibernateDAO<Profile, int>, IProfileDAO
    {
        public IList<Profile> LoadByCompany(Company company)
        {
            if (company == null)
            {
                // A null company returns an empty list without querying.
                return new List<Profile>();
            }
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Company", company));
            return LoadFilter(criteria);
        }
    }
}
