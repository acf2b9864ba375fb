/*
 * Runs the program's start-up path against objects taken from TestContext by name, with each test
 * walking one user path. The first test checks the seeded rows through the DAOs. The login tests
 * fill the form's text boxes and press its button inside Ui.WhileModal, which closes any message
 * box that opens and returns it, so a refusal shows up as one returned window. The remaining tests
 * open forms through Ui.Open, act through controls found by name, and check the outcome by
 * reloading from the DAOs.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Core;
using ISFactory.Data.Party;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Data.ScanProfiles;
using ISFactory.Data.Security;
using ISFactory.Model.Core;
using ISFactory.Model.ScanProfiles;
using ISFactory.Model.Security;
using ISFactory_nHib;
using ISFactory_nHib.Core;
using ISFactory_nHib.Security;
using ISFramework.Data.Common;
using ISFramework.Windows.Controls;
using Xunit;

namespace ISFactory.Tests.App
{
    /// <summary>The start as src/Program.cs runs it: seeding, login, the main window's menu, and the security and file forms.</summary>
    public class StartTests
    {
        [Fact]
        public void Seeding_LeavesTheFillersDataInPlace()
        {
            // The criteria pick companies flagged IsDefault, and the assertion reads the first
            // company returned.
            CriteriaParameters home = new CriteriaParameters { new CriteriaParameter("IsDefault", true) };
            Assert.Equal("Example Home Company", TestContext.Get<ICompanyDAO>("CompanyDAO").LoadFilter(home)[0].Name);
            // Plans are looked up for the registration point keyed "EBV-001" with the "SVP-V"
            // argument, and the test only needs at least one.
            IList plans = TestContext.Get<IProductionPlanDAO>("ProductionPlanDAO")
                .LoadForProduction(TestContext.Get<IRegistrationPointDAO>("RegistrationPointDAO").LoadByKey("EBV-001"), "SVP-V");
            Assert.NotEmpty(plans);
            // Of the profiles named "Profil1", the one with the highest key is taken, so several
            // profiles with that name still give one definite result.
            Profile profile = TestContext.Get<IProfileDAO>("ProfileDAO").LoadAll().Where(item => item.Name == "Profil1").OrderBy(item => item.Key).Last();
            // The seeded operations must come back in order with IndexOf 0 to 3 and no gaps.
            Assert.Equal(new[] { 0, 1, 2, 3 }, profile.Operations.Select(operation => operation.IndexOf).ToArray());
        }

        [Fact]
        public void Login_RefusesAWrongPasswordThenOpensTheMainWindowWhoseMenuOpensOneFormAtATime()
        {
            LoginForm login = TestContext.Get<LoginForm>("LoginForm");
            MainForm main = TestContext.Get<MainForm>("MainForm");
            login.Show();
            Ui.Pump();
            Ui.Find<TextBox>(login, "LoginTextBox").Text = "isfactory";
            Ui.Find<TextBox>(login, "HesloTextBox").Text = "wrong";
            Button loginButton = Ui.Find<Button>(login, "LoginButton");
            // With no handlers given, WhileModal closes the message box raised by the wrong
            // password, and exactly one such window must open.
            Assert.Single(Ui.WhileModal(loginButton.PerformClick));
            Assert.True(login.Visible);
            Assert.False(main.Visible);

            Ui.Find<TextBox>(login, "HesloTextBox").Text = "<password>";
            // The accepted login must open no modal window; any that opened would be closed and
            // the visibility checks below would decide the test.
            Ui.WhileModal(loginButton.PerformClick);
            Ui.Pump();
            Assert.True(main.Visible);
            Assert.False(login.Visible);
            // MainMenuStrip can be unset, so the single MenuStrip among the form's own controls is
            // used instead.
            MenuStrip menu = main.MainMenuStrip ?? main.Controls.OfType<MenuStrip>().Single();
            string[] groups = menu.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
            Assert.Equal("System", groups[0]);
            Assert.Contains("Administrace systému", groups);
            Assert.Contains("Adresář", groups);

            ToolStripMenuItem security = menu.Items.Cast<ToolStripMenuItem>().Single(item => item.Text == "Administrace systému");
            ToolStripItem roles = security.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "Role");
            // Clicking "Role" twice must leave one RuleList child, the same instance both times,
            // so the menu brings an open list forward instead of making a second one.
            roles.PerformClick();
            Ui.Pump();
            RuleList first = main.MdiChildren.OfType<RuleList>().Single();
            roles.PerformClick();
            Ui.Pump();
            Assert.Same(first, main.MdiChildren.OfType<RuleList>().Single());
            // Once that child is closed, the next click must make a new instance rather than reuse
            // the closed one.
            first.Close();
            Ui.Pump();
            roles.PerformClick();
            Ui.Pump();
            Assert.NotSame(first, main.MdiChildren.OfType<RuleList>().Single());
        }

        [Fact]
        public void Login_WithTheCheckOnRefusesAnUnknownRegistrationPoint()
        {
            // The form is built here instead of taken from the context, so the point check can be
            // switched on and given a code from TestContext.Unique that no stored point is
            // expected to have.
            LoginForm login = new LoginForm
            {
                UserDAO = TestContext.Get<IUserDAO>("UserDAO"),
                RegistrationPointDAO = TestContext.Get<IRegistrationPointDAO>("RegistrationPointDAO"),
                CompanyDAO = TestContext.Get<ICompanyDAO>("CompanyDAO"),
                RegistrationPointCode = TestContext.Unique("NoPoint"),
                RegistreionpointDoCheck = true
            };
            login.Show();
            Ui.Pump();
            Ui.Find<TextBox>(login, "LoginTextBox").Text = "isfactory";
            Ui.Find<TextBox>(login, "HesloTextBox").Text = "<password>";
            // The credentials are the ones accepted in the previous test, so the single message
            // box comes from the registration point check.
            Assert.Single(Ui.WhileModal(Ui.Find<Button>(login, "LoginButton").PerformClick));
            Assert.True(login.Visible);
            // This form came from no container, so the test closes it itself.
            login.Close();
        }

        [Fact]
        public void RuleEdit_SavesTheRuleWithARuleApplicationAddedThroughTheSupportControl()
        {
            IRuleDAO ruleDAO = TestContext.Get<IRuleDAO>("RuleDAO");
            RuleApplication application = TestContext.Get<IRuleApplicationDAO>("RuleApplicationDAO")
                .SaveOrUpdateAndReload(new RuleApplication { Name = "StartTestsApplication" });
            // Both rows are saved and reloaded first, so they have stored keys before the form
            // edits them.
            Rule rule = ruleDAO.SaveOrUpdateAndReload(new Rule { Name = "StartTestsRule" });

            // Ui.Open puts the rule into the form's Parameters under "EditedObject" before Show,
            // so the form loads this rule.
            RuleEdit form = Ui.Open<RuleEdit>("RuleEdit", "EditedObject", rule);
            Ui.Find<ISTextBox>(form, "NameISTextBox").Text = "StartTestsRule edited";
            ISDatagridSupportUserControl support = Ui.Find<ISDatagridSupportUserControl>(form, "RoleApplicationISDatagridSupportUserControl");
            support.ISDropDownList.SelectedItem = application;
            // An application chosen in the support control's drop-down is added only by its "+"
            // button.
            support.Controls.OfType<Button>().Single(button => button.Text == "+").PerformClick();
            Ui.Find<ButtonsEditUserControl>(form, "buttonsEditUserControl").SaveButton.PerformClick();
            form.Close();

            // The rule is reloaded by key, so the check sees what was stored and not the form's
            // object in memory.
            Rule saved = ruleDAO.LoadByKey(rule.Key);
            Assert.Equal("StartTestsRule edited", saved.Name);
            Assert.Equal(new[] { "StartTestsApplication" }, saved.RuleApplications.Select(item => item.Name).ToArray());
        }

        [Fact]
        public void FileList_FiltersTheFilesByTheChosenAttribute()
        {
            FileAttribute attribute = TestContext.Get<IFileAttributeDAO>("FileAttributeDAO").SaveOrUpdateAndReload(new FileAttribute { Name = "StartTestsAttribute" });
            IFileDAO fileDAO = TestContext.Get<IFileDAO>("FileDAO");
            // One file carries the new attribute and one carries none, so the filter has a row to
            // drop.
            File tagged = new File();
            tagged.FileAttributes.Add(attribute);
            tagged = fileDAO.SaveOrUpdateAndReload(tagged);
            fileDAO.SaveOrUpdateAndReload(new File());

            FileList form = Ui.Open<FileList>("FileList");
            ISDataGridView grid = Ui.Find<ISDataGridView>(form, "isDataGridView");
            // Other stored files may also be listed, so before filtering the test requires only at
            // least these two rows.
            Assert.True(grid.Rows.Count >= 2);
            Ui.Find<ISDropDownList>(form, "FileAttributeISDropDownList").SelectedItem = attribute;
            Ui.Find<Button>(form, "FilterButton").PerformClick();
            // After filtering, the bound rows must hold just the tagged file, compared by key.
            Assert.Equal(new[] { tagged.Key }, grid.Rows.Cast<DataGridViewRow>().Select(row => ((File)row.DataBoundItem).Key).ToArray());
            form.Close();
        }
    }
}
