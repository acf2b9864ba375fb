using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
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

        /// <summary>Replaces the drawn curves by the added time lines and shows the control.</summary>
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
            // Under Mono a control that was hidden when its tab page was first shown stays outside the page;
            // added again at the same index, it is laid out in the page again.
            Control parent = control.Parent;
            if (parent != null)
            {
                int index = parent.Controls.GetChildIndex(control);
                parent.Controls.Remove(control);
                parent.Controls.Add(control);
                parent.Controls.SetChildIndex(control, index);
            }
            control.Visible = true;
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
