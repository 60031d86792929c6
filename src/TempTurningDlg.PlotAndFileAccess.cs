/*
 * Toggles plotting on the form's two charts, builds chart series from the monitor and
 * appended-data lists, refreshes the trace basic information from the handler, runs the monitor
 * registration dialog, and lets the user pick CSV paths to open or save. ProtChange is the hub. On
 * start it locks editing controls, clears and re-initialises both charts, adds series through
 * SetChartSeriesData, makes sure monitoring runs, sets the handler's plot flag and starts the plot
 * timer. On stop it re-enables the controls, clears the flag and stops that timer. Both toggle
 * paths then rebuild m_BasicInfo through GetTraceBasicInfo. The handler m_handller, the grid data
 * lists and the two charts are the shared state across these methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using System.Windows.Forms.DataVisualization.Charting;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : System.Windows.Forms.Form
    {
        #region メソッド

        #region Protイベント処理
        /// <summary>
        /// The direction of the toggle comes from the handler's plot flag, not from the control
        /// that triggered the call. The wait cursor set here is restored both on the early return
        /// and at the normal end.
        /// </summary>
        private void ProtChange()
        {
            this.Cursor = Cursors.WaitCursor;

            // With no monitor registrations, plotting is refused before anything changes, so the
            // menu checks, buttons and the handler flag keep their current state. The
            // appended-data list is not considered in this check.
            if ( 0 == m_stMonParamGridDataList.Count )
            {
                //エラー：モニタ登録が無いためプロットを開始できない。
                ShowInfoMessage(GXW3StringID.USTR_ErrNoMonRegist);
                // The cursor has to be reset here because the return skips the reset at the end of
                // the method.
                this.Cursor = Cursors.Default;
                return;
            }

            if( false == m_handller.GetProtStatus() )
            {
                //Prot開始
                MenuItem_ProtStart.CheckState = CheckState.Checked;
                MenuItem_ProtStop.CheckState = CheckState.Unchecked;

                // While plotting, trace clear, the scrollbar, monitor registration, sensor,
                // delete, colour change, the chart's X cursor and file open/save are all disabled.
                // Only the stop branch below re-enables them.
                m_button_TraceClear.Enabled = false;
                m_hScrollBar_ForChart.Enabled = false;

                m_button_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.USTR_Msg60BtnStop);
                m_label_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.USTR_ProtStatus_Act);

                MenuItem_MonRegist.Enabled = false;
                m_ContextMenuItem_MonRegist.Enabled = false;
                m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = false;
                MenuItem_Sensor.Enabled = false;
                m_ContextMenuItem_Delete.Enabled = false;
                m_ContextMenuItem_ColorChange.Enabled = false;

                MenuItem_Open.Enabled = false;
                MenuItem_Save.Enabled = false;

                // This flag is raised on every start, and the stop branch leaves it as it is.
                m_bIs_First_Prot = true;

                //モニタ登録の表示
                m_chart_BufferMemory.Series.Clear();
                // Both charts are emptied before the series are rebuilt. The charting library's
                // series collection rejects duplicate names, so adding the same series again
                // without clearing would throw.
                m_chart_IOSignal.Series.Clear();

                InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);
                InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);

                // The monitor list goes in first, then the appended list. The appended series get
                // a "*" prefix, so their names stay distinct from monitor series with the same
                // channel and parameter.
                SetChartSeriesData(m_stMonParamGridDataList, false);
                SetChartSeriesData(m_stAppendInfoDataList, true);

                //モニタ開始
                if( false == m_handller.GetMonitorStatus() )
                {
                    // MonStatusChange is called only when monitoring is off, so a monitor that is
                    // already running is left untouched.
                    MonStatusChange();
                }

                //Traceタブを最前面にする
                TraceOn();

                //プロット開始フラグをONにする。
                m_handller.SetProtStatus(true);

                //プロットタイマの起動
                StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER, m_dProtInterval);
                
            }
            else
            {
                //Prot停止
                MenuItem_ProtStart.CheckState = CheckState.Unchecked;
                // Everything disabled by the start branch is re-enabled here, and the button and
                // label texts switch back to the idle strings.
                MenuItem_ProtStop.CheckState = CheckState.Checked;

                m_button_TraceClear.Enabled = true;
                MenuItem_MonRegist.Enabled = true;
                m_ContextMenuItem_MonRegist.Enabled = true;
                MenuItem_Sensor.Enabled = true;
                m_ContextMenuItem_Delete.Enabled = true;
                m_ContextMenuItem_ColorChange.Enabled = true;
                m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = true;

                m_hScrollBar_ForChart.Enabled = true;
                m_button_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.USTR_Msg60BtnStart);
                m_label_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.USTR_ProtStatus_No);

                MenuItem_Open.Enabled = true;
                MenuItem_Save.Enabled = true;

                //プロット終了フラグをONにする。
                m_handller.SetProtStatus(false);

                //プロットタイマの停止
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);
            }

            // Runs after either start or stop, so m_BasicInfo reflects the handler's current
            // settings. It is skipped when the empty-list check returns early.
            GetTraceBasicInfo();

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region グラフ系

        /// <summary>
        /// リストのパラメータから系列を登録する処理
        /// </summary>
        /// <param name="stParamGridDataList">モニタリスト</param>
        /// <param name="AppendInfoFlg">フラグ情報判定フラグ (trueで追加データ格納)</param>
        private void SetChartSeriesData(List<GRID_DATA> stParamGridDataList, bool AppendInfoFlg)
        {
            // Holds how many series one grid entry produces. It is reset to 1 for each entry, so
            // ALARM_DEADZONE and unknown plot ways produce a single series.
            int iSeriesCnt;

            foreach (GRID_DATA chartData in stParamGridDataList)
            {
                iSeriesCnt = 1;

                //系列情報の取得
                switch (chartData.ParamData.ProtWay)
                {
                    case ENUM_PROT_WAY.PROT_WAY_ALARM:

                        // For alarm entries, the monitor number is whatever remains of szParamName
                        // after the RatingSwitch string is removed. For example, that string
                        // followed by "3" gives 3. Int16.Parse throws if anything non-numeric
                        // remains.
                        Int16 iTempMonNo = Int16.Parse(chartData.ParamData.szParamName.Replace(m_stringTable.GetString(GXW3StringID.USTR_RatingSwitch), ""));

                        Int16 iAlarmMode = 0;

                        // A failed read shows a message and returns from the whole method. Series
                        // already added for earlier entries stay in the charts, and later entries
                        // get none.
                        if (!m_handller.GetAlarmMode(chartData.iCH, iTempMonNo, ref iAlarmMode))
                        {
                            System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                            return;
                        }

                        //アラームモードにより系列数を決定する
                        switch (iAlarmMode)
                        {
                            // Modes 5, 6, 11, 14, 17, 18, 21 and 24 produce two series. The other
                            // listed modes produce one. A mode not listed at all, such as 0 or 25,
                            // leaves the count at its default of 1.
                            case 1: //上単位！＞上RatingSwitch
                            case 2: //上単位！＞下RatingSwitch
                            case 7: //上単位！＜上RatingSwitch
                            case 8: //上単位！＜下RatingSwitch
                                iSeriesCnt = 1;

                                break;
                            case 3: //下単位！＞上RatingSwitch
                            case 4: //下単位！＞下RatingSwitch
                            case 9: //下単位！＜上RatingSwitch
                            case 10://下単位！＜下RatingSwitch
                            case 12://カウント単位！＜上RatingSwitch
                            case 13://カウント単位！＜下RatingSwitch
                                iSeriesCnt = 1;

                                break;
                            case 5: //カウント単位！＞上RatingSwitch
                            case 6: //カウント単位！＞下RatingSwitch
                            case 11://カウント単位 上下の値を系列2つで書こう
                            case 14://上下単位 上下の値を系列2つで書こう

                                iSeriesCnt = 2;

                                break;
                            case 15://外部入力（ディジタルIN） A接！＞上RatingSwitch
                            case 16://外部入力（ディジタルIN） A接！＞下RatingSwitch
                            case 19://外部入力（ディジタルIN） B接！＜上RatingSwitch
                            case 20://外部入力（ディジタルIN） B接！＜下RatingSwitch
                            case 22:
                            case 23:
                                iSeriesCnt = 1;

                                break;
                            case 17://外部入力（ディジタルIN） A接！＞上下RatingSwitch
                            case 18://外部入力（ディジタルIN） B接！＜上下RatingSwitch
                            case 21:
                            case 24:
                                iSeriesCnt = 2;

                                break;
                        }

                        break;
                    case ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY:           //(外部入力)感度調整
                    case ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND:      //ループ切不感帯

                        // Sensitivity adjustment and loop-disconnect dead band always produce two
                        // series per entry.
                        iSeriesCnt=2;
                        break;
                    case ENUM_PROT_WAY.PROT_WAY_ALARM_DEADZONE:                 //アラーム不感帯
                    default:

                        break;
                }

                //系列の登録
                for (int iLoop = 0; iLoop < iSeriesCnt; iLoop++)
                {
                    // One series is created per pass, so a two-series entry yields two chart
                    // series that share the entry's colour and axis rules.
                    Series chartSeries = new Series();

                    //スケールの設定
                    if (ENUM_ENG_UNIT.ENG_UNIT_PERCENT == chartData.ParamData.Data_EngUnit)
                    {
                        //電圧値スケールが左側
                        chartSeries.YAxisType = AxisType.Primary;

                        // カウント単位+％だった場合
                        if (m_stringTable.GetString(GXW3StringID.USTR_CountPra) == chartData.ParamData.szParamName)
                        {
                            //右側
                            chartSeries.YAxisType = AxisType.Secondary;
                        }
                    }
                    else  
                    {
                        // ％以外だったら
                        //右側
                        chartSeries.YAxisType = AxisType.Secondary;
                    }

                    // X values are treated as DateTime, so the points added to these series need
                    // time-based X values.
                    chartSeries.XValueType = ChartValueType.DateTime;

                    //凡例の非表示
                    chartSeries.IsVisibleInLegend = false;

                    //系列名
                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName;

                    // The alarm mode is read again here, once per series, to pick the name. The
                    // two-series cases append the loop index so the names stay unique. For
                    // example, channel 2 with parameter P gives "CH2P0" and "CH2P1", while
                    // single-series cases keep "CH2P".
                    switch (chartData.ParamData.ProtWay)
                    {
                        case ENUM_PROT_WAY.PROT_WAY_ALARM:

                            Int16 iTempMonNo = Int16.Parse(chartData.ParamData.szParamName.Replace(m_stringTable.GetString(GXW3StringID.USTR_RatingSwitch), ""));

                            Int16 iAlarmMode = 0;

                            // A failure on the second pass of a two-series entry returns after the
                            // first series of that entry has already been added.
                            if (!m_handller.GetAlarmMode(chartData.iCH, iTempMonNo, ref iAlarmMode))
                            {
                                System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                                return;
                            }

                            switch (iAlarmMode)
                            {
                                case 1: //上単位！＞上RatingSwitch
                                case 2: //上単位！＞下RatingSwitch
                                case 7: //上単位！＜上RatingSwitch
                                case 8: //上単位！＜下RatingSwitch
                                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName;
                                    break;
                                case 3: //下単位！＞上RatingSwitch
                                case 4: //下単位！＞下RatingSwitch
                                case 9: //下単位！＜上RatingSwitch
                                case 10://下単位！＜下RatingSwitch
                                case 12://カウント単位！＜上RatingSwitch
                                case 13://カウント単位！＜下RatingSwitch
                                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName;
                                    break;
                                case 5: //カウント単位！＞上RatingSwitch
                                case 6: //カウント単位！＞下RatingSwitch
                                case 11://カウント単位 上下の値を系列2つで書こう
                                case 14://上下単位 上下の値を系列2つで書こう
                                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName + iLoop.ToString();
                                    break;
                                case 15://外部入力（ディジタルIN） A接！＞上RatingSwitch
                                case 16://外部入力（ディジタルIN） A接！＞下RatingSwitch
                                case 19://外部入力（ディジタルIN） B接！＜上RatingSwitch
                                case 20://外部入力（ディジタルIN） B接！＜下RatingSwitch
                                case 22:
                                case 23:
                                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName;
                                    break;
                                case 17://外部入力（ディジタルIN） A接！＞上下RatingSwitch
                                case 18://外部入力（ディジタルIN） B接！＜上下RatingSwitch
                                case 21:
                                case 24:
                                    chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName + iLoop.ToString();
                                    break;
                            }


                            break;
                        case ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY:         //(外部入力)感度調整
                        case ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND:   //ループ切不感帯

                                // These two plot ways always append the loop index, matching their
                                // fixed count of two series.
                                chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName + iLoop.ToString();
                                break;

                        case ENUM_PROT_WAY.PROT_WAY_ALARM_DEADZONE:             //アラーム不感帯
                        default:

                                chartSeries.Name = "CH" + chartData.iCH.ToString() + chartData.ParamData.szParamName;
                                break;
                    }

                    // 追加データであった場合
                    if (AppendInfoFlg)
                    {
                        // Appended-data series are marked with a leading "*", for example "*CH2P",
                        // which keeps them apart from a monitor series named "CH2P".
                        chartSeries.Name = "*" + chartSeries.Name;
                    }

                    //色の設定
                    chartSeries.Color = chartData.ParamData.monitorColor;

                    // Any non-linear chart type goes to the IO signal chart as a step line. It is
                    // forced onto the primary Y axis, which overrides the axis chosen from the
                    // unit above. Linear series go to the buffer memory chart with size-3 square
                    // markers in the monitor colour.
                    if (ENUM_CHART_TYPE.LINEAR != chartData.ParamData.chart_Type)
                    {
                        //系列の種類
                        chartSeries.YAxisType = AxisType.Primary;
                        chartSeries.ChartType = SeriesChartType.StepLine;

                        //系列の登録
                        m_chart_IOSignal.Series.Add(chartSeries);
                    }
                    else
                    {
                        //系列の種類
                        chartSeries.ChartType = SeriesChartType.Line;

                        //データ点のスタイル
                        chartSeries.MarkerStyle = MarkerStyle.Square;

                        //データ点の色
                        chartSeries.MarkerColor = chartData.ParamData.monitorColor;

                        //データ点の大きさ
                        chartSeries.MarkerSize = 3;

                        //系列の登録
                        m_chart_BufferMemory.Series.Add(chartSeries);
                    }
                }



            }
        }
        #endregion

        #region プロット関連
        /// <summary>
        /// Trace基本情報を取得する
        /// </summary>
        private void GetTraceBasicInfo()
        {
            // The trace list is replaced on every call. Rows are added in a fixed order: input
            // range, control mode, control cycle, interval, then one alarm-mode row for each of
            // four alarm numbers. If any handler read fails, a message is shown and the list keeps
            // only the rows added so far.
            m_BasicInfo.UnitName = m_szUnitName;    // ユニット名

            m_BasicInfo.traceInfoList = new List<ST_TRACE_INFO>();

            // 入力レンジ 1～4
            short[] iTempRange = new Int16[TEMPTURNING_CH_MAX];


            //入力レンジ
            if (!m_handller.GetCHInputRange(ref iTempRange))
            {
                System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                return;
            }

            List<double> stTempList1 = new List<double>();
            // Each row holds four values, one per channel, which is the shape every trace info row
            // here follows.
            stTempList1.Add((double)iTempRange[0]);
            stTempList1.Add((double)iTempRange[1]);
            stTempList1.Add((double)iTempRange[2]);
            stTempList1.Add((double)iTempRange[3]);
            m_BasicInfo.traceInfoList.Add(new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.USTR_InputRange), stTempList1));

            List<double> stTempList2 = new List<double>();
            // The control mode is a single value for the dialog. It is repeated four times so this
            // row matches the four-channel layout of the others.
            stTempList2.Add((double)this.m_controlMode);
            stTempList2.Add((double)this.m_controlMode);
            stTempList2.Add((double)this.m_controlMode);
            stTempList2.Add((double)this.m_controlMode);
            m_BasicInfo.traceInfoList.Add(new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.USTR_CtrlMode), stTempList2));

            // 制御周期 1～4
            short[] iTempCycle = new Int16[TEMPTURNING_CH_MAX];

            //制御周期
            if (!m_handller.GetControlCycle(ref iTempCycle))
            {
                System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                return;
            }

            List<double> stTempList3 = new List<double>();
            stTempList3.Add((double)iTempCycle[0]);
            stTempList3.Add((double)iTempCycle[1]);
            stTempList3.Add((double)iTempCycle[2]);
            stTempList3.Add((double)iTempCycle[3]);
            m_BasicInfo.traceInfoList.Add(new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.USTR_CtrlCycle), stTempList3));


            // The interval is read once and shared by all four channels in its row.
            Int16 iTempInterval = 0;

            if (!m_handller.GetIntervalMode(ref iTempInterval))
            {
                System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                return;
            }

            List<double> stTempList4 = new List<double>();

            if (m_handller.GetIsQMode())
            {
                // In Q mode the raw interval is shifted right by two bits before being recorded.
                // For example, 40 becomes 10, and 43 also becomes 10.
                iTempInterval = (Int16)(iTempInterval >> 2);
            }

            stTempList4.Add((double)iTempInterval);
            stTempList4.Add((double)iTempInterval);
            stTempList4.Add((double)iTempInterval);
            stTempList4.Add((double)iTempInterval);

            m_BasicInfo.traceInfoList.Add(new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.USTR_IntervalTime), stTempList4));

            //外部入力 (ディジタルIN)A接/B接
            Int16[,] ioutput = new Int16[4, 4];

            // The outer loop is the alarm number (1 to 4) and the inner loop is the channel (1 to
            // 4), matching GetAlarmMode's (channel, alarm number) order. Each resulting row is one
            // alarm number across four channels.
            for (Int16 iLoop = 0; iLoop < 4; iLoop++)
            {
                List<double> stAlarmModeList = new List<double>();
                for (int jLoop = 0; jLoop < 4; jLoop++)
                {
                    // Each mode is read straight into the 4x4 array and then copied into the row
                    // list as a double.
                    if (!m_handller.GetAlarmMode(jLoop + 1, (Int16)(iLoop + 1), ref ioutput[iLoop, jLoop]))
                    {
                        System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.USTR_MsgErrorReadMultAnalogSignal));
                        return;
                    }

                    stAlarmModeList.Add((double)ioutput[iLoop, jLoop]);
                }

                // The row label is built by formatting the localised string with the alarm number,
                // 1 to 4.
                m_BasicInfo.traceInfoList.Add(new ST_TRACE_INFO(String.Format(m_stringTable.GetString(GXW3StringID.USTR_EnableDigitalSetting), iLoop + 1), stAlarmModeList));
            }
        }
        #endregion

        #region エラー処理
        /// <summary>
        /// モニタを停止してダイアログをクローズする
        /// </summary>
        private void ErrorClose()
        {
            // The error flag is set first, so it is already true when Close raises the form's
            // closing events.
            m_bErrorFlg = true;

            // モニタ停止
            m_handller.StopMonitor();
            this.Close();
        }

        #endregion

        #region 共通メソッド

        /// <summary>
        /// コードの文字列表現を返す。
        /// </summary>
        /// <param name="code">コード</param>
        /// <returns>コードの文字列表現</returns>
        private string ConvertToCodeString(int code)
        {
            // A code of 0 is shown as the "not entered" text. Any other value, including a
            // negative one, is written as "0x" followed by the code formatted with CODE_FORMAT.
            string szCode = "";

            if (code == 0)
            {
                szCode = m_stringTable.GetString(GXW3StringID.USTR_NotEntry);
            }
            else
            {
                szCode = "0x" + string.Format(CODE_FORMAT, code);
            }

            return szCode;
        }


        #endregion

        #region モニタ登録画面
        /// <summary>
        /// モニタ登録画面の起動を行う
        /// </summary>
        private void StartMonRegist()
        {
            //全てのタイマを停止させる
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);

            //nullが戻されることはありえない
            MonRegistDlg stRegistDlg = new MonRegistDlg(ref m_handller,this);
            // The dialog gets a new list object, so adding or removing rows in the dialog does not
            // change m_stMonParamGridDataList unless OK hands a list back.
            List<GRID_DATA> tempGridList = new List<GRID_DATA>(m_stMonParamGridDataList);

            // The registration dialog is shown modally while every timer is stopped, so no timer
            // fires while the user edits registrations.
            stRegistDlg.SetMonParamDataList(tempGridList);

            DialogResult stResult = stRegistDlg.ShowDialog();

            if (DialogResult.OK == stResult)
            {
                //表示中のグリッドデータ更新
                m_stMonParamGridDataList = stRegistDlg.GetMonParamDataList();
                // On OK the displayed list is replaced by the dialog's list, and the change flag
                // records that the registration was modified.
                m_bMonChangeFlg = true;
            }
            else if (DialogResult.Cancel == stResult)
            {
                // On Cancel the row indices of the kept list are renumbered from 2. The first
                // entry gets 2, the second 3, and so on. Any other dialog result changes nothing.
                for (int iloop = 0; iloop < m_stMonParamGridDataList.Count; iloop++)
                {
                    m_stMonParamGridDataList[iloop].ParamData.iRowIndex = iloop + 2;
                }
            }

            // The dialog is disposed explicitly because a form shown with ShowDialog is not
            // disposed when it closes.
            stRegistDlg.Dispose();

            // Only the monitor timer is restarted. The plot timer and any other timer stopped at
            // the start of this method stay stopped.
            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }


        #endregion


        #region ファイルアクセス
        /// <summary>
        /// ファイル選択画面の起動
        /// </summary>
        /// <param name="csvPath">CSV形式の入力ファイルパス</param>
        /// <returns>実行結果</returns>
        public System.Windows.Forms.DialogResult ShowOpenDlg(ref string csvPath)
        {
            // 戻り値
            DialogResult resultDialog = System.Windows.Forms.DialogResult.Cancel;

            // ファイル選択クラスのインスタンス化
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // タイトルの設定
            openFileDialog1.Title = m_stringTable.GetString(GXW3StringID.USTR_MsgSelectFile);

            // ファイルダイアログの初期パスの設定
            openFileDialog1.InitialDirectory = DEFAULT_PATH_STRING;

            // ファイルの初期化
            openFileDialog1.FileName = DEFAULT_FILE_STRING;

            // 絞込み検索の設定
            openFileDialog1.Filter = FILTER_FILE_STRING;

            // 絞込み検索の初期選択項目
            openFileDialog1.FilterIndex = 1;

            // 以前に選択したフォルダを選択状態とするか
            openFileDialog1.RestoreDirectory = true;

            //ヘルプボタン表示の有無
            openFileDialog1.ShowHelp = false;

            // パスの存在チェック
            openFileDialog1.CheckPathExists = true;

            // 拡張子の付加とファイル名のチェック
            openFileDialog1.AddExtension = true;
            // With CheckPathExists and ValidateNames on, the dialog itself rejects nonexistent
            // folders and invalid names before returning OK.
            openFileDialog1.ValidateNames = true;

            // ファイルダイアログの表示
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // リターンコードの設定
                resultDialog = DialogResult.OK;

                // パスの設定
                csvPath = openFileDialog1.FileName;
            }

            // ファイルダイアログを破棄する
            openFileDialog1.Dispose();

            // OK is returned only when the user confirms a file. On cancel csvPath is left exactly
            // as the caller passed it.
            return resultDialog;
        }

        /// <summary>
        /// CSV形式のファイル保存先の選択
        /// </summary>
        /// <param name="csvPath">保存時のパス情報</param>
        /// <returns>実行結果</returns>
        public System.Windows.Forms.DialogResult SaveCsvData(ref string csvPath)
        {
            // 戻り値
            DialogResult resultDialog = System.Windows.Forms.DialogResult.Cancel;

            // ファイル選択クラスのインスタンス化
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // タイトルの設定
            saveFileDialog1.Title = m_stringTable.GetString(GXW3StringID.USTR_MsgSaveFile);

            // ファイルダイアログの初期パスの設定
            saveFileDialog1.InitialDirectory = DEFAULT_PATH_STRING;

            // ファイルの初期化
            saveFileDialog1.FileName = DEFAULT_FILE_STRING;

            // 絞込み検索の設定
            saveFileDialog1.Filter = FILTER_FILE_STRING;

            // 絞込み検索の初期選択項目
            saveFileDialog1.FilterIndex = 1;

            // 以前に選択したフォルダを選択状態とするか
            saveFileDialog1.RestoreDirectory = true;

            //ヘルプボタン表示の有無
            saveFileDialog1.ShowHelp = false;

            // No prompt appears when the chosen file does not exist yet, but an existing file
            // needs the user to confirm overwriting it.
            saveFileDialog1.CreatePrompt = false;
            saveFileDialog1.OverwritePrompt = true;

            // パスの存在チェック
            saveFileDialog1.CheckPathExists = true;

            // 拡張子の付加とファイル名のチェック
            saveFileDialog1.AddExtension = true;
            // AddExtension appends the selected filter's extension when the typed name has none.
            saveFileDialog1.ValidateNames = true;

            // ファイルダイアログの表示
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // リターンコードの設定
                resultDialog = DialogResult.OK;

                // パスの設定
                csvPath = saveFileDialog1.FileName;
            }

            // ファイルダイアログを破棄する
            saveFileDialog1.Dispose();

            // This only chooses the destination and writes nothing. csvPath changes only on OK,
            // and the caller must do the saving.
            return resultDialog;
        }

        #endregion

        #endregion
    }
}
