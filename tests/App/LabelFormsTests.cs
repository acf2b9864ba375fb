/*
 * Drives the two label-printing forms through their controls and checks the label files they
 * write. NewLabelFolder points the context's FileLabelPrinter at a fresh temp folder, and the test
 * then picks list items with Choose, sets text boxes and clicks the print button. Labels then
 * reads back every .txt file in that folder as key/value pairs and deletes the folder. A printing
 * test must call NewLabelFolder before it prints and Labels afterwards, passing the same folder to
 * both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
            // The fresh folder keeps label files from earlier tests out of the count checked
            // below.
            string folder = NewLabelFolder();
            PrintOfRenaultBoxEtiquette form = Ui.Open<PrintOfRenaultBoxEtiquette>("PrintOfRenaultBoxEtiquette");
            // The returned list must be empty, so choosing the customer and then the part must
            // bring up no other form.
            Assert.Empty(Ui.WhileModal(() =>
            {
                Choose(Ui.Find<ISDropDownList>(form, "CustomerISDropDownList"), "Odberatel");
                Choose(Ui.Find<ISDropDownList>(form, "ProductionPartISDropDownList"), "VD001");
            }));
            // Three copies are asked for, so three files are expected. labels[2] is the last of
            // them in file-name order.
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
            // The first part gives the form a valid value to keep. Whatever this first choice
            // brings up is ignored.
            Ui.WhileModal(() => Choose(parts, "VD001"));
            // The second part must bring up exactly one form. Afterwards, both the list value and
            // the code box must still hold the first part.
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
            // A count that is not a number is still expected to produce a single label, with no
            // exception reaching the test.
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

            // Single fails unless the print wrote exactly one label file.
            Dictionary<string, string> label = Labels(folder).Single();
            Assert.Equal("VD001", label["ValvanixCode"]);
            Assert.Equal("99988885544", label["RenaultCode"]);
            Assert.Equal(">>short_M001<<", label["MaterialCode"]);
        }

        /// <summary>Points the label printer of the context at a new temp folder.</summary>
        internal static string NewLabelFolder()
        {
            // The N format gives 32 hex digits without hyphens, so each call names a different
            // folder. The folder is not created here.
            string folder = Path.Combine(Path.GetTempPath(), "isf-labels-" + Guid.NewGuid().ToString("N"));
            TestContext.Get<FileLabelPrinter>("LabelPrinter").Folder = folder;
            return folder;
        }

        /// <summary>The labels written into the folder, in order, each as its KEY=value lines; the folder is then removed.</summary>
        internal static List<Dictionary<string, string>> Labels(string folder)
        {
            // Files are sorted by path and lines starting with # are skipped. Each other line is
            // split at its first =, so KEY=a=b gives key KEY and value a=b. A line without = makes
            // Substring throw, and a repeated key makes ToDictionary throw.
            List<Dictionary<string, string>> labels = Directory.GetFiles(folder, "*.txt").OrderBy(file => file)
                .Select(file => File.ReadAllLines(file).Where(line => !line.StartsWith("#"))
                    .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1)))
                .ToList();
            // ToList has already read every file, which must happen before the folder is deleted
            // along with its files.
            Directory.Delete(folder, true);
            return labels;
        }

        /// <summary>Selects the item of that text in the list, as a click on it does.</summary>
        private static void Choose(ISDropDownList list, string text)
        {
            ComboBox inner = list.ISDropDownListInternal;
            // Single throws unless exactly one item shows that text. The item is set on the inner
            // ComboBox, so the wrapper's own selection handling runs.
            inner.SelectedItem = inner.Items.Cast<object>().Single(item => item.ToString() == text);
        }
    }
}
