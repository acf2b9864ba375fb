/*
 * Handles users for sign-in and permission checks, and seeds the default user. Login and
 * HasRoleApplication each build a criteria list and hand it to the base DAO's LoadFilter. Login
 * matches the stored login and password values as given. The permission check follows the path
 * from a user through its rules to their rule applications. CreatePrefabricates checks by login
 * only. When a user with the default login exists, it changes nothing, so tags added to
 * SecurityTags later never reach that user through this method.
 */
using System.Collections.Generic;
using System.Linq;
using ISFactory.Model.Security;
using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Data.Spring;

namespace ISFactory.Data.Security
{
    public class UserDAO : HibernateDAO<User, int>, IUserDAO, IPrefabricates
    {
        /// <summary>The login of the user the program starts with.</summary>
        public const string DefaultLogin = "isfactory";

        /// <summary>The password of that user, as the test filler logs in with it.</summary>
        public const string DefaultPassword = "<password>";

        /// <summary>
        /// The security tags of the menu groups and forms: the default user's rule holds one rule application
        /// of each name.
        /// </summary>
        public static readonly string[] SecurityTags =
        {
            "Security", "Adresar", "PopisVyroby", "SkladMaterialu", "VyrabeneDily", "PlanovaniVyroby", "Vyroba", "Expedice",
            "ScanovaciProfily", "Soubory", "Tisky",
            "RuleList", "RuleApplicationEdit", "CompanyList", "PersonList", "MachineList", "RegistrationPointEdit", "ToolList",
            "ToolTypeList", "ToolGroupEdit", "MaterialList", "BatchList", "PackageList", "PackageReading", "InventuraList",
            "ProductionPartPackagingList", "ProductionPartList", "ProductionPartTypeList", "ProjectList", "OrderList",
            "MaterialConsumptionEdit", "ProductionPlanStateList", "ProductionMonitoringForm", "ProductionPlanList",
            "UncompletedOrderList", "CompletedOrderList", "ProfileList", "OperationList", "FileList", "FileAttributeGroupList",
            "CounterList", "PrintOfRenaultBoxEtiquette", "PrintOfRenaultTag", "PrintOfOdette"
        };

        public User Login(string login, string password)
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Login", login));
            criteria.Add(new CriteriaParameter("Password", password));
            // Both criteria must match; with several matching users the first in the list returned
            // by LoadFilter wins, and with none the result is null.
            return LoadFilter(criteria).FirstOrDefault();
        }

        public bool HasRoleApplication(User user, string securityTag)
        {
            if (user == null)
            {
                return false;
            }
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Key", user.Key));
            // The dotted path filters through the user's rules into their rule applications, so
            // the user passes if any one rule holds an application with that name.
            criteria.Add(new CriteriaParameter("Rules.RuleApplications.Name", securityTag));
            return LoadFilter(criteria).Count > 0;
        }

        /// <summary>Creates the default user, with one rule granting every security tag, when its login is missing.</summary>
        public void CreatePrefabricates()
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Login", DefaultLogin));
            if (LoadFilter(criteria).Count > 0)
            {
                return;
            }
            // One rule holds every tag, one RuleApplication per entry of SecurityTags in array
            // order.
            Rule rule = new Rule { Name = "Administrator" };
            foreach (string tag in SecurityTags)
            {
                rule.RuleApplications.Add(new RuleApplication { Name = tag });
            }
            User user = new User { Login = DefaultLogin, Password = DefaultPassword, Rules = new List<Rule> { rule } };
            ExecuteWrite(session =>
            {
                // The rule is saved before the user that refers to it, both within one
                // ExecuteWrite call.
                session.Save(rule);
                session.Save(user);
            });
        }
    }
}
