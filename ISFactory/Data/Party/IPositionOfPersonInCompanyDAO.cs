using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public interface IPositionOfPersonInCompanyDAO : IBaseDAO<PositionOfPersonInCompany, int>
    {
    }
}
