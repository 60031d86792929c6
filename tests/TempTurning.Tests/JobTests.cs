/*
 * End-to-end tests of TempTurningDlg. Each test starts the dialog, acts on its named controls,
 * menu items and modal boxes, then checks grids, charts, labels, timers, the handler and device
 * values. The device names follow UnitDB's non-Q layout for start I/O 0x30: U3\G0 is ERROR_CODE,
 * U3\G1 is ALARM_CODE, U3\G1000 is CH1 PV, and X32/Y32 are start I/O plus ERROR_SIGNAL_OFFSET. In
 * the monitor grid, parameter rows start at row 2: column 0 names the parameter, column 1 carries
 * its colour as fore colour, and column 2 shows the value. In the control grid, column 1 holds the
 * value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.Resource.StringTable.Managed;
using Xunit;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Tests
{
    /// <summary>
    /// One test a job, through the dialog as the host starts it.
    /// </summary>
    public class JobTests
    {
        /// <summary>The texts the dialog shows.</summary>
        internal static readonly StringTable Texts = StringTable.CreateStringTable(new object());

        /// <summary>Plots once (the first point is taken at the start) and stops plotting.</summary>
        internal static Series PlotOnce(TempTurningDlg dlg)
        {
            // Two presses of the same toggle leave plotting off, so the returned series holds only
            // the start point.
            Ui.Click(dlg, "m_button_ProtStatus");
            Ui.Click(dlg, "m_button_ProtStatus");
            // Single fails the test unless exactly one series carries the CH1 process-value name.
            return Ui.Get<Chart>(dlg, "m_chart_BufferMemory").Series.Single(series => "CH1Temperature process value" == series.Name);
        }

        /// <summary>Initialize selects the unit, reads the profile and the unit, builds the charts and grids.</summary>
        [Fact]
        public void StartShowsTheUnitItsRangeAndItsGrids()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Assert.Equal("0030:TESTUNIT", Ui.Get<Label>(dlg, "m_label_UnitName").Text);
                ChartArea area = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").ChartAreas[0];
                Assert.Equal(-100, area.AxisY2.Minimum);
                Assert.Equal(300, area.AxisY2.Maximum);
                // Both grids are already filled at start, with row 2 as the first parameter row of
                // each.
                Assert.Equal("CH1Temperature process value", dlg.m_c1FlexGrid_MonStatus[2, 0]);
                Assert.Equal("Auto-tuning remaining time", dlg.m_c1FlexGrid_ControlOrder[2, 0]);
            }
        }

        /// <summary>The monitor timer shows the unit's values and codes, and follows them.</summary>
        [Fact]
        public void MonitoringFollowsTheUnit()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                // The process value shows with one decimal and ℃; the control grid shows a code
                // followed by its name.
                Assert.Equal("123.4℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);
                Assert.Equal("0: AUTO", dlg.m_c1FlexGrid_ControlOrder[6, 1]);
                // 1300 at G1000 (CH1 PV) must show as 130.0℃, one tenth of the raw value, and
                // 0x0201 at G1 (ALARM_CODE) must show as the hex label 0x0201.
                Ui.Memory("U3\\G1000", 1300);
                Ui.Memory("U3\\G1", 0x0201);
                // Both checks sit in one condition because the new values arrive on a later
                // monitor tick, not at once.
                Ui.Pump(() => "130.0℃".Equals(dlg.m_c1FlexGrid_MonStatus[2, 2]) && "0x0201" == Ui.Get<Label>(dlg, "m_label_AlarmCode").Text);
            }
        }

        /// <summary>Plot start (menu) plots the device values on the chart every interval; the button stops it.</summary>
        [Fact]
        public void PlottingAddsThePointsEveryInterval()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Click(dlg, "MenuItem_ProtStart");
                Series series = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").Series.Single(item => "CH1Temperature process value" == item.Name);
                // The first point is present right after the menu click and holds the value
                // already on the unit.
                Assert.Equal(123.4, series.Points[0].YValues[0], 6);
                Ui.Memory("U3\\G1000", 1300);
                // A second point comes only from the plot timer and must carry the new 130.0, not
                // the start value.
                Ui.Pump(() => 2 == series.Points.Count, 8000);
                Assert.Equal(130.0, series.Points[1].YValues[0], 6);
                // Here the status button acts as the stop, and the handler must then report
                // plotting off.
                Ui.Click(dlg, "m_button_ProtStatus");
                Assert.False(Ui.Get<TempTurningHandller>(dlg, "m_handller").GetProtStatus());
            }
        }

        /// <summary>Trace clear empties the charts.</summary>
        [Fact]
        public void TraceClearEmptiesTheCharts()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                // A point is plotted first so that the clear has something to remove.
                PlotOnce(dlg);
                Ui.Click(dlg, "m_button_TraceClear");
                Chart chart = Ui.Get<Chart>(dlg, "m_chart_BufferMemory");
                // After clearing, no series named from CH may remain, and any series left must
                // hold only empty points.
                Assert.DoesNotContain(chart.Series, series => series.Name.StartsWith("CH"));
                Assert.All(chart.Series.SelectMany(series => series.Points), point => Assert.True(point.IsEmpty));
            }
        }

        /// <summary>A click on the chart shows the plotted values of that time in the grid.</summary>
        [Fact]
        public void ChartClickShowsThePlottedValues()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                PlotOnce(dlg);
                // The live value moves to 130.0 while the plotted point stays 123.4, so the check
                // below can tell a chart readout from a live reading.
                Ui.Memory("U3\\G1000", 1300);
                Ui.Pump(() => "130.0℃".Equals(dlg.m_c1FlexGrid_MonStatus[2, 2]));
                Chart chart = Ui.Get<Chart>(dlg, "m_chart_BufferMemory");
                // A click at 80 % of the width and mid-height must put the plotted 123.4 back into
                // the grid and leave monitoring off.
                Ui.MouseDown(chart, chart.Width * 8 / 10, chart.Height / 2);
                Assert.Equal("123.4℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);
                Assert.False(Ui.Get<TempTurningHandller>(dlg, "m_handller").GetMonitorStatus());
            }
        }

        /// <summary>The scrollbar moves both chart views, one second a step.</summary>
        [Fact]
        public void ScrollbarMovesBothCharts()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                // X values are in days, so a scrollbar value of 60 must move the view 60 / 86400
                // of a day, that is 60 seconds, past AxisX.Minimum.
                Ui.Get<HScrollBar>(dlg, "m_hScrollBar_ForChart").Value = 60;
                foreach (string name in new[] { "m_chart_BufferMemory", "m_chart_IOSignal" })
                {
                    Axis axis = Ui.Get<Chart>(dlg, name).ChartAreas[0].AxisX;
                    // Both charts are measured against the buffer-memory chart's minimum, so they
                    // must scroll to the same time; precision 1 allows rounding of the day
                    // fraction.
                    Assert.Equal(60.0, (axis.ScaleView.Position - Ui.Get<Chart>(dlg, "m_chart_BufferMemory").ChartAreas[0].AxisX.Minimum) * 86400, 1);
                }
            }
        }

        /// <summary>File › Save writes the trace CSV.</summary>
        [Fact]
        public void SaveWritesTheTrace()
        {
            string path = Path.Combine(Path.GetTempPath(), "TempTurningSave.csv");
            // Deleted first so that a file left by an earlier run cannot satisfy the checks;
            // File.Delete does nothing when the file is absent.
            File.Delete(path);
            using (TempTurningDlg dlg = Ui.Start())
            {
                PlotOnce(dlg);
                Ui.OnModal(Ui.ChooseFile(path));
                Ui.Click(dlg, "MenuItem_Save");
            }
            // The file is read only after the using block has disposed the dialog.
            string[] lines = File.ReadAllLines(path);
            // The header is tab-separated: the fourth line holds the unit name, and one line holds
            // the control mode of each of the four channels.
            Assert.Equal("Unit name\tTESTUNIT", lines[3]);
            Assert.Contains("Control mode\t0\t0\t0\t0", lines);
            // Rows are found from the Data marker: the column header follows it directly, and the
            // plotted CH1 value sits in column 1, three lines below the header.
            int data = Array.IndexOf(lines, "Data");
            Assert.StartsWith("Date/Time\tCH1Temperature process value", lines[data + 1]);
            Assert.Equal("123.4", lines[data + 4].Split('\t')[1]);
        }

        /// <summary>
        /// File › Open reads a trace CSV back into the grid and the charts, and leaves the file
        /// closed; a cancelled file dialog leaves the dialog as it was, and a column that matches no
        /// parameter is skipped.
        /// </summary>
        [Fact]
        public void OpenReadsATraceIntoGridAndCharts()
        {
            string trace = Path.Combine(Ui.DataDir, "Trace.csv");
            string unknownColumn = Path.Combine(Path.GetTempPath(), "TempTurningUnknownColumn.csv");
            // The copy renames the CH1 column to a name the test expects to match no parameter, so
            // only the CH2 column stays usable.
            File.WriteAllText(unknownColumn, File.ReadAllText(trace).Replace("CH1Temperature process value", "CH1Manipulated value (cooling)"));
            using (TempTurningDlg dlg = Ui.Start())
            {
                // First pass: Yes to the question, then Cancel on the file dialog; the plot button
                // must stay enabled, as it was before.
                Ui.OnModal(Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.Cancel));
                Ui.Click(dlg, "MenuItem_Open");
                Assert.True(Ui.Get<Button>(dlg, "m_button_ProtStatus").Enabled);

                Ui.OnModal(Ui.Press(DialogResult.Yes), Ui.ChooseFile(unknownColumn));
                Ui.Click(dlg, "MenuItem_Open");
                // From the copy only CH2 loads; it takes row 2, and column 1 gets red as its fore
                // colour.
                Assert.Equal(new[] { "CH2Temperature process value" }, Ui.Names(dlg.m_c1FlexGrid_MonStatus).Skip(2));
                Assert.Equal(Color.Red.ToArgb(), dlg.m_c1FlexGrid_MonStatus.GetCellRange(2, 1).StyleNew.ForeColor.ToArgb());

                Ui.OnModal(Ui.Press(DialogResult.Yes), Ui.ChooseFile(trace));
                Ui.Click(dlg, "MenuItem_Open");
                // Opening with FileShare.None throws if the dialog still holds the trace open, so
                // this line checks that the file was closed.
                new FileStream(trace, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                Assert.Equal(new[] { "CH1Temperature process value", "CH2Temperature process value" }, Ui.Names(dlg.m_c1FlexGrid_MonStatus).Skip(2));
                Series series = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").Series.Single(item => "CH2Temperature process value" == item.Name);
                // The CH2 series takes the file's two values in order and the file's red colour,
                // and the grid shows the last value, 60℃, without a decimal.
                Assert.Equal(new[] { 50.0, 60.0 }, series.Points.Select(point => point.YValues[0]));
                Assert.Equal(Color.Red.ToArgb(), series.Color.ToArgb());
                Assert.Equal("60℃", dlg.m_c1FlexGrid_MonStatus[3, 2]);
            }
        }

        /// <summary>File › Close closes the dialog.</summary>
        [Fact]
        public void CloseMenuClosesTheDialog()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Click(dlg, "MenuItem_Close");
                // Close must hide the dialog; the using block takes care of disposal.
                Assert.False(dlg.Visible);
            }
        }

        /// <summary>Closing the dialog, shown modal as the host shows it, stops monitoring and the timers.</summary>
        [Fact]
        public void ClosingStopsMonitoring()
        {
            using (TempTurningDlg dlg = Ui.Create())
            {
                // Fetched before the dialog is shown so the handler can still be queried after the
                // modal loop ends.
                TempTurningHandller handler = Ui.Get<TempTurningHandller>(dlg, "m_handller");
                bool monitoring = false;
                Ui.OnModal(form =>
                {
                    // The first monitored value must be in the grid before the monitoring state is
                    // recorded.
                    Ui.Pump(() => null != dlg.m_c1FlexGrid_MonStatus[2, 2]);
                    monitoring = handler.GetMonitorStatus();
                    // One press turns plotting on, so closing also has to stop the plot timer.
                    Ui.Click(dlg, "m_button_ProtStatus");
                    dlg.Close();
                });
                dlg.ShowDialog();
                // Monitoring was on while the dialog was shown; once ShowDialog returns it must be
                // off, with both timers disabled.
                Assert.True(monitoring);
                Assert.False(handler.GetMonitorStatus());
                Assert.False(Ui.Get<System.Windows.Forms.Timer>(dlg, "m_timer_Monitor").Enabled);
                Assert.False(Ui.Get<System.Windows.Forms.Timer>(dlg, "m_timer_Prot").Enabled);
            }
        }

        /// <summary>The monitor screen setting dialog sets the axes, scale and plot interval.</summary>
        [Fact]
        public void MonitorSettingSetsAxesAndInterval()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.OnModal(form =>
                {
                    // Left-axis maximum, X-axis interval, plot interval in seconds and one decimal
                    // on the right axis are all entered before OK.
                    Ui.Get<TextBox>(form, "m_textBox_MaxLeft").Text = "50";
                    Ui.Get<TextBox>(form, "m_textBox_XAxisInterval").Text = "10";
                    Ui.Get<TextBox>(form, "m_textBox_ProtInterval").Text = "2";
                    Ui.Get<CheckBox>(form, "m_checkBox_DecimalRight").Checked = true;
                    Ui.Click(form, "m_button_OK");
                });
                Ui.Click(dlg, "MenuItem_MonDlgSetting");
                ChartArea area = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").ChartAreas[0];
                // The entered 50 becomes the left maximum directly, and the interval of 10 must
                // yield a view size of 240.
                Assert.Equal(50, area.AxisY.Maximum);
                Assert.Equal(240, area.AxisX.ScaleView.Size);
                Assert.Equal("0.0℃", area.AxisY2.LabelStyle.Format);
                // A plot interval of 2 seconds must become 2000 ms on the plot timer.
                Assert.Equal(2000, Ui.Get<System.Windows.Forms.Timer>(dlg, "m_timer_Prot").Interval);
            }
        }

        /// <summary>Monitor registration adds a CH1 parameter; OK takes it and the next tick shows it.</summary>
        [Fact]
        public void RegistrationAddsAParameter()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Register(dlg, 1, "Target value");
                // Looked up by name, because the row a registered parameter lands on depends on
                // the list.
                int row = Ui.Names(dlg.m_c1FlexGrid_MonStatus).IndexOf("CH1Target value");
                // The value appears only after a monitor tick, so it is checked as a condition,
                // not asserted at once.
                Ui.Pump(() => "150.0℃".Equals(dlg.m_c1FlexGrid_MonStatus[row, 2]));
            }
        }

        /// <summary>The grid's context menu: Off view, colour change and delete act on the clicked row.</summary>
        [Fact]
        public void ContextMenuActsOnTheClickedRow()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                C1FlexGrid grid = dlg.m_c1FlexGrid_MonStatus;
                // Row 2 is the first parameter row, so the first list entry is the data behind the
                // clicked row; the checks read this same object after each menu action.
                TempTurningDlg.GRID_DATA first = Ui.Get<System.Collections.Generic.List<TempTurningDlg.GRID_DATA>>(dlg, "m_stMonParamGridDataList")[0];
                Ui.ClickCell(grid, 2, 0, MouseButtons.Right);
                Ui.Click(dlg, "m_ContextMenuItem_OffView");
                // Off view clears the entry's chart display flag without removing the row.
                Assert.False(first.ParamData.Dispgraph);
                Ui.OnModal(Ui.Press(DialogResult.OK));
                Ui.Click(dlg, "m_ContextMenuItem_ColorChange");
                // OK in the colour dialog must change the entry's colour, and the fore colour in
                // grid column 1 must follow it.
                Assert.NotEqual(Color.Blue.ToArgb(), first.ParamData.monitorColor.ToArgb());
                Ui.Pump(() => first.ParamData.monitorColor.ToArgb() == grid.GetCellRange(2, 1).StyleNew.ForeColor.ToArgb());
                Ui.Click(dlg, "m_ContextMenuItem_Delete");
                // Delete removes the CH1 process-value row from the grid.
                Ui.Pump(() => !Ui.Names(grid).Contains("CH1Temperature process value"));
            }
        }

        /// <summary>A value typed into an editable cell is written to the unit.</summary>
        [Fact]
        public void EditedCellIsWrittenToTheUnit()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                C1FlexGrid grid = dlg.m_c1FlexGrid_ControlOrder;
                int row = Ui.Names(grid).IndexOf("Control loop state");
                Ui.EditCell(grid, row, 1, "1: MAN");
                // The number before the colon is the value written: 1 lands at G1056, the non-Q
                // CH1 address of LOOP_STATE (1000 + index 56).
                Assert.Equal(1, Ui.Memory("U3\\G1056"));
            }
        }

        /// <summary>Error clear asks, drives the reset command, the unit drops its error, and it reports.</summary>
        [Fact]
        public void ErrorClearResetsTheUnitError()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                // X32 is the error flag (start I/O 0x30 plus offset 2), and G0 is ERROR_CODE.
                Ui.Memory("X32", 1);
                Ui.Memory("U3\\G0", 0x1000);
                Ui.Pump(() => "0x1000" == Ui.Get<Label>(dlg, "m_label_ErrorCode").Text);
                // Yes confirms the clear and OK closes the report; the text of the second box is
                // kept for the check below.
                var texts = Ui.OnModal(Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                Ui.Click(dlg, "m_button_ErrorClear");
                Assert.Equal(Texts.GetString(GXW3StringID.IDMSG_TEMPTURNING_CLEARERROR_SUCCESS), texts[1]);
                // Afterwards both the flag X32 and the request Y32 must be back at 0, so the clear
                // request is not left on.
                Assert.Equal(0, Ui.Memory("X32"));
                Assert.Equal(0, Ui.Memory("Y32"));
                // With no error, the label shows the common unspecific caption.
                Ui.Pump(() => Texts.GetString(GXW3StringID.IDCAP_COMMON_UNSPECIFIC) == Ui.Get<Label>(dlg, "m_label_ErrorCode").Text);
            }
        }

        /// <summary>Error detail shows the profile's cause and solution for the unit's error code.</summary>
        [Fact]
        public void ErrorDetailShowsTheProfileText()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Memory("U3\\G0", 0x1000);
                Ui.Pump(() => "0x1000" == Ui.Get<Label>(dlg, "m_label_ErrorCode").Text);
                string cause = null;
                Ui.OnModal(form =>
                {
                    // The cause is read inside the callback because the detail form is closed by
                    // the time Click returns.
                    cause = Ui.Get<TextBox>(form, "m_textBox_ErrorCause").Text;
                    Ui.Click(form, "m_button_Close");
                });
                Ui.Click(dlg, "m_button_ErrDetailDisp");
                // The text comes from the profile entry for code 0x1000.
                Assert.Equal("Setting out of range.", cause);
            }
        }

        /// <summary>Option › Sensor select shows the sensor dialog and monitoring goes on after it.</summary>
        [Fact]
        public void SensorSelectShowsTheSensorDialog()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                string type = null;
                Ui.OnModal(form =>
                {
                    type = form.GetType().FullName;
                    Ui.Press(DialogResult.OK)(form);
                });
                Ui.Click(dlg, "MenuItem_Sensor");
                // The full type name shows that the sensor compensation dialog from the
                // SensorCompTypeR namespace opened, not some other box.
                Assert.Equal("Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.SensorCompTypeR.SensorCompDlg", type);
                // Monitoring must still be running after the sensor dialog closes.
                Assert.True(Ui.Get<TempTurningHandller>(dlg, "m_handller").GetMonitorStatus());
            }
        }
    }
}
