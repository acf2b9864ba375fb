using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Common;
using ISFactory.Data.Party;
using ISFactory.Model.Party;

namespace ISFactory.Business.Party
{
    /// <summary>The companies related to the home company (Utils.HomeCompany), read anew through CompanyDAO.</summary>
    public class CompanyBC
    {
        public ICompanyDAO CompanyDAO { get; set; }

        /// <summary>The related companies of the home company whose relation type has that URI.</summary>
        public IEnumerable<Company> GetRelatedFirmyFromHomeCompany(string relationTypeUri)
        {
            return RelationsOfHomeCompany()
                .Where(relation => relation.RelationType != null && relation.RelationType.URI == relationTypeUri)
                .Select(relation => relation.CompanyRelated)
                .ToList();
        }

        /// <summary>The suppliers of the home company (list of Company).</summary>
        public IList GetRelatedSuppliersFromOfCompany()
        {
            return GetRelatedFirmyFromHomeCompany(CompanyToCompanyRelationType.SupplierURI).ToList();
        }

        /// <summary>The customers of the home company (list of Company).</summary>
        public IList GetRelatedCustomersOfHomeCompany()
        {
            return GetRelatedFirmyFromHomeCompany(CompanyToCompanyRelationType.CustomerURI).ToList();
        }

        /// <summary>The home company's relation to that company, or null.</summary>
        public CompanyToCompanyRelation GetCompanyToCompanyRelationOfHomeCompany(Company company)
        {
            return RelationsOfHomeCompany().FirstOrDefault(relation => relation.CompanyRelated == company);
        }

        private IList<CompanyToCompanyRelation> RelationsOfHomeCompany()
        {
            Company home = Utils.HomeCompany == null ? null : CompanyDAO.LoadByKey(Utils.HomeCompany.Key);
            return home == null ? new List<CompanyToCompanyRelation>() : home.RelatedCompanies;
        }
    }
}
