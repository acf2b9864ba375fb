/*
 * Hibernate data access for scan profile operations, with only inherited operations.
 */
using ISFactory.Model.ScanProfiles;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ScanProfiles
{
    public class OperationDAO : HibernateDAO<Operation, int>, IOperationDAO
    {
    }
}
