using System;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFactory_nHib.Expedice;
using ISFactory_nHib.Vyroba;
using ISFramework.Windows.Controls;
using Xunit;
using static ISFactory.Tests.Business.BusinessData;
using Utils = ISFactory.Business.Common.Utils;

namespace ISFactory.Tests.App
{
    /// <summary>The shop-floor production and expedition forms, opened as the menu opens them.</summary>
    public class ProductionAndExpeditionFormsTests
    {
        /// <summary>Makes the row showing that object the selected one, as a click on it does.</summary>
        private static void Select(DataGridView grid, object value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(item => Equals(item.DataBoundItem, value));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
            Ui.Pump();
        }

        /// <summary>Two plans at a new point of a new machine, each part consuming one unit of a material with 5 units in stock.</summary>
        private static ProductionPlan[] PlansAtANewPoint(int firstQuantity, int secondQuantity)
        {
            RegistrationPoint point = Point(Machine());
            Material material = Material();
            Package(Batch(material, Point()), Point(), 5, DateTime.Now);
            ProductionPlan first = Plan(Part(), point, firstQuantity);
            ProductionPlan second = Plan(Part(), point, secondQuantity);
            Consumption(first.ProductionPart, point, material, 1);
            Consumption(second.ProductionPart, point, material, 1);
            Utils.RegistrationPoint = point;
            return new[] { first, second };
        }

        [Fact]
        public void ProductionPlanList_ProducesTheQuantityEnteredInTheDialogForTheSelectedPlan()
        {
            ProductionPlan[] plans = PlansAtANewPoint(2, 3);
            ProductionPlanList form = Ui.Open<ProductionPlanList>("ProductionPlanList");
            ISDataGridView grid = Ui.Find<ISDataGridView>(form, "isDataGridView");
            Assert.Equal(2, grid.Rows.Count);
            Select(grid, plans[1]);
            Assert.Matches("^P-[0-9a-f]+/3$", Ui.Find<ISTextBox>(form, "PackagesToConsumeISTextBox").Text);

            ProductionPlan shown = null;
            Ui.WhileModal(Ui.Find<Button>(form, "VyrabetButton").PerformClick, dialog =>
            {
                shown = (ProductionPlan)((ProductionDataEntry)dialog).Parameters["ProductionPlanKey"];
                Ui.Find<NumericUpDown>(dialog, "QuantityNumericUpDown").Value = 2;
                Ui.Find<Button>(dialog, "OkButton").PerformClick();
            });
            form.Close();

            Assert.Equal(plans[1], shown);
            Assert.Null(LoadPlan(plans[0].Key).ProductionPartNumber);
            Assert.Equal(2, LoadPlan(plans[1].Key).ProductionPartNumber.QuantityOfProduced);
        }

        [Fact]
        public void ProductionPlanList_ReportsAShortageAndRecordsNothing()
        {
            ProductionPlan[] plans = PlansAtANewPoint(2, 6);
            ProductionPlanList form = Ui.Open<ProductionPlanList>("ProductionPlanList");
            Select(Ui.Find<ISDataGridView>(form, "isDataGridView"), plans[1]);
            Form message = Ui.WhileModal(Ui.Find<Button>(form, "VyrabetButton").PerformClick).Single();
            form.Close();

            Assert.IsNotType<ProductionDataEntry>(message);
            Assert.Null(LoadPlan(plans[1].Key).ProductionPartNumber);
        }
    }
}
