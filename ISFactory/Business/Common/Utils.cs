using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.Security;

namespace ISFactory.Business.Common
{
    /// <summary>The state of the application session: who is logged in, the home company and the workstation.</summary>
    public static class Utils
    {
        public static User LoggedUser { get; set; }

        /// <summary>The company the program works for (the first company flagged IsDefault).</summary>
        public static Company HomeCompany { get; set; }

        /// <summary>The registration point of this workstation; null when none was given at login.</summary>
        public static RegistrationPoint RegistrationPoint { get; set; }
    }
}
