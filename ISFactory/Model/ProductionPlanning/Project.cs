using ISFactory.Model.Party;
using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>A customer project; its key is the project code.</summary>
    public class Project : Item<string>
    {
        public Project()
        {
        }

        /// <summary>The project code: the same value as Key.</summary>
        public virtual string Code
        {
            get { return Key; }
            set { Key = value; }
        }

        public virtual string Name
        {
            get { return Code; }
        }

        /// <summary>The home company's supplier code for this project.</summary>
        public virtual string SupplierCode { get; set; }

        /// <summary>The customer.</summary>
        public virtual Company Company { get; set; }

        public virtual string Description { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
