using ISFactory.Model.Security;
using ISFramework.Data;

namespace ISFactory.Data.Security
{
    public interface IUserDAO : IBaseDAO<User, int>
    {
        /// <summary>The user with that login and password, or null when either is wrong.</summary>
        User Login(string login, string password);

        /// <summary>Whether one of the user's rules holds a rule application named securityTag.</summary>
        bool HasRoleApplication(User user, string securityTag);
    }
}
