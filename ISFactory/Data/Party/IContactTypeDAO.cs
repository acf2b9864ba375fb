using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    /// <summary>
    /// Contract for contact type data access keyed by int, adding nothing to IBaseDAO.
    /// </summary>
    public interface IContactTypeDAO : IBaseDAO<ContactType, int>
    {
    }
}
