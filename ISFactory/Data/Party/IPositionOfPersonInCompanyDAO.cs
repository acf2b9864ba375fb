using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public interface IPositionOfPersonInCompanyDAO : IBaseDAO<PositionOfPersonInCompany, int>
    {
        /// <summary>The row with that URI, or null.</summary>
        PositionOfPersonInCompany LoadByURI(string uri);
    }
}
