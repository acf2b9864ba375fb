using ISFactory.Model.MaterialStock;
using ISFramework.Data;

namespace ISFactory.Data.MaterialStock
{
    /// <summary>
    /// Contract for package registration point pass data access keyed by int, adding nothing to
    /// IBaseDAO.
    /// </summary>
    public interface IPackageRegistrationPointPassDAO : IBaseDAO<PackageRegistrationPointPass, int>
    {
    }
}
