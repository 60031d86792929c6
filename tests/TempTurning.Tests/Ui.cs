using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Tests
{
    /// <summary>
    /// Starts the dialog as the host does, over the tests' own simulated unit and profile (Data/), and
    /// plays the user: clicks, menu items, grid cells, and the modal forms that open on the way.
    /// </summary>
    internal static class Ui
    {
        /// <summary>The tests' data folder.</summary>
        public static readonly string DataDir;

        static Ui()
        {
            DataDir = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath), "Data");
            Environment.SetEnvironmentVariable("TEMPTURNING_SIMULATED_UNIT", Path.Combine(DataDir, "Unit.txt"));
            Environment.SetEnvironmentVariable("TEMPTURNING_PROFILE_DIR", Path.Combine(DataDir, "Profiles"));
        }

        #region Dialog
        /// <summary>
        /// The host's part: creates and initializes the dialog, shows it (Load starts monitoring) and
        /// waits for the first monitor tick. The unit starts from the test unit file's values, then
        /// the given "device=value" ones.
        /// </summary>
        public static TempTurningDlg Start(params string[] memory)
        {
            TempTurningDlg dlg = Create(memory);
            dlg.Show();
            Pump(() => null != dlg.m_c1FlexGrid_MonStatus[2, 2]);
            return dlg;
        }

        /// <summary>Creates and initializes the dialog over the unit of the tests' unit file (see Start), not shown yet.</summary>
        public static TempTurningDlg Create(params string[] memory)
        {
            WatchModalForms();
            // the simulated unit back to the values of the tests' unit file
            foreach (string[] line in File.ReadAllLines(Environment.GetEnvironmentVariable("TEMPTURNING_SIMULATED_UNIT"))
                .Concat(memory).Select(line => line.Split('=')).Where(line => 2 == line.Length && !line[0].StartsWith("Unit") && "UXY".Contains(line[0][0])))
            {
                Memory(line[0], Convert.ToInt32(line[1], line[1].StartsWith("0x") ? 16 : 10));
            }
            TempTurningDlg dlg = new TempTurningDlg();
            Assert.True(dlg.Initialize());
            return dlg;
        }

        /// <summary>Runs the message loop until the condition holds (fails after the timeout).</summary>
        public static void Pump(Func<bool> until, int timeoutMs = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(until(), "timed out");
        }

        /// <summary>Runs the message loop for a while.</summary>
        public static void Wait(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            Pump(() => DateTime.Now >= end, ms + 1000);
        }

        /// <summary>A field of the dialog (controls, handler, lists).</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Clicks a button or menu item of the dialog by its field name; fails when a form was left unanswered.</summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is Button)
            {
                ((Button)item).PerformClick();
            }
            else
            {
                ((ToolStripItem)item).PerformClick();
            }
            Assert.False(s_modalTimedOut, "a form was left unanswered");
        }

        /// <summary>
        /// Registers parameters of one panel (0: common, 1–4: CH1–CH4) in the monitor registration
        /// dialog and waits until the monitor grid shows them.
        /// </summary>
        public static void Register(TempTurningDlg dlg, int panel, params string[] names)
        {
            OnModal(form =>
            {
                AddInRegistration(form, panel, names);
                Click(form, "m_button_OK");
            });
            Click(dlg, "MenuItem_MonRegist");
            string prefix = (0 == panel) ? "" : "CH" + panel;
            Pump(() => names.All(name => Names(dlg.m_c1FlexGrid_MonStatus).Contains(prefix + name)));
        }

        /// <summary>
        /// In the open registration dialog: selects the panel (0: common, 1–4: CH1–CH4), checks the
        /// parameters in its left grid and presses its add button.
        /// </summary>
        public static void AddInRegistration(Form form, int panel, params string[] names)
        {
            string suffix = (0 == panel) ? "Common" : "CH" + panel;
            TreeView tree = Get<TreeView>(form, "m_Param_treeView");
            tree.SelectedNode = tree.Nodes[0].Nodes[panel];
            C1FlexGrid left = Get<C1FlexGrid>(form, "m_c1FlexGrid_LeftTree_" + suffix);
            foreach (string name in names)
            {
                ClickCell(left, Names(left).IndexOf(name), 1);
            }
            Click(form, "m_button_Add_" + suffix);
        }

        /// <summary>The rows of the grid's column 0 (parameter names).</summary>
        public static List<string> Names(C1FlexGrid grid)
        {
            return Enumerable.Range(0, grid.Rows.Count).Select(row => Convert.ToString(grid[row, 0])).ToList();
        }
        #endregion

        #region Mouse and keyboard
        /// <summary>Presses the mouse on a control at a client point.</summary>
        public static void MouseDown(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Invoke(control, "OnMouseDown", new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Scrolls a grid row into view and clicks the cell (the stand-in's cell layout: column widths,
        /// one row height, one fixed row, the rows below it scrolled by the scroll bar).
        /// </summary>
        public static void ClickCell(C1FlexGrid grid, int row, int col, MouseButtons button = MouseButtons.Left)
        {
            VScrollBar bar = grid.Controls.OfType<VScrollBar>().Single();
            if (bar.Visible)
            {
                bar.Value = Math.Max(0, Math.Min(row - 1, bar.Maximum - bar.LargeChange + 1));
            }
            int top = bar.Visible ? bar.Value : 0;
            int x = 2 + Enumerable.Range(0, col).Sum(c => grid.Cols[c].Width);
            MouseDown(grid, x, (row - top) * grid.Rows.DefaultSize + grid.Rows.DefaultSize / 2, button);
            Invoke(grid, "OnMouseUp", new MouseEventArgs(button, 1, x, 0, 0));
        }

        /// <summary>Double-clicks a grid cell, types the text into its editor and presses Enter.</summary>
        public static void EditCell(C1FlexGrid grid, int row, int col, string text)
        {
            ClickCell(grid, row, col);
            Invoke(grid, "OnDoubleClick", EventArgs.Empty);
            TextBox editor = grid.Controls.OfType<TextBox>().Single();
            editor.Text = text;
            Invoke(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
        }

        /// <summary>Calls a control's protected event method, as the window system does.</summary>
        private static void Invoke(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }
        #endregion

        #region Modal forms
        /// <summary>How long a form other than the dialog may stay open, unanswered.</summary>
        private const int MODAL_TIMEOUT_MS = 15000;

        /// <summary>The timers of this test's modal forms.</summary>
        private static readonly List<System.Windows.Forms.Timer> s_modalTimers = new List<System.Windows.Forms.Timer>();

        /// <summary>Set when a form was not answered in time.</summary>
        private static bool s_modalTimedOut;

        /// <summary>
        /// From the dialog's start on: closes a form other than the dialog that stays open past the
        /// timeout (a modal form nobody answers), so that the next Click fails instead of hanging.
        /// </summary>
        private static void WatchModalForms()
        {
            s_modalTimers.ForEach(timer => timer.Dispose());
            s_modalTimers.Clear();
            s_modalTimedOut = false;
            Dictionary<Form, DateTime> opened = new Dictionary<Form, DateTime>();
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 1000 };
            s_modalTimers.Add(watch);
            watch.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is TempTurningDlg) && f.Visible).Reverse().ToList())
                {
                    if (!opened.ContainsKey(form))
                    {
                        opened[form] = DateTime.Now;
                    }
                    else if (DateTime.Now > opened[form].AddMilliseconds(MODAL_TIMEOUT_MS))
                    {
                        s_modalTimedOut = true;
                        form.Close();
                    }
                }
            };
            watch.Start();
        }

        /// <summary>
        /// Handles the next modal forms (message boxes, dialogs) as they open, in order, from a timer
        /// that runs in their message loop. Returns the texts they showed.
        /// </summary>
        public static List<string> OnModal(params Action<Form>[] actions)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Queue<Action<Form>> queue = new Queue<Action<Form>>(actions);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            s_modalTimers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !seen.Contains(f) && f.Visible);
                if (null == form)
                {
                    return;
                }
                seen.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                texts.Add(null != text ? (string)text.GetValue(form) : form.Text);
                // stopped while the action runs, so that a form it opens is handled by its own OnModal
                timer.Stop();
                queue.Dequeue()(form);
                if (0 < queue.Count)
                {
                    timer.Start();
                }
            };
            timer.Start();
            return texts;
        }

        /// <summary>Presses the form's button that gives this result (a message box's or a dialog's).</summary>
        public static Action<Form> Press(DialogResult result)
        {
            return form => Controls(form).OfType<Button>().First(button => result == button.DialogResult || result.ToString() == button.Text).PerformClick();
        }

        /// <summary>Types a path into a file dialog and presses its Open/Save button.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                Controls(form).OfType<ComboBox>().First(combo => "Output.csv" == combo.Text).Text = path;
                Controls(form).OfType<Button>().First(button => "Open" == button.Text || "Save" == button.Text).PerformClick();
            };
        }

        /// <summary>All controls under a control.</summary>
        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                {
                    yield return child;
                }
            }
        }
        #endregion

        #region Simulated unit
        /// <summary>Writes a word (U…\G…) or a bit (X…, Y…) of the simulated unit, as the PLC side would.</summary>
        public static void Memory(string device, int value)
        {
            bool bit = !device.StartsWith("U") || device.Contains(".");
            int ecd = 0;
            Assert.True(new UnitToolCommonOperationControllerProxy().DeviceWriteRun(bit ? 1UL : 0, bit ? 0 : 1UL, 0, 0,
                bit ? device : "", bit ? "" : device, "", "", new[] { (ushort)value }, new[] { (ushort)value }, new ulong[1], new ulong[1], ref ecd));
        }

        /// <summary>Reads a word or a bit of the simulated unit.</summary>
        public static int Memory(string device)
        {
            bool bit = !device.StartsWith("U") || device.Contains(".");
            int ecd = 0;
            ushort[] bits = new ushort[1];
            ushort[] words = new ushort[1];
            ulong[] dwords = new ulong[1];
            ulong[] qwords = new ulong[1];
            Assert.True(new UnitToolCommonOperationControllerProxy().DeviceReadRun(bit ? 1UL : 0, bit ? 0 : 1UL, 0, 0,
                bit ? device : "", bit ? "" : device, "", "", ref bits, ref words, ref dwords, ref qwords, 0, ref ecd));
            return bit ? bits[0] : (short)words[0];
        }
        #endregion
    }
}
