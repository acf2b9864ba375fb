using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionDescription
{
    public class MachineDAO : HibernateDAO<Machine, string>, IMachineDAO
    {
        /// <summary>The registration points are mapped eagerly, so every loaded machine carries them.</summary>
        public IList<Machine> GetMachineIncludeRegistrationPoint()
        {
            return LoadAll();
        }
    }
}
