// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft chart control): the enums
// used by TempTurning; a small working replacement, not the real library.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    #region Enums
    /// <summary>Anti-aliasing of the chart (stored only).</summary>
    public enum AntiAliasingStyles { None }

    /// <summary>Whether an axis is shown; Auto shows it.</summary>
    public enum AxisEnabled { Auto, True, False }

    /// <summary>Primary or secondary axis of a series.</summary>
    public enum AxisType { Primary, Secondary }

    /// <summary>Kind of the X values; DateTime means OLE Automation dates (days).</summary>
    public enum ChartValueType { Auto, DateTime }

    /// <summary>Unit of an interval or size; NotSet means plain axis units.</summary>
    public enum DateTimeIntervalType { NotSet, Seconds }

    /// <summary>Label auto-fit styles (stored only).</summary>
    [Flags]
    public enum LabelAutoFitStyles { IncreaseFont = 1, DecreaseFont = 2, WordWrap = 4 }

    /// <summary>Marker drawn at each point.</summary>
    public enum MarkerStyle { None, Square }

    /// <summary>Scroll bar buttons (stored only).</summary>
    public enum ScrollBarButtonStyles { SmallScroll }

    /// <summary>How a series is drawn.</summary>
    public enum SeriesChartType { Line, StepLine }
    #endregion
}
