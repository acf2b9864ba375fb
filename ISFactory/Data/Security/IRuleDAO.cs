/*
 * Data access for security rules; declares nothing beyond IBaseDAO.
 */
using ISFactory.Model.Security;
using ISFramework.Data;

namespace ISFactory.Data.Security
{
    public interface IRuleDAO : IBaseDAO<Rule, int>
    {
    }
}
