using System.Collections.Generic;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionParts;
using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>An order line: a quantity of one production part, fulfilled by produced part numbers.</summary>
    public class ProductionPartOrder : Item<int>
    {
        public ProductionPartOrder()
        {
            ProductionPartNumbers = new List<ProductionPartNumber>();
        }

        public virtual Order Order { get; set; }

        public virtual ProductionPart ProductionPart { get; set; }

        /// <summary>The total ordered quantity.</summary>
        public virtual int Quantity { get; set; }

        public virtual bool Completed { get; set; }

        /// <summary>The part numbers assigned to this line (read only; a part number owns the link).</summary>
        public virtual IList<ProductionPartNumber> ProductionPartNumbers { get; set; }

        public override string ToString()
        {
            return ProductionPart == null ? Key.ToString() : ProductionPart.ToString();
        }
    }
}
