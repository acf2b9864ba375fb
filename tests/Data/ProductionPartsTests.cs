/*
 * Checks the production-part DAOs against the shared database that TestContext prepares. Each test
 * saves objects through DAOs taken from the Spring context, reloads them and compares the result.
 * The tests cover listing packagings by part type, saving a part's external codes and deleting a
 * removed one, and keeping the order of a part's material consumptions. Each test makes its own
 * rows, with fresh types or keys from TestContext.Unique, so its queries and assertions only see
 * what it created.
 */
using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.Core;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using NHibernate;
using Xunit;

namespace ISFactory.Tests.Data
{
    public class ProductionPartsTests
    {
        /// <summary>
        /// Resolved from the Spring context on every access, so the first use also runs
        /// TestContext's one-time seeding.
        /// </summary>
        private static IProductionPartDAO ProductionPartDAO
        {
            get { return TestContext.Get<IProductionPartDAO>("ProductionPartDAO"); }
        }

        [Fact]
        public void GetListByProductionPartType_ListsOnlyThePackagingsOfThatType()
        {
            IProductionPartTypeDAO typeDAO = TestContext.Get<IProductionPartTypeDAO>("ProductionPartTypeDAO");
            IProductionPartPackagingDAO dao = TestContext.Get<IProductionPartPackagingDAO>("ProductionPartPackagingDAO");
            // Two types are needed: the packaging saved under the other type shows that the query
            // filters rather than listing every packaging.
            ProductionPartType type = typeDAO.SaveOrUpdateAndReload(new ProductionPartType { Name = "type" });
            ProductionPartType otherType = typeDAO.SaveOrUpdateAndReload(new ProductionPartType { Name = "other" });
            ProductionPartPackaging first = dao.SaveOrUpdateAndReload(new ProductionPartPackaging { Name = "a", ProductionPartType = type });
            ProductionPartPackaging second = dao.SaveOrUpdateAndReload(new ProductionPartPackaging { Name = "b", ProductionPartType = type });
            dao.SaveOrUpdateAndReload(new ProductionPartPackaging { Name = "c", ProductionPartType = otherType });

            // Assert.Equal on arrays checks order too, so the two packagings must come back in the
            // order they were saved. A null type gives an empty list, not every packaging.
            Assert.Equal(new[] { first, second }, dao.GetListByProductionPartType(type));
            Assert.Empty(dao.GetListByProductionPartType(null));
        }

        [Fact]
        public void SaveOrUpdateAndReload_SavesTheExternalCodesAndDeletesARemovedOne()
        {
            IExternalCodeTypeDAO codeTypeDAO = TestContext.Get<IExternalCodeTypeDAO>("ExternalCodeTypeDAO");
            ProductionPartType type = TestContext.Get<IProductionPartTypeDAO>("ProductionPartTypeDAO")
                .SaveOrUpdateAndReload(new ProductionPartType { Name = "type" });
            ProductionPartPackaging packaging = TestContext.Get<IProductionPartPackagingDAO>("ProductionPartPackagingDAO")
                .SaveOrUpdateAndReload(new ProductionPartPackaging { Name = "box", ProductionPartType = type, PartsQuantity = 5 });
            // The code types come from the seeded data and are found by their URI strings.
            ExternalCodeType img = codeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDilIMG");
            ProductionPart part = new ProductionPart { Key = TestContext.Unique("P"), Name = "part", ProductionPartType = type, ProductionPartPackaging = packaging };
            part.ExternalCodes = new List<ExternalCode>
            {
                new ExternalCode { ValueType = img, Value = "1" },
                new ExternalCode { ValueType = codeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDilRenault"), Value = "2" }
            };

            // The reloaded copy returned here is what the count and packaging quantity checks
            // read.
            ProductionPart saved = ProductionPartDAO.SaveOrUpdateAndReload(part);
            // A second load gives the instance whose code list is edited and saved back.
            ProductionPart loaded = ProductionPartDAO.LoadByKey(part.Key);
            ExternalCode removed = loaded.GetExternalCodesByTypeURI("ExterniKodTypVyrabenyDilIMG");
            // Removing the code from the collection and saving must delete that code's row, which
            // the check in the new session confirms.
            loaded.ExternalCodes.Remove(removed);
            ProductionPartDAO.SaveOrUpdate(loaded);

            Assert.Equal(2, saved.ExternalCodes.Count);
            Assert.Equal(5, saved.ProductionPartPackaging.PartsQuantity);
            // After the removal, only the code with value "2" is left on the stored part.
            Assert.Equal("2", ProductionPartDAO.LoadByKey(part.Key).ExternalCodes.Single().Value);
            // A new session has an empty session cache, so session.Get has to read the database
            // instead of returning an instance the DAO already holds.
            using (ISession session = TestContext.Get<ISessionFactory>("SessionFactory").OpenSession())
            {
                Assert.Null(session.Get<ExternalCode>(removed.Key));
            }
        }

        [Fact]
        public void SaveOrUpdate_StoresTheOrderOfTheMaterialConsumptions()
        {
            // The three consumptions share one part, material and point and differ only in their
            // position in the list.
            Material material = ProductionData.Material(ProductionData.Company());
            RegistrationPoint point = ProductionData.Point();
            ProductionPart part = ProductionData.Part();
            MaterialConsumption first = ProductionData.Consumption(part, material, point);
            MaterialConsumption second = ProductionData.Consumption(part, material, point);
            MaterialConsumption third = ProductionData.Consumption(part, material, point);
            ProductionPart loaded = ProductionPartDAO.LoadByKey(part.Key);
            // After loading, the list must still be in creation order before it is rearranged.
            Assert.Equal(new[] { first, second, third }, loaded.MaterialConsumptions);

            // Remove comes before Insert so the consumption is never in the list twice; the result
            // is third, first, second.
            loaded.MaterialConsumptions.Remove(third);
            loaded.MaterialConsumptions.Insert(0, third);
            ProductionPartDAO.SaveOrUpdate(loaded);

            // Both the part's own collection and the DAO query must give the new order, which
            // differs from creation order, so the position itself has to be stored.
            Assert.Equal(new[] { third, first, second }, ProductionPartDAO.LoadByKey(part.Key).MaterialConsumptions);
            Assert.Equal(new[] { third, first, second },
                TestContext.Get<IMaterialConsumptionDAO>("MaterialConsumptionDAO").GetListPrirazeneMaterialy(part));
        }
    }
}
