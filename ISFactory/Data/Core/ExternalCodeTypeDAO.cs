/*
 * Seeds the external code type list with three rows. Each row is saved only when LoadByURI finds
 * no row with its URI, so repeated calls leave existing rows as they are and add no second row for
 * a URI.
 */
using ISFactory.Data.Common;
using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public class ExternalCodeTypeDAO : CodeListDAO<ExternalCodeType>, IExternalCodeTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            CreateWhenMissing("ExterniKodTypVyrabenyDil", () => new ExternalCodeType { URI = "ExterniKodTypVyrabenyDil", Name = "Vyráběný díl" });
            CreateWhenMissing("ExterniKodTypVyrabenyDilIMG", () => new ExternalCodeType { URI = "ExterniKodTypVyrabenyDilIMG", Name = "Kód IMG" });
            CreateWhenMissing("ExterniKodTypVyrabenyDilRenault", () => new ExternalCodeType { URI = "ExterniKodTypVyrabenyDilRenault", Name = "Kód Renault" });
        }
    }
}
