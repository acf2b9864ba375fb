/*
 * Keeps the code list of material consumption types, seeding three of them by URI through
 * CreateWhenMissing from the code list base. The factory lambda builds a type only from the given
 * URI and name, so a seeded row can be found again by that URI.
 */
using ISFactory.Data.Common;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data;

namespace ISFactory.Data.ProductionPlanning
{
    /// <summary>Material consumption types; creates the 1:1, 1:N and N:1 types when missing.</summary>
    public class MaterialConsumptionTypeDAO : CodeListDAO<MaterialConsumptionType>, IMaterialConsumptionTypeDAO, IPrefabricates
    {
        public void CreatePrefabricates()
        {
            Create("TypSpotrebyMaterialu11", "1:1");
            Create("TypSpotrebyMaterialu1N", "1:N");
            Create("TypSpotrebyMaterialuN1", "N:1");
        }

        private void Create(string uri, string name)
        {
            CreateWhenMissing(uri, () => new MaterialConsumptionType { URI = uri, Name = name });
        }
    }
}
