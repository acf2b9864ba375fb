using ISFactory.Model.Party;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Party
{
    /// <summary>
    /// Data access for persons keyed by int, using only inherited HibernateDAO members.
    /// </summary>
    public class PersonDAO : HibernateDAO<Person, int>, IPersonDAO
    {
    }
}
