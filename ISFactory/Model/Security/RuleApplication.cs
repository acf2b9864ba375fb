using ISFramework.Model;

namespace ISFactory.Model.Security
{
    /// <summary>A right a rule grants, named after the security tag of a module or form.</summary>
    public class RuleApplication : Item<int>
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
