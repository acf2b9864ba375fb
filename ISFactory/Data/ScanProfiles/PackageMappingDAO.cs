using System.Collections.Generic;
using System.Linq;
using ISFactory.Model.ScanProfiles;
using ISFramework.Data;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ScanProfiles
{
    public class PackageMappingDAO : HibernateDAO<PackageMapping, int>, IPackageMappingDAO, IPrefabricates
    {
        /// <summary>The package values a scan profile can read, in the order of their keys.</summary>
        private static readonly string[] Names = { "Kód balení", "Šarže", "Číslo dodacího listu", "Počet jednotek" };

        /// <summary>Creates each package mapping whose name is missing, in the order above.</summary>
        public void CreatePrefabricates()
        {
            IList<PackageMapping> existing = LoadAll();
            foreach (string name in Names)
            {
                if (!existing.Any(mapping => mapping.Name == name))
                {
                    SaveOrUpdate(new PackageMapping { Name = name });
                }
            }
        }
    }
}
