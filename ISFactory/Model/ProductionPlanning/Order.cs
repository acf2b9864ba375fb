using System;
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.ProductionPlanning
{
    /// <summary>An order of a project, with its lines (ProductionPartOrders).</summary>
    public class Order : Item<int>
    {
        public Order()
        {
            DateOfCreation = DateTime.Now;
            ProductionPartOrders = new List<ProductionPartOrder>();
        }

        /// <summary>The order number: the generated key.</summary>
        public virtual string Number
        {
            get { return Key.ToString(); }
        }

        public virtual Project Project { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        public virtual bool Completed { get; set; }

        public virtual bool IsInternal { get; set; }

        /// <summary>The order's lines (read only; a line owns the link).</summary>
        public virtual IList<ProductionPartOrder> ProductionPartOrders { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }
}
