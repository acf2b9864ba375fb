using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;

namespace ISFactory.Business.ProductionPlanning
{
    /// <summary>Orders: completing them and planning the production of their lines.</summary>
    public class OrderBC
    {
        public IProductionPartOrderDAO ProductionPartOrderDAO { get; set; }

        public IProductionPlanDAO ProductionPlanDAO { get; set; }

        public IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }

        /// <summary>
        /// True when every line of the order is completed. Each line is read anew from the store, because its
        /// completed flag is saved by the line editor, not through the order.
        /// </summary>
        public bool PrepareOrderToComplete(Order order)
        {
            foreach (ProductionPartOrder line in order.ProductionPartOrders)
            {
                ProductionPartOrder stored = line.Key == 0 ? null : ProductionPartOrderDAO.LoadByKey(line.Key);
                if (!(stored ?? line).Completed)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates and saves BatchQuantity plans of QuantityOfUnitsInOneBatch units of the part for the order line,
        /// on the machine and at its first registration point, in state "SVP-Z"; keys from ProductionPlanDAO.GetKey.
        /// </summary>
        public void CreateProductionPlan(CreateProductionPlanMessage message)
        {
            ProductionPlanState state = ProductionPlanStateDAO.LoadByKey("SVP-Z");
            for (int index = 0; index < message.BatchQuantity; index++)
            {
                ProductionPlan plan = new ProductionPlan
                {
                    Key = ProductionPlanDAO.GetKey(message.ProductionPartOrder, index),
                    ProductionPlanState = state,
                    Machine = message.Machine,
                    QuanityToProduce = message.QuantityOfUnitsInOneBatch,
                    ProductionPart = message.ProductionPart,
                    ProductionPartOrder = message.ProductionPartOrder,
                    RegistrationPoint = message.Machine.FirstRegistrationPoint
                };
                ProductionPlanDAO.SaveOrUpdate(plan);
            }
        }

        /// <summary>What CreateProductionPlan plans: the stored order line, the machine, the part and the batches.</summary>
        public class CreateProductionPlanMessage
        {
            public ProductionPartOrder ProductionPartOrder { get; set; }

            public Machine Machine { get; set; }

            public ProductionPart ProductionPart { get; set; }

            public int QuantityOfUnitsInOneBatch { get; set; }

            public int BatchQuantity { get; set; }
        }
    }
}
