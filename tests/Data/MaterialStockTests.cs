/*
 * Runs the material-stock DAOs against stored rows built by ProductionData. It covers which
 * materials a production part consumes, which ones are not yet assigned at a point, how a
 * package's passes add up to what it still holds, and filtering packages by a range of creation
 * days. Each test creates rows with unique keys and asserts on those rows, either by exact
 * equality on a per-part query or by Contains and DoesNotContain on wider ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFramework.Data.Common;
using Xunit;

namespace ISFactory.Tests.Data
{
    public class MaterialStockTests
    {
        private static IMaterialDAO MaterialDAO
        {
            get { return TestContext.Get<IMaterialDAO>("MaterialDAO"); }
        }

        [Fact]
        public void GetListByProductionPart_ListsEachConsumedMaterialOnce()
        {
            Company company = ProductionData.Company();
            RegistrationPoint point1 = ProductionData.Point(), point2 = ProductionData.Point();
            Material consumedTwice = ProductionData.Material(company), consumed = ProductionData.Material(company);
            // A material of the same company that no part consumes must not appear.
            ProductionData.Material(company);
            ProductionPart part = ProductionData.Part();
            ProductionData.Consumption(part, consumedTwice, point1);
            // This material is consumed at two points, yet it should be listed once.
            ProductionData.Consumption(part, consumedTwice, point2);
            ProductionData.Consumption(part, consumed, point1);
            // Another part's consumption must not leak into this part's list.
            ProductionData.Consumption(ProductionData.Part(), ProductionData.Material(company), point1);

            IList<Material> materials = MaterialDAO.GetListByProductionPart(part);

            // The list is expected in key order with each material once.
            Assert.Equal(new[] { consumedTwice, consumed }.OrderBy(m => m.Key), materials);
            // A null part gives an empty list, not every material.
            Assert.Empty(MaterialDAO.GetListByProductionPart(null));
        }

        [Fact]
        public void GetListNeprirazeneMaterialy_LeavesOutMaterialsAssignedAtThePointAndOtherSuppliers()
        {
            Company supplier = ProductionData.Company();
            RegistrationPoint point = ProductionData.Point(), otherPoint = ProductionData.Point();
            Material assignedHere = ProductionData.Material(supplier), assignedElsewhere = ProductionData.Material(supplier);
            Material free = ProductionData.Material(supplier), otherSupplier = ProductionData.Material(ProductionData.Company());
            ProductionPart part = ProductionData.Part();
            ProductionData.Consumption(part, assignedHere, point);
            // Assigned only at the other point, this material still counts as unassigned at point.
            ProductionData.Consumption(part, assignedElsewhere, otherPoint);

            // Passing the supplier limits the list to that supplier's materials, while null drops
            // that limit and brings in the other supplier's material too.
            IList<Material> ofSupplier = MaterialDAO.GetListNeprirazeneMaterialy(part, point, supplier);
            IList<Material> ofAll = MaterialDAO.GetListNeprirazeneMaterialy(part, point, null);

            Assert.Equal(new[] { assignedElsewhere, free }.OrderBy(m => m.Key), ofSupplier);
            Assert.Contains(otherSupplier, ofAll);
            Assert.DoesNotContain(assignedHere, ofAll);
        }

        [Fact]
        public void Package_SavesItsPassesAndKeepsTheUnitsStillOnStock()
        {
            Batch batch = ProductionData.Batch(ProductionData.Material(ProductionData.Company()));
            Package package = new Package { Key = TestContext.Unique("B"), Batch = batch };
            package.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 5 });
            package.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 3 });
            package.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 2, IsForConsume = true });
            IPackageDAO dao = TestContext.Get<IPackageDAO>("PackageDAO");

            // The three passes add 5 and 3 units and take 2 for consumption, so 6 should remain on
            // stock after the save and reload.
            dao.SaveOrUpdate(package);
            Package loaded = dao.LoadByKey(package.Key);

            Assert.Equal(3, loaded.PackageRegistrationPointPasses.Count);
            Assert.Equal(6, loaded.RemainingOnStock);
            Assert.Equal(batch.Material, loaded.Material);
            // The batch's Package collection is filled from the stored package.
            Assert.Equal(new[] { loaded }, TestContext.Get<IBatchDAO>("BatchDAO").LoadByKey(batch.Key).Package);
        }

        [Fact]
        public void PackageFilter_DateOfCreationRange_KeepsThePackagesCreatedWithinTheDays()
        {
            Batch batch = ProductionData.Batch(ProductionData.Material(ProductionData.Company()));
            IPackageDAO dao = TestContext.Get<IPackageDAO>("PackageDAO");
            DateTime day = new DateTime(2020, 3, 10);
            // Dates are one day before, 08:00 on the day, 23:00 on the next day and two days
            // after.
            foreach (DateTime created in new[] { day.AddDays(-1), day.AddHours(8), day.AddDays(1).AddHours(23), day.AddDays(2) })
            {
                dao.SaveOrUpdate(new Package { Key = TestContext.Unique("B"), Batch = batch, DateOfCreation = created });
            }

            // Criteria named with the |1 and |2 suffixes give the lower and upper bound of the
            // same property.
            IList<Package> packages = dao.LoadFilter(new CriteriaParameters
            {
                new CriteriaParameter("Batch", batch),
                new CriteriaParameter("DateOfCreation|1", day),
                new CriteriaParameter("DateOfCreation|2", day.AddDays(1))
            });

            // Only the two middle dates are kept: the upper bound still admits 23:00 on its day,
            // while midnight of the day after it and the day before the lower bound are left out.
            Assert.Equal(new[] { day.AddHours(8), day.AddDays(1).AddHours(23) }, packages.Select(p => p.DateOfCreation).OrderBy(d => d));
        }
    }
}
