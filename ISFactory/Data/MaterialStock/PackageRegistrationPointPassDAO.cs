/*
 * Data access for package registration point passes keyed by int, using only inherited
 * HibernateDAO members.
 */
using ISFactory.Model.MaterialStock;
using ISFramework.Data.Spring;

namespace ISFactory.Data.MaterialStock
{
    public class PackageRegistrationPointPassDAO : HibernateDAO<PackageRegistrationPointPass, int>, IPackageRegistrationPointPassDAO
    {
    }
}
