using System.Collections.Generic;
using ISFactory.Model.Party;
using ISFramework.Model;

namespace ISFactory.Model.MaterialStock
{
    /// <summary>A material on stock; its key is the material code, Company its supplier.</summary>
    public class Material : Item<string>
    {
        public Material()
        {
            Batches = new List<Batch>();
        }

        public virtual string Name { get; set; }

        public virtual string NameForPrint { get; set; }

        public virtual Company Company { get; set; }

        public virtual bool IsInternal { get; set; }

        /// <summary>The reserve on stock, stored and recalculated by the material business component.</summary>
        public virtual int ReserveOnStock { get; set; }

        /// <summary>The batches of this material (read only; a batch owns the link).</summary>
        public virtual IList<Batch> Batches { get; set; }

        /// <summary>The most recently created batch, or null when there is none.</summary>
        public virtual Batch LastBatch
        {
            get
            {
                Batch last = null;
                foreach (Batch batch in Batches)
                {
                    if (last == null || batch.DateOfCreation > last.DateOfCreation)
                    {
                        last = batch;
                    }
                }
                return last;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
