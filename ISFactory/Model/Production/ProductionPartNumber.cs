using System;
using System.Collections.Generic;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Model;

namespace ISFactory.Model.Production
{
    /// <summary>A produced batch of a part; once shipped it is assigned to an order line.</summary>
    public class ProductionPartNumber : Item<int>
    {
        public ProductionPartNumber()
        {
            DateOfCreation = DateTime.Now;
            PackageRegistrationPointPasses = new List<PackageRegistrationPointPass>();
            ProductionPartNumberRegistrationPointPasses = new List<ProductionPartNumberRegistrationPointPass>();
        }

        public virtual ProductionPart ProductionPart { get; set; }

        /// <summary>The order line this number is assigned to, or null; this side owns the link.</summary>
        public virtual ProductionPartOrder ProductionPartOrder { get; set; }

        public virtual int QuantityOfProduced { get; set; }

        public virtual int QuantityOfPlanned { get; set; }

        public virtual int QuantityOfWasters { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        /// <summary>The passes of the packages consumed to produce this number.</summary>
        public virtual IList<PackageRegistrationPointPass> PackageRegistrationPointPasses { get; set; }

        /// <summary>The passes of this number through the registration points.</summary>
        public virtual IList<ProductionPartNumberRegistrationPointPass> ProductionPartNumberRegistrationPointPasses { get; set; }
    }
}
