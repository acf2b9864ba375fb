/*
 * Records one stock-taking of a given type with its count lines; a new instance is stamped with
 * the local time at construction, starts with an empty line list, and starts with Closed false.
 */
using System;
using System.Collections.Generic;
using ISFramework.Model;

namespace ISFactory.Model.StockTaking
{
    /// <summary>A stock-taking (inventory count) of one type with its count lines.</summary>
    public class StockTaking : Item<int>
    {
        public StockTaking()
        {
            DateOfCreation = DateTime.Now;
            StockTakingItems = new List<StockTakingItem>();
        }

        public virtual StockTakingType StockTakingType { get; set; }

        public virtual DateTime DateOfCreation { get; set; }

        public virtual string Note { get; set; }

        public virtual bool Closed { get; set; }

        public virtual IList<StockTakingItem> StockTakingItems { get; set; }
    }
}
