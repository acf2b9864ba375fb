using System.Collections.Generic;
using System.Linq;
using ISFactory.Data.Production;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.ProductionParts
{
    /// <summary>The stock of a produced part and the order of its material consumptions.</summary>
    public class ProductionPartsBC
    {
        public IProductionPartNumberDAO ProductionPartNumberDAO { get; set; }

        /// <summary>The produced quantity of the part's numbers not yet assigned to an order line.</summary>
        public int GetQuantityOfProducedAndUnAssigned(ProductionPart productionPart)
        {
            return ProductionPartNumberDAO.LoadUnAssigned(productionPart).Sum(number => number.QuantityOfProduced);
        }

        /// <summary>Moves the consumption one position down (later) in the part's list; the last one stays.</summary>
        public void DecreaseIndexOfSpotrebaMaterialu(ProductionPart productionPart, MaterialConsumption materialConsumption)
        {
            Move(productionPart, materialConsumption, 1);
        }

        /// <summary>Moves the consumption one position up (earlier) in the part's list; the first one stays.</summary>
        public void IncreaseIndexOfMaterialConsumption(ProductionPart productionPart, MaterialConsumption materialConsumption)
        {
            Move(productionPart, materialConsumption, -1);
        }

        /// <summary>Moves the consumption by step positions in memory and renumbers IndexOf; the part's save stores it.</summary>
        private static void Move(ProductionPart productionPart, MaterialConsumption materialConsumption, int step)
        {
            if (materialConsumption == null || productionPart.MaterialConsumptions == null)
            {
                return;
            }
            IList<MaterialConsumption> consumptions = productionPart.MaterialConsumptions;
            int index = consumptions.IndexOf(materialConsumption);
            int target = index + step;
            if (index < 0 || target < 0 || target >= consumptions.Count)
            {
                return;
            }
            MaterialConsumption moved = consumptions[index];
            consumptions.RemoveAt(index);
            consumptions.Insert(target, moved);
            for (int i = 0; i < consumptions.Count; i++)
            {
                consumptions[i].IndexOf = i;
            }
        }
    }
}
