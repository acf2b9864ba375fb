/*
 * Contract for file data access keyed by int, adding nothing to IBaseDAO.
 */
using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public interface IFileDAO : IBaseDAO<File, int>
    {
    }
}
