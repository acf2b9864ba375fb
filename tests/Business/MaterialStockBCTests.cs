/*
 * Runs the material stock business components against stored rows made by BusinessData. One test
 * books passes, refreshes the material's reserve and checks the total. One moves a batch's
 * packages twice and checks that only one move is recorded. One builds time lines from passes kept
 * only in memory and checks the stock left over time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.MaterialStock;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFramework.Windows.Controls.Graphics;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;

namespace ISFactory.Tests.Business
{
    public class MaterialStockBCTests
    {
        [Fact]
        public void ReserveOnStockIsWhatThePackagesHoldAfterAPassIsBooked()
        {
            // Two packages are stocked with 5 and 2 units at the batch's point.
            Material material = Material();
            Batch batch = Batch(material, Point());
            Package package = Package(batch, batch.RegistrationPoint, 5, DateTime.Now);
            Package(batch, batch.RegistrationPoint, 2, DateTime.Now);

            // A further 3 units are booked on the first package and saved, so the packages hold 5
            // + 2 + 3 = 10 in all.
            Get<PackageRegistrationPointPassBC>("PackageRegistrationPointPassBC").AddPruchodToSklad(package, batch.RegistrationPoint, 3, null);
            Get<IPackageDAO>("PackageDAO").SaveOrUpdate(package);
            MaterialBC materialBC = Get<MaterialBC>("MaterialBC");
            materialBC.RefreshReserveOnStock(package.Material);
            // After the refresh for this material, a refresh with a null list must leave the
            // stored figure at 10.
            materialBC.RefreshReserveOnStock((IList<Material>)null);

            Assert.Equal(10, Get<IMaterialDAO>("MaterialDAO").LoadByKey(material.Key).ReserveOnStock);
        }

        [Fact]
        public void PackagesFollowTheirBatchToItsRegistrationPointOnce()
        {
            Batch batch = Batch(Material(), Point());
            Package(batch, batch.RegistrationPoint, 5, DateTime.Now);
            Package(batch, batch.RegistrationPoint, 4, DateTime.Now);
            RegistrationPoint target = Point();
            // Reloading the batch fills its Package collection with both stored packages.
            batch = Get<IBatchDAO>("BatchDAO").LoadByKey(batch.Key);

            PackageBC packageBC = Get<PackageBC>("PackageBC");
            packageBC.MoveBaleniToRegistrationPoint(batch.Package, target);
            // The second move uses a freshly loaded batch and must not add another pass, so each
            // package ends with two passes: its stock-in and one move.
            packageBC.MoveBaleniToRegistrationPoint(Get<IBatchDAO>("BatchDAO").LoadByKey(batch.Key).Package, target);

            foreach (Package package in batch.Package.Select(package => LoadPackage(package.Key)))
            {
                Assert.Equal(2, package.PackageRegistrationPointPasses.Count);
                PackageRegistrationPointPass moved = package.PackageRegistrationPointPasses.Last();
                Assert.Equal(target, moved.RegistrationPoint);
                // The move pass carries no units and is not a consumption, so the stock is left as
                // it was.
                Assert.Equal(0, moved.QuantityOfUnits);
                Assert.False(moved.IsForConsume);
            }
            // The packages still hold 5 and 4 units; the values are sorted so the order of the
            // collection does not matter.
            Assert.Equal(new[] { 5, 4 }, batch.Package.Select(package => LoadPackage(package.Key).RemainingOnStock).OrderByDescending(units => units));
        }

        [Fact]
        public void TheRemainingStockLineIsTheStockInLessTheConsumption()
        {
            DateTime day = new DateTime(2020, 1, 1);
            // The passes are out of date order: 10 in on day one, 5 in on day two and 3 consumed
            // on day three.
            List<PackageRegistrationPointPass> passes = new List<PackageRegistrationPointPass>
            {
                new PackageRegistrationPointPass { DateOfCreation = day, QuantityOfUnits = 10 },
                new PackageRegistrationPointPass { DateOfCreation = day.AddDays(2), QuantityOfUnits = 3, IsForConsume = true },
                new PackageRegistrationPointPass { DateOfCreation = day.AddDays(1), QuantityOfUnits = 5 }
            };
            PackageBC packageBC = Get<PackageBC>("PackageBC");

            TimeLine stockIn = packageBC.GetTimeLineNaskladneni(passes);
            TimeLine consumed = packageBC.GetTimeLinePruchodu(passes);
            // The stock-in line adds up only the inflows by date, 10 and then 10 + 5 = 15, and the
            // consumption line holds only the 3.
            Assert.Equal(new[] { 10d, 15d }, stockIn.Points.Values);
            Assert.Equal(new[] { 3d }, consumed.Points.Values);
            // The remaining line follows the stock-in line and then subtracts the consumption at
            // its date, 15 - 3 = 12.
            Assert.Equal(new[] { 10d, 15d, 12d }, packageBC.CreateTimeLineZbyvajiciNaSklade(stockIn, consumed).Points.Values);
        }
    }
}
