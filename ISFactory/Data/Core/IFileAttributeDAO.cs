/*
 * Contract for file attribute data access keyed by int, adding nothing to IBaseDAO.
 */
using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public interface IFileAttributeDAO : IBaseDAO<FileAttribute, int>
    {
    }
}
