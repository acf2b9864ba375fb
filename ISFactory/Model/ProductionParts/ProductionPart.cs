using System.Collections.Generic;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionPlanning;
using ISFramework.Model;

namespace ISFactory.Model.ProductionParts
{
    /// <summary>A produced part; its key is the part code.</summary>
    public class ProductionPart : Item<string>
    {
        private IList<ExternalCode> externalCodes;

        public ProductionPart()
        {
            externalCodes = new List<ExternalCode>();
            MaterialConsumptions = new List<MaterialConsumption>();
        }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string DrawingIndex { get; set; }

        public virtual string DrawingNumber { get; set; }

        public virtual decimal Price { get; set; }

        public virtual bool IsInternal { get; set; }

        /// <summary>The material an internal part produces.</summary>
        public virtual Material InternalMaterial { get; set; }

        public virtual RegistrationPoint RegistrationPointForInternalMaterial { get; set; }

        public virtual Material PrimaryMaterial { get; set; }

        public virtual ProductionPartType ProductionPartType { get; set; }

        public virtual ProductionPartPackaging ProductionPartPackaging { get; set; }

        /// <summary>
        /// The part's external codes. The setter copies the given codes into the part's own list, so the
        /// stored collection stays the one the mapping tracks and a code left out is deleted on save.
        /// </summary>
        public virtual IList<ExternalCode> ExternalCodes
        {
            get { return externalCodes; }
            set
            {
                if (ReferenceEquals(value, externalCodes))
                {
                    return;
                }
                List<ExternalCode> codes = value == null ? new List<ExternalCode>() : new List<ExternalCode>(value);
                externalCodes.Clear();
                foreach (ExternalCode code in codes)
                {
                    externalCodes.Add(code);
                }
            }
        }

        /// <summary>The part's material consumptions, in their stored order (MaterialConsumption.IndexOf).</summary>
        public virtual IList<MaterialConsumption> MaterialConsumptions { get; set; }

        /// <summary>The part's external code whose ValueType has that URI, or null.</summary>
        public virtual ExternalCode GetExternalCodesByTypeURI(string valueTypeUri)
        {
            foreach (ExternalCode code in ExternalCodes)
            {
                if (code.ValueType != null && code.ValueType.URI == valueTypeUri)
                {
                    return code;
                }
            }
            return null;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
