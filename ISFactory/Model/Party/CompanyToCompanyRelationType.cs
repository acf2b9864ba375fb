using ISFactory.Model.Common;
using ISFramework.Model;

namespace ISFactory.Model.Party
{
    public class CompanyToCompanyRelationType : Item<int>, ICodeListItem
    {
        /// <summary>The URI of the relation to a supplier.</summary>
        public const string SupplierURI = "FirmaToFirmaRelationTypDodavatelURI";

        /// <summary>The URI of the relation to a customer.</summary>
        public const string CustomerURI = "FirmaToFirmaRelationTypOdberatelURI";

        public virtual string Name { get; set; }

        public virtual string URI { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
