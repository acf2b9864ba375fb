/*
 * Seeds the supplier and customer relation types. Each is saved only when missing. The URI comes
 * from a constant of CompanyToCompanyRelationType, so the lookup key and the stored URI are always
 * the same string.
 */
using ISFactory.Data.Common;
using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public class CompanyToCompanyRelationTypeDAO : CodeListDAO<CompanyToCompanyRelationType>, ICompanyToCompanyRelationTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            CreateWhenMissing(CompanyToCompanyRelationType.SupplierURI, () => new CompanyToCompanyRelationType { URI = CompanyToCompanyRelationType.SupplierURI, Name = "Dodavatel" });
            CreateWhenMissing(CompanyToCompanyRelationType.CustomerURI, () => new CompanyToCompanyRelationType { URI = CompanyToCompanyRelationType.CustomerURI, Name = "Odběratel" });
        }
    }
}
