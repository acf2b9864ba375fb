/*
 * Seeds the two positions a person can hold in a company. Each is saved only when no row with its
 * URI exists, and LoadByURI, inherited from CodeListDAO, finds them again by that URI.
 */
using ISFactory.Data.Common;
using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public class PositionOfPersonInCompanyDAO : CodeListDAO<PositionOfPersonInCompany>, IPositionOfPersonInCompanyDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            CreateWhenMissing("PoziceOsobyVeFirmeZodpovedna", () => new PositionOfPersonInCompany { URI = "PoziceOsobyVeFirmeZodpovedna", Name = "Zodpovědná osoba" });
            CreateWhenMissing("PoziceOsobyVeFirmeZamestnanec", () => new PositionOfPersonInCompany { URI = "PoziceOsobyVeFirmeZamestnanec", Name = "Zaměstnanec" });
        }
    }
}
