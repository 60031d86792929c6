/********************************************************************/
/*                   TempTurningDlg.MenuEvents.cs                   */
/********************************************************************/
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using Mileria.GXW3.Resource.StringTable.Managed;
using System.Text.RegularExpressions;
using System.Threading;
using C1.Win.C1FlexGrid;
/// <summary>
/// Name Space for UnitTool Operation
/// </summary>
namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// Temp Turning Dialog Screen Class
    /// </summary>
    public partial class TempTurningDlg : Form
    {
        /// <summary>Transmit Escape</summary>
        private bool NeedEncloseDoubleQuotes(String field)
        {
            // Returns true when a CSV field has to be wrapped in double quotes: it contains a
            // double quote, a comma, a CR or an LF, or it starts or ends with a space or tab.
            // Quoting in those cases keeps a separator or line break inside the field and keeps
            // edge whitespace. For example, "12.5" gives false, while "a,b" and " x" give true.
            return (field.IndexOf('"') > -1 || field.IndexOf(',') > -1 || field.IndexOf('\r') > -1 || field.IndexOf('\n') > -1 || field.StartsWith(" ") || field.StartsWith("\t") || field.EndsWith(" ") || field.EndsWith("\t"));
        }

        /// <summary>Form Close Edvent</summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void TempTurningDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            //終了フラグセット
            m_FormCloseFg = true;

            //プロット中の場合、プロットを止める
            if(m_handller != null)
            {
                // Monitoring is stopped only when a handler exists. This lets the form close even
                // if the handler was never created.
                m_handller.StopMonitor();
            }

            //TimerStop
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);

            // Form_Close runs last, after the close flag is set and the monitor and its timer are
            // stopped. Nothing monitor-driven can then touch the form while it is being torn down.
            Form_Close();
        }

        /// <summary>Chart Open</summary>
        /// <param name="sender">Open Tool Click Edvent Sender</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_Open_Click(object sender, EventArgs e)
        {
            // ShowOpenDlg fills this path through ref. It is used only when that dialog returns
            // OK, so the empty starting value is never passed to ReadCsvData.
            string strFilePath = "";

            //Message Box(OK/Cancel) 
            //Choice YES Button
            if (DialogResult.Yes == ShowExclamationMessage(GXW3StringID.TempTurningDlg_ID))
            {
                //ファイルダイアログを開く
                if (DialogResult.OK == ShowOpenDlg(ref strFilePath))
                {
                    //プロット取得中のため、終了ボタンを禁止します
                    m_button_ProtStatus.Enabled = false;
                    //ｸﾘｱﾎﾞﾀﾝ 禁止
                    m_button_TraceClear.Enabled = false;
                    //ｴﾗｰｸﾘｱﾎﾞﾀﾝ
                    m_button_ErrorClear.Enabled = false;
                    //ｴﾗｰ詳細表示
                    m_button_ErrDetailDisp.Enabled = false;
                    //Tool ﾌﾟﾛｯﾄ　開始　ﾒﾆｭｰ
                    MenuItem_ProtStart.Enabled = false;
                    //Tool ﾌﾟﾛｯﾄ　停止　ﾒﾆｭｰ
                    MenuItem_ProtStop.Enabled = false;
                    //Tool センサーコンプ　ﾒﾆｭｰ
                    MenuItem_Sensor.Enabled = false;

                    //データ取得中の場合、ステータスを更新する
                    if (m_handller.GetMonitorStatus())
                    {
                        //状態更新処理
                        MonStatusChange();
                    }
                    //プロット中はプロット状態を更新する
                    if (m_handller.GetProtStatus())
                    {
                        //プロット状態更新処理
                        ProtChange();
                    }
                    //保存用ﾒﾆｭｰ禁止
                    MenuItem_MonRegist.Enabled = false;

                    //温度ｼﾐｭﾚｰﾀ用ﾁｬｰﾄの初期化
                    m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = true;

                    //既に保存されているグラフデータを削除します
                    m_chart_BufferMemory.Series.Clear();
                    // Both charts are emptied and then rebuilt by InitChart before ReadCsvData
                    // runs. The loaded file therefore replaces what was plotted instead of being
                    // added to the existing series.
                    m_chart_IOSignal.Series.Clear();

                    //温度ｼﾐｭﾚｰﾀ用ﾁｬｰﾄの設定
                    this.InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);

                    //ｼｰｹﾝｽｼﾐｭﾚｰﾀ用ﾁｬｰﾄの設定
                    this.InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);

                    //選択したファイルを指定して、読み込み処理を開始します
                    this.ReadCsvData(strFilePath);
                }
            }
        }

        /// <summary>Chart Save</summary>
        /// <param name="sender">Tool Save Click Edvent Sender</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_Save_Click(object sender, EventArgs e)
        {
            // SaveCsvData fills this path through ref. WriteCsvData gets it only when the result
            // is OK.
            string strPath = "";

            //Chartのデータがない場合
            if(2 >= m_chart_BufferMemory.Series.Count || 0 == m_chart_BufferMemory.Series[2].Points.Count)
            {
                //Message Box(OK/Cancel)(OK) 
                ShowInfoMessage(GXW3StringID.TempTurninig_ID);
                // Saving needs a third series (index 2) with at least one point. The count test
                // comes first and short-circuits, so Series[2] is never read when there are two or
                // fewer series. For example, with 2 series the message is shown and nothing is
                // saved.
                return;
            }

            // A cancelled save dialog leaves the chart untouched and writes nothing.
            if (DialogResult.OK == SaveCsvData(ref strPath))
            {
                //選択したファイルを指定して、書き込み処理を開始します
                this.WriteCsvData(strPath);
            }
        }

        /// <summary>Chart Close</summary>
        /// <param name="sender">Tool Close Click Edvent Sender</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the monitor and timer shutdown is done by the closing
            // handler rather than here.
            Close();
        }

        /// <summary>Monitor Setting Click</summary>
        /// <param name="sender">Monitor Setting Click Sender</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_MonDlgSetting_Click(object sender, EventArgs e)
        {
            //グラフ設定ダイアログ
            string strEngUnit_Left = "";
            // Both unit strings start empty, so an enum value not listed in the switches below
            // gives the settings dialog no unit suffix.
            string strEngUnit_Right = "";

            // モニター設定ダイアログ ｲﾝｽﾀﾝｽ ﾌﾟﾛｾｽ
            MonSettingDlg dlg = new MonSettingDlg();

            // Maps the left axis unit to the suffix shown in the settings dialog. Celsius,
            // Fahrenheit and "times" come from the string table; percent and seconds are fixed
            // text.
            switch (m_engUnit_Left)
            {
                case ENUM_ENG_UNIT.ENG_UNIT_NONE:
                    strEngUnit_Left = "";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TEMP_C:
                    strEngUnit_Left = m_stringTable.GetString(GXW3StringID.C);
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TEMP_F:
                    strEngUnit_Left = m_stringTable.GetString(GXW3StringID.F);
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_PERCENT:
                    strEngUnit_Left = "％";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_SECOND:
                    strEngUnit_Left = "s";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TIMES:
                    strEngUnit_Left = m_stringTable.GetString(GXW3StringID.times);
                    break;
            }

            // Same mapping as above, applied to the right axis unit.
            switch (m_engUnit_Right)
            {
                case ENUM_ENG_UNIT.ENG_UNIT_NONE:
                    strEngUnit_Right = "";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TEMP_C:
                    strEngUnit_Right = m_stringTable.GetString(GXW3StringID.C);
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TEMP_F:
                    strEngUnit_Right = m_stringTable.GetString(GXW3StringID.F);
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_PERCENT:
                    strEngUnit_Right = "％";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_SECOND:
                    strEngUnit_Right = "s";
                    break;
                case ENUM_ENG_UNIT.ENG_UNIT_TIMES:
                    strEngUnit_Right = m_stringTable.GetString(GXW3StringID.times);
                    break;
            }

            //ダイアログ呼び出し元で保持しているチャート表示項目を、モニター設定ダイアログで表示する
            dlg.SetChartVal(m_chart_BufferMemory.ChartAreas[0].AxisX.MinorGrid.Interval, m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum, m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum, m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum, m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum, strEngUnit_Left, strEngUnit_Right, m_dProtInterval / 1000);

            //画面を表示させ、その結果を取得
            DialogResult res = dlg.ShowDialog();

            //OKボタンの押下
            if (DialogResult.OK == res && !dlg.m_Errflg)
            {
                //入力チェックに問題なければ、Y軸最大値最小値を更新する
                m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum = dlg.m_MaxVal_Left;
                // The left axis limits go to AxisY and the right axis limits go to AxisY2. These
                // are applied only when the dialog returned OK and reported no input error.
                m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum = dlg.m_MinVal_Left;

                m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum = dlg.m_MaxVal_Right;
                m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum = dlg.m_MinVal_Right;

                // With a negative minimum, |min| + max equals max − min, so both branches set the
                // same span. For example, min −50 and max 150 give a span of 200. Labels and major
                // ticks then fall every 20, major grid lines every 10 and minor ticks every 2.
                if (0 > m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum)
                {
                    m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MajorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MajorGrid.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 20;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MinorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 100;
                }
                else
                {
                    // Non-negative minimum: the span is max − min. For example, 0 to 400 gives
                    // labels and major ticks every 40, grid lines every 20 and minor ticks every
                    // 4.
                    m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MajorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MajorGrid.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 20;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.MinorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 100;
                }

                // The right axis (AxisY2) is divided the same way: labels and major ticks at
                // span/10, major grid at span/20, minor ticks at span/100.
                if (0 > m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum)
                {
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorGrid.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 20;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MinorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 100;
                }
                else
                {
                    // Non-negative right minimum. For example, 20 to 120 gives a span of 100, so
                    // labels come every 10, grid lines every 5 and minor ticks every 1.
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 10;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorGrid.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 20;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.MinorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 100;
                }

                //Label表示させるｴﾝｼﾞﾆｱ単位を更新する (小数点あり)
                strEngUnit_Left = "0";
                //小数点を追加する場合
                if(dlg.m_bminInc_Left)
                {
                
                    //単位をstringで格納します
                    strEngUnit_Left += ".0";
                }
                // The label format is "0" or "0.0" followed by the unit text from the dialog. For
                // example, with the decimal option on and a unit of "s", the value 12.34 is
                // labelled "12.3s".
                m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Format = strEngUnit_Left + dlg.m_engUnit_Left;

                //Label表示させるｴﾝｼﾞﾆｱ単位を更新する (小数点あり)
                strEngUnit_Right = "0";
                //小数点を追加する場合
                if (dlg.m_bminInc_Right)
                {

                    //単位をstringで格納します
                    strEngUnit_Right += ".0";
                }
                // Same format rule for the right axis, using the right-side decimal flag and unit.
                m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Format = strEngUnit_Right + dlg.m_engUnit_Right;

                //X軸の刻みを更新する
                m_chart_BufferMemory.ChartAreas[0].AxisX.MinorGrid.Interval = dlg.m_XAxis_Interval;
                // The chosen X interval sets the minor grid and ticks. Major grid, ticks, labels
                // and the small scroll step use 4 intervals, and the visible window is 24
                // intervals wide.
                m_chart_BufferMemory.ChartAreas[0].AxisX.MinorTickMark.Interval = dlg.m_XAxis_Interval;
                // For example, an interval of 5 gives major lines and labels every 20, a small
                // scroll step of 20, a minimum zoom of 5 and a visible width of 120.
                m_chart_BufferMemory.ChartAreas[0].AxisX.MajorGrid.Interval = dlg.m_XAxis_Interval * 4;
                m_chart_BufferMemory.ChartAreas[0].AxisX.MajorTickMark.Interval = dlg.m_XAxis_Interval * 4;
                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.MinSize = dlg.m_XAxis_Interval;
                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = dlg.m_XAxis_Interval;
                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = dlg.m_XAxis_Interval * 4;
                // The view width of 24 intervals sets how much of the history fits on screen at
                // once, and MinSize stops zooming in below one interval.
                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Size = dlg.m_XAxis_Interval * 24;
                m_chart_BufferMemory.ChartAreas[0].AxisX.LabelStyle.Interval = dlg.m_XAxis_Interval * 4;

                //ｼｰｹﾝｽｼﾐｭﾚｰﾀ用も変更する
                m_chart_IOSignal.ChartAreas[0].AxisX.MinorGrid.Interval = dlg.m_XAxis_Interval;
                // The IOSignal chart gets exactly the same X settings, so both charts show, zoom
                // and scroll in the same steps.
                m_chart_IOSignal.ChartAreas[0].AxisX.MinorTickMark.Interval = dlg.m_XAxis_Interval;
                m_chart_IOSignal.ChartAreas[0].AxisX.MajorGrid.Interval = dlg.m_XAxis_Interval * 4;
                m_chart_IOSignal.ChartAreas[0].AxisX.MajorTickMark.Interval = dlg.m_XAxis_Interval * 4;
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.MinSize = dlg.m_XAxis_Interval;
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = dlg.m_XAxis_Interval;
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = dlg.m_XAxis_Interval * 4;
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size = dlg.m_XAxis_Interval * 24;
                // After this, the shared scroll bar maximum is set to MAX_HISTORY minus 36
                // intervals, cast to int. For example, an interval of 5 lowers it by 180.
                m_chart_IOSignal.ChartAreas[0].AxisX.LabelStyle.Interval = dlg.m_XAxis_Interval * 4;

                // 温度ｼﾐｭﾚｰﾀ
                m_hScrollBar_ForChart.Maximum = TempTurningDlg.MAX_HISTORY - (36 * (int)dlg.m_XAxis_Interval);

                //プロット間隔を更新する
                m_dProtInterval = dlg.m_ProtInterval * 1000;
                // The dialog works in seconds, while the stored interval and the timer use
                // milliseconds. SetChartVal above receives m_dProtInterval / 1000 for the same
                // reason. For example, 0.5 s becomes 500 ms; the int cast drops any fractional
                // millisecond.
                m_timer_Prot.Interval = (int)(dlg.m_ProtInterval * 1000);
            }

            // The dialog is disposed on every path after ShowDialog, because a form shown modally
            // is not disposed when it closes.
            dlg.Dispose();
        }

        /// <summary>MonRegist Click Menu</summary>
        /// <param name="sender">ﾓﾆﾀ項目登録 ﾒﾆｭｰ Click</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_MonRegist_Click(object sender, EventArgs e)
        {
            //ﾓﾆﾀ表示項目登録処理を開始
            this.StartMonRegist();
        }

        /// <summary>ProtStart Click Menu</summary>
        /// <param name="sender">ﾌﾟﾛｯﾄ編集　ﾌﾟﾛｯﾄ開始　ﾒﾆｭｰ Click</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_ProtStart_Click(object sender, EventArgs e)
        {
            // プロット更新処理
            this.ProtChange();
        }

        /// <summary>ProtStop Click Menu</summary>
        /// <param name="sender">ﾌﾟﾛｯﾄ編集　ﾌﾟﾛｯﾄ停止　ﾒﾆｭｰ Click</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_ProtStop_Click(object sender, EventArgs e)
        {
            // プロット更新処理
            this.ProtChange();
        }

        /// <summary>Sensor Click Menu</summary>
        /// <param name="sender">Tool　センサーコンプ　メニュー</param>
        /// <param name="e">EventArgs</param>
        private void MenuItem_Sensor_Click(object sender, EventArgs e)
        {
            //モニター中の場合、モニターを停止する
            if(m_handller.GetMonitorStatus())
            {
                //モニター中の場合、モニターを停止する 
                this.MonStatusChange();
            }

            //センサーコンプダイアログを開く
            SENSORCOMP_DIALOG_RESULT result =(SENSORCOMP_DIALOG_RESULT)m_handller.OpenSensorComp();

            // Monitoring was stopped before OpenSensorComp, so each of the three listed results
            // switches it back on if it is still off.
            switch (result)
            {
                //成功
                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_SUCCESS:
                    // The status is checked first because MonStatusChange switches the monitoring
                    // state; calling it while monitoring would stop it again.
                    if (!m_handller.GetMonitorStatus())
                    {
                        //ﾓﾆﾀ状態変更
                        this.MonStatusChange();
                    }
                    break;
                //失敗
                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_FAIL:
                    // A failed sensor compensation still resumes monitoring, the same as success.
                    if (!m_handller.GetMonitorStatus())
                    {
                        //ﾓﾆﾀ状態変更
                        this.MonStatusChange();
                    }
                    break;
                //キャンセル
                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_CANCELL:
                    // Cancelling the dialog also resumes monitoring.
                    if (!m_handller.GetMonitorStatus())
                    {
                        //ﾓﾆﾀ状態変更
                        this.MonStatusChange();
                    }
                    break;
                // Any other result leaves monitoring stopped.
                default:
                    break;
            }
        }

        /// <summary>ContextMenuItem MonRegist Clicked</summary>
        /// <param name="sender">ﾓﾆﾀ項目登録ClickSender</param>
        /// <param name="e">EventArgs</param>
        private void m_ContextMenuItem_MonRegist_Click(object sender, EventArgs e)
        {
            //ﾓﾆﾀ表示項目登録処理を開始
            this.StartMonRegist();
        }

        /// <summary>ContextMenuItem Delete Clicked</summary>
        /// <param name="sender">削除Click Sender</param>
        /// <param name="e">EventArgs</param>
        private void m_ContextMenuItem_Delete_Click(object sender, EventArgs e)
        {
            //ﾓﾆﾀのﾀｲﾏを止める
            this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);

            //行をまたがって選択状態になってしまうため、FlexGridの指定行の右端の列のポジションを取得
            CellRange cr = m_c1FlexGrid_MonStatus.GetCellRange(m_c1FlexGrid_MonStatus.Row, 1, m_c1FlexGrid_MonStatus.Row, 1);

            // The monitor timer is stopped above so it does not run while list entries and grid
            // rows are removed, and it is restarted at the end. This flag turns on once a row has
            // been removed, so every later entry is given a new row index.
            bool bRowDeleted = false;
            //Grid Dataを削除されたIndexと
            for (int i = 0; i < m_stMonParamGridDataList.Count; i++)
            {
                //はまりの加数分だけ、indexを再度付け直します
                if(bRowDeleted)
                {
                    // Each entry's row index is kept at its list position + 2. For example, with
                    // entries at rows 2–5, deleting position 1 moves the old position 2 up to
                    // position 1, and it gets row 3.
                    m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;// indexは0始まりで、"間接名称" "直次目標値"分ははまるため、+2する
                }

                // The channel is the number right after a leading "CH" in the selected row's text.
                // For example "CH3Temp" gives 3, and a name that does not start so gives 0.
                Match chMatch = Regex.Match((m_c1FlexGrid_MonStatus[m_c1FlexGrid_MonStatus.Row, 0]).ToString(), "^CH([0-9]+)");
                // 0 means the selected row's text begins with "CH" and a number; −1 means it does
                // not. The block below reads this value to choose how to compare names.
                int iCHExist = chMatch.Success ? 0 : -1;
                // A channel of 0 means a plain parameter name. Any other value means the grid text
                // is "CH" + channel + name.
                int iCH;
                //CHがついていないものの場合
                if (-1 == iCHExist)
                {
                    //CHが存在しない場合は、チャンネルには0を設定する
                    iCH = 0;
                }
                else
                {
                    //削除行のリストの文字から、CH項目を取得し文字列を切り取る
                    iCH = int.Parse(chMatch.Groups[1].Value);
                }

                //CHを含んでいないパラメータの場合、素直に文字列を比較し、表示パラメータ設定と対応がとれたら、行目指定する
                //削除行の表示項目を見て、表示パラメータ一覧の項目リストを判定し、処理対象を抽出する
                if(iCH == 0)
                {
                    //iCHが0の場合は、CHをつけずに比較する
                    if (m_stMonParamGridDataList[i].ParamData.szParamName == (String)m_c1FlexGrid_MonStatus[m_c1FlexGrid_MonStatus.Row, 0] && iCH == m_stMonParamGridDataList[i].iCH)
                    {
                        //List情報を格納
                        int iDeleteLine = m_stMonParamGridDataList[i].ParamData.iRowIndex;

                        //削除行の項目を見て、ﾊﾟﾗﾒｰﾀ名、単位、伝送変換を判定し、処理対象を抽出するすることで、Listを削除しParamDataは破壊
                        this.m_stMonParamGridDataList.Remove(m_stMonParamGridDataList[i]);

                        //GRIDの行を削除
                        m_c1FlexGrid_MonStatus.RemoveItem(m_c1FlexGrid_MonStatus.Row);

                        //削除行が最終行でない場合、次の項目の行番号を付け直す
                        if (iDeleteLine != m_c1FlexGrid_MonStatus.Rows.Count)
                        {
                            // After Remove, index i holds the entry that followed the deleted one.
                            // It takes over the deleted row number, i + 2, and later entries are
                            // renumbered as the loop goes on.
                            m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                        }

                        //無事１行を削除したので、はまりの数を１増やす
                        bRowDeleted = true;
                    }
                }
                //CHを含んでいるパラメータの場合、"CH" + m_stMonParamGridData[i].iCH.ToString()"文字列を含めて比較し、表示パラメータ設定と対応がとれたら、行目指定する
                else
                {
                    //CHExistがFAlse(0)じゃない場合、文字列を格納し、
                    //削除行の表示項目を見て、表示パラメータ一覧の項目リストを判定し、処理対象を抽出する
                    if ("CH" + m_stMonParamGridDataList[i].iCH.ToString() + m_stMonParamGridDataList[i].ParamData.szParamName == (String)m_c1FlexGrid_MonStatus[m_c1FlexGrid_MonStatus.Row, 0]  && iCH == m_stMonParamGridDataList[i].iCH)
                    {
                        //List情報を格納
                        int iDeleteLine = m_stMonParamGridDataList[i].ParamData.iRowIndex;

                        //削除行の項目を見て、ﾊﾟﾗﾒｰﾀ名、単位、伝送変換を判定し、処理対象を抽出するすることで、Listを削除しParamDataは破壊
                        this.m_stMonParamGridDataList.Remove(m_stMonParamGridDataList[i]);

                        //GRIDの行を削除
                        m_c1FlexGrid_MonStatus.RemoveItem(m_c1FlexGrid_MonStatus.Row);

                        //削除行が最終行でない場合、次の項目の行番号を付け直す
                        if (iDeleteLine != m_c1FlexGrid_MonStatus.Rows.Count)
                        {
                            // Same renumbering as in the plain-name branch, for entries shown with
                            // a channel prefix.
                            m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                        }

                        //無事１行を削除したので、はまりの数を１増やす
                        bRowDeleted = true;
                    }
                }
            }

            //無事1項目を削除したので、モニターの項目を登録フラグをTrueにする
            //モニタ更新中フラグ更新
            m_bMonChangeFlg = true;
            //ﾀｲﾏをﾘｾｯﾄする
            this.StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }

        /// <summary>ContextMenuItem ColorChange Clicked</summary>
        /// <param name="sender">色変更 Click</param>
        /// <param name="e">EventArgs</param>
        private void m_ContextMenuItem_ColorChange_Click(object sender, EventArgs e)
        {
            //カラーダイアログを表示する
            ColorDialog cd = new ColorDialog();

            // A colour is applied only when the colour dialog returns OK; Cancel changes nothing.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Every entry whose display name matches the selected row gets this colour,
                // because the loop does not stop at the first match.
                Color col = cd.Color;

                // The display name is rebuilt for each entry and compared with column 0 of the
                // selected grid row.
                string strGraphWatchName = "";

                //表示ﾊﾟﾗﾒｰﾀと対応する表示Gridの値を比較して、表示ﾊﾟﾗﾒｰﾀを探す。
                foreach (GRID_DATA gridData in m_stMonParamGridDataList)
                {
                    strGraphWatchName = "";
                    // Channel 0 means the name is shown without a prefix. Otherwise it is "CH" +
                    // channel + name, for example channel 3 and "Temp" give "CH3Temp".
                    if (0 != gridData.iCH)
                    {
                        //モニター名にCH番号を付ける
                        strGraphWatchName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                    }
                    else
                    {
                        //モニター名をそのまま入力
                        strGraphWatchName = gridData.ParamData.szParamName;
                    }
                    //ﾊﾟﾗﾒｰﾀ名が同じだったら、setし直す
                    if (strGraphWatchName == (String)m_c1FlexGrid_MonStatus.GetData(m_c1FlexGrid_MonStatus.Row, 0))
                    {
                        //対応する色に選択した色を入力する
                        gridData.ParamData.monitorColor = col;
                    }
                }
            }
        }

        /// <summary>ContextMenuItem ViewON Clicked</summary>
        /// <param name="sender">レードク ON Click</param>
        /// <param name="e">EventArgs</param>
        private void m_ContextMenuItem_OnView_Click(object sender, EventArgs e)
        {
            // Finds the entries shown in the selected grid row and sets their graph display flag
            // on.
            string strGraphWatchName;

            //表示ﾊﾟﾗﾒｰﾀと対応する表示Gridの値を比較して、表示ﾊﾟﾗﾒｰﾀを探す。
            foreach (GRID_DATA gridData in m_stMonParamGridDataList)
            {
                strGraphWatchName = "";
                // The name is built the same way as in the colour handler, so a row is matched
                // only when its text equals the channel-prefixed or plain name.
                if (0 != gridData.iCH)
                {
                    //モニター名にCH番号を付ける
                    strGraphWatchName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                }
                else
                {
                    //モニター名をそのまま入力
                    strGraphWatchName = gridData.ParamData.szParamName;
                }

                //ﾊﾟﾗﾒｰﾀ名が同じだったら、グラフ表示をONにする
                if (strGraphWatchName == (String)m_c1FlexGrid_MonStatus.GetData(m_c1FlexGrid_MonStatus.Row, 0))
                {
                    //対応するDispGraphがtrueのためチェック付け
                    gridData.ParamData.Dispgraph = true;
                }
            }
        }

        /// <summary>ContextMenuItem OffView Clicked</summary>
        /// <param name="sender">レードク OFF Click</param>
        /// <param name="e">EventArgs</param>
        private void m_ContextMenuItem_OffView_Click(object sender, EventArgs e)
        {
            // Finds the entries shown in the selected grid row and sets their graph display flag
            // off; the same name matching is used as for turning it on.
            string strGraphWatchName;

            //表示ﾊﾟﾗﾒｰﾀと対応する表示Gridの値を比較して、表示ﾊﾟﾗﾒｰﾀを探す。
            foreach (GRID_DATA gridData in m_stMonParamGridDataList)
            {
                strGraphWatchName = "";
                // A non-zero channel adds the "CH" + number prefix, the same way the grid text is
                // built.
                if (0 != gridData.iCH)
                {
                    //モニター名にCH番号を付ける
                    strGraphWatchName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                }
                else
                {
                    //モニター名をそのまま入力
                    strGraphWatchName = gridData.ParamData.szParamName;
                }

                //ﾊﾟﾗﾒｰﾀ名が同じだったら、グラフ表示をOFFにする
                if (strGraphWatchName == (String)m_c1FlexGrid_MonStatus.GetData(m_c1FlexGrid_MonStatus.Row, 0))
                {
                    //対応するDispGraphがfalseのためﾁｪｯｸ解除
                    gridData.ParamData.Dispgraph = false;
                }
            }
        }

        /// <summary>Main Monitor Prot Click</summary>
        /// <param name="sender">メインDlg Click (プロット Click)</param>
        /// <param name="e">EventArgs</param>
        private void m_button_Prot_Click(object sender, EventArgs e)
        {
            //プロット更新処理
            this.ProtChange();
        }
    }
}
