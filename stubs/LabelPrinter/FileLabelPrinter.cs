// Stand-in for the label printer of the label forms (a device that cannot be had here): each label is written as a
// text file, its field values one per line (KEY=value), into a folder instead of being printed.
using System.Collections.Generic;
using System.IO;
using System.Text;
using ISFramework.Windows.Controls.Interface;

namespace LabelPrinter
{
    /// <summary>Writes every serialized label of a print as a text file label-NNNNN.txt into Folder.</summary>
    public class FileLabelPrinter : IPrint
    {
        public FileLabelPrinter()
        {
            NumberOfSerializedLabels = 1;
        }

        /// <summary>The folder the labels go to, relative to the working directory; made when missing.</summary>
        public string Folder { get; set; }

        /// <summary>How many labels the next print produces (at least one); back to 1 after a print.</summary>
        public int NumberOfSerializedLabels { get; set; }

        /// <summary>Writes one file per serialized label: a header line, then the values, one KEY=value a line.</summary>
        public void Print(Dictionary<string, string> values)
        {
            string folder = Path.GetFullPath(Folder);
            Directory.CreateDirectory(folder);
            int copies = NumberOfSerializedLabels < 1 ? 1 : NumberOfSerializedLabels;
            NumberOfSerializedLabels = 1;
            int number = Directory.GetFiles(folder, "label-*.txt").Length;
            for (int copy = 1; copy <= copies; copy++)
            {
                StringBuilder text = new StringBuilder();
                text.AppendFormat("# label {0} of {1} (label printer stand-in)", copy, copies).AppendLine();
                foreach (KeyValuePair<string, string> value in values)
                {
                    text.AppendFormat("{0}={1}", value.Key, value.Value).AppendLine();
                }
                string path;
                do
                {
                    number++;
                    path = Path.Combine(folder, string.Format("label-{0:D5}.txt", number));
                }
                while (File.Exists(path));
                File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
            }
        }
    }
}
