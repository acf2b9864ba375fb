using System.Collections.Generic;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionPlanning
{
    /// <summary>Material consumption types; creates the 1:1, 1:N and N:1 types when missing.</summary>
    public class MaterialConsumptionTypeDAO : HibernateDAO<MaterialConsumptionType, int>, IMaterialConsumptionTypeDAO, IPrefabricates
    {
        public MaterialConsumptionType LoadByURI(string uri)
        {
            IList<MaterialConsumptionType> types = LoadFilter(new CriteriaParameters { new CriteriaParameter("URI", uri) });
            return types.Count == 0 ? null : types[0];
        }

        public void CreatePrefabricates()
        {
            Create("TypSpotrebyMaterialu11", "1:1");
            Create("TypSpotrebyMaterialu1N", "1:N");
            Create("TypSpotrebyMaterialuN1", "N:1");
        }

        private void Create(string uri, string name)
        {
            if (LoadByURI(uri) == null)
            {
                SaveOrUpdate(new MaterialConsumptionType { URI = uri, Name = name });
            }
        }
    }
}
