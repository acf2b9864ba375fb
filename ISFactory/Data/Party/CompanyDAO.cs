/*
 * Data access for companies keyed by int, using only inherited HibernateDAO members.
 */
using ISFactory.Model.Party;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Party
{
    public class CompanyDAO : HibernateDAO<Company, int>, ICompanyDAO
    {
    }
}
