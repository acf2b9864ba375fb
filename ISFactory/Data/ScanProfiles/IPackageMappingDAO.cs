/*
 * Data access for package mappings; declares nothing beyond IBaseDAO.
 */
using ISFactory.Model.ScanProfiles;
using ISFramework.Data;

namespace ISFactory.Data.ScanProfiles
{
    public interface IPackageMappingDAO : IBaseDAO<PackageMapping, int>
    {
    }
}
