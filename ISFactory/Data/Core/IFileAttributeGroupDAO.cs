/*
 * Contract for file attribute group data access keyed by int, adding nothing to IBaseDAO.
 */
using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public interface IFileAttributeGroupDAO : IBaseDAO<FileAttributeGroup, int>
    {
    }
}
