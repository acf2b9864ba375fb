using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.MaterialStock;
using ISFactory.Model.MaterialStock;
using ISFramework.Data.Common;

namespace ISFactory.Business.MaterialStock
{
    /// <summary>The stock of materials: the reserve on stock is what the material's packages still hold.</summary>
    public class MaterialBC
    {
        public IMaterialDAO MaterialDAO { get; set; }

        public IPackageDAO PackageDAO { get; set; }

        /// <summary>Recalculates and saves the reserve on stock of each material; a null list does nothing.</summary>
        public void RefreshReserveOnStock(IList<Material> materials)
        {
            if (materials == null)
            {
                return;
            }
            foreach (Material material in materials)
            {
                RefreshReserveOnStock(material);
            }
        }

        /// <summary>Sets the material's reserve on stock to the units left in its packages and saves it.</summary>
        public void RefreshReserveOnStock(Material material)
        {
            if (material == null)
            {
                return;
            }
            material.ReserveOnStock = GetPackagesInStock(material).Sum(package => package.RemainingOnStock);
            MaterialDAO.SaveOrUpdate(material);
        }

        /// <summary>The material's packages that still have units on stock, read anew from the store, oldest first.</summary>
        internal IList<Package> GetPackagesInStock(Material material)
        {
            CriteriaParameters criteria = new CriteriaParameters();
            criteria.Add(new CriteriaParameter("Batch.Material", material));
            criteria.Add(new CriteriaParameter("DateOfCreation", null, CriteriaKind.OrderAscending));
            return PackageDAO.LoadFilter(criteria).Where(package => package.RemainingOnStock > 0).ToList();
        }
    }
}
