/*
 * Data access for file attributes keyed by int, using only inherited HibernateDAO members.
 */
using ISFactory.Model.Core;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Core
{
    public class FileAttributeDAO : HibernateDAO<FileAttribute, int>, IFileAttributeDAO
    {
    }
}
