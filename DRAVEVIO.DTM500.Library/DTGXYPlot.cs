using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Where the legend of the plot is drawn<br/>
    /// </summary>
    public enum EnumLegendPosition
    {
        Top
    }

    /// <summary>
    ///    ;;X/Y plot drawn with GDI+: axes with their scales, and curves drawn as lines or, for a
    ///    histogram, as bars. A curve holds one y for each x; its points are clipped to the plot
    ///    area, and a point without a value (NaN) is not drawn<br/>
    /// </summary>
    public class DTGXYPlot : UserControl
    {
        /// <summary>
        ///    ;;Room left of the plot area for the y scale, and below it for the x scale <br/>
        /// </summary>
        private const int MARGIN = 50;

        /// <summary>
        ///    ;;Width of a histogram bar <br/>
        /// </summary>
        private const int BAR = 12;

        private sealed class Axis
        {
            public string Title;
            public double Min, Max;
            public int Divisions;
            public Color Color, GridColor;
            public bool Grid;
        }

        private sealed class Curve
        {
            public string Name;
            public int XAxis, YAxis;
            public Color Color;
            public readonly SortedDictionary<double, double> Points = new SortedDictionary<double, double>();
        }

        private readonly List<Axis> xAxes = new List<Axis>(), yAxes = new List<Axis>();
        private readonly List<Curve> curves = new List<Curve>();
        private Size plotSize;
        private bool blnXAxisLabel = true;
        private Color areaColor = Color.White;

        public DTGXYPlot()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            VisibleChartTitle = VisibleLegend = true;
            Size = new Size(400, 300);
        }

        [Category("DTM")]
        public string ChartName { get; set; }

        [Category("DTM")]
        public bool VisibleChartTitle { get; set; }

        [Category("DTM")]
        public bool VisibleLegend { get; set; }

        [Category("DTM")]
        public EnumLegendPosition LegendPosition { get; set; }

        /// <summary>
        ///    ;;Draws each point as a bar from the bottom of the plot area <br/>
        /// </summary>
        [Category("DTM")]
        public bool Histogram { get; set; }

        /// <summary>
        ///    ;;Background of the plot area <br/>
        /// </summary>
        [Category("DTM")]
        public Color AreaColor
        {
            get { return areaColor; }
            set { areaColor = value; Invalidate(); }
        }

        /// <summary>
        ///    ;;Background of the whole chart <br/>
        /// </summary>
        [Category("DTM")]
        public Color ChartBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        [Category("DTM")]
        public string XAxisTitle { get; set; }

        [Category("DTM")]
        public string YAxisTitle { get; set; }

        [Category("DTM")]
        public string GroupName { get; set; }

        [Category("DTM")]
        public bool EnableZoom { get; set; }

        [Category("DTM")]
        public bool VisibleToolbar { get; set; }

        [Category("DTM")]
        public bool VisibleUploadButton { get; set; }

        [Category("DTM")]
        public bool VisibleLegendCheckBox { get; set; }

        [Category("DTM")]
        public bool VisibleSeriesName { get; set; }

        /// <summary>
        ///    ;;Adds an x axis from min to max with a scale mark at each of the divisions; its index <br/>
        /// </summary>
        public int AddXAxis(string title, double min, double max, int divisions, Color color, bool grid, Color gridColor)
        {
            xAxes.Add(new Axis { Title = title, Min = min, Max = max, Divisions = divisions, Color = color, Grid = grid, GridColor = gridColor });
            Invalidate();
            return xAxes.Count - 1;
        }

        public int AddYAxis(string title, double min, double max, int divisions, Color color, bool grid, Color gridColor)
        {
            yAxes.Add(new Axis { Title = title, Min = min, Max = max, Divisions = divisions, Color = color, Grid = grid, GridColor = gridColor });
            Invalidate();
            return yAxes.Count - 1;
        }

        /// <summary>
        ///    ;;Adds a curve drawn against the given axes; its index <br/>
        /// </summary>
        public int AddCurve(string name, int xAxis, int yAxis, Color color)
        {
            curves.Add(new Curve { Name = name, XAxis = xAxis, YAxis = yAxis, Color = color });
            Invalidate();
            return curves.Count - 1;
        }

        /// <summary>
        ///    ;;Sets the curve's point at x to y and redraws <br/>
        /// </summary>
        public void DrawCurve(int curve, double x, double y)
        {
            curves[curve].Points[x] = y;
            Invalidate();
        }

        /// <summary>
        ///    ;;Size of the plot area; by default it fills the chart <br/>
        /// </summary>
        public void SetPlotSize(int width, int height)
        {
            plotSize = new Size(width, height);
            if (Parent != null)
                Parent.PerformLayout(this, "Bounds");
            Invalidate();
        }

        /// <summary>
        ///    ;;The plot area that SetPlotSize gives with room for the title, legend and scales
        ///    around it; the layout's size while none is given <br/>
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (plotSize.Width <= 0 || plotSize.Height <= 0)
                return Size;
            Rectangle area = Area();
            return new Size(area.Right + 20, area.Bottom + MARGIN);
        }

        /// <summary>
        ///    ;;The plot area: below the title and the legend where they are drawn <br/>
        /// </summary>
        private Rectangle Area()
        {
            int top = 4 + (VisibleChartTitle && !string.IsNullOrEmpty(ChartName) ? Font.Height + 6 : 0) + (VisibleLegend && curves.Count > 0 ? Font.Height + 6 : 0);
            return new Rectangle(MARGIN, top + Font.Height / 2,
                plotSize.Width > 0 ? plotSize.Width : Math.Max(1, Width - MARGIN - 20),
                plotSize.Height > 0 ? plotSize.Height : Math.Max(1, Height - top - MARGIN));
        }

        public void ShowOrHideXAxisLabel(bool show)
        {
            blnXAxisLabel = show;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            if (VisibleChartTitle && !string.IsNullOrEmpty(ChartName))
            {
                using (var font = new Font(Font, FontStyle.Bold))
                    g.DrawString(ChartName, font, Brushes.Black, MARGIN, top);
                top += Font.Height + 6;
            }
            if (VisibleLegend && curves.Count > 0)
            {
                int left = MARGIN;
                foreach (Curve curve in curves)
                {
                    using (var brush = new SolidBrush(curve.Color))
                        g.FillRectangle(brush, left, top + 3, 10, 10);
                    g.DrawString(curve.Name, Font, Brushes.Black, left + 14, top);
                    left += 14 + (int)g.MeasureString(curve.Name, Font).Width + 12;
                }
                top += Font.Height + 6;
            }
            Rectangle area = Area();
            using (var brush = new SolidBrush(areaColor))
                g.FillRectangle(brush, area);
            if (xAxes.Count > 0)
                DrawScale(g, xAxes[0], area, true);
            if (yAxes.Count > 0)
                DrawScale(g, yAxes[0], area, false);
            g.DrawRectangle(Pens.Black, area);
            g.SetClip(area);
            foreach (Curve curve in curves.Where(c => c.XAxis < xAxes.Count && c.YAxis < yAxes.Count))
                DrawPoints(g, curve, area);
            g.ResetClip();
        }

        /// <summary>
        ///    ;;Draws an axis's scale marks, values, grid lines and title below (x) or left of (y) the area <br/>
        /// </summary>
        private void DrawScale(Graphics g, Axis axis, Rectangle area, bool x)
        {
            if (x && !blnXAxisLabel)
                return;
            using (var pen = new Pen(axis.Color))
            using (var gridPen = new Pen(axis.GridColor))
            using (var brush = new SolidBrush(axis.Color))
            {
                for (int i = 0; i <= Math.Max(1, axis.Divisions); i++)
                {
                    double value = axis.Min + (axis.Max - axis.Min) * i / Math.Max(1, axis.Divisions);
                    string text = value.ToString("0.##", CultureInfo.CurrentCulture);
                    if (x)
                    {
                        int px = Scale(value, axis, area.Left, area.Width);
                        g.DrawLine(pen, px, area.Bottom, px, area.Bottom + 4);
                        if (axis.Grid)
                            g.DrawLine(gridPen, px, area.Top, px, area.Bottom);
                        g.DrawString(text, Font, brush, px - g.MeasureString(text, Font).Width / 2, area.Bottom + 5);
                    }
                    else
                    {
                        int py = area.Bottom - Scale(value, axis, 0, area.Height);
                        g.DrawLine(pen, area.Left - 4, py, area.Left, py);
                        if (axis.Grid)
                            g.DrawLine(gridPen, area.Left, py, area.Right, py);
                        g.DrawString(text, Font, brush, area.Left - 6 - g.MeasureString(text, Font).Width, py - Font.Height / 2);
                    }
                }
                if (x)
                    g.DrawString(axis.Title, Font, brush, area.Left + area.Width / 2, area.Bottom + Font.Height + 8);
                else
                    g.DrawString(axis.Title, Font, brush, 4, area.Top - Font.Height - 2);
            }
        }

        /// <summary>
        ///    ;;Pixel offset of a value on an axis spanning the given pixels <br/>
        /// </summary>
        private static int Scale(double value, Axis axis, int start, int length)
        {
            double span = axis.Max - axis.Min;
            double offset = span == 0 ? 0 : (value - axis.Min) / span * length;
            return start + (int)Math.Round(Math.Max(-length, Math.Min(2.0 * length, offset)));
        }

        private void DrawPoints(Graphics g, Curve curve, Rectangle area)
        {
            Axis xAxis = xAxes[curve.XAxis], yAxis = yAxes[curve.YAxis];
            Point[] points = curve.Points.Where(p => !double.IsNaN(p.Value)).Select(p => new Point(Scale(p.Key, xAxis, area.Left, area.Width),
                area.Bottom - Scale(p.Value, yAxis, 0, area.Height))).ToArray();
            using (var brush = new SolidBrush(curve.Color))
            using (var pen = new Pen(curve.Color, 2))
            {
                if (Histogram)
                {
                    foreach (Point point in points)
                        g.FillRectangle(brush, point.X - BAR / 2, point.Y, BAR, area.Bottom - point.Y);
                }
                else if (points.Length > 1)
                    g.DrawLines(pen, points);
                else if (points.Length == 1)
                    g.FillEllipse(brush, points[0].X - 3, points[0].Y - 3, 6, 6);
            }
        }
    }
}
