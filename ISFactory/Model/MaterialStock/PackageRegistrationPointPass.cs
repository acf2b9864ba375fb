using System;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.Security;
using ISFramework.Model;

namespace ISFactory.Model.MaterialStock
{
    /// <summary>A stock move of a package at a registration point: units stocked in, or consumed when IsForConsume.</summary>
    public class PackageRegistrationPointPass : Item<int>
    {
        public PackageRegistrationPointPass()
        {
            DateOfCreation = DateTime.Now;
        }

        public virtual Package Package { get; set; }

        public virtual RegistrationPoint RegistrationPoint { get; set; }

        public virtual int QuantityOfUnits { get; set; }

        public virtual bool IsForConsume { get; set; }

        public virtual User User { get; set; }

        public virtual DateTime DateOfCreation { get; set; }
    }
}
