/*
 * Seeds the two address type rows. Each is saved only when no row with its URI is stored yet, so
 * repeated calls leave existing rows unchanged.
 */
using ISFactory.Data.Common;
using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public class AddressTypeDAO : CodeListDAO<AddressType>, IAddressTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            CreateWhenMissing("TypAdresyFakturacni", () => new AddressType { URI = "TypAdresyFakturacni", Name = "Fakturační adresa" });
            CreateWhenMissing("TypAdresyDodaci", () => new AddressType { URI = "TypAdresyDodaci", Name = "Dodací adresa" });
        }
    }
}
