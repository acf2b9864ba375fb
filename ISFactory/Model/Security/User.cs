/*
 * A user account with login, password and assigned security rules; the constructor creates Rules
 * empty, and ToString returns Login.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Security
{
    public class User : Item<int>
    {
        public User()
        {
            Rules = new List<Rule>();
        }

        public virtual string Login { get; set; }

        public virtual string Password { get; set; }

        public virtual IList<Rule> Rules { get; set; }

        public override string ToString()
        {
            return Login;
        }
    }
}
