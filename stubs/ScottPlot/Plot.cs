// Stand-in for the ScottPlot 4 Plot class, which no registry serves here: it keeps the series,
// labels and axes that PelvaLin sets and draws them with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace ScottPlot
{
    public class Plot
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(31, 119, 180), Color.FromArgb(255, 127, 14), Color.FromArgb(44, 160, 44),
            Color.FromArgb(214, 39, 40), Color.FromArgb(148, 103, 189), Color.FromArgb(140, 86, 75),
        };

        private readonly List<ScatterPlot> _series = new List<ScatterPlot>();
        // Index 0 is the left axis, 1 the first right axis, and AddAxis appends the others.
        private readonly List<Axis> _yAxes = new List<Axis> { new Axis(true), new Axis(false) };
        private string _title = "";
        private bool _titleBold;
        private string _xLabel = "";
        private bool _grid;
        private bool _legend;
        // The X limits are fitted at the first render with data, then kept until AxisAutoX.
        private double? _xMin;
        private double? _xMax;
        private double _marginX = 0.05;
        private double _marginY = 0.1;
        private Color _figureBack = Color.White;
        private Color _dataBack = Color.White;
        private Color _text = Color.Black;
        private Color _gridColor = Color.LightGray;

        public Axis YAxis => _yAxes[0];

        public Axis YAxis2 => _yAxes[1];

        public void Style(ScottPlot.Style style)
        {
            // Gray1 is the only style the enum holds.
            _figureBack = Color.FromArgb(49, 51, 53);
            _dataBack = Color.FromArgb(69, 72, 75);
            _text = Color.WhiteSmoke;
            _gridColor = Color.FromArgb(95, 99, 103);
        }

        public void Grid(bool enable)
        {
            _grid = enable;
        }

        /// <summary>Auto-scaled axes are padded by these fractions of the data span.</summary>
        public void Margins(double x, double y)
        {
            _marginX = x;
            _marginY = y;
        }

        public void Legend(Alignment location)
        {
            // LowerLeft is the only alignment the enum holds.
            _legend = true;
        }

        public void Title(string label, bool bold)
        {
            _title = label;
            _titleBold = bold;
        }

        public void XLabel(string label)
        {
            _xLabel = label;
        }

        /// <summary>Adds a right-hand axis; series reach it through their YAxisIndex.</summary>
        public Axis AddAxis(Renderable.Edge edge, int axisIndex, string title, Color? color)
        {
            Axis axis = AxisAt(axisIndex);
            axis.Label(title);
            axis.AxisColor = color;
            return axis;
        }

        /// <summary>Removes every series; labels, colours and limits stay.</summary>
        public void Clear()
        {
            _series.Clear();
        }

        public ScatterPlot AddScatter(double[] xs, double[] ys, Color? color = null, double lineWidth = 1, double markerSize = 5,
            string label = null, MarkerShape markerShape = MarkerShape.none, LineStyle lineStyle = LineStyle.Solid)
        {
            if (xs.Length != ys.Length) throw new ArgumentException("xs and ys must have the same length");
            var scatter = new ScatterPlot
            {
                Xs = xs, Ys = ys, Color = color ?? Palette[_series.Count % Palette.Length], Label = label,
                LineWidth = lineWidth, MarkerSize = markerSize, MarkerShape = markerShape, LineStyle = lineStyle,
            };
            _series.Add(scatter);
            return scatter;
        }

        /// <summary>Fits the X axis to the series now; those limits stay until the next call.</summary>
        public void AxisAutoX()
        {
            Range(_series.SelectMany(s => s.Xs).ToArray(), null, null, _marginX, out double min, out double max);
            _xMin = min;
            _xMax = max;
        }

        /// <summary>Fixes the given limits of one Y axis; a limit left null stays fitted to the data.</summary>
        public void SetAxisLimits(double? yMin = null, double? yMax = null, int yAxisIndex = 0)
        {
            if (yMin.HasValue) AxisAt(yAxisIndex).Min = yMin;
            if (yMax.HasValue) AxisAt(yAxisIndex).Max = yMax;
        }

        /// <summary>The Y axis of that index, added with its ticks shown where it is new.</summary>
        private Axis AxisAt(int index)
        {
            while (_yAxes.Count <= index) _yAxes.Add(new Axis(true));
            return _yAxes[index];
        }

        /// <summary>
        /// Always writes PNG whatever the path's extension, unlike ScottPlot, which picks the image
        /// format from the file's extension.
        /// </summary>
        public void SaveFig(string filePath, int width, int height)
        {
            using (Bitmap image = Render(width, height, false))
            {
                image.Save(filePath, ImageFormat.Png);
            }
        }

        internal Bitmap Render(int width, int height, bool lowQuality)
        {
            var image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            using (var titleFont = new Font(FontFamily.GenericSansSerif, 13f, _titleBold ? FontStyle.Bold : FontStyle.Regular))
            using (var textBrush = new SolidBrush(_text))
            {
                g.SmoothingMode = lowQuality ? SmoothingMode.None : SmoothingMode.AntiAlias;
                g.Clear(_figureBack);
                int rightAxes = Math.Max(1, _yAxes.Count - 1);
                var data = new Rectangle(75, 40, Math.Max(1, width - 75 - 70 * rightAxes), Math.Max(1, height - 90));
                using (var back = new SolidBrush(_dataBack)) g.FillRectangle(back, data);

                var title = g.MeasureString(_title, titleFont);
                g.DrawString(_title, titleFont, textBrush, data.Left + (data.Width - title.Width) / 2, 10);
                var xLabel = g.MeasureString(_xLabel, font);
                g.DrawString(_xLabel, font, textBrush, data.Left + (data.Width - xLabel.Width) / 2, data.Bottom + 25);

                double[] allX = _series.SelectMany(s => s.Xs).ToArray();
                if (_xMin == null && allX.Length > 0) AxisAutoX();
                Range(allX, _xMin, _xMax, _marginX, out double xMin, out double xMax);
                Func<double, float> toX = x => (float)(data.Left + (x - xMin) / (xMax - xMin) * data.Width);
                using (var gridPen = new Pen(_gridColor))
                {
                    foreach (double tick in Ticks(xMin, xMax))
                    {
                        float px = toX(tick);
                        if (_grid) g.DrawLine(gridPen, px, data.Top, px, data.Bottom);
                        string text = tick.ToString("G6");
                        g.DrawString(text, font, textBrush, px - g.MeasureString(text, font).Width / 2, data.Bottom + 5);
                    }
                }

                var toY = new Func<double, float>[_yAxes.Count];
                for (int i = 0; i < _yAxes.Count; i++)
                {
                    Axis axis = _yAxes[i];
                    double[] ys = _series.Where(s => s.YAxisIndex == i).SelectMany(s => s.Ys).ToArray();
                    Range(ys, axis.Min, axis.Max, _marginY, out double yMin, out double yMax);
                    toY[i] = y => (float)(data.Bottom - (y - yMin) / (yMax - yMin) * data.Height);
                    DrawYAxis(g, axis, i, data, yMin, yMax, toY[i], font);
                }

                g.SetClip(data);
                foreach (ScatterPlot s in _series)
                {
                    if (s.YAxisIndex >= toY.Length) continue;
                    PointF[] points = s.Xs.Select((x, k) => new PointF(toX(x), toY[s.YAxisIndex](s.Ys[k]))).ToArray();
                    using (var pen = new Pen(s.Color, (float)s.LineWidth))
                    {
                        if (s.LineStyle == LineStyle.DashDot) pen.DashStyle = DashStyle.DashDot;
                        if (points.Length > 1) g.DrawLines(pen, points);
                    }
                    if (s.MarkerShape == MarkerShape.openSquare)
                    {
                        float size = (float)s.MarkerSize;
                        using (var pen = new Pen(s.Color))
                        {
                            foreach (PointF p in points) g.DrawRectangle(pen, p.X - size / 2, p.Y - size / 2, size, size);
                        }
                    }
                }
                g.ResetClip();

                if (_legend) DrawLegend(g, data, font, textBrush);
            }
            return image;
        }

        private void DrawYAxis(Graphics g, Axis axis, int index, Rectangle data, double min, double max, Func<double, float> toY, Font font)
        {
            using (var brush = new SolidBrush(axis.AxisColor ?? _text))
            using (var gridPen = new Pen(_gridColor))
            {
                bool left = index == 0;
                float edge = left ? data.Left : data.Right + 70 * (index - 1);
                if (axis.ShowTicks)
                {
                    foreach (double tick in Ticks(min, max))
                    {
                        float py = toY(tick);
                        if (_grid && left) g.DrawLine(gridPen, data.Left, py, data.Right, py);
                        string text = tick.ToString("G6");
                        float textWidth = g.MeasureString(text, font).Width;
                        g.DrawString(text, font, brush, left ? edge - textWidth - 3 : edge + 3, py - font.Height / 2f);
                    }
                }
                if (axis.LabelText == "") return;
                var state = g.Save();
                float labelWidth = g.MeasureString(axis.LabelText, font).Width;
                g.TranslateTransform(left ? edge - 60 : edge + 50, data.Top + (data.Height + labelWidth) / 2);
                g.RotateTransform(-90);
                g.DrawString(axis.LabelText, font, brush, 0, 0);
                g.Restore(state);
            }
        }

        private void DrawLegend(Graphics g, Rectangle data, Font font, Brush textBrush)
        {
            List<ScatterPlot> labelled = _series.Where(s => !string.IsNullOrEmpty(s.Label)).ToList();
            if (labelled.Count == 0) return;
            float row = font.Height + 4;
            float width = 40 + labelled.Max(s => g.MeasureString(s.Label, font).Width);
            var box = new RectangleF(data.Left + 8, data.Bottom - 8 - row * labelled.Count - 4, width, row * labelled.Count + 4);
            using (var back = new SolidBrush(_figureBack)) g.FillRectangle(back, box);
            for (int i = 0; i < labelled.Count; i++)
            {
                float y = box.Top + 2 + row * i + row / 2;
                using (var pen = new Pen(labelled[i].Color, 3)) g.DrawLine(pen, box.Left + 5, y, box.Left + 30, y);
                g.DrawString(labelled[i].Label, font, textBrush, box.Left + 35, y - font.Height / 2f);
            }
        }

        /// <summary>Fixed limits win; a free limit is fitted to the values and padded by the margin.</summary>
        private static void Range(double[] values, double? fixedMin, double? fixedMax, double margin, out double min, out double max)
        {
            double[] finite = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToArray();
            double low = finite.Length > 0 ? finite.Min() : 0;
            double high = finite.Length > 0 ? finite.Max() : 1;
            double pad = (high - low) * margin / 2;
            if (pad == 0) pad = Math.Max(Math.Abs(high) * 0.1, 1);
            min = fixedMin ?? low - pad;
            max = fixedMax ?? high + pad;
            if (max <= min) max = min + 1;
        }

        /// <summary>About five round steps (1, 2 or 5 times a power of ten) between min and max.</summary>
        private static IEnumerable<double> Ticks(double min, double max)
        {
            double raw = (max - min) / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = new[] { 1, 2, 5, 10 }.Select(f => f * power).First(s => s >= raw);
            for (double t = Math.Ceiling(min / step) * step; t <= max + step * 1e-9; t += step)
            {
                yield return Math.Abs(t) < step * 1e-9 ? 0 : t;
            }
        }
    }
}
