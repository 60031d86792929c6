/*
 * Builds the monitoring dialog's status grid, control-order grid and periodic trace charts from
 * per-mode channel parameter lists. InitMonParamGrid and InitControlOrderGrid pick a State
 * subclass from m_controlMode and the handler's Q mode. They turn its per-channel Data entries
 * into GRID_DATA records in m_stMonParamGridDataList, m_stAppendInfoDataList and
 * m_stCtrlOrderGridDataList, each holding a device address, scaling and a grid cell. TraceOn then
 * reads those records on each tick and plots their ParamValue onto the I/O or buffer-memory chart,
 * sliding both charts' views together. MonStatusChange toggles monitoring and its timer, and
 * Form_Close releases the two timers.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Text;
using Mileria.GXW3.Resource.StringTable.Managed;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;


using System.Linq;
using C1.Win.C1FlexGrid;

using Mileria.GXW3.Resource.StringTable.Managed;        // StringTableAccessor

using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;



namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : Form
    {
        /// <summary>
        /// 一定時間ごとトレースします
        /// true:正常終了、false:異常終了
        /// </summary>
        private bool TraceOn()
        {
            // One timestamp taken at the start is shared by every point plotted in this tick, so
            // all series line up on the same X value. The same value is also used for the scroll
            // calculation below.
            DateTime CurDate = DateTime.Now;
            // Chart X values are OLE Automation dates, which count days as a double, so every axis
            // and position below is in days.
            double fTimeStampCurrent = CurDate.ToOADate();
            bool bRet;

            // On the first plot of a run, the start time is fixed and both charts get identical
            // axis bounds and view positions, so later positions can be computed as offsets from
            // m_ProtStart_DateTime.
            if (m_bIs_First_Prot)
            {
                m_ProtStart_DateTime = CurDate;

                m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum = m_ProtStart_DateTime.ToOADate();
                // In OADate units the maximum lies just over 0.125 day, three hours, after the
                // start, which sets the plottable range of the X axis.
                m_chart_BufferMemory.ChartAreas[0].AxisX.Maximum = m_ProtStart_DateTime.ToOADate() + 0.1250000001;

                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate();

                m_chart_IOSignal.ChartAreas[0].AxisX.Minimum = m_ProtStart_DateTime.ToOADate();
                m_chart_IOSignal.ChartAreas[0].AxisX.Maximum = m_ProtStart_DateTime.ToOADate() + 0.1250000001;

                // The I/O chart receives the same minimum, maximum and view position as the
                // buffer-memory chart, so both charts show the same time window.
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate();
            }

            // ParamData
            foreach (GRID_DATA griddata in m_stMonParamGridDataList)
            {
                // This value is used only in the non-I/O branch; I/O points are plotted from the
                // raw value converted to an integer.
                double dParamValue = 0;

                // Entries whose chart type is CHARTTYPE_IO go to m_chart_IOSignal unscaled, and
                // all other monitor parameters go to m_chart_BufferMemory after scaling.
                if (griddata.ParamData.chart_Type == ENUM_CHART_TYPE.CHARTTYPE_IO)
                {
                    // Convert.ToInt32 throws if ParamValue cannot be converted, and that exception
                    // is not caught here.
                    bRet = showChart(m_chart_IOSignal, griddata, fTimeStampCurrent, Convert.ToInt32(griddata.ParamData.ParamValue));
                    if (!bRet)
                    {
                        // When showChart fails, every timer is stopped before ErrorClose, so no
                        // further tick can call TraceOn on a closing dialog. The method then
                        // returns false at once, which leaves m_bIs_First_Prot unchanged.
                        StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);						// タイマーを停止
						ErrorClose();
                        return false;
                    }
                }
                else
                {
                    // Raw values are integers, and Data_MinInc gives the number of decimal places.
                    // Example: a ParamValue of 1234 with a Data_MinInc whose value is 1 gives 1234
                    // / 10^1 = 123.4.
                    dParamValue = Convert.ToDouble(griddata.ParamData.ParamValue) / Math.Pow(10, (Int32)griddata.ParamData.Data_MinInc);
                    bRet = showChart(m_chart_BufferMemory, griddata, fTimeStampCurrent, dParamValue);
                    if (!bRet)
                    {
                        StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);						// タイマーを停止
						ErrorClose();
                        return false;
                    }
                }
            }

            // AddParam
            foreach (GRID_DATA griddata in m_stAppendInfoDataList)
            {
                // Appended info entries always go to the buffer-memory chart and use the same
                // decimal scaling as the monitor parameters.
                double dParamValue = Convert.ToDouble(griddata.ParamData.ParamValue) / Math.Pow(10, (Int32)griddata.ParamData.Data_MinInc);

                // The extra true argument marks these points as appended info when they reach
                // showChart. SetMonStatusGridAndDataList also sets Dispgraph to false for every
                // appended entry.
                bRet = showChart(m_chart_BufferMemory, griddata, fTimeStampCurrent, dParamValue, true);
                if (!bRet)
                {
                    StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);						// タイマーを停止
					ErrorClose();
                    return false;
                }
            }

            // X軸をスクロールします
            TimeSpan tGraphElapsed = CurDate - m_ProtStart_DateTime;                                //トレースチャート表示開始からの経過時間
            // ScaleView.Size is read as a whole number of seconds. The comparison below also
            // treats it as seconds, which ties the view size to elapsed wall-clock time.
            TimeSpan tsgraphSize = new TimeSpan(0, 0, (int)m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size);
            // tspan is how far elapsed time has run past the visible window, and it is negative
            // while the plot still fits.
            TimeSpan tspan = tGraphElapsed - tsgraphSize;

            // トレースポイントが表示可能範囲を超えている場合、表示をスライド
            if (m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size < tGraphElapsed.TotalSeconds)
            {
                // The overshoot in seconds is scaled by TEMPTURNING_DATETIME_CONV_VALUE_SECOND
                // before it is added to the OADate start position.
                double dPlusValue = tspan.TotalSeconds * TEMPTURNING_DATETIME_CONV_VALUE_SECOND;

                m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate() + dPlusValue;
                m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate() + dPlusValue;

                // The scroll bar value is in whole seconds of overshoot, truncated toward zero.
                // The scroll bar's Maximum must cover this value or the assignment throws.
                m_hScrollBar_ForChart.Value = (int)(tspan.TotalSeconds);
            }

            // The date/time label is refreshed only while the handler reports monitoring as
            // active.
            if (m_handller.GetMonitorStatus())
            {
                m_label_DateTimeDisp.Text = DateTime.Now.ToString(DATE_TIME_FORMAT);
            }
            
            // The first-plot flag is cleared only after every series has been plotted
            // successfully, so axis setup repeats on the next tick if this tick failed earlier.
            if (m_bIs_First_Prot)
            {
                m_bIs_First_Prot = false;
            }

            return true;
        }

        /// <summary>
        /// 現在のトレースカウント合計値を返します
        /// </summary>
        /// <returns>カウント合計（Int32）</returns>
        private Int32 GetPresentProtCount()
        {
            // Counts the points in every series of both charts. The result is 0 when neither chart
            // has any series.
            Int32 iCount = 0;

            for (Int32 i = 0; i < m_chart_BufferMemory.Series.Count; i++)
            {
                iCount += m_chart_BufferMemory.Series[i].Points.Count;            // カウント数取得
            }

            for (Int32 i = 0; i < m_chart_IOSignal.Series.Count; i++)
            {
                iCount += m_chart_IOSignal.Series[i].Points.Count;            // カウント数取得
            }

            return iCount;
        }

        /// <summary>
        /// ステータス部分の値表示色1行を変更します。
        /// </summary>
        /// <param name="iRow">色を変更する行</param>
        /// <param name="iCol">色を変更する列</param>
        private void ChangeCellFontColor(int iRow, int iCol, Color SelectColor)
        {
            // StyleNew gives the cell range its own style, so only the fore color of this one cell
            // changes and the grid-wide styles stay as they are.
            m_c1FlexGrid_MonStatus.GetCellRange(iRow, iCol).StyleNew.ForeColor = SelectColor;
        }
        
        /// <summary>
        /// 監視処理の状態変更
        /// true:正常終了、false:異常終了
        /// </summary>
        private bool MonStatusChange()
        {
            // Acts as a toggle. When monitoring is off it starts monitoring, and when it is on it
            // stops it. The UI and the monitor timer follow the new state.
            if (!m_handller.GetMonitorStatus())//ステータス:OFF
            {
                // If the handler cannot start monitoring, the method returns false before touching
                // the title, menu, buttons or timer, so the UI stays in the off state.
                if (!m_handller.StartMonitor(this))
                {
                    return false;
                }

                // The title gets a monitoring suffix in parentheses, and the off branch restores
                // the plain title.
                Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_FORM_TITLE) + "(" + m_stringTable.GetString(StringID.IDS_TEMPTURNING_MONITOR_MONITORING) + ")";

                MenuItem_Sensor.Enabled = true;                 // センサメニュー

                m_button_ErrorClear.Enabled = true;				//エラークリアボタン
                m_button_ErrDetailDisp.Enabled = true;			//エラー詳細表示ボタン

                // ティーチング画面のステータス定期処理の起動
                StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
            }
            else//ステータス:ON
            {
                // Stopping has no failure path here, so this branch always ends with the method
                // returning true.
                m_handller.StopMonitor();

                Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_FORM_TITLE);

                MenuItem_Sensor.Enabled = false;                 // センサメニュー

                m_button_ErrorClear.Enabled = false;				//エラークリアボタン
                m_button_ErrDetailDisp.Enabled = false;				//エラー詳細表示ボタン

                // ティーチング画面のステータス定期処理の停止
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
            }

            return true;
        }

        /// <summary>
        /// 切削加工中制御状態モニタグリッドの初期化
        /// </summary>
        private void InitMonParamGrid()
        {
            // 横罫線
            m_c1FlexGrid_MonStatus.Styles.Add("Node");

            // Builds the monitor-status grid and both monitor data lists. It must run before
            // TraceOn, which reads the lists this method fills.
            CellRange cellRange;
            // nState is used only inside each case, so a State object lives no longer than the
            // lists it fills.
            State nState;
            //表示用項目リスト
            List<Dictionary<int, State.Data>> TempParamList = new List<Dictionary<int, State.Data>>();
            //データ格納用項目リスト
            List<Dictionary<int, State.Data>> TempAppendInfoList = new List<Dictionary<int, State.Data>>();

            // NODE（切削加工中制御状態モニタ）登録
            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_PARENT), 0);

            // Non-Q and Q handlers use parallel sets of State subclasses with the same mode
            // numbering 0 to 6. A m_controlMode outside 0 to 6 matches no case and leaves both
            // lists empty.
            if (!m_handller.GetIsQMode())
            {
                switch (m_controlMode)
                {
                    case 0://セラミック温度
                        nState = new NormalState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 1://加温冷却温度
                        nState = new HeatCoolState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 2://加温冷却拡張温度
                        nState = new HeatCoolExState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 3://混合
                        nState = new MixtureState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 4://混合拡張
                        nState = new MixtureExState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 5://位置
                        nState = new PositionState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
					case 6://位置拡張
                        nState = new PositionExState(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                }
            }
            else//Qシリーズ
            {
                switch (m_controlMode)
                {
                    case 0://セラミック温度
                        nState = new NormalState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 1://加温冷却温度
                        nState = new HeatCoolState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 2://加温冷却拡張温度
                        nState = new HeatCoolExState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 3://混合
                        nState = new MixtureState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 4://混合拡張
                        nState = new MixtureExState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                    case 5://位置
                        nState = new PositionState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
					case 6://位置拡張
                        nState = new PositionExState_Q(m_iCH);
                        nState.GetDefaultParamList(ref TempParamList);
                        nState.GetRegistDefaultDataList(ref TempAppendInfoList);
                        break;
                }
            }

            //TempAppendInfoListから"制御モード"のみを残し、削除
            for (int i = 0; i < TempAppendInfoList.Count; i++)
            {
                // The lowest channel key in each dictionary supplies the entry used to identify
                // the whole group by its parameter name. Keys.Min() throws on an empty dictionary,
                // so every group must hold at least one channel.
                int nCh = TempAppendInfoList[i].Keys.Min();
                State.Data stFirstData = TempAppendInfoList[i][nCh];

                // Only groups named as the target value or the target-value monitor are kept, and
                // every other appended group is dropped.
                if (stFirstData.szParamName != m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TARGET_VALUE) &&
                    stFirstData.szParamName != m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TARGET_VALUE_MONITOR))
                {
                    TempAppendInfoList.RemoveAt(i);
                    // Stepping i back after RemoveAt makes the next group, which has shifted into
                    // index i, get checked instead of skipped.
                    i--;
                }
            }

            // The display parameters go first because only they add grid rows. The appended
            // entries are then registered against the row count the display rows leave behind.
            SetMonStatusGridAndDataList(TempParamList, false);
            SetMonStatusGridAndDataList(TempAppendInfoList, true);

            // Column 1 of every row from index 2 down to the last row gets the marker character.
            // Row 0 is outside the range, and so is row 1, where the parent node was added.
            cellRange = m_c1FlexGrid_MonStatus.GetCellRange(2, 1, m_c1FlexGrid_MonStatus.Rows.Count - 1, 1);
            cellRange.Data = "■";

        }

        /// <summary>
        /// Converts each channel entry of each group into a GRID_DATA record. For display lists
        /// (AppendInfoFlg false) it also adds one grid row per entry and stores the record in
        /// m_stMonParamGridDataList. Appended entries add no rows and go to m_stAppendInfoDataList.
        /// </summary>
        private void SetMonStatusGridAndDataList(List<Dictionary<int, State.Data>> TargetCHList,bool AppendInfoFlg)
        {
            //毎秒監視用チャンネルリスト
            for (int i = 0; i < TargetCHList.Count; i++)
            {
                //表示用項目リスト
                foreach (KeyValuePair<int, State.Data> TargetValue in TargetCHList[i])
                {
                    // The dictionary key is a zero-based channel. Channel-specific entries get a
                    // "CH" prefix with key + 1, so key 0 named X is shown as CH1X, while common
                    // entries show the name alone.
                    if (!AppendInfoFlg)
                    {
                        // ステータス部分の項目設定
                        m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, (ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON == TargetValue.Value.commflg ? "" : "CH" + (TargetValue.Key + 1).ToString()) + TargetValue.Value.szParamName, 1);
                    }
                    // 項目ごとの情報登録
                    // ParamDataにリスト内容を登録していく
                    GRID_DATA griddata = new GRID_DATA();
                    // iCH is stored one-based and matches the "CH" label. The zero-based key is
                    // still used below to index the per-channel lists and compute addresses.
                    griddata.iCH = TargetValue.Key + 1;
                    griddata.ParamData.CHCommflg = TargetValue.Value.commflg;
                    griddata.ParamData.Param_Category = TargetValue.Value.category;
                    griddata.ParamData.szParamName = TargetValue.Value.szParamName;
                    griddata.ParamData.Data_Type = TargetValue.Value.data_Type;
                    griddata.ParamData.chart_Type = TargetValue.Value.chart_Type;
                    griddata.ParamData.DeviceType = TargetValue.Value.deviceType;
                    griddata.ParamData.ProtWay = TargetValue.Value.protWay;
                    // Every entry is charted by default. The checks below turn Dispgraph off by
                    // matching the parameter name against fixed string-table entries, and they
                    // turn it off for every appended entry.
                    griddata.ParamData.Dispgraph = true;
                    if (m_handller.GetIsQMode())
                    {
                        // The Q-mode list also excludes the loop-disconnect dead band and
                        // temperature-rise range names, which the non-Q list below does not.
                        if (TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE) || //パターン開始トリガ1
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES) || //パターン開始トリガ2
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK) || //パターンステップカウント
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_PROPORTIONALBAND) || //パターン選択工程三方向連携状態
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND) || //インモールドセンサ方向
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND) || //（拡張用）
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_INTEGRATION_TIME) || //モード
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME) || //パターンステップ
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_MANUAL_RESEET) || //ウェイトリレー
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_CYCLE) || //アラームリレー
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_PARAM) || //外部エラー
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME) || //パターン選択工程在席部品状態
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_MODE) || //現在ステップ番号(融合機用)
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_ERROR_TIME) || //パターン番号(融合機用)
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_BIAS) || //パターン開始トリガ工程
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND) || //パターン在席部品データ属性(融合機用)
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_RANGE) || //使用OFNセンサ属性
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN) || //インモールドセンサ使用チャンネル
                            TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH) || //パターン選択登録数
                            AppendInfoFlg)
                        {
                            griddata.ParamData.Dispgraph = false;
                        }
                    }
                    else
                    {
                        if (TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE) || //パターン開始トリガ1
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES) || //パターン開始トリガ2
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK) || //パターンステップカウント
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_PROPORTIONALBAND) || //パターン選択工程三方向連携状態
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND) || //インモールドセンサ方向
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND) || //（拡張用）
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_INTEGRATION_TIME) || //モード
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME) || //パターンステップ
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_MANUAL_RESEET) || //ウェイトリレー
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_CYCLE) || //アラームリレー
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_PARAM) || //外部エラー
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME) || //パターン選択工程在席部品状態
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_MODE) || //現在ステップ番号(融合機用)
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_ERROR_TIME) || //パターン番号(融合機用)
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_AT_BIAS) || //パターン開始トリガ工程
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN) || //インモールドセンサ使用チャンネル
                           TargetValue.Value.szParamName == m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH) || //パターン選択登録数
                            AppendInfoFlg)
                        {
                            griddata.ParamData.Dispgraph = false;
                        }
                    }

                    // Addresses depend on device type. X and Y are bit devices offset by the
                    // zero-based channel. Device types other than X, Y and U leave dAddress at its
                    // default.
                    if (!m_handller.GetIsQMode())
                    {
                        switch (griddata.ParamData.DeviceType)
                        {
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                // On non-Q units each channel's U block is 200 addresses apart.
                                // Example: base 100 for key 2 gives 100 + 2 * 200 = 500.
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key * 200;
                                if (TargetValue.Value.data_Type == ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT)
                                {
                                    // A word whose bits are split into separate values keeps the
                                    // base address for every channel, overriding the per-channel
                                    // offset just computed.
                                    griddata.ParamData.dAddress = TargetValue.Value.dAddress;
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (griddata.ParamData.DeviceType)
                        {
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                // On Q units, U addresses come from the handler, looked up by the
                                // entry's variable name and zero-based channel, and are not
                                // computed from dAddress.
                                griddata.ParamData.dAddress = m_handller.GetParamAddressQ(TargetValue.Value.szVariableName, TargetValue.Key);
                                break;
                        }
                    }

                    // ENG_UNIT_INPUTRANGE marks a unit that follows the channel's input range, so
                    // the actual unit is taken from m_engUnit_CHList at the zero-based key. Unlike
                    // InitControlOrderGrid, the source Data is left unchanged.
                    if (ENUM_ENG_UNIT.ENG_UNIT_INPUTRANGE == TargetValue.Value.engUnit)
                    {
                        griddata.ParamData.Data_EngUnit = m_engUnit_CHList[TargetValue.Key];
                    }
                    else
                    {
                        griddata.ParamData.Data_EngUnit = TargetValue.Value.engUnit;
                    }
                    // MIN_INC_INPUTRANGE is resolved the same way from m_minInc_CHList. TraceOn
                    // uses the resulting Data_MinInc as the decimal-place count when it scales
                    // values.
                    if (ENUM_MIN_INC.MIN_INC_INPUTRANGE == TargetValue.Value.minInc)
                    {
                        griddata.ParamData.Data_MinInc = m_minInc_CHList[TargetValue.Key];
                    }
                    else
                    {
                        griddata.ParamData.Data_MinInc = TargetValue.Value.minInc;
                    }
                    
                    griddata.ParamData.Data_Access = TargetValue.Value.access;
                    griddata.ParamData.Dictionary_ComboVal = TargetValue.Value.Dictionary_ComboVal;
                    // The chart color comes from the current row count minus 2. Example: with rows
                    // 0 and 1 in place and the first item row added, Rows.Count is 3, which gives
                    // 1 and Blue. Values outside 1 to 8 leave monitorColor unset, and appended
                    // entries reuse the color of the last row.
                    switch (m_c1FlexGrid_MonStatus.Rows.Count - 2)
                    {
                        case 1:
                            griddata.ParamData.monitorColor = Color.Blue;
                            break;
                        case 2:
                            griddata.ParamData.monitorColor = Color.Red;
                            break;
                        case 3:
                            griddata.ParamData.monitorColor = Color.LightGreen;
                            break;
                        case 4:
                            griddata.ParamData.monitorColor = Color.Orange;
                            break;
                        case 5:
                            griddata.ParamData.monitorColor = Color.Yellow;
                            break;
                        case 6:
                            griddata.ParamData.monitorColor = Color.Pink;
                            break;
                        case 7:
                            griddata.ParamData.monitorColor = Color.LightBlue;
                            break;
                        case 8:
                            griddata.ParamData.monitorColor = Color.Purple;
                            break;
                        default:
                            break;
                    }
                    // The record points at the row just added, or at the current last row for
                    // appended entries. Column 2 holds the live value.
                    griddata.ParamData.iRowIndex = m_c1FlexGrid_MonStatus.Rows.Count - 1;
                    griddata.ParamData.iColIndex = 2;
                    if (!AppendInfoFlg)
                    {
                        m_stMonParamGridDataList.Add(griddata);
                    }
                    else
                    {
                        m_stAppendInfoDataList.Add(griddata);
                    }
                }
            }
        }

        private void UpdateMonGrid()
        {
            // 横罫線
            m_c1FlexGrid_MonStatus.Styles.Add("Node");

            // Every row from index 1 down is removed, so only row 0 survives. The parent node and
            // item rows are then rebuilt from m_stMonParamGridDataList in list order.
            m_c1FlexGrid_MonStatus.Rows.RemoveRange(1, m_c1FlexGrid_MonStatus.Rows.Count - 1);

            // NODE（切削加工中制御状態モニタ）登録
            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(StringID.IDS_TEMPTURNING_PARAM_PARENT), 0);
            for (int i = 0; i < m_stMonParamGridDataList.Count; i++)
            {
                // Labels are rebuilt from the stored one-based iCH, so they match the "CH" + (key
                // + 1) labels that SetMonStatusGridAndDataList produced.
                if (m_stMonParamGridDataList[i].ParamData.CHCommflg == ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON)
                {
                    m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stMonParamGridDataList[i].ParamData.szParamName, 1);
                }
                else
                {
                    m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, "CH" + m_stMonParamGridDataList[i].iCH.ToString() + m_stMonParamGridDataList[i].ParamData.szParamName, 1);
                }
            }

            // The marker is written only when row 2 exists, meaning at least three rows and so at
            // least one item row below the parent node.
            if (1 < (m_c1FlexGrid_MonStatus.Rows.Count - 1))
            {
                CellRange cellRange;
                cellRange = m_c1FlexGrid_MonStatus.GetCellRange(2, 1, m_c1FlexGrid_MonStatus.Rows.Count - 1, 1);
                cellRange.Data = "■";
            }
        }

        /// <summary>
        /// 制御材料グリッドの初期化
        /// </summary>
        private void InitControlOrderGrid()
        {
            // 横罫線
            m_c1FlexGrid_ControlOrder.Styles.Add("Node");

            // Builds the control-order grid, with one row per parameter name and one column per
            // channel, and fills m_stCtrlOrderGridDataList.
            State ns;
            //情報格納用項目リスト
            List<Dictionary<int, State.Data>> DataList = new List<Dictionary<int, State.Data>>();
            // Remembers the name of the last row added, so consecutive entries with the same name
            // share a row instead of each adding one.
            String szCategoryName = "";

            // NODE（制御材料指令値）登録
            m_handller.GridAddNodeItem(m_c1FlexGrid_ControlOrder, m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_ORDER), 0);

            if (!m_handller.GetIsQMode())
            {
                switch (m_controlMode)
                {
                    case 0://セラミック温度
                        ns = new NormalState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 1://加温冷却温度
                        ns = new HeatCoolState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 2://加温冷却拡張温度
                        ns = new HeatCoolExState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 3://混合
                        ns = new MixtureState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 4://混合拡張
                        ns = new MixtureExState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 5://位置
                        ns = new PositionState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
					case 6://位置拡張
                        ns = new PositionExState(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                }
            }
            else//Qシリーズ
            {
                switch (m_controlMode)
                {
                    case 0://セラミック温度
                        ns = new NormalState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 1://加温冷却温度
                        ns = new HeatCoolState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 2://加温冷却拡張温度
                        ns = new HeatCoolExState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 3://混合
                        ns = new MixtureState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 4://混合拡張
                        ns = new MixtureExState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                    case 5://位置
                        ns = new PositionState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
					case 6://位置拡張
                        ns = new PositionExState_Q(m_iCH);
                        ns.GetDefaultControlOrderList(ref DataList);
                        break;
                }
            }

            //毎秒監視用チャンネルリスト
            for (int i = 0; i < DataList.Count; i++)
            {
                //表示用項目リスト
                foreach (KeyValuePair<int, State.Data> TargetValue in DataList[i])
                {
                    // A row is added only when the name changes from the previous entry. Example:
                    // name A on keys 0 and 1 gives one row with columns 1 and 2 filled. The same
                    // name appearing again after a different name adds a new row.
                    if (szCategoryName != TargetValue.Value.szParamName)
                    {
                        // ステータス部分の項目設定
                        m_handller.GridAddNodeItem(m_c1FlexGrid_ControlOrder, TargetValue.Value.szParamName, 1);
                        szCategoryName = TargetValue.Value.szParamName;
                    }
                    // 項目ごとの情報登録
                    // ParamDataにリスト内容を登録していく
                    GRID_DATA griddata = new GRID_DATA();
                    griddata.iCH = TargetValue.Key + 1;
                    griddata.ParamData.CHCommflg = TargetValue.Value.commflg;
                    griddata.ParamData.Param_Category = TargetValue.Value.category;
                    griddata.ParamData.szParamName = TargetValue.Value.szParamName;
                    griddata.ParamData.Data_Type = TargetValue.Value.data_Type;
                    griddata.ParamData.chart_Type = TargetValue.Value.chart_Type;
                    griddata.ParamData.DeviceType = TargetValue.Value.deviceType;
                    griddata.ParamData.ProtWay = TargetValue.Value.protWay;

                    if (!m_handller.GetIsQMode())
                    {
                        switch (griddata.ParamData.DeviceType)
                        {
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                // On non-Q units the U address takes the same 200-per-channel
                                // offset as in the monitor grid, but here there is no separate-bit
                                // exception.
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key * 200;
                                break;
                        }
                    }
                    else
                    {
                        switch (griddata.ParamData.DeviceType)
                        {
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                griddata.ParamData.dAddress = TargetValue.Value.dAddress + TargetValue.Key;
                                break;
                            case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                griddata.ParamData.dAddress = m_handller.GetParamAddressQ(TargetValue.Value.szVariableName, TargetValue.Key);
                                break;
                        }
                    }

                    if (ENUM_ENG_UNIT.ENG_UNIT_INPUTRANGE == TargetValue.Value.engUnit)
                    {
                        // State.Data must be a reference type for this assignment through
                        // KeyValuePair.Value to compile. The resolved unit is therefore written
                        // back into the shared Data object, replacing the input-range marker
                        // there.
                        TargetValue.Value.engUnit = m_engUnit_CHList[TargetValue.Key];
                    }
                    griddata.ParamData.Data_EngUnit = TargetValue.Value.engUnit;
                    if (ENUM_MIN_INC.MIN_INC_INPUTRANGE == TargetValue.Value.minInc)
                    {
                        // The minimum increment is resolved and written back in the same way, and
                        // the resolved value is then copied into the grid record.
                        TargetValue.Value.minInc = m_minInc_CHList[TargetValue.Key];
                    }
                    griddata.ParamData.Data_MinInc = TargetValue.Value.minInc;
                    griddata.ParamData.Data_Access = TargetValue.Value.access;
                    griddata.ParamData.Dictionary_ComboVal = TargetValue.Value.Dictionary_ComboVal;
                    // The row is the last row added for this name. The column equals the one-based
                    // channel, so channel n lands in column n.
                    griddata.ParamData.iRowIndex = m_c1FlexGrid_ControlOrder.Rows.Count - 1;
                    griddata.ParamData.iColIndex = griddata.iCH;
                    // Control-order records never set Dispgraph or monitorColor, so they keep
                    // their default values.
                    m_stCtrlOrderGridDataList.Add(griddata);
                }
            }
        }
        /// <summary>
        /// インフォメーションメッセージボックス表示
        /// </summary>
        /// <param name="stringId">メッセージID</param>
        public void ShowInfoMessage(GXW3StringID stringId)
        {
            // タイトル文字列取得
            string strTitle = m_stringTable.GetString(GXW3StringID.IDS_COMMON_APPNAME);

            // メッセージ文字列取得
            string strMessage = m_stringTable.GetString(stringId);

            // メッセージ表示
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        /// <summary>
        /// ビックリメッセージボックス表示
        /// </summary>
        /// <param name="stringId">メッセージID</param>
        /// <returns>ユーザーが押下したボタン</returns>
        private DialogResult ShowExclamationMessage(GXW3StringID stringId)
        {
            // タイトル文字列取得
            string strTitle = m_stringTable.GetString(GXW3StringID.IDS_COMMON_APPNAME);

            // メッセージ文字列取得
            string strMessage = m_stringTable.GetString(stringId);

            // メッセージ表示
            return MessageBox.Show( strMessage, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning );
        }

        /// <summary>
        /// ダイアログを閉じる場合の処理
        /// </summary>
        private void Form_Close()
        {
            // Both timers are disposed, and nothing here stops them or clears the data lists
            // first.
            m_timer_Monitor.Dispose();
            m_timer_Prot.Dispose();
        }
    }
}
