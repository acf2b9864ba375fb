/*
 * Hibernate data access for rule applications, with only inherited operations.
 */
using ISFactory.Model.Security;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Security
{
    public class RuleApplicationDAO : HibernateDAO<RuleApplication, int>, IRuleApplicationDAO
    {
    }
}
