/*
 * Authenticates a user from the two text boxes. On success it stores the user, the registration
 * point found by RegistrationPointCode and the default company in Utils, then hides itself and
 * shows MainForm. The DAO properties, RegistrationPointCode, the check flag and MainForm are set
 * from outside. They must be in place before a login is attempted, because LoginProcess uses them
 * without null checks. The login button and Enter in either text box both run LoginProcess, while
 * Escape or the close button closes the form.
 */
namespace ISFactory_nHib
{
    using System;
    using System.Windows.Forms;

    using ISFactory.Business.Common;
    using ISFactory.Data.Party;
    using ISFactory.Data.ProductionDescription;
    using ISFactory.Data.Security;
    using ISFactory.Model.ProductionDescription;
    using ISFactory.Model.Security;

    using ISFramework.Data.Common;
using Spring.Data.NHibernate.Support;

    public partial class LoginForm : ISFramework.Windows.Forms.ISForm
    {
        public IUserDAO UserDAO { get; set; }
        public IRegistrationPointDAO RegistrationPointDAO { get; set; }
        public ICompanyDAO CompanyDAO { get; set; }

        public string RegistrationPointCode { get; set; }

        public Boolean RegistreionpointDoCheck { get; set; }

        public MainForm MainForm { get; set; }

        public LoginForm()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            LoginProcess();
        }

        /// <summary>
        /// All lookups run inside one SessionScope, so the user, registration point and company
        /// loads share it. The scope ends before MainForm is shown.
        /// </summary>
        private void LoginProcess()
        {
            using (SessionScope ss = new SessionScope())
            {
                // A null result means the name or password was rejected, and the form then stays
                // open for another try.
                User user = UserDAO.Login(this.LoginTextBox.Text, this.HesloTextBox.Text);

            if (user == null)
            {
                MessageBox.Show("Neplatné jméno nebo heslo");
                return;
            }

                RegistrationPoint rp = RegistrationPointDAO.LoadByKey(RegistrationPointCode);

            // With no registration point the message is shown. With the check flag on every login
            // is refused; with it off only the "isfactory" login may continue, with a null
            // registration point.
            if (rp == null)
            {
                        MessageBox.Show(string.Format("Neplatný evidenční bod :{0}", RegistrationPointCode));
                        if (RegistreionpointDoCheck || user.Login != "isfactory")
                        {
                            return;
                        }
                }
                else
                {
                    int dummy = rp.GetHashCode();
                }

                Utils.RegistrationPoint = rp;

                // nastaveni default company
                CriteriaParameters cp = new CriteriaParameters();
                cp.Add(new CriteriaParameter("IsDefault", true));
                // Only the first company flagged IsDefault is used. If none match,
                // Utils.HomeCompany keeps whatever value it had before.
                var defaultCompanies = CompanyDAO.LoadFilter(cp);
                if (defaultCompanies.Count > 0)
                {
                    Utils.HomeCompany = defaultCompanies[0];
                }

                Utils.LoggedUser = user;

                {
                    int dummy = Utils.LoggedUser.GetHashCode();
                }
            }

            // When MainForm is disposed, this hidden login form is closed too.
            MainForm.Disposed += (sender, args) =>
                                      {
                                          this.Close();
                                      };
            this.Hide();
            MainForm.Show();
        }

        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoginProcess();
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
