/*
 * Queries materials with HQL in two ways: the materials a part's consumptions use, and the
 * materials a part has not yet been assigned. The second can be narrowed to one registration point
 * and one supplier company. Both return materials ordered by key.
 */
using System.Collections.Generic;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFramework.Data.Spring;
using NHibernate;

namespace ISFactory.Data.MaterialStock
{
    public class MaterialDAO : HibernateDAO<Material, string>, IMaterialDAO
    {
        public IList<Material> GetListByProductionPart(ProductionPart productionPart)
        {
            // A missing part or key could match no consumption, so the empty list is returned
            // without querying.
            if (productionPart == null || string.IsNullOrEmpty(productionPart.Key))
            {
                return new List<Material>();
            }
            // Filtering through "in" over a subquery lists a material once even when several
            // consumptions of the part use it.
            return Execute(session => session.CreateQuery(
                    "from Material m where m.Key in (select c.Material.Key from MaterialConsumption c where c.ProductionPart.Key = :part) order by m.Key")
                .SetString("part", productionPart.Key)
                .List<Material>());
        }

        public IList<Material> GetListNeprirazeneMaterialy(ProductionPart productionPart, RegistrationPoint registrationPoint, Company company)
        {
            // Each filter applies only when its argument is present; an argument whose IsNull is
            // true counts as absent.
            bool byPart = productionPart != null && !productionPart.IsNull && !string.IsNullOrEmpty(productionPart.Key);
            bool byPoint = registrationPoint != null && !registrationPoint.IsNull;
            bool byCompany = company != null && !company.IsNull;
            // "1 = 1" lets every filter be appended as " and ..." whether or not an earlier one
            // was added.
            string hql = "from Material m where 1 = 1";
            if (byPart)
            {
                // The "is not null" guard matters because a null in a "not in" list makes the test
                // match no row. Without a point, materials used by the part at any point are
                // excluded.
                hql += " and m.Key not in (select c.Material.Key from MaterialConsumption c where c.Material is not null"
                    + " and c.ProductionPart.Key = :part" + (byPoint ? " and c.RegistrationPoint.Key = :point" : "") + ")";
            }
            if (byCompany)
            {
                hql += " and m.Company.Key = :company";
            }
            hql += " order by m.Key";
            // For example, a part plus a company without a point yields "where 1 = 1 and m.Key not
            // in (...) and m.Company.Key = :company order by m.Key".
            return Execute(session =>
            {
                IQuery query = session.CreateQuery(hql);
                // Parameters are bound under the same conditions that added them to the text. A
                // point given without a part is therefore ignored, since ":point" exists only
                // inside the part subquery.
                if (byPart)
                {
                    query.SetString("part", productionPart.Key);
                    if (byPoint)
                    {
                        query.SetString("point", registrationPoint.Key);
                    }
                }
                if (byCompany)
                {
                    query.SetInt32("company", company.Key);
                }
                return query.List<Material>();
            });
        }
    }
}
