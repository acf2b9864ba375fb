/*
 * Covers the party and security DAOs and the company business component against the stored
 * database. The tests check login with the seeded default user and the security tags of that
 * user's rules. They save a company together with its addresses, contacts, relations and persons,
 * and filter companies and persons through related collections. They also rerun creation of fixed
 * lookup rows. Companies get unique names through SaveCompany and SaveHomeWithRelations, so
 * filters can be asserted on exact rows. One test replaces the static home company and restores it
 * in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Common;
using ISFactory.Business.Party;
using ISFactory.Data.Party;
using ISFactory.Data.Security;
using ISFactory.Model.Party;
using ISFactory.Model.Security;
using ISFramework.Data.Common;
using Xunit;

namespace ISFactory.Tests
{
    public class PartySecurityTests
    {

        private static ICompanyDAO CompanyDAO
        {
            get { return TestContext.Get<ICompanyDAO>("CompanyDAO"); }
        }

        /// <summary>
        /// Looks up a relation type by URI, as used with the supplier and customer constants.
        /// </summary>
        private static CompanyToCompanyRelationType RelationType(string uri)
        {
            return TestContext.Get<ICompanyToCompanyRelationTypeDAO>("CompanyToCompanyRelationTypeDAO").LoadByURI(uri);
        }

        private static Company SaveCompany(string name)
        {
            // Name and short name get the same value, and the reloaded instance is returned so its
            // key can be used.
            return CompanyDAO.SaveOrUpdateAndReload(new Company { Name = name, NameShort = name });
        }

        /// <summary>A new home company with one supplier and one customer relation, saved through the company.</summary>
        private static Company SaveHomeWithRelations(out Company supplier, out Company customer)
        {
            supplier = SaveCompany(TestContext.Unique("Supplier"));
            customer = SaveCompany(TestContext.Unique("Customer"));
            Company home = SaveCompany(TestContext.Unique("Home"));
            // Each relation points from home to the related company and carries a value that the
            // business component returns later.
            home.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = home, CompanyRelated = supplier, Value = "S1", RelationType = RelationType(CompanyToCompanyRelationType.SupplierURI) });
            home.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = home, CompanyRelated = customer, Value = "C1", RelationType = RelationType(CompanyToCompanyRelationType.CustomerURI) });
            return CompanyDAO.SaveOrUpdateAndReload(home);
        }

        [Fact]
        public void Login_AcceptsTheDefaultUserAndRefusesAWrongPasswordOrName()
        {
            IUserDAO users = TestContext.Get<IUserDAO>("UserDAO");
            // A correct login returns the user, while a wrong password or an unknown login returns
            // null.
            Assert.Equal("isfactory", users.Login("isfactory", "<password>").Login);
            Assert.Null(users.Login("isfactory", "wrong"));
            Assert.Null(users.Login(TestContext.Unique("nobody"), "<password>"));
        }

        [Fact]
        public void HasRoleApplication_IsTrueOnlyForATagOfTheUsersRules()
        {
            IUserDAO users = TestContext.Get<IUserDAO>("UserDAO");
            User user = users.Login("isfactory", "<password>");
            // A tag is known only when it belongs to one of the user's rules; an unknown tag gives
            // false.
            Assert.True(users.HasRoleApplication(user, "Adresar"));
            Assert.False(users.HasRoleApplication(user, TestContext.Unique("NoSuchTag")));
        }

        [Fact]
        public void SaveOrUpdateAndReload_SavesAddressesContactsAndRelationsWithTheCompany()
        {
            Company supplier, customer;
            Company home = SaveHomeWithRelations(out supplier, out customer);
            home.Addresses.Add(new Address { Name = "Street 1", AddressType = TestContext.Get<IAddressTypeDAO>("AddressTypeDAO").LoadByURI("TypAdresyFakturacni") });
            home.Contacts.Add(new Contact { Name = "123 456 789" });
            // Only the company is saved again, and the address and contact are stored with it.
            CompanyDAO.SaveOrUpdateAndReload(home);

            Company read = CompanyDAO.LoadByKey(home.Key);
            Assert.Equal("TypAdresyFakturacni", read.Addresses.Single().AddressType.URI);
            Assert.Equal("123 456 789", read.Contacts.Single().Name);
            // The related companies come back as the supplier and the customer, compared in key
            // order.
            Assert.Equal(new[] { supplier, customer }, read.RelatedCompanies.Select(relation => relation.CompanyRelated).OrderBy(company => company.Key));
            // The same relation is visible from the other side, in the supplier's
            // CompaniesRelatesMe.
            Assert.Equal(home, CompanyDAO.LoadByKey(supplier.Key).CompaniesRelatesMe.Single().Company);
        }

        [Fact]
        public void LoadFilter_MatchesNameLooselyAndRelationTypeThroughCompaniesRelatesMe()
        {
            Company supplier, customer;
            SaveHomeWithRelations(out supplier, out customer);
            CriteriaParameters criteria = new CriteriaParameters();
            // A Like criterion with a shortened, upper-cased part of the name still finds exactly
            // the supplier, so matching is partial and ignores case.
            criteria.Add(new CriteriaParameter("Name", supplier.Name.Substring(3).ToUpper(), CriteriaKind.Like));
            Assert.Equal(new[] { supplier }, CompanyDAO.LoadFilter(criteria));

            criteria = new CriteriaParameters();
            // The dotted path filters on the relation type of relations pointing to a company, so
            // only the related side of a customer relation matches.
            criteria.Add(new CriteriaParameter("CompaniesRelatesMe.RelationType", RelationType(CompanyToCompanyRelationType.CustomerURI)));
            IList<Company> customers = CompanyDAO.LoadFilter(criteria);
            Assert.Contains(customer, customers);
            Assert.DoesNotContain(supplier, customers);
        }

        [Fact]
        public void PersonLoadFilter_FindsPersonsThroughTheirPositionInACompany()
        {
            IPersonDAO persons = TestContext.Get<IPersonDAO>("PersonDAO");
            PositionOfPersonInCompany responsible = TestContext.Get<IPositionOfPersonInCompanyDAO>("PositionOfPersonInCompanyDAO").LoadAll()
                .Single(position => position.URI == "PoziceOsobyVeFirmeZodpovedna");
            Person boss = persons.SaveOrUpdateAndReload(new Person { FirstName = "Jan", Surname = TestContext.Unique("Boss") });
            Company company = SaveCompany(TestContext.Unique("Company"));
            // The person is linked only through the company's PersonInCompanies and is saved with
            // the company.
            company.PersonInCompanies.Add(new PersonInCompany { Company = company, Person = boss, PositionOfPersonInCompany = responsible });
            CompanyDAO.SaveOrUpdateAndReload(company);

            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("PersonInCompanies.Company", company));
            // Both criteria run through the same link collection, and the one person linked with
            // that position is found.
            criteria.Add(new CriteriaParameter("PersonInCompanies.PositionOfPersonInCompany.URI", "PoziceOsobyVeFirmeZodpovedna"));
            Assert.Equal(new[] { boss }, persons.LoadFilter(criteria));
        }

        [Fact]
        public void CompanyBC_ListsSuppliersAndCustomersAndFindsTheRelationOfTheHomeCompany()
        {
            Company supplier, customer;
            CompanyBC companyBC = TestContext.Get<CompanyBC>("CompanyBC");
            // Utils.HomeCompany is static, so the seeded value is kept here for the finally block
            // to put back for other tests.
            Company seededHome = Utils.HomeCompany;
            Utils.HomeCompany = SaveHomeWithRelations(out supplier, out customer);
            try
            {
                Assert.Equal(new[] { supplier }, companyBC.GetRelatedSuppliersFromOfCompany().Cast<Company>());
                Assert.Equal(new[] { customer }, companyBC.GetRelatedCustomersOfHomeCompany().Cast<Company>());
                // The value C1 comes from the home company's relation to the customer.
                Assert.Equal("C1", companyBC.GetCompanyToCompanyRelationOfHomeCompany(customer).Value);
            }
            finally
            {
                Utils.HomeCompany = seededHome;
            }
        }

        [Fact]
        public void CreatePrefabricates_CreatesEachRowOnlyOnce()
        {
            foreach (string name in new[] { "AddressTypeDAO", "CompanyToCompanyRelationTypeDAO", "ContactTypeDAO", "PositionOfPersonInCompanyDAO", "UserDAO" })
            {
                // Creation runs again on tables that are already seeded, and the counts below
                // match one set of rows each.
                TestContext.Get<ISFramework.Data.IPrefabricates>(name).CreatePrefabricates();
            }
            Assert.Equal(new[] { "TypAdresyDodaci", "TypAdresyFakturacni" }, TestContext.Get<IAddressTypeDAO>("AddressTypeDAO").LoadAll().Select(row => row.URI).OrderBy(uri => uri));
            Assert.Equal(2, TestContext.Get<ICompanyToCompanyRelationTypeDAO>("CompanyToCompanyRelationTypeDAO").LoadAll().Count);
            Assert.Equal(3, TestContext.Get<IContactTypeDAO>("ContactTypeDAO").LoadAll().Count);
            Assert.Equal(2, TestContext.Get<IPositionOfPersonInCompanyDAO>("PositionOfPersonInCompanyDAO").LoadAll().Count);
            Assert.Single(TestContext.Get<IUserDAO>("UserDAO").LoadAll(), user => user.Login == UserDAO.DefaultLogin);
            // The rows named by the security tags number exactly as many as the tags.
            Assert.Equal(UserDAO.SecurityTags.Length, TestContext.Get<IRuleApplicationDAO>("RuleApplicationDAO").LoadAll().Count(row => UserDAO.SecurityTags.Contains(row.Name)));
        }
    }
}
