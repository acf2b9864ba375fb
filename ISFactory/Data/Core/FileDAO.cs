/*
 * Data access for files keyed by int, using only inherited HibernateDAO members.
 */
using ISFactory.Model.Core;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Core
{
    public class FileDAO : HibernateDAO<File, int>, IFileDAO
    {
    }
}
