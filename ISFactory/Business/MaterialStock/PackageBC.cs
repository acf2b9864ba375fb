using System;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Business.Common;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFramework.Windows.Controls.Graphics;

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

        /// <summary>The stock-in over time: the cumulative units of the passes that are not consumptions.</summary>
        public TimeLine GetTimeLineNaskladneni(IList<PackageRegistrationPointPass> passes)
        {
            return Cumulative(passes.Where(pass => !pass.IsForConsume));
        }

        /// <summary>The consumption over time: the cumulative units of the consuming passes.</summary>
        public TimeLine GetTimeLinePruchodu(IList<PackageRegistrationPointPass> passes)
        {
            return Cumulative(passes.Where(pass => pass.IsForConsume));
        }

        /// <summary>The remaining stock over time: at every time of either line, the stock-in less the consumption.</summary>
        public TimeLine CreateTimeLineZbyvajiciNaSklade(TimeLine naskladneni, TimeLine pruchody)
        {
            TimeLine remaining = new TimeLine();
            foreach (DateTime time in naskladneni.Points.Keys.Union(pruchody.Points.Keys))
            {
                remaining.Add(time, ValueAt(naskladneni, time) - ValueAt(pruchody, time));
            }
            return remaining;
        }

        private static TimeLine Cumulative(IEnumerable<PackageRegistrationPointPass> passes)
        {
            TimeLine timeLine = new TimeLine();
            double total = 0;
            foreach (PackageRegistrationPointPass pass in passes.OrderBy(pass => pass.DateOfCreation))
            {
                total += pass.QuantityOfUnits;
                timeLine.Points[pass.DateOfCreation] = total;
            }
            return timeLine;
        }

        /// <summary>The line's last value at or before the time; 0 before its first point.</summary>
        private static double ValueAt(TimeLine timeLine, DateTime time)
        {
            return timeLine.Points.Where(point => point.Key <= time).Select(point => point.Value).LastOrDefault();
        }
    }
}
