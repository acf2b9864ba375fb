/*
 * Data access for batches keyed by string, using only inherited HibernateDAO members.
 */
using ISFactory.Model.MaterialStock;
using ISFramework.Data.Spring;

namespace ISFactory.Data.MaterialStock
{
    public class BatchDAO : HibernateDAO<Batch, string>, IBatchDAO
    {
    }
}
