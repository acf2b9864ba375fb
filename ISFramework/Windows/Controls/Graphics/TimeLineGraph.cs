using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace ISFramework.Windows.Controls.Graphics
{
    /// <summary>Draws time lines as curves over a date axis in a ZedGraph control.</summary>
    public class TimeLineGraph
    {
        private readonly ZedGraphControl control;
        private readonly List<Curve> curves = new List<Curve>();

        public TimeLineGraph(ZedGraphControl control)
        {
            this.control = control;
        }

        public bool Visible
        {
            set { control.Visible = value; }
        }

        public void ClearTimeLines()
        {
            curves.Clear();
        }

        public void AddTimeLine(TimeLine timeLine, Color color, string label)
        {
            curves.Add(new Curve { TimeLine = timeLine, Color = color, Label = label });
        }

        /// <summary>Replaces the drawn curves by the added time lines.</summary>
        public void DrawGraph()
        {
            GraphPane pane = control.GraphPane;
            pane.CurveList.Clear();
            pane.XAxis.Type = AxisType.Date;
            foreach (Curve curve in curves)
            {
                PointPairList points = new PointPairList();
                foreach (KeyValuePair<System.DateTime, double> point in curve.TimeLine.Points)
                {
                    points.Add(new XDate(point.Key), point.Value);
                }
                pane.AddCurve(curve.Label, points, curve.Color, SymbolType.None);
            }
            control.AxisChange();
            control.Invalidate();
        }

        private class Curve
        {
            public TimeLine TimeLine;
            public Color Color;
            public string Label;
        }
    }
}
