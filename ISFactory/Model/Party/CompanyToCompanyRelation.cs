using ISFramework.Model;

namespace ISFactory.Model.Party
{
    /// <summary>A relation of Company to CompanyRelated; Value is the code the related company is known by.</summary>
    public class CompanyToCompanyRelation : Item<int>
    {
        public virtual Company Company { get; set; }

        public virtual Company CompanyRelated { get; set; }

        public virtual CompanyToCompanyRelationType RelationType { get; set; }

        public virtual string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
