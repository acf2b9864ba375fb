using System;
using System.Collections.Generic;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFramework.Model;

namespace ISFactory.Model.Production
{
    /// <summary>A pass of a part number through a registration point: the quantities made there and the tools used.</summary>
    public class ProductionPartNumberRegistrationPointPass : Item<int>
    {
        public ProductionPartNumberRegistrationPointPass()
        {
            DateOfCreation = DateTime.Now;
            UsedTools = new List<Tool>();
        }

        public virtual RegistrationPoint RegistrationPoint { get; set; }

        public virtual int QuantityOfProduced { get; set; }

        public virtual int QuantityOfWasters { get; set; }

        public virtual Person ResponsiblePerson { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        public virtual IList<Tool> UsedTools { get; set; }
    }
}
