using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Production;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.ProductionPlanning;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Production;
using ISFactory.Model.ProductionPlanning;
using ISFactory_nHib.Tisky;
using ISFramework.Windows.Controls;
using LabelPrinter;
using Xunit;

namespace ISFactory.Tests.App
{
    /// <summary>The label forms print through the label printer object of the context, here into a temp folder.</summary>
    public class LabelFormsTests
    {
        [Fact]
        public void BoxEtiquette_PrintsNBLabelsWithTheCustomerCodePartAndBarcodes()
        {
            string folder = NewLabelFolder();
            PrintOfRenaultBoxEtiquette form = Ui.Open<PrintOfRenaultBoxEtiquette>("PrintOfRenaultBoxEtiquette");
            Assert.Empty(Ui.WhileModal(() =>
            {
                Choose(Ui.Find<ISDropDownList>(form, "CustomerISDropDownList"), "Odberatel");
                Choose(Ui.Find<ISDropDownList>(form, "ProductionPartISDropDownList"), "VD001");
            }));
            Ui.Find<ISTextBox>(form, "NBISTextBox").Text = "3";
            Ui.Find<Button>(form, "TiskButton").PerformClick();
            form.Close();

            List<Dictionary<string, string>> labels = Labels(folder);
            Assert.Equal(3, labels.Count);
            Dictionary<string, string> label = labels[2];
            Assert.Equal("kod odberatel132", label["PTDECH"]);
            Assert.Equal("VD001", label["CDEPROD"]);
            Assert.Equal("PVD001", label["CDEPROD-BC"]);
            Assert.Equal("Q5", label["QTE-BC"]);
            Assert.Equal("30S321112", label["REFFANS-BC"]);
            Assert.Equal("Vkod dodavatel 132", label["COFOR-BC"]);
            Assert.StartsWith("D", label["DATE"]);
        }

        [Fact]
        public void BoxEtiquette_RefusesAPartWithoutPrimaryMaterialAndKeepsTheLastPart()
        {
            PrintOfRenaultBoxEtiquette form = Ui.Open<PrintOfRenaultBoxEtiquette>("PrintOfRenaultBoxEtiquette");
            ISDropDownList parts = Ui.Find<ISDropDownList>(form, "ProductionPartISDropDownList");
            Ui.WhileModal(() => Choose(parts, "VD001"));
            Assert.Single(Ui.WhileModal(() => Choose(parts, "VD002")));
            Assert.Equal("VD001", parts.FormParameterValue.ToString());
            Assert.Equal("VD001", Ui.Find<ISTextBox>(form, "ProductionPartCodeISTextBox").Text);
            form.Close();
        }

        [Fact]
        public void BoxEtiquette_NonNumericNB_StillPrintsOneLabel()
        {
            string folder = NewLabelFolder();
            PrintOfRenaultBoxEtiquette form = Ui.Open<PrintOfRenaultBoxEtiquette>("PrintOfRenaultBoxEtiquette");
            Ui.Find<ISTextBox>(form, "NBISTextBox").Text = "x";
            Ui.Find<Button>(form, "TiskButton").PerformClick();
            form.Close();
            Assert.Single(Labels(folder));
        }

        [Fact]
        public void RenaultTag_PrintsThePartKeyRenaultCodeAndMaterialMarking()
        {
            string folder = NewLabelFolder();
            PrintOfRenaultTag form = Ui.Open<PrintOfRenaultTag>("PrintOfRenaultTag");
            Assert.Empty(Ui.WhileModal(() => Choose(Ui.Find<ISDropDownList>(form, "ProductionPartISDropDownList"), "VD001")));
            Ui.Find<Button>(form, "TiskButton").PerformClick();
            form.Close();

            Dictionary<string, string> label = Labels(folder).Single();
            Assert.Equal("VD001", label["ValvanixCode"]);
            Assert.Equal("99988885544", label["RenaultCode"]);
            Assert.Equal(">>short_M001<<", label["MaterialCode"]);
        }

        [Fact]
        public void Odette_TiskPrintsTheValuesOfTheBoundProductionPartNumber()
        {
            Material material = TestContext.Get<IMaterialDAO>("MaterialDAO").SaveOrUpdateAndReload(new Material { Key = "LFT-M", Name = "LFT-M" });
            Batch batch = TestContext.Get<IBatchDAO>("BatchDAO").SaveOrUpdateAndReload(new Batch { Key = "LFT-S", Name = "LFT-S", Material = material });
            Package package = TestContext.Get<IPackageDAO>("PackageDAO").SaveOrUpdateAndReload(new Package { Key = "LFT-P", Batch = batch, DeliveryNoteNumber = "PAL-77" });
            ProductionPartOrder partOrder = TestContext.Get<IProductionPartOrderDAO>("ProductionPartOrderDAO").SaveOrUpdateAndReload(
                new ProductionPartOrder { Order = new Order(), ProductionPart = TestContext.Get<IProductionPartDAO>("ProductionPartDAO").LoadByKey("VD001"), Quantity = 40 });
            ProductionPartNumber number = new ProductionPartNumber { ProductionPart = partOrder.ProductionPart, ProductionPartOrder = partOrder };
            number.PackageRegistrationPointPasses.Add(new PackageRegistrationPointPass { Package = package, QuantityOfUnits = 1, IsForConsume = true });
            number = TestContext.Get<IProductionPartNumberDAO>("ProductionPartNumberDAO").SaveOrUpdateAndReload(number);

            string folder = NewLabelFolder();
            PrintOfOdette form = Ui.Open<PrintOfOdette>("PrintOfOdette", "EditedObject", number);
            Ui.Find<Button>(form, "TiskButton").PerformClick();
            form.Close();

            Dictionary<string, string> label = Labels(folder).Single();
            Assert.Equal("VD001", label["CisloDilu"]);
            Assert.Equal("VD001", label["NazevDilu"]);
            Assert.Equal("LFT-S", label["CisloSarze"]);
            Assert.Equal("PAL-77", label["CisloPalety"]);
            Assert.Equal(partOrder.Order.Number, label["CisloObjednavky"]);
            Assert.Equal("40", label["PocetKusu"]);
        }

        /// <summary>Points the label printer of the context at a new temp folder.</summary>
        private static string NewLabelFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "isf-labels-" + Guid.NewGuid().ToString("N"));
            TestContext.Get<FileLabelPrinter>("LabelPrinter").Folder = folder;
            return folder;
        }

        /// <summary>The labels written into the folder, in order, each as its KEY=value lines; the folder is then removed.</summary>
        private static List<Dictionary<string, string>> Labels(string folder)
        {
            List<Dictionary<string, string>> labels = Directory.GetFiles(folder, "*.txt").OrderBy(file => file)
                .Select(file => File.ReadAllLines(file).Where(line => !line.StartsWith("#"))
                    .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1)))
                .ToList();
            Directory.Delete(folder, true);
            return labels;
        }

        /// <summary>Selects the item of that text in the list, as a click on it does.</summary>
        private static void Choose(ISDropDownList list, string text)
        {
            ComboBox inner = list.ISDropDownListInternal;
            inner.SelectedItem = inner.Items.Cast<object>().Single(item => item.ToString() == text);
        }
    }
}
