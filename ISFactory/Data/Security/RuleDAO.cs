/*
 * Hibernate data access for security rules, with only inherited operations.
 */
using ISFactory.Model.Security;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Security
{
    public class RuleDAO : HibernateDAO<Rule, int>, IRuleDAO
    {
    }
}
