using System.Collections.Generic;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFramework.Data;

namespace ISFactory.Data.MaterialStock
{
    public interface IMaterialDAO : IBaseDAO<Material, string>
    {
        /// <summary>The materials that the part's material consumptions use, each once; empty for no part.</summary>
        IList<Material> GetListByProductionPart(ProductionPart productionPart);

        /// <summary>
        /// The materials not yet assigned to the part at the registration point (no consumption of the part there uses
        /// them), only those of the supplier company when one is given.
        /// </summary>
        IList<Material> GetListNeprirazeneMaterialy(ProductionPart productionPart, RegistrationPoint registrationPoint, Company company);
    }
}
