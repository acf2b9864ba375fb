using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public interface ICompanyToCompanyRelationTypeDAO : IBaseDAO<CompanyToCompanyRelationType, int>
    {
        /// <summary>The row with that URI, or null.</summary>
        CompanyToCompanyRelationType LoadByURI(string uri);
    }
}
