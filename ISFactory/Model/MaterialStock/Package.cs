using System;
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.MaterialStock
{
    /// <summary>A package of a batch; its key is the package code. Its stock moves are its registration point passes.</summary>
    public class Package : Item<string>
    {
        public Package()
        {
            DateOfCreation = DateTime.Now;
            PackageRegistrationPointPasses = new List<PackageRegistrationPointPass>();
        }

        public virtual Batch Batch { get; set; }

        /// <summary>The material of the package's batch.</summary>
        public virtual Material Material
        {
            get { return Batch == null ? null : Batch.Material; }
        }

        public virtual string Name
        {
            get { return Key; }
        }

        public virtual DateTime DateOfCreation { get; set; }

        public virtual string DeliveryNoteNumber { get; set; }

        /// <summary>The units still on stock: the units stocked in minus the units consumed.</summary>
        public virtual int RemainingOnStock
        {
            get
            {
                int remaining = 0;
                if (PackageRegistrationPointPasses != null)
                {
                    foreach (PackageRegistrationPointPass pass in PackageRegistrationPointPasses)
                    {
                        remaining += pass.IsForConsume ? -pass.QuantityOfUnits : pass.QuantityOfUnits;
                    }
                }
                return remaining;
            }
        }

        public virtual IList<PackageRegistrationPointPass> PackageRegistrationPointPasses { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
