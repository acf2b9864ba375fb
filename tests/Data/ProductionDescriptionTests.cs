/*
 * Tests the DAOs of machines, registration points, tools, scan profiles and the counter, code-type
 * and mapping lookups against the stored database. The point tests share one setup and pick points
 * by their position in the returned list: 0 has index 2, 1 is the consuming index 0, 2 has index
 * 1, and 3 has no machine. Filters combine a machine criterion with an IndexOf range or a null
 * machine. Separate load methods split machine points from store points and consuming points from
 * the rest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.Core;
using ISFactory.Data.Party;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ScanProfiles;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ScanProfiles;
using ISFramework.Data.Common;
using Spring.Data.NHibernate.Support;
using Xunit;

namespace ISFactory.Tests
{
    /// <summary>The DAOs of ProductionDescription, ScanProfiles and Core.</summary>
    public class ProductionDescriptionTests
    {

        private static IMachineDAO MachineDAO
        {
            get { return TestContext.Get<IMachineDAO>("MachineDAO"); }
        }

        private static IRegistrationPointDAO RegistrationPointDAO
        {
            get { return TestContext.Get<IRegistrationPointDAO>("RegistrationPointDAO"); }
        }

        private static RegistrationPoint SavePoint(Machine machine, int indexOf, bool isForConsume)
        {
            // Keys are unique per call, and the index and consume flag are the values the filters
            // below select on.
            return RegistrationPointDAO.SaveOrUpdateAndReload(new RegistrationPoint { Key = TestContext.Unique("RP"), Name = "Point", Machine = machine, IndexOf = indexOf, IsForConsume = isForConsume });
        }

        /// <summary>A machine with points at indices 2, 0 and 1 (saved in that order; only index 0 consumes), and one store point.</summary>
        private static List<RegistrationPoint> SaveMachineWithPoints(out Machine machine)
        {
            machine = MachineDAO.SaveOrUpdateAndReload(new Machine { Key = TestContext.Unique("M"), Name = "Machine" });
            return new List<RegistrationPoint> { SavePoint(machine, 2, false), SavePoint(machine, 0, true), SavePoint(machine, 1, false), SavePoint(null, 0, true) };
        }

        [Fact]
        public void LoadFilter_SelectsARangeOfIndexOfAndPointsWithoutMachine()
        {
            Machine machine;
            List<RegistrationPoint> points = SaveMachineWithPoints(out machine);
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Machine", machine));
            criteria.Add(new CriteriaParameter("IndexOf|1", 1));
            criteria.Add(new CriteriaParameter("IndexOf|2", 2));
            // The range is inclusive at both ends, so indices 1 and 2 are kept and index 0 is left
            // out.
            Assert.Equal(new[] { points[0], points[2] }.OrderBy(point => point.Key), RegistrationPointDAO.LoadFilter(criteria));

            criteria = new CriteriaParameters();
            // A null value selects points with no machine, so the machine's consuming point is not
            // among them.
            criteria.Add(new CriteriaParameter("Machine", null));
            IList<RegistrationPoint> stores = RegistrationPointDAO.LoadFilter(criteria);
            Assert.Contains(points[3], stores);
            Assert.DoesNotContain(points[1], stores);
        }

        [Fact]
        public void LoadWithMachine_SplitsMachinePointsFromStorePoints()
        {
            Machine machine;
            List<RegistrationPoint> points = SaveMachineWithPoints(out machine);
            IList withMachine = RegistrationPointDAO.LoadWithMachine(true);
            IList withoutMachine = RegistrationPointDAO.LoadWithMachine(false);
            // true gives the points with a machine and false the points without one.
            Assert.True(withMachine.Contains(points[0]) && !withMachine.Contains(points[3]));
            Assert.True(withoutMachine.Contains(points[3]) && !withoutMachine.Contains(points[0]));
        }

        [Fact]
        public void LoadWithMachineAndWithConsume_OffersOnlyConsumingMachinePoints()
        {
            Machine machine;
            List<RegistrationPoint> points = SaveMachineWithPoints(out machine);
            // Both flags must hold, so the non-consuming machine point and the consuming store
            // point are left out.
            List<RegistrationPoint> offered = RegistrationPointDAO.LoadWithMachineAndWithConsume(true, true).Cast<RegistrationPoint>().ToList();
            Assert.Contains(points[1], offered);
            Assert.DoesNotContain(points[0], offered);
            Assert.DoesNotContain(points[3], offered);
        }

        [Fact]
        public void GetMachineIncludeRegistrationPoint_GivesMachinesWhoseFirstPointHasTheLowestIndex()
        {
            Machine machine;
            List<RegistrationPoint> points = SaveMachineWithPoints(out machine);
            Machine loaded = MachineDAO.GetMachineIncludeRegistrationPoint().Single(item => item.Key == machine.Key);
            // All three points of the machine are loaded with it.
            Assert.Equal(3, loaded.RegistrationPoints.Count);
            // The first point is the one with the lowest index, though it was saved second.
            Assert.Equal(points[1], loaded.FirstRegistrationPoint);
        }

        [Fact]
        public void FirstRegistrationPoint_SeesAPointSavedLaterInTheSameSessionScope()
        {
            // Inside one session scope, the machine loaded by key already sees the point saved
            // after it.
            using (new SessionScope())
            {
                Machine machine = MachineDAO.SaveOrUpdateAndReload(new Machine { Key = TestContext.Unique("M"), Name = "Machine" });
                RegistrationPoint point = SavePoint(machine, 0, true);
                Assert.Equal(point, MachineDAO.LoadByKey(machine.Key).FirstRegistrationPoint);
            }
        }

        [Fact]
        public void Tools_ParentToolsAreThoseWithoutParentAndNamesAreLookedUp()
        {
            IToolDAO tools = TestContext.Get<IToolDAO>("ToolDAO");
            string name = TestContext.Unique("Child");
            // An unknown name gives null.
            Assert.Null(tools.LoadByNameUnique(name));
            Tool parent = tools.SaveOrUpdateAndReload(new Tool { Name = TestContext.Unique("Parent"), Code = "P" });
            Tool child = tools.SaveOrUpdateAndReload(new Tool { Name = name, Code = "C" });
            // The hierarchy is set from the child's side, and the parent then lists the child in
            // its ChildTools.
            child.ParentTools.Add(parent);
            tools.SaveOrUpdateAndReload(child);

            Assert.Equal(child, tools.LoadByNameUnique(name));
            // Only tools with no parent are first-level.
            IList<Tool> firstLevel = tools.GetParentTools();
            Assert.Contains(parent, firstLevel);
            Assert.DoesNotContain(child, firstLevel);
            Assert.Equal(new[] { child }, tools.LoadByKey(parent.Key).ChildTools);
        }

        [Fact]
        public void LoadByCompany_GivesTheCompanysProfilesWithOrderedOperationsAndNothingForNull()
        {
            IProfileDAO profiles = TestContext.Get<IProfileDAO>("ProfileDAO");
            IList<PackageMapping> mappings = TestContext.Get<IPackageMappingDAO>("PackageMappingDAO").LoadAll();
            Company company = TestContext.Get<ICompanyDAO>("CompanyDAO").SaveOrUpdateAndReload(new Company { Name = TestContext.Unique("Supplier") });
            Profile profile = profiles.SaveOrUpdateAndReload(new Profile { Name = "Profile", Company = company });
            IOperationDAO operations = TestContext.Get<IOperationDAO>("OperationDAO");
            // Operations are saved in reverse order of IndexOf, each with one of the stored
            // package mappings.
            operations.SaveOrUpdate(new Operation { Profile = profile, IndexOf = 1, Prefix = "B", PackageMapping = mappings[1] });
            operations.SaveOrUpdate(new Operation { Profile = profile, IndexOf = 0, Prefix = "A", PackageMapping = mappings[0] });

            // A null company gives an empty list.
            Assert.Empty(profiles.LoadByCompany(null));
            Profile loaded = profiles.LoadByCompany(company).Single();
            // Operations come back sorted by IndexOf, and each operation's name is that of its
            // mapping.
            Assert.Equal(new[] { "A", "B" }, loaded.Operations.Select(operation => operation.Prefix));
            Assert.Equal(mappings[0].Name, loaded.Operations[0].Name);
        }

        [Fact]
        public void CreatePrefabricates_CreatesEachRowOnlyOnce()
        {
            foreach (string name in new[] { "ExternalCodeTypeDAO", "CounterDAO", "PackageMappingDAO" })
            {
                // Creation runs again on seeded tables, and the counts show each row was stored
                // once.
                TestContext.Get<ISFramework.Data.IPrefabricates>(name).CreatePrefabricates();
            }
            Assert.Equal(3, TestContext.Get<IExternalCodeTypeDAO>("ExternalCodeTypeDAO").LoadAll().Count);
            Assert.Equal("CounterPrintOfRenauntBoxEtiquette", TestContext.Get<ICounterDAO>("CounterDAO").LoadAll().Single().URI);
            Assert.Equal(4, TestContext.Get<IPackageMappingDAO>("PackageMappingDAO").LoadAll().Count);
        }
    }
}
