// Stand-in for the ScottPlot 4 WinForms package, which no registry serves here: the enums and
// plottable types that PelvaLin's charts use, with only the values they name.
using System.Drawing;

namespace ScottPlot
{
    public enum Style { Gray1 }

    public enum Alignment { LowerLeft }

    public enum MarkerShape { none, openSquare }

    public enum LineStyle { Solid, DashDot }

    /// <summary>One series: a line through (Xs, Ys) drawn against the Y axis YAxisIndex.</summary>
    public class ScatterPlot
    {
        public double[] Xs;
        public double[] Ys;
        public System.Drawing.Color Color;
        public string Label;
        public double LineWidth;
        public double MarkerSize;
        public MarkerShape MarkerShape;
        public LineStyle LineStyle;
        public int YAxisIndex = 0;
    }

    /// <summary>A vertical axis: its label, colour, whether its tick labels show, and fixed limits.</summary>
    public class Axis
    {
        internal string LabelText = "";
        internal System.Drawing.Color? AxisColor;
        internal bool ShowTicks;
        internal double? Min;
        internal double? Max;

        internal Axis(bool showTicks)
        {
            ShowTicks = showTicks;
        }

        public void Label(string label)
        {
            LabelText = label;
        }

        public void Color(System.Drawing.Color color)
        {
            AxisColor = color;
        }

        public void Ticks(bool enable)
        {
            ShowTicks = enable;
        }
    }
}

namespace ScottPlot.Renderable
{
    public enum Edge { Right }
}
