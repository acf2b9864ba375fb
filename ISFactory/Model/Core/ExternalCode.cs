using ISFramework.Model;

namespace ISFactory.Model.Core
{
    /// <summary>A code of an owner in another system: CodeType is the owner kind, ValueType the code system.</summary>
    public class ExternalCode : Item<int>
    {
        public virtual ExternalCodeType CodeType { get; set; }

        public virtual ExternalCodeType ValueType { get; set; }

        public virtual string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
