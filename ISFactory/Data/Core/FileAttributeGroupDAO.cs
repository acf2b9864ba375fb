/*
 * Data access for file attribute groups keyed by int, using only inherited HibernateDAO members.
 */
using ISFactory.Model.Core;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Core
{
    public class FileAttributeGroupDAO : HibernateDAO<FileAttributeGroup, int>, IFileAttributeGroupDAO
    {
    }
}
