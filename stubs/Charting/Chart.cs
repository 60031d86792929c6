// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (Microsoft chart control): a small
// working replacement of the chart used by TempTurning; not the real library. It keeps what the code
// sets and adds, and paints a plain line / step-line chart with axes, grids and labels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Chart control. X values are plain numbers or OLE Automation dates (days); a DateTimeIntervalType
    /// of Seconds makes an interval or view size count in seconds (1/86400 day). The visible X range is
    /// AxisX.ScaleView (Position, Size) when set, else AxisX Minimum..Maximum. A left click in the plot
    /// sets CursorX.Position (when CursorX.IsUserEnabled) before the MouseDown event is raised.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        #region Fields
        /// <summary>Live charts, repainted by Touch.</summary>
        private static readonly List<Chart> m_charts = new List<Chart>();
        /// <summary>Font of the axis labels.</summary>
        private readonly Font m_labelFont = new Font(FontFamily.GenericSansSerif, 7f);
        #endregion

        #region Construction
        /// <summary>Creates an empty chart.</summary>
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            m_charts.Add(this);
        }

        /// <summary>Releases the label font and stops repainting this chart.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_charts.Remove(this);
                m_labelFont.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Properties
        /// <summary>The plot areas; every series is drawn in each.</summary>
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        /// <summary>The series.</summary>
        public SeriesCollection Series { get; } = new SeriesCollection();
        /// <summary>The legends (stored only).</summary>
        public LegendCollection Legends { get; } = new LegendCollection();
        /// <summary>Anti-aliasing (stored only).</summary>
        public AntiAliasingStyles AntiAliasing { get; set; }
        /// <summary>Border colour (stored only).</summary>
        public Color BorderlineColor { get; set; }

        /// <summary>Designer initialisation start (nothing to do).</summary>
        public void BeginInit() { }
        /// <summary>Designer initialisation end (nothing to do).</summary>
        public void EndInit() { }
        #endregion

        #region Layout
        /// <summary>Repaints every chart; called by the chart elements when something drawn changes.</summary>
        internal static void Touch()
        {
            foreach (Chart chart in m_charts)
            {
                chart.Invalidate();
            }
        }

        /// <summary>The plot rectangle of an area in client pixels, used by painting and by the mouse.</summary>
        private Rectangle GetPlotRect(ChartArea area)
        {
            RectangleF outer = Place(new RectangleF(0, 0, ClientSize.Width, ClientSize.Height), area.Position, 0, 0, 100, 100);
            return Rectangle.Round(Place(outer, area.InnerPlotPosition, 10, 4, 80, 84));
        }

        /// <summary>Places a rectangle in percent of outer; the given default when Auto.</summary>
        private static RectangleF Place(RectangleF outer, ElementPosition position, float x, float y, float width, float height)
        {
            if (!position.Auto)
            {
                x = position.X; y = position.Y; width = position.Width; height = position.Height;
            }
            return new RectangleF(outer.X + outer.Width * x / 100, outer.Y + outer.Height * y / 100, outer.Width * width / 100, outer.Height * height / 100);
        }

        /// <summary>The visible range of an axis: the scale view when set, else Minimum..Maximum.</summary>
        private static void GetRange(Axis axis, out double low, out double high)
        {
            low = double.IsNaN(axis.Minimum) ? 0 : axis.Minimum;
            high = double.IsNaN(axis.Maximum) ? low + 1 : axis.Maximum;
            if (!double.IsNaN(axis.ScaleView.Position))
            {
                low = axis.ScaleView.Position;
            }
            if (axis.ScaleView.Size > 0)
            {
                high = low + axis.ScaleView.Size * Unit(axis.ScaleView.SizeType);
            }
            if (high <= low)
            {
                high = low + 1;
            }
        }

        /// <summary>Size of one interval unit in axis units (a second is 1/86400 of an OLE date day).</summary>
        private static double Unit(DateTimeIntervalType type)
        {
            return type == DateTimeIntervalType.Seconds ? 1.0 / 86400 : 1;
        }

        /// <summary>Pixel of a value: x for the X axis (side 0), y for AxisY (1) and AxisY2 (2).</summary>
        private static float ToPixel(Axis axis, int side, Rectangle plot, double value)
        {
            GetRange(axis, out double low, out double high);
            double share = (value - low) / (high - low);
            return (float)(side == 0 ? plot.Left + share * plot.Width : plot.Bottom - share * plot.Height);
        }

        /// <summary>Axis values at every interval step inside the visible range, counted from Minimum + IntervalOffset.</summary>
        private static IEnumerable<double> Steps(Axis axis, double interval, DateTimeIntervalType type)
        {
            GetRange(axis, out double low, out double high);
            if (!(interval > 0))
            {
                interval = axis.Interval;
                type = axis.IntervalType;
            }
            if (type == DateTimeIntervalType.NotSet)
            {
                type = axis.IntervalType;
            }
            double step = interval > 0 ? interval * Unit(type) : (high - low) / 5;
            double origin = (double.IsNaN(axis.Minimum) ? 0 : axis.Minimum) + axis.IntervalOffset * Unit(axis.IntervalType);
            if ((high - low) / step > 1000)
            {
                yield break;
            }
            for (double k = Math.Ceiling((low - origin) / step - 1e-6); origin + k * step <= high + step * 1e-6; k++)
            {
                yield return origin + k * step;
            }
        }
        #endregion

        #region Painting
        /// <summary>Paints every area.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in ChartAreas)
            {
                PaintArea(e.Graphics, area);
            }
        }

        /// <summary>Paints one area: background, grids, series, cursor, then axis lines, tick marks and labels.</summary>
        private void PaintArea(Graphics g, ChartArea area)
        {
            Rectangle plot = GetPlotRect(area);
            if (plot.Width < 1 || plot.Height < 1)
            {
                return;
            }
            using (var brush = new SolidBrush(area.BackColor))
            {
                g.FillRectangle(brush, plot);
            }
            Axis[] axes = { area.AxisX, area.AxisY, area.AxisY2 };
            for (int side = 0; side < axes.Length; side++)
            {
                if (axes[side].Enabled != AxisEnabled.False)
                {
                    PaintLines(g, axes[side], side, plot, axes[side].MinorGrid);
                    PaintLines(g, axes[side], side, plot, axes[side].MajorGrid);
                }
            }
            g.SetClip(plot);
            foreach (Series series in Series.Where(s => s.Enabled))
            {
                PaintSeries(g, area, plot, series);
            }
            GetRange(area.AxisX, out double low, out double high);
            if (area.CursorX.Position >= low && area.CursorX.Position <= high)
            {
                using (var pen = new Pen(area.CursorX.LineColor))
                {
                    float x = ToPixel(area.AxisX, 0, plot, area.CursorX.Position);
                    g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }
            g.ResetClip();
            bool dates = Series.Any(s => s.XValueType == ChartValueType.DateTime);
            for (int side = 0; side < axes.Length; side++)
            {
                if (axes[side].Enabled != AxisEnabled.False)
                {
                    PaintAxis(g, axes[side], side, plot, side == 0 && dates);
                }
            }
        }

        /// <summary>Paints grid lines across the plot, or tick marks outside it.</summary>
        private static void PaintLines(Graphics g, Axis axis, int side, Rectangle plot, Grid grid)
        {
            if (!grid.Enabled)
            {
                return;
            }
            float tick = grid is TickMark ? ((TickMark)grid).Size : 0;
            using (var pen = new Pen(grid.LineColor))
            {
                foreach (double value in Steps(axis, grid.Interval, grid.IntervalType))
                {
                    float p = ToPixel(axis, side, plot, value);
                    if (side == 0)
                    {
                        g.DrawLine(pen, p, tick > 0 ? plot.Bottom : plot.Top, p, plot.Bottom + tick);
                    }
                    else if (tick == 0)
                    {
                        g.DrawLine(pen, plot.Left, p, plot.Right, p);
                    }
                    else
                    {
                        float x = side == 1 ? plot.Left : plot.Right;
                        g.DrawLine(pen, x, p, side == 1 ? x - tick : x + tick, p);
                    }
                }
            }
        }

        /// <summary>Paints a series as a line or step line, breaking at empty points, with square markers if set.</summary>
        private static void PaintSeries(Graphics g, ChartArea area, Rectangle plot, Series series)
        {
            Axis axisY = series.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            GetRange(area.AxisX, out double low, out double high);
            using (var pen = new Pen(series.Color))
            using (var brush = new SolidBrush(series.MarkerColor.IsEmpty ? series.Color : series.MarkerColor))
            {
                DataPoint previous = null;
                PointF last = PointF.Empty;
                foreach (DataPoint point in series.Points)
                {
                    if (point.IsEmpty)
                    {
                        previous = null;
                        continue;
                    }
                    var at = new PointF(ToPixel(area.AxisX, 0, plot, point.XValue), ToPixel(axisY, 1, plot, point.YValues[0]));
                    if (previous != null && !(previous.XValue < low && point.XValue < low) && !(previous.XValue > high && point.XValue > high))
                    {
                        if (series.ChartType == SeriesChartType.StepLine)
                        {
                            g.DrawLines(pen, new[] { last, new PointF(at.X, last.Y), at });
                        }
                        else
                        {
                            g.DrawLine(pen, last, at);
                        }
                    }
                    if (series.MarkerStyle == MarkerStyle.Square && point.XValue >= low && point.XValue <= high)
                    {
                        g.FillRectangle(brush, at.X - series.MarkerSize / 2f, at.Y - series.MarkerSize / 2f, series.MarkerSize, series.MarkerSize);
                    }
                    previous = point;
                    last = at;
                }
            }
        }

        /// <summary>Paints an axis line, its tick marks and its labels (LabelStyle.Format; dates on a DateTime X axis).</summary>
        private void PaintAxis(Graphics g, Axis axis, int side, Rectangle plot, bool dates)
        {
            if (axis.LineWidth > 0)
            {
                using (var pen = new Pen(axis.LineColor, axis.LineWidth))
                {
                    if (side == 0)
                    {
                        g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    }
                    else
                    {
                        int x = side == 1 ? plot.Left : plot.Right;
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                }
            }
            PaintLines(g, axis, side, plot, axis.MinorTickMark);
            PaintLines(g, axis, side, plot, axis.MajorTickMark);
            float gap = (axis.MajorTickMark.Enabled ? axis.MajorTickMark.Size : 0) + 2;
            using (var brush = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                foreach (double value in Steps(axis, axis.LabelStyle.Interval, axis.LabelStyle.IntervalType))
                {
                    string text = dates ? DateTime.FromOADate(value).ToString(axis.LabelStyle.Format) : Math.Round(value, 9).ToString(axis.LabelStyle.Format);
                    SizeF size = g.MeasureString(text, m_labelFont);
                    float p = ToPixel(axis, side, plot, value);
                    PointF at = side == 0 ? new PointF(p - size.Width / 2, plot.Bottom + gap)
                        : new PointF(side == 1 ? plot.Left - gap - size.Width : plot.Right + gap, p - size.Height / 2);
                    g.DrawString(text, m_labelFont, brush, at);
                }
            }
        }
        #endregion

        #region Mouse
        /// <summary>A left click in a plot sets that area's CursorX.Position to the X value under the mouse, then raises MouseDown.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (ChartArea area in ChartAreas)
            {
                Rectangle plot = GetPlotRect(area);
                if (e.Button == MouseButtons.Left && area.CursorX.IsUserEnabled && plot.Contains(e.Location))
                {
                    GetRange(area.AxisX, out double low, out double high);
                    area.CursorX.Position = low + (e.X - plot.Left) * (high - low) / plot.Width;
                }
            }
            base.OnMouseDown(e);
        }
        #endregion
    }
}
