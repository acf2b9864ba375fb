/*
 * Seeds three contact type rows. Each is saved only when LoadByURI finds no row with its URI, so
 * repeated calls add no second row for a URI.
 */
using ISFactory.Data.Common;
using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public class ContactTypeDAO : CodeListDAO<ContactType>, IContactTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            CreateWhenMissing("TypKontaktuTelefon", () => new ContactType { URI = "TypKontaktuTelefon", Name = "Telefon" });
            CreateWhenMissing("TypKontaktuEmail", () => new ContactType { URI = "TypKontaktuEmail", Name = "E-mail" });
            CreateWhenMissing("TypKontaktuFax", () => new ContactType { URI = "TypKontaktuFax", Name = "Fax" });
        }
    }
}
