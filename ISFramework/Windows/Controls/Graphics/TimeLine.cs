using System;
using System.Collections.Generic;

namespace ISFramework.Windows.Controls.Graphics
{
    /// <summary>A series of values over time, ordered by time.</summary>
    public class TimeLine
    {
        private readonly SortedList<DateTime, double> points = new SortedList<DateTime, double>();

        public IDictionary<DateTime, double> Points
        {
            get { return points; }
        }

        /// <summary>Adds a value at that time; values at one time are summed.</summary>
        public void Add(DateTime time, double value)
        {
            double current;
            points.TryGetValue(time, out current);
            points[time] = current + value;
        }
    }
}
