/*
 * Data access for rule applications; declares nothing beyond IBaseDAO.
 */
using ISFactory.Model.Security;
using ISFramework.Data;

namespace ISFactory.Data.Security
{
    public interface IRuleApplicationDAO : IBaseDAO<RuleApplication, int>
    {
    }
}
