using System;
using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;
using ISFramework.Model;

namespace ISFactory.Model.MaterialStock
{
    /// <summary>A batch (lot) of a material, stored at a registration point.</summary>
    public class Batch : Item<string>
    {
        public Batch()
        {
            DateOfCreation = DateTime.Now;
            Package = new List<Package>();
        }

        public virtual string Name { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        public virtual Material Material { get; set; }

        public virtual RegistrationPoint RegistrationPoint { get; set; }

        /// <summary>The packages of this batch (read only; a package owns the link).</summary>
        public virtual IList<Package> Package { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
