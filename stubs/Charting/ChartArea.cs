// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft chart control): chart
// area, axes and their parts as TempTurning sets them; a small working replacement, not the real library.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    #region ChartArea
    /// <summary>A plot area with its four axes and the X cursor.</summary>
    public class ChartArea
    {
        /// <summary>Name of the area.</summary>
        public string Name { get; set; }
        /// <summary>Background of the plot rectangle.</summary>
        public Color BackColor { get; set; } = Color.Empty;
        /// <summary>Bottom X axis.</summary>
        public Axis AxisX { get; } = new Axis();
        /// <summary>Top X axis (stored only).</summary>
        public Axis AxisX2 { get; } = new Axis();
        /// <summary>Left Y axis (Primary).</summary>
        public Axis AxisY { get; } = new Axis();
        /// <summary>Right Y axis (Secondary).</summary>
        public Axis AxisY2 { get; } = new Axis();
        /// <summary>X cursor: a left click in the plot sets its position when IsUserEnabled.</summary>
        public Cursor CursorX { get; } = new Cursor();
        /// <summary>Area rectangle in percent of the chart.</summary>
        public ElementPosition Position { get; } = new ElementPosition();
        /// <summary>Plot rectangle in percent of the area.</summary>
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
    }

    /// <summary>The areas of a chart.</summary>
    public class ChartAreaCollection : Collection<ChartArea> { }

    /// <summary>A rectangle in percent of its parent; Auto uses a default placement.</summary>
    public class ElementPosition
    {
        /// <summary>Use the default placement instead of X, Y, Width, Height.</summary>
        public bool Auto { get; set; } = true;
        /// <summary>Left, in percent.</summary>
        public float X { get; set; }
        /// <summary>Top, in percent.</summary>
        public float Y { get; set; }
        /// <summary>Width, in percent.</summary>
        public float Width { get; set; }
        /// <summary>Height, in percent.</summary>
        public float Height { get; set; }
    }

    /// <summary>The X cursor of an area: a vertical line at Position (NaN: none).</summary>
    public class Cursor
    {
        private double m_position = double.NaN;

        /// <summary>Position in X axis units; NaN or outside the view draws nothing.</summary>
        public double Position { get { return m_position; } set { m_position = value; Chart.Touch(); } }
        /// <summary>Whether a left click in the plot moves the cursor.</summary>
        public bool IsUserEnabled { get; set; }
        /// <summary>Line colour.</summary>
        public Color LineColor { get; set; } = Color.Red;
        /// <summary>Interval unit (stored only).</summary>
        public DateTimeIntervalType IntervalType { get; set; }
        /// <summary>Interval offset unit (stored only).</summary>
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }
    #endregion

    #region Axis
    /// <summary>An axis: range, intervals, grids, tick marks, labels and (for X) the scale view.</summary>
    public class Axis
    {
        private double m_minimum = double.NaN;
        private double m_maximum = double.NaN;

        /// <summary>Whether the axis is shown; Auto and True show it.</summary>
        public AxisEnabled Enabled { get; set; }
        /// <summary>Lowest value (NaN: 0).</summary>
        public double Minimum { get { return m_minimum; } set { m_minimum = value; Chart.Touch(); } }
        /// <summary>Highest value (NaN: Minimum + 1).</summary>
        public double Maximum { get { return m_maximum; } set { m_maximum = value; Chart.Touch(); } }
        /// <summary>Default interval of grids, tick marks and labels (0: a fifth of the range).</summary>
        public double Interval { get; set; }
        /// <summary>Unit of Interval.</summary>
        public DateTimeIntervalType IntervalType { get; set; }
        /// <summary>Offset of the first grid line, tick mark and label from Minimum.</summary>
        public double IntervalOffset { get; set; }
        /// <summary>Axis line colour.</summary>
        public Color LineColor { get; set; } = Color.Black;
        /// <summary>Axis line width (0: no line).</summary>
        public int LineWidth { get; set; } = 1;
        /// <summary>Label format, interval and colour.</summary>
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        /// <summary>Major grid lines (on by default).</summary>
        public Grid MajorGrid { get; } = new Grid(true);
        /// <summary>Minor grid lines (off by default).</summary>
        public Grid MinorGrid { get; } = new Grid(false);
        /// <summary>Major tick marks (on by default).</summary>
        public TickMark MajorTickMark { get; } = new TickMark(true);
        /// <summary>Minor tick marks (off by default).</summary>
        public TickMark MinorTickMark { get; } = new TickMark(false);
        /// <summary>Visible part of the axis.</summary>
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        /// <summary>Built-in scroll bar (stored only).</summary>
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        /// <summary>Scale break (stored only).</summary>
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        /// <summary>Label auto-fit (stored only).</summary>
        public bool IsLabelAutoFit { get; set; }
        /// <summary>Largest auto-fit font size (stored only).</summary>
        public int LabelAutoFitMaxFontSize { get; set; }
        /// <summary>Smallest auto-fit font size (stored only).</summary>
        public int LabelAutoFitMinFontSize { get; set; }
        /// <summary>Auto-fit styles (stored only).</summary>
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        /// <summary>Title colour (stored only; no title is drawn).</summary>
        public Color TitleForeColor { get; set; }
    }

    /// <summary>Axis labels: .NET format string (a DateTime format on a date X axis), interval, colour.</summary>
    public class LabelStyle
    {
        private string m_format = "";
        private double m_interval;

        /// <summary>Format of each label value.</summary>
        public string Format { get { return m_format; } set { m_format = value; Chart.Touch(); } }
        /// <summary>Label interval (0: the axis interval).</summary>
        public double Interval { get { return m_interval; } set { m_interval = value; Chart.Touch(); } }
        /// <summary>Unit of Interval (NotSet: the axis unit).</summary>
        public DateTimeIntervalType IntervalType { get; set; }
        /// <summary>Text colour.</summary>
        public Color ForeColor { get; set; } = Color.Black;
    }

    /// <summary>Grid lines across the plot at every interval.</summary>
    public class Grid
    {
        private double m_interval;

        /// <summary>Creates a grid, on or off.</summary>
        internal Grid(bool enabled) { Enabled = enabled; }

        /// <summary>Whether the lines are drawn.</summary>
        public bool Enabled { get; set; }
        /// <summary>Line interval (0: the axis interval).</summary>
        public double Interval { get { return m_interval; } set { m_interval = value; Chart.Touch(); } }
        /// <summary>Unit of Interval (NotSet: the axis unit).</summary>
        public DateTimeIntervalType IntervalType { get; set; }
        /// <summary>Line colour.</summary>
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>Tick marks outside the plot at every interval.</summary>
    public class TickMark : Grid
    {
        /// <summary>Creates tick marks, on or off.</summary>
        internal TickMark(bool enabled) : base(enabled) { }

        /// <summary>Length in pixels.</summary>
        public float Size { get; set; } = 1;
    }

    /// <summary>The visible part of an axis: from Position, Size wide (in SizeType units).</summary>
    public class AxisScaleView
    {
        private double m_position = double.NaN;
        private double m_size = double.NaN;

        /// <summary>Start of the view in axis units (NaN: Minimum).</summary>
        public double Position { get { return m_position; } set { m_position = value; Chart.Touch(); } }
        /// <summary>Width of the view in SizeType units (NaN: up to Maximum).</summary>
        public double Size { get { return m_size; } set { m_size = value; Chart.Touch(); } }
        /// <summary>Unit of Size.</summary>
        public DateTimeIntervalType SizeType { get; set; }
        /// <summary>Smallest zoom size (stored only).</summary>
        public double MinSize { get; set; }
        /// <summary>Unit of MinSize (stored only).</summary>
        public DateTimeIntervalType MinSizeType { get; set; }
        /// <summary>Scroll step (stored only).</summary>
        public double SmallScrollSize { get; set; }
        /// <summary>Unit of SmallScrollSize (stored only).</summary>
        public DateTimeIntervalType SmallScrollSizeType { get; set; }
        /// <summary>Smallest scroll step (stored only).</summary>
        public double SmallScrollMinSize { get; set; }
        /// <summary>Unit of SmallScrollMinSize (stored only).</summary>
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
        /// <summary>Zooming by the user (stored only).</summary>
        public bool Zoomable { get; set; }
    }

    /// <summary>The axis' built-in scroll bar (stored only; never drawn).</summary>
    public class AxisScrollBar
    {
        /// <summary>Shown or not (stored only).</summary>
        public bool Enabled { get; set; }
        /// <summary>Inside the plot or not (stored only).</summary>
        public bool IsPositionedInside { get; set; }
        /// <summary>Thickness (stored only).</summary>
        public double Size { get; set; }
        /// <summary>Buttons (stored only).</summary>
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        /// <summary>Background colour (stored only).</summary>
        public Color BackColor { get; set; }
        /// <summary>Button colour (stored only).</summary>
        public Color ButtonColor { get; set; }
        /// <summary>Line colour (stored only).</summary>
        public Color LineColor { get; set; }
    }

    /// <summary>The axis' scale break (stored only; never drawn).</summary>
    public class AxisScaleBreakStyle
    {
        /// <summary>On or off (stored only).</summary>
        public bool Enabled { get; set; }
        /// <summary>Line colour (stored only).</summary>
        public Color LineColor { get; set; }
    }
    #endregion
}
