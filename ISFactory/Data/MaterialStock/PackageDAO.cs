using ISFactory.Model.MaterialStock;
using ISFramework.Data.Spring;

namespace ISFactory.Data.MaterialStock
{
    /// <summary>
    /// Data access for Package, keyed by string, with only the inherited operations.
    /// </summary>
    public class PackageDAO : HibernateDAO<Package, string>, IPackageDAO
    {
    }
}
