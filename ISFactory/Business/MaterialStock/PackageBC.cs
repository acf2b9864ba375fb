using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Common;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;

namespace ISFactory.Business.MaterialStock
{
    /// <summary>Moves of packages and their stock over time.</summary>
    public class PackageBC
    {
        public IPackageDAO PackageDAO { get; set; }

        public PackageRegistrationPointPassBC PackageRegistrationPointPassBC { get; set; }

        /// <summary>
        /// The packages follow their batch to the registration point: each package not already there (by its
        /// latest pass) gets a pass of 0 units at the point, booked by the logged user, and is saved.
        /// </summary>
        public void MoveBaleniToRegistrationPoint(IList<Package> packages, RegistrationPoint registrationPoint)
        {
            if (packages == null || registrationPoint == null)
            {
                return;
            }
            foreach (Package package in packages)
            {
                PackageRegistrationPointPass last = package.PackageRegistrationPointPasses == null ? null
                    : package.PackageRegistrationPointPasses.LastOrDefault();
                if (last != null && last.RegistrationPoint == registrationPoint)
                {
                    continue;
                }
                PackageRegistrationPointPassBC.AddPruchodToSklad(package, registrationPoint, 0, Utils.LoggedUser);
                PackageDAO.SaveOrUpdate(package);
            }
        }
    }
}
