/*
 * Plots one grid row's value into a Windows Forms chart and drives the two polling timers (monitor
 * and trace) of the temperature-tuning dialog. showChart walks the chart's series, picks the ones
 * whose names carry the row's channel and parameter, and adds a point to them. Depending on the
 * row's plot kind, that point is either the raw value or a band around a channel target value read
 * from m_handller. The tick handlers stop their own timer first and restart it only after a full
 * successful pass, so a slow pass never overlaps the next tick. An early return leaves that timer
 * stopped.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    // IDD_TEMPTURNING
    public partial class TempTurningDlg : Form
    {
        //関数
        #region [Function]
        private bool showChart(Chart Chart, GRID_DATA GridData, double XValue, double YValue, bool AppendInfoFlg = false)
        {
            // Holds the result of the last plotted band pair within this call; every early return
            // below happens while it is still false, so a failed handler read makes the method
            // return false.
            bool ret = false;

            // Converts the 1-based channel number into an index into the per-channel arrays, for
            // example iCH 3 gives index 2; zero or negative channels fall back to index 0.
            int chIdx = GridData.iCH - 1;
            if (0 > chIdx)
            {
                chIdx = 0;
            }

            for (int iloop = 0; iloop < Chart.Series.Count; iloop++)
            {
                // Series whose names start with "*" are info series and are drawn in a separate
                // pass. Because the match below uses Contains, an info series named "*CH3X" would
                // also match "CH3X", and this filter keeps each pass to one kind.
                bool infoFlg = Chart.Series[iloop].Name.StartsWith("*");

                // Skip info series on the normal pass, and skip normal series on the info pass.
                if ((AppendInfoFlg == false) && infoFlg)
                {   // 描写対象グラフ 情報以外
                    continue;
                }
                if ((AppendInfoFlg == true) && (!infoFlg))
                {   // 情報以外の描写終了後に情報描写
                    continue;
                }
                // Builds the match key, for example "CH3" for channel 3, or "*CH3" on the info
                // pass, followed by the parameter name in the test below.
                String chName = "CH" + GridData.iCH.ToString();
                if (AppendInfoFlg)
                {
                    chName = "*" + chName;
                }
                // CH指定があり、パラメータ名が一致するグラフ
                if (Chart.Series[iloop].Name.Contains(chName + GridData.ParamData.szParamName))
                {
                    // Only for the output voltage parameter, series named exactly with the pitch
                    // or reference-display setting label after the channel prefix are left
                    // untouched; every other matching series is plotted.
                    if ((Chart.Series[iloop].Name != chName + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE_PITCH) &&
                        Chart.Series[iloop].Name != chName + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE_REF_DISP)) ||
                            GridData.ParamData.szParamName != m_stringTable.GetString(GXW3StringID.IDS_MEAS_OUTPUT_VOLTAGE))
                    {
                        // A matching series that follows a band pair takes the else branch, which
                        // clears the flag. The pair's second series therefore is not plotted again
                        // on its own, and later matches are handled normally.
                        if (!ret)
                        {
                            // 表示フラグ判定
                            if (GridData.ParamData.Dispgraph == true)
                            {
                                // Visibility follows the row's Dispgraph flag; the label checks
                                // below can still switch it off.
                                Chart.Series[iloop].Enabled = true;
                            }
                            else
                            {
                                Chart.Series[iloop].Enabled = false;
                            }
                            // Both branches test the same label list, so Q mode does not change
                            // the result here. The test looks for "CH" immediately followed by one
                            // of the labels, with no channel number in between; a match turns the
                            // series off whatever Dispgraph said.
                            if (m_handller.GetIsQMode() == true)
                            {
                                if (Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_PRESSURE_LABEL1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_PRESSURE_LABEL2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_BENSIN_TEMP1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_BENSIN_TEMP2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_ENCODER_T)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_ENCODER_N)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_INPUT_VOLTAGE1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_INPUT_VOLTAGE2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_LASER_FILTER)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_LASER_VOLT)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_FUNC_TEST_VOLT)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SENS_ADJUST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN2_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN1_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_VOUT_CIRCUIT2_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE_REF_DISP)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE)))
                                {
                                    Chart.Series[iloop].Enabled = false;
                                }
                            }
                            else
                            {
                                if (Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_PRESSURE_LABEL1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_PRESSURE_LABEL2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_BENSIN_TEMP1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_BENSIN_TEMP2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_ENCODER_T)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_ENCODER_N)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_INPUT_VOLTAGE1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_INPUT_VOLTAGE2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_LASER_FILTER)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_LASER_VOLT)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_FUNC_TEST_VOLT)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SENS_ADJUST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN2)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN1)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN2_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_GAIN1_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_VOUT_CIRCUIT2_CHANGE_DIST)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE_REF_DISP)) ||
                                    Chart.Series[iloop].Name.Contains("CH" + m_stringTable.GetString(GXW3StringID.IDS_MEAS_SETTING_VALUE)))
                                {
                                    Chart.Series[iloop].Enabled = false;
                                }
                            }
                            // 事前データの追加
                            short Inc;
                            short almMode;
                            // The plot kind decides whether the raw value is drawn or whether it
                            // is read as an offset or a width around a target value fetched from
                            // the handler.
                            switch (GridData.ParamData.ProtWay)
                            {
                                // Plain trend: the point is the raw value at XValue.
                                case ENUM_PROT_WAY.PROT_WAY_NORMAL:
                                    // データの追加
                                    Chart.Series[iloop].Points.Add(new DataPoint(XValue, YValue));
                                    break;
                                case ENUM_PROT_WAY.PROT_WAY_ALARM:
                                    // Lets pending window messages run before the blocking handler
                                    // queries.
                                    Application.DoEvents();
                                    Inc = 0;
                                    almMode = 0;
                                    // The alarm number is the parameter name with the no-setting
                                    // label removed. If the remainder is "3", Inc is 3; if it is
                                    // not numeric, Int16.Parse throws FormatException, which is
                                    // not caught here.
                                    Inc = Int16.Parse(GridData.ParamData.szParamName.Replace(m_stringTable.GetString(GXW3StringID.IDS_MEAS_NO_SETTING), ""));
                                    // If the alarm mode cannot be read, nothing is plotted for
                                    // this row and the method returns false.
                                    if (!m_handller.GetAlarmMode(GridData.iCH, Inc, ref almMode))
                                    {
                                        return ret;
                                    }
                                    // Alarm modes in the listed groups plot the raw value, a
                                    // one-sided or two-sided offset from the monitored target, or
                                    // one from the set target; any other mode adds no point.
                                    switch (almMode)
                                    {
                                        // These modes plot YValue itself as the alarm level.
                                        case 1:
                                        case 2:
                                        case 7:
                                        case 8:
                                            // データの追加
                                            Chart.Series[iloop].Points.Add(new DataPoint(XValue, YValue));
                                            break;
                                        // These modes draw a single line at the monitored target
                                        // of the channel plus YValue.
                                        case 3:
                                        case 4:
                                        case 9:
                                        case 10:
                                        case 12:
                                        case 13:
                                            short[] YValue1 = new short[TEMPTURNING_CH_MAX];
                                            Application.DoEvents();
                                            if (!m_handller.GetCHTargetValMonitor(ref YValue1))
                                            {
                                                return ret;
                                            }
                                            // Raw target values carry m_minInc_CHList decimal
                                            // places; dividing by 10 to that power and casting to
                                            // Int16 drops the fraction. For example, raw 1234 with
                                            // an increment of 1 gives 123.4, stored as 123; with
                                            // YValue 5 the point is 128.
                                            YValue1[chIdx] = (Int16)(YValue1[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                            double min = YValue1[chIdx] + YValue;
                                            // データの追加
                                            Chart.Series[iloop].Points.Add(new DataPoint(XValue, min));
                                            // データのセット
                                            ret = true;
                                            Application.DoEvents();
                                            break;
                                        // These modes draw a band on the monitored target: target
                                        // plus YValue in this series and target minus YValue in
                                        // the next one.
                                        case 5:
                                        case 6:
                                        case 11:
                                        case 14:
                                            short[] YValue2 = new short[TEMPTURNING_CH_MAX];
                                            Application.DoEvents();
                                            if (!m_handller.GetCHTargetValMonitor(ref YValue2))
                                            {
                                                return ret;
                                            }
                                            YValue2[chIdx] = (Int16)(YValue2[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                            double min2 = YValue2[chIdx] + YValue;
                                            double max2 = YValue2[chIdx] - YValue;
                                            // データの追加
                                            Chart.Series[iloop].Points.Add(new DataPoint(XValue, min2));
                                            // The band's second line must be the series right
                                            // after the matched one in Chart.Series; otherwise
                                            // another series gets the point, or the index runs
                                            // past the end.
                                            Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max2));
                                            Chart.Series[iloop + 1].Enabled = Chart.Series[iloop].Enabled;
                                            // データのセット
                                            ret = true;
                                            Application.DoEvents();
                                            break;
                                        // Same as the one-sided monitored case, but the target
                                        // comes from the channel's set value instead of its
                                        // monitored value.
                                        case 15:
                                        case 16:
                                        case 19:
                                        case 20:
                                        case 22:
                                        case 23:
                                            short[] YValue3 = new short[TEMPTURNING_CH_MAX];
                                            Application.DoEvents();
                                            if (!m_handller.GetCHTargetValSet(ref YValue3))
                                            {
                                                return ret;
                                            }
                                            YValue3[chIdx] = (Int16)(YValue3[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                            double min3 = YValue3[chIdx] + YValue;
                                            // データの追加
                                            Chart.Series[iloop].Points.Add(new DataPoint(XValue, min3));
                                            // データのセット
                                            ret = true;
                                            Application.DoEvents();
                                            break;
                                        // Band on the set target, with target minus YValue in this
                                        // series and target plus YValue in the next, the reverse
                                        // of the monitored band order.
                                        case 17:
                                        case 18:
                                        case 21:
                                        case 24:
                                            short[] YValue4 = new short[TEMPTURNING_CH_MAX];
                                            Application.DoEvents();
                                            if (!m_handller.GetCHTargetValSet(ref YValue4))
                                            {
                                                return ret;
                                            }
                                            YValue4[chIdx] = (Int16)(YValue4[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                            double min4 = YValue4[chIdx] - YValue;
                                            double max4 = YValue4[chIdx] + YValue;
                                            // データの追加
                                            Chart.Series[iloop].Points.Add(new DataPoint(XValue, min4));
                                            Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max4));
                                            Chart.Series[iloop + 1].Enabled = Chart.Series[iloop].Enabled;
                                            // データのセット
                                            ret = true;
                                            Application.DoEvents();
                                            break;
                                    }
                                    break;
                                // Sensitivity band: YValue is a width centred on the set target,
                                // so each line sits half the width away from it.
                                case ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY:
                                    short[] YValue5 = new short[TEMPTURNING_CH_MAX];
                                    Application.DoEvents();
                                    if (!m_handller.GetCHTargetValSet(ref YValue5))
                                    {
                                        return ret;
                                    }
                                    // Same decimal scaling of the set target as in the alarm
                                    // cases.
                                    YValue5[chIdx] = (Int16)(YValue5[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                    // In Q mode YValue is a percentage of the channel's input
                                    // range span, read from the handler's range tables; otherwise
                                    // it is already a width in display units.
                                    if (m_handller.GetIsQMode() == true)
                                    {
                                        short[] InputRange = new short[TEMPTURNING_CH_MAX];
                                        if (!m_handller.GetCHInputRange(ref InputRange))
                                        {
                                            return ret;
                                        }
                                        Int32[] RangeInfoMax = new Int32[2];
                                        if (!m_handller.GetRangeInfo(chIdx, InputRange[chIdx], m_handller.m_rangeInfoMax, ref RangeInfoMax))
                                        {
                                            return ret;
                                        }
                                        Int32[] RangeInfoMin = new Int32[2];
                                        if (!m_handller.GetRangeInfo(chIdx, InputRange[chIdx], m_handller.m_rangeInfoMin, ref RangeInfoMin))
                                        {
                                            return ret;
                                        }
                                        // Span is the magnitude of the range minimum plus the
                                        // range maximum, scaled by the channel decimals. Example:
                                        // minimum -1000, maximum 1000 and one decimal give a span
                                        // of 200.
                                        double RangeSpan = (Math.Abs(RangeInfoMin[0]) + RangeInfoMax[1]) / Math.Pow(10, (int)m_minInc_CHList[chIdx]);
                                        // Continuing the example, YValue 10 percent gives a width
                                        // of 20; with a target of 50 the lines are drawn at 60 and
                                        // 40.
                                        double VriationWidth = RangeSpan * (YValue / 100);
                                        double min6 = YValue5[chIdx] + (VriationWidth / 2);
                                        double max6 = YValue5[chIdx] - (VriationWidth / 2);
                                        Chart.Series[iloop].Points.Add(new DataPoint(XValue, min6));
                                        Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max6));
                                    }
                                    else
                                    {
                                        // Outside Q mode the half-width is YValue / 2, so YValue
                                        // 10 around target 50 gives 55 and 45.
                                        double min7 = YValue5[chIdx] + (YValue / 2);
                                        double max7 = YValue5[chIdx] - (YValue / 2);
                                        Chart.Series[iloop].Points.Add(new DataPoint(XValue, min7));
                                        Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max7));
                                    }
                                    // The second band line is shown or hidden together with the
                                    // first one.
                                    Chart.Series[iloop + 1].Enabled = Chart.Series[iloop].Enabled;
                                    // データのセット
                                    ret = true;
                                    Application.DoEvents();
                                    break;
                                // Dead band: like the sensitivity band, but the width is applied
                                // in full on each side of the set target.
                                case ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND:
                                    short[] YValue8 = new short[TEMPTURNING_CH_MAX];
                                    Application.DoEvents();
                                    if (!m_handller.GetCHTargetValSet(ref YValue8))
                                    {
                                        return ret;
                                    }
                                    YValue8[chIdx] = (Int16)(YValue8[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));

                                    if (m_handller.GetIsQMode() == true)
                                    {
                                        short[] InputRange = new short[TEMPTURNING_CH_MAX];
                                        if (!m_handller.GetCHInputRange(ref InputRange))
                                        {
                                            return ret;
                                        }
                                        Int32[] RangeInfoMax = new Int32[2];
                                        if (!m_handller.GetRangeInfo(chIdx, InputRange[chIdx], m_handller.m_rangeInfoMax, ref RangeInfoMax))
                                        {
                                            return ret;
                                        }
                                        Int32[] RangeInfoMin = new Int32[2];
                                        if (!m_handller.GetRangeInfo(chIdx, InputRange[chIdx], m_handller.m_rangeInfoMin, ref RangeInfoMin))
                                        {
                                            return ret;
                                        }
                                        double RangeSpan = (Math.Abs(RangeInfoMin[0]) + RangeInfoMax[1]) / Math.Pow(10, (int)m_minInc_CHList[chIdx]);  // レンジ最大値からレンジ最小値を引く
                                        double VriationWidth = RangeSpan * (YValue / 100);
                                        // Continuing the span example, target 50 with YValue 10
                                        // percent of span 200 gives lines at 70 and 30.
                                        double min11 = YValue8[chIdx] + VriationWidth;
                                        double max11 = YValue8[chIdx] - VriationWidth;
                                        Chart.Series[iloop].Points.Add(new DataPoint(XValue, min11));
                                        Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max11));
                                    }
                                    else
                                    {
                                        // Outside Q mode the lines are set target plus and minus
                                        // YValue.
                                        double min8 = YValue8[chIdx] + YValue;
                                        double max8 = YValue8[chIdx] - YValue;
                                        Chart.Series[iloop].Points.Add(new DataPoint(XValue, min8));
                                        Chart.Series[iloop + 1].Points.Add(new DataPoint(XValue, max8));
                                    }
                                    Chart.Series[iloop + 1].Enabled = Chart.Series[iloop].Enabled;
                                    // データのセット
                                    ret = true;
                                    Application.DoEvents();
                                    break;
                                // Noise judge position: a single line at set target plus YValue.
                                // The pair flag is not set, because only one series is written.
                                case ENUM_PROT_WAY.PROT_WAY_NOISE_JUDGE_POSITION:
                                    short[] YValue9 = new short[TEMPTURNING_CH_MAX];
                                    Application.DoEvents();
                                    if (!m_handller.GetCHTargetValSet(ref YValue9))
                                    {
                                        return ret;
                                    }
                                    YValue9[chIdx] = (Int16)(YValue9[chIdx] / Math.Pow(10, (int)m_minInc_CHList[chIdx]));
                                    double min9 = YValue9[chIdx] + YValue;
                                    // データの追加
                                    Chart.Series[iloop].Points.Add(new DataPoint(XValue, min9));
                                    Application.DoEvents();
                                    break;
                            }
                        }
                        else
                        {
                            // データのセット
                            ret = false;
                        }
                    }
                }
            }
            // Reaching the end means no handler read failed, so the method reports success, even
            // if no series matched.
            return true;
        }
        #endregion
        public void KillButtonEnable()
        {
            return;
        }

        //タイマー処理機能
        #region [Timer Function]
        protected void StartTimer(ENUM_ID_TIMER_KIND TIMER_KIND, double interval)
        {
            // Only the monitor and user trace kinds start a timer; any other kind, including
            // stop-all, does nothing here.
            switch (TIMER_KIND)
            {
                case ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR: // タイマー情報　MONITOR
                    // The interval is truncated to whole milliseconds by the Int32 cast.
                    m_timer_Monitor.Interval = (Int32)interval;
                    m_timer_Monitor.Start();
                    // Starting the monitor timer also tells the handler that monitoring is on;
                    // StopTimer does not reset this status.
                    m_handller.SetMonitorStatus(true);
                    break;
                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER: // タイマー情報　ユーザ設定タイマー
                    m_timer_Prot.Interval = (Int32)interval;
                    m_timer_Prot.Start();
                    break;
                // The auto kind shares the user trace timer, so it has nothing of its own to
                // start.
                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_AUTO: // タイマー情報　オートタイマー※トレースはユーザ設定タイマーと共有
                    break;
            }
        }


        protected void StopTimer(ENUM_ID_TIMER_KIND TIMER_KIND)
        {
            // Stops the timer chosen by the kind; the auto kind is a no-op for the same
            // shared-timer reason as in StartTimer.
            switch (TIMER_KIND)
            {
                case ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR: // タイマー情報　MONITOR
                    m_timer_Monitor.Stop();
                    break;
                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER: // タイマー情報　ユーザ設定タイマー
                    m_timer_Prot.Stop();
                    break;
                // Stops both timers, used when the dialog has to close on an error.
                case ENUM_ID_TIMER_KIND.ID_TIMER_ALL:
                    m_timer_Monitor.Stop();
                    m_timer_Prot.Stop();
                    break;
                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_AUTO: // タイマー情報　オートタイマー※トレースはユーザ設定タイマーと共有
                    break;
            }
        }

        #endregion

        //タイマーイベント
        #region [Timer Tick]
        private void m_timer_Monitor_Tick(object sender, EventArgs e)
        {
            // Processes pending window messages before deciding whether this tick does any work.
            Application.DoEvents();

            //Displayクローズ中
            if (m_FormCloseFg)
            {
                // While the form is closing, the timer is stopped and no handler calls are made.
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
                return;
            }

            Int16 errCode = 0;
            Int16 almCode = 0;

            // The timer stays stopped for the whole pass and is restarted only at the end, so the
            // DoEvents calls and slow handler queries cannot let a second tick run in the middle.
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
            // ロック中は処理しない
            if (m_handller.GetLockStatus() == true)
            {
                // While the handler is locked the pass is skipped, and the monitor timer is left
                // stopped; this method does not restart it.
                return;
            }

            // エラー・アラームコード
            if (false == m_handller.GetErrAlmCode(ref errCode, ref almCode))
            {
                // A failed error/alarm read ends monitoring and closes the dialog through
                // ErrorClose.
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
                ErrorClose();
                return;
            }
            // Shows the current error and alarm codes as text through ConvertToCodeString.
            m_label_ErrorCode.Text = ConvertToCodeString(errCode);
            m_label_AlarmCode.Text = ConvertToCodeString(almCode);

            // A settings change made while the dialog is open restarts handler monitoring and
            // rebuilds the monitor grid once; clearing the flag keeps this from repeating on later
            // ticks.
            if (m_bMonChangeFlg != false)
            {   // 画面表示中に設定変更
                m_handller.StartMonitor(this);
                UpdateMonGrid();
                m_bMonChangeFlg = false;
            }
            // グラフモニタ内容取得
            if (SetMonitorSettings() == false)
            {
                // If the monitor settings cannot be refreshed, both timers stop, so tracing ends
                // too, and the dialog closes.
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
                ErrorClose();
                return;
            }
            // 表示セル更新
            CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, ref m_stMonParamGridDataList);
            CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, ref m_stCtrlOrderGridDataList);
            Application.DoEvents();
            // A complete pass re-arms the monitor timer with the fixed monitor interval.
            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }

        private void m_timer_Prot_Tick(object sender, EventArgs e)
        {
            // Processes pending window messages before the trace pass starts.
            Application.DoEvents();

            //Displayクローズ中
            if (m_FormCloseFg)
            {
                // A closing form only stops the trace timer.
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);
                return;
            }

            // As in the monitor tick, the trace timer is stopped during the pass and restarted
            // only after it succeeds.
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);
            // ロック中は処理しない
            if (m_handller.GetLockStatus() == true)
            {
                // While locked, the pass is skipped and the trace timer stays stopped.
                return;
            }
            // 取得数が規定数以上
            if (GetPresentProtCount() >= MAX_PROT_COUNT)
            {
                // Once the plotted point count reaches MAX_PROT_COUNT, the user is warned on every
                // tick.
                ShowInfoMessage(GXW3StringID.IDS_TOO_MUCH_DATA);
                // トレース停止
                if (m_handller.GetProtStatus() == true)
                {
                    // If tracing is active it is toggled off through ProtChange and the timer is
                    // not restarted. If tracing is not active, the pass goes on to TraceOn.
                    ProtChange();
                    return;
                }
            }
            // トレース出力
            if (TraceOn() == false)
            {
                // A failed trace pass returns without restarting, so tracing stops here.
                return;
            }
            Application.DoEvents();
            // Re-arms the trace timer with the user-chosen interval in m_dProtInterval.
            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER, m_dProtInterval);
        }
        #endregion
    }
}
