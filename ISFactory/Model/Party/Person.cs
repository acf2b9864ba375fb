/*
 * A person with first name, surname and links to companies; ToString gives the joined Name.
 */
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class Person : Item<int>
    {
        public Person()
        {
            PersonInCompanies = new List<PersonInCompany>();
        }

        public virtual string FirstName { get; set; }

        public virtual string Surname { get; set; }

        public virtual IList<PersonInCompany> PersonInCompanies { get; set; }

        public virtual string Name
        {
            // C# concatenation turns a null part into an empty string, so with no first name the
            // result begins with a space.
            get { return FirstName + " " + Surname; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
