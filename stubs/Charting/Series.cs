// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft chart control): series,
// data points and legends as TempTurning uses them; a small working replacement, not the real library.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    #region Series
    /// <summary>One line of the chart: its points and how they are drawn.</summary>
    public class Series
    {
        private Color m_color = Color.Empty;
        private bool m_enabled = true;

        /// <summary>Name of the series.</summary>
        public string Name { get; set; }
        /// <summary>Line colour.</summary>
        public Color Color { get { return m_color; } set { m_color = value; Chart.Touch(); } }
        /// <summary>Line or step line.</summary>
        public SeriesChartType ChartType { get; set; }
        /// <summary>Y axis the series is drawn against: AxisY (Primary) or AxisY2 (Secondary).</summary>
        public AxisType YAxisType { get; set; }
        /// <summary>X axis of the series (stored only; always AxisX).</summary>
        public AxisType XAxisType { get; set; }
        /// <summary>Kind of the X values; DateTime makes AxisX labels dates.</summary>
        public ChartValueType XValueType { get; set; }
        /// <summary>Whether the series is drawn.</summary>
        public bool Enabled { get { return m_enabled; } set { m_enabled = value; Chart.Touch(); } }
        /// <summary>Legend visibility (stored only).</summary>
        public bool IsVisibleInLegend { get; set; } = true;
        /// <summary>Marker drawn at each point.</summary>
        public MarkerStyle MarkerStyle { get; set; }
        /// <summary>Marker colour; Empty uses the line colour.</summary>
        public Color MarkerColor { get; set; } = Color.Empty;
        /// <summary>Marker size in pixels.</summary>
        public int MarkerSize { get; set; } = 5;
        /// <summary>The points, in the order added.</summary>
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>The series of a chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        /// <summary>Adds a series and repaints.</summary>
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Chart.Touch(); }
        /// <summary>Removes all series and repaints.</summary>
        protected override void ClearItems() { base.ClearItems(); Chart.Touch(); }
    }
    #endregion

    #region DataPoint
    /// <summary>One point: X value (an OLE Automation date for DateTime series) and Y value.</summary>
    public class DataPoint
    {
        /// <summary>Creates an empty point at 0, 0.</summary>
        public DataPoint() { }
        /// <summary>Creates a point at the given X and Y.</summary>
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues[0] = yValue; }

        /// <summary>X value.</summary>
        public double XValue { get; set; }
        /// <summary>Y values; only [0] is used.</summary>
        public double[] YValues { get; set; } = new double[1];
        /// <summary>An empty point is not drawn and breaks the line.</summary>
        public bool IsEmpty { get; set; }

        /// <summary>Sets X (a DateTime becomes its OLE Automation date) and Y (numbers or numeric text, current culture).</summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
            YValues = Array.ConvertAll(yValue, y => Convert.ToDouble(y));
        }
    }

    /// <summary>The points of a series.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point and repaints.</summary>
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Chart.Touch(); }
    }
    #endregion

    #region Legend
    /// <summary>A legend (stored only; no series is shown in one).</summary>
    public class Legend
    {
        /// <summary>Name of the legend.</summary>
        public string Name { get; set; }
    }

    /// <summary>The legends of a chart.</summary>
    public class LegendCollection : Collection<Legend> { }
    #endregion
}
