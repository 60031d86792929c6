using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Mileria.GXW3.Resource.StringTable.Managed;
using Xunit;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Tests
{
    /// <summary>
    /// The rules, branches and error paths the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        // The ids of src/StringId.cs (internal there): 3000003 invalid input value; 2020007–2020010 the
        // monitor screen setting dialog's input errors (vertical axis, time axis, logging, upper/lower).

        /// <summary>The plotted series of both charts (past the placeholders): name, values, visibility, colour.</summary>
        private static List<string> Trace(TempTurningDlg dlg)
        {
            return new[] { "m_chart_BufferMemory", "m_chart_IOSignal" }
                .SelectMany(name => Ui.Get<Chart>(dlg, name).Series.Where(series => !series.Name.StartsWith("Dummy")))
                .Select(series => string.Join("|", series.Name, string.Join(",", series.Points.Select(point => point.YValues[0])),
                    series.Enabled, series.Color.ToArgb()))
                .ToList();
        }

        /// <summary>
        /// A saved trace, I/O signals included, opens again as the same series and values, and its
        /// parameters are monitored again, when monitoring restarts, at their own addresses (here a
        /// channel's bit of a shared word).
        /// </summary>
        [Fact]
        public void CsvSaveThenOpenGivesBackTheTrace()
        {
            string path = Path.Combine(Path.GetTempPath(), "TempTurningRoundTrip.csv");
            File.Delete(path);
            using (TempTurningDlg dlg = Ui.Start("U3\\G4=2"))
            {
                Ui.Register(dlg, 2, "Transistor output flag");
                int row = Ui.Names(dlg.m_c1FlexGrid_MonStatus).IndexOf("CH2Transistor output flag");
                Ui.Pump(() => "1: ON".Equals(dlg.m_c1FlexGrid_MonStatus[row, 2]));
                JobTests.PlotOnce(dlg);
                List<string> plotted = Trace(dlg);
                Assert.Contains("CH2Transistor output flag|1|True|-16776961", plotted);

                Ui.OnModal(Ui.ChooseFile(path));
                Ui.Click(dlg, "MenuItem_Save");
                Ui.OnModal(Ui.Press(DialogResult.Yes), Ui.ChooseFile(path));
                Ui.Click(dlg, "MenuItem_Open");
                Assert.Equal(plotted, Trace(dlg));

                // a deleted row restarts monitoring with the opened parameters
                Ui.ClickCell(dlg.m_c1FlexGrid_MonStatus, 2, 0, MouseButtons.Right);
                Ui.Click(dlg, "m_ContextMenuItem_Delete");
                row = Ui.Names(dlg.m_c1FlexGrid_MonStatus).IndexOf("CH2Transistor output flag");
                dlg.m_c1FlexGrid_MonStatus[row, 2] = null;
                Ui.Pump(() => null != dlg.m_c1FlexGrid_MonStatus[row, 2]);
                Assert.Equal("1: ON", dlg.m_c1FlexGrid_MonStatus[row, 2]);
            }
        }

        /// <summary>Plot start with nothing registered says so and plots nothing.</summary>
        [Fact]
        public void PlotStartWithNothingRegisteredOnlyTellsSo()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                while (2 < dlg.m_c1FlexGrid_MonStatus.Rows.Count)
                {
                    Ui.ClickCell(dlg.m_c1FlexGrid_MonStatus, 2, 0, MouseButtons.Right);
                    Ui.Click(dlg, "m_ContextMenuItem_Delete");
                }
                List<string> texts = Ui.OnModal(Ui.Press(DialogResult.OK));
                Ui.Click(dlg, "m_button_ProtStatus");
                Assert.Equal(JobTests.Texts.GetString(GXW3StringID.USTR_ErrNoMonRegist), texts.Single());
                Assert.False(Ui.Get<TempTurningHandller>(dlg, "m_handller").GetProtStatus());
                Assert.Empty(Trace(dlg));
            }
        }

        /// <summary>
        /// A typed value is written in the row's units and decimals; text that is no number, a number
        /// out of the word's range and a read-only row are refused with the message and not written.
        /// </summary>
        [Fact]
        public void EditedValuesAreWrittenOnlyWhenValidForTheRow()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Register(dlg, 1, "Target value");
                Ui.Memory("U3\\G1001", 1500);
                int row = Ui.Names(dlg.m_c1FlexGrid_MonStatus).IndexOf("CH1Target value");
                Ui.EditCell(dlg.m_c1FlexGrid_MonStatus, row, 2, "151.5℃");
                Assert.Equal(1515, Ui.Memory("U3\\G1001"));

                string refused = JobTests.Texts.GetString((GXW3StringID)3000003);
                foreach (string text in new[] { "abc", "4000" })
                {
                    List<string> texts = Ui.OnModal(Ui.Press(DialogResult.OK));
                    Ui.EditCell(dlg.m_c1FlexGrid_MonStatus, row, 2, text);
                    Assert.Equal(refused, texts.Single());
                    Assert.Equal(1515, Ui.Memory("U3\\G1001"));
                }
                List<string> readOnly = Ui.OnModal(Ui.Press(DialogResult.OK));
                Ui.EditCell(dlg.m_c1FlexGrid_MonStatus, 2, 2, "1");
                Assert.Equal(refused, readOnly.Single());
                Assert.Equal(1234, Ui.Memory("U3\\G1000"));
            }
        }

        /// <summary>
        /// The monitor screen setting dialog refuses text that is no number, a lower bound not below
        /// its upper bound and an interval that gives no positive timer interval, each with its
        /// message, and stays open; Cancel then leaves the chart as it was. A logging interval of
        /// 0.5 s is taken.
        /// </summary>
        [Fact]
        public void MonitorSettingRefusesBadInputAndStaysOpen()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                ChartArea area = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").ChartAreas[0];
                double maximum = area.AxisY.Maximum;
                List<string> texts = new List<string>();
                Ui.OnModal(form =>
                {
                    Ui.Get<TextBox>(form, "m_textBox_MaxLeft").Text = "50";
                    foreach (string[] input in new[]
                    {
                        new[] { "m_textBox_MinLeft", "x" }, new[] { "m_textBox_MinLeft", "100" },
                        new[] { "m_textBox_XAxisInterval", "0" }, new[] { "m_textBox_ProtInterval", "0" }
                    })
                    {
                        TextBox box = Ui.Get<TextBox>(form, input[0]);
                        string before = box.Text;
                        box.Text = input[1];
                        List<string> shown = Ui.OnModal(Ui.Press(DialogResult.OK));
                        Ui.Click(form, "m_button_OK");
                        texts.AddRange(shown);
                        Assert.True(form.Visible);
                        box.Text = before;
                    }
                    Ui.Press(DialogResult.Cancel)(form);
                });
                Ui.Click(dlg, "MenuItem_MonDlgSetting");
                Assert.Equal(new[] { (GXW3StringID)2020007, (GXW3StringID)2020010,
                    (GXW3StringID)2020008, (GXW3StringID)2020009 }.Select(JobTests.Texts.GetString), texts);
                Assert.Equal(maximum, area.AxisY.Maximum);

                Ui.OnModal(form =>
                {
                    Ui.Get<TextBox>(form, "m_textBox_ProtInterval").Text = "0.5";
                    Ui.Click(form, "m_button_OK");
                });
                Ui.Click(dlg, "MenuItem_MonDlgSetting");
                Assert.Equal(500, Ui.Get<System.Windows.Forms.Timer>(dlg, "m_timer_Prot").Interval);
            }
        }

        /// <summary>
        /// An alarm set value plots by its alarm mode: mode 1 as the value, mode 5 as a band of two
        /// lines around the channel's target value. The handler reads the set value, not the mode.
        /// </summary>
        [Fact]
        public void AlarmSetValuesPlotByTheirAlarmMode()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                Ui.Register(dlg, 1, "Alarm set value No.1", "Alarm set value No.2");
                JobTests.PlotOnce(dlg);
                Assert.Equal(new[] { "CH1Alarm set value No.1|200", "CH1Alarm set value No.20|160", "CH1Alarm set value No.21|140" },
                    Trace(dlg).Where(series => series.Contains("Alarm")).Select(series => string.Join("|", series.Split('|').Take(2))));
                short value = 0;
                Assert.True(Ui.Get<TempTurningHandller>(dlg, "m_handller").GetAlarmVal(1, 1, ref value));
                Assert.Equal(2000, value);
            }
        }

        /// <summary>
        /// Each control mode fills the monitor grid, the registration lists and the control-order grid
        /// with its own parameters: standard, heating/cooling, mixed, position outputs, and the
        /// feed-forward ones in the extended modes.
        /// </summary>
        [Fact]
        public void EachControlModeFillsTheGridsWithItsParameters()
        {
            string[][] expected =
            {
                new[] { "CH4Manipulated value", "Transistor output flag" },
                new[] { "CH4Manipulated value (cooling)", "Transistor cooling output flag" },
                new[] { "CH4Manipulated value (cooling)", "Transistor cooling output flag" },
                new[] { "CH3Manipulated value", "Transistor heating output flag" },
                new[] { "CH3Manipulated value", "Transistor heating output flag" },
                new[] { "CH4Manipulated value", "Transistor close output flag" },
                new[] { "CH4Manipulated value", "Transistor close output flag" }
            };
            for (int mode = 0; mode < expected.Length; mode++)
            {
                using (TempTurningDlg dlg = Ui.Start("U3\\G2=" + mode))
                {
                    List<string> registrable = null;
                    Ui.OnModal(form =>
                    {
                        registrable = Ui.Names(Ui.Get<C1.Win.C1FlexGrid.C1FlexGrid>(form, "m_c1FlexGrid_LeftTree_CH1"));
                        Ui.Press(DialogResult.Cancel)(form);
                    });
                    Ui.Click(dlg, "MenuItem_MonRegist");
                    bool extended = 0 == mode % 2 && 0 != mode;
                    Assert.Contains(expected[mode][0], Ui.Names(dlg.m_c1FlexGrid_MonStatus));
                    Assert.Contains(expected[mode][1], registrable);
                    Assert.Equal(extended, registrable.Contains("Feed forward (FF)"));
                    Assert.Equal(extended, Ui.Names(dlg.m_c1FlexGrid_ControlOrder).Contains("FF tuning command"));
                }
            }
        }

        /// <summary>A unit whose code is not supported is not selected: Initialize fails.</summary>
        [Fact]
        public void UnsupportedUnitFailsInitialize()
        {
            OtherUnit.Start("UnsupportedUnit.txt", out bool initialized);
            Assert.False(initialized);
        }

        /// <summary>A unit in Q mode is read at the Q layout's addresses, by variable name.</summary>
        [Fact]
        public void QModeUnitIsReadAtItsOwnAddresses()
        {
            Assert.Equal("77.7℃", OtherUnit.Start("QModeUnit.txt", out _));
        }

        /// <summary>A flag kept as one bit a channel in a shared word reads and writes only its channel's bit.</summary>
        [Fact]
        public void SplitBitFlagUsesItsChannelsBit()
        {
            using (TempTurningDlg dlg = Ui.Start("U3\\G6=3"))
            {
                Ui.Register(dlg, 2, "Manual mode");
                int row = Ui.Names(dlg.m_c1FlexGrid_MonStatus).IndexOf("CH2Manual mode");
                Ui.Pump(() => "1: MAN".Equals(dlg.m_c1FlexGrid_MonStatus[row, 2]));
                Ui.EditCell(dlg.m_c1FlexGrid_MonStatus, row, 2, "0: AUTO");
                Assert.Equal(1, Ui.Memory("U3\\G6"));
            }
        }

        /// <summary>Cancel in the registration dialog keeps the registered list.</summary>
        [Fact]
        public void RegistrationCancelKeepsTheList()
        {
            using (TempTurningDlg dlg = Ui.Start())
            {
                List<string> before = Ui.Names(dlg.m_c1FlexGrid_MonStatus);
                Ui.OnModal(form =>
                {
                    Ui.AddInRegistration(form, 1, "Target value");
                    Ui.Press(DialogResult.Cancel)(form);
                });
                Ui.Click(dlg, "MenuItem_MonRegist");
                Ui.Wait(1000);
                Assert.Equal(before, Ui.Names(dlg.m_c1FlexGrid_MonStatus));
            }
        }

        /// <summary>Error clear answered No drives no reset command (the unit keeps its error).</summary>
        [Fact]
        public void ErrorClearDeclinedDrivesNoResetCommand()
        {
            using (TempTurningDlg dlg = Ui.Start("X32=1"))
            {
                Ui.OnModal(Ui.Press(DialogResult.No));
                Ui.Click(dlg, "m_button_ErrorClear");
                Assert.Equal(1, Ui.Memory("X32"));
            }
        }
    }
}
