using System.Collections;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionDescription
{
    public class RegistrationPointDAO : HibernateDAO<RegistrationPoint, string>, IRegistrationPointDAO
    {
        public IList LoadWithMachine(bool withMachine)
        {
            return (IList)LoadFilter(MachineCriteria(withMachine));
        }

        public IList LoadWithMachineAndWithConsume(bool withMachine, bool withConsume)
        {
            CriteriaParameters criteria = MachineCriteria(withMachine);
            criteria.Add(new CriteriaParameter("IsForConsume", withConsume));
            return (IList)LoadFilter(criteria);
        }

        /// <summary>
        /// Also lists the saved point in its machine's RegistrationPoints, so that a machine the session already
        /// holds sees the point (the collection is the inverse side and is not read again).
        /// </summary>
        protected override RegistrationPoint Store(RegistrationPoint entity)
        {
            RegistrationPoint stored = base.Store(entity);
            if (stored.Machine != null && !stored.Machine.RegistrationPoints.Contains(stored))
            {
                stored.Machine.RegistrationPoints.Add(stored);
            }
            return stored;
        }

        private static CriteriaParameters MachineCriteria(bool withMachine)
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Machine", null, withMachine ? CriteriaKind.NotNull : CriteriaKind.Equal));
            return criteria;
        }
    }
}
