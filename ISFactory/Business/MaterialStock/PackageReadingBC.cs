using System.Collections.Generic;
using ISFactory.Model.Party;
using ISFactory.Model.ScanProfiles;

namespace ISFactory.Business.MaterialStock
{
    /// <summary>Reading of delivered packages with a scanner; holds the types of a read record.</summary>
    public class PackageReadingBC
    {
        /// <summary>One read delivery of a supplier: the items read by the profile's operations.</summary>
        public class StockingRecord
        {
            public StockingRecord()
            {
                Items = new List<StockingRecordItem>();
            }

            public Company Company { get; set; }

            public IList<StockingRecordItem> Items { get; private set; }
        }

        /// <summary>One read value and the package field it maps to.</summary>
        public class StockingRecordItem
        {
            public PackageMapping PackageMapping { get; set; }

            /// <summary>The scanned text without the operation prefix.</summary>
            public string ReadedData { get; set; }
        }
    }
}
