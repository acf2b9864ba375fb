using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    /// <summary>
    /// Contract for company data access keyed by int, adding nothing to IBaseDAO.
    /// </summary>
    public interface ICompanyDAO : IBaseDAO<Company, int>
    {
    }
}
