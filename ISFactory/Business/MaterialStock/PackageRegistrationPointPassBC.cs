using System.Collections.Generic;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.Security;

namespace ISFactory.Business.MaterialStock
{
    /// <summary>Books the passes of packages through registration points.</summary>
    public class PackageRegistrationPointPassBC
    {
        /// <summary>
        /// Adds to the package a pass that brings the units to the registration point (not a consumption).
        /// Nothing is saved: the caller saves the package, which cascades to the pass.
        /// </summary>
        public void AddPruchodToSklad(Package package, RegistrationPoint registrationPoint, int quantityOfUnits, User user)
        {
            PackageRegistrationPointPass pass = new PackageRegistrationPointPass
            {
                Package = package,
                RegistrationPoint = registrationPoint,
                QuantityOfUnits = quantityOfUnits,
                IsForConsume = false,
                User = user
            };
            if (package.PackageRegistrationPointPasses == null)
            {
                package.PackageRegistrationPointPasses = new List<PackageRegistrationPointPass>();
            }
            package.PackageRegistrationPointPasses.Add(pass);
        }
    }
}
