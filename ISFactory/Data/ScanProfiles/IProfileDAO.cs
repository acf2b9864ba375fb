using System.Collections.Generic;
using ISFactory.Model.Party;
using ISFactory.Model.ScanProfiles;
using ISFramework.Data;

namespace ISFactory.Data.ScanProfiles
{
    public interface IProfileDAO : IBaseDAO<Profile, int>
    {
        /// <summary>The profiles of the company, read anew on each call; empty for a null company.</summary>
        IList<Profile> LoadByCompany(Company company);
    }
}
