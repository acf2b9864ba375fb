/*
 * A company of the address book, inheriting its addresses and contacts from Party and adding
 * names, relations both ways and the persons working in it. It displays as its full Name, not
 * NameShort.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    /// <summary>A company; RelatedCompanies are its relations to others, CompaniesRelatesMe the relations of others to it.</summary>
    public class Company : ISFactory.Model.Party.Party
    {
        /// <summary>
        /// The Party constructor has already created the address and contact lists; these three
        /// lists start empty so a new company can take relations and persons without null checks.
        /// </summary>
        public Company()
        {
            RelatedCompanies = new List<CompanyToCompanyRelation>();
            CompaniesRelatesMe = new List<CompanyToCompanyRelation>();
            PersonInCompanies = new List<PersonInCompany>();
        }

        public virtual string Name { get; set; }

        public virtual string NameShort { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual IList<CompanyToCompanyRelation> RelatedCompanies { get; set; }

        public virtual IList<CompanyToCompanyRelation> CompaniesRelatesMe { get; set; }

        public virtual IList<PersonInCompany> PersonInCompanies { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
