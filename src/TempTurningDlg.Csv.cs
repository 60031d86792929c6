/*
 * Loads and saves a tab-separated monitoring log for this dialog, using Shift_JIS in both
 * directions. ReadCsvData rebuilds the unit name, trace conditions, monitor grid rows and chart
 * series from a file, and WriteCsvData writes them back from the dialog's current state. The file
 * holds a few header lines, condition lines ending at a line equal to the Data label, a column
 * header row, a colour row, a visibility row, then timestamped sample rows. Column matching on
 * read depends on the control mode taken from the condition lines, so those lines must come before
 * the header row. Both methods treat buffer-chart series from index 2 and I/O-chart series from
 * index 1 as the file's columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Mileria.GXW3.Resource.StringTable.Managed;
using C1.Win.C1FlexGrid;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : Form
    {
        /// <summary>
        /// Replaces m_BasicInfo.UnitName and traceInfoList, m_controlMode, both grid data lists and
        /// the monitor grid rows, adds series to both charts, fills their points, then moves the
        /// scale views and cursor. It returns early when the file ends before a section, leaving
        /// later state untouched; a four-line file, for example, only sets the unit name. Existing
        /// chart series are not removed here, and the sample loop writes into series from index 2
        /// on the buffer chart and index 1 on the I/O chart.
        /// </summary>
        public void ReadCsvData(string csvPath)
        {
            string str = null;

            // The log is read as Shift_JIS because WriteCsvData writes it with the same encoding.
            // Both sides must change together, or Japanese labels and unit names will not
            // round-trip. The whole file is read at once, so it is closed before parsing starts.
            StringReader sr = new StringReader(File.ReadAllText(csvPath, Encoding.GetEncoding("Shift_JIS")));
            //1行目 Log formatバーション
            if ((str = sr.ReadLine()) == null)
                return;
            //2行目 Compatibility mode（使用しない）
            if ((str = sr.ReadLine()) == null)
                return;
            //3行目 ログ取得日時
            if ((str = sr.ReadLine()) == null)
                return;
            //4行目 ユニット名
            if ((str = sr.ReadLine()) == null)
                return;
            // The unit name is the second tab field; a line without a tab leaves the previous name
            // in place.
            var arrayData = str.Split('\t');
            if (1 < arrayData.Length)
                m_BasicInfo.UnitName = arrayData[1];
            //5行目 空白
            if ((str = sr.ReadLine()) == null)
                return;
            //6～行目 波形取得条件
            m_BasicInfo.traceInfoList = new List<ST_TRACE_INFO>();
            // Each condition line is a name followed by numeric fields. The loop stops at the
            // first line equal to the localized Data label, or at end of file.
            while ((str = sr.ReadLine()) != null)
            {
                if (str == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_DATA))//先頭が「Data」だったら波形取得条件は終了
                    break;
                var setData = str.Split('\t');
                var paramName = setData[0];
                var values = new List<double>();
                for (int iLoop = 1; iLoop < setData.Length; iLoop++)
                {
                    double d = 0;
                    // A field that fails to parse is stored as 0, so "Mode\t1\tx" gives [1, 0]. A
                    // line ending in a tab yields an empty last field and therefore an extra 0.
                    double.TryParse(setData[iLoop], out d);
                    values.Add(d);
                }
                // The full condition list is kept so that WriteCsvData can write it back in the
                // same order.
                var traceInfo = new ST_TRACE_INFO(paramName, values);
                m_BasicInfo.traceInfoList.Add(traceInfo);
                // The control mode comes from the first value, truncated to short. It selects the
                // State tables used to match the header columns below.
                if (paramName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CONTROLMODE))
                    m_controlMode = (short)(values[0]);
            }
            //Data行がない場合
            if ((str = sr.ReadLine()) == null)
                return;

            // traceInfoColumns gets one entry for each header column; a column that matches no
            // parameter definition gets one with no name and no series. It is filled in header
            // order, and the colour row, the visibility row and the sample rows all rely on that
            // order.
            List<ST_COLUMN_INFO> traceInfoColumns = new List<ST_COLUMN_INFO>();
            // Ends as the OA date of the last sample row that had at least one matched column, or
            // stays 0 if there is none. The cursor is placed at this value at the end.
            double maxDateTime = 0;
            //Data
            string[] dataColum = str.Split('\t');
            // Both lists are rebuilt from the header row; the monitor list also supplies grid row
            // indexes and the colour lookup below.
            m_stMonParamGridDataList.Clear();
            m_stAppendInfoDataList.Clear();
            //モニタリング設定を行えるGridの行数をクリアする
            m_c1FlexGrid_MonStatus.Rows.RemoveRange(1, m_c1FlexGrid_MonStatus.Rows.Count - 1);
            m_c1FlexGrid_MonStatus.Styles.Add("Node");
            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_HEATER_I), 0);
            // Column 0 is the timestamp, so parameter columns start at 1. iDataNumber is the
            // 1-based column count that traceInfoColumns must reach by the end of each pass.
            for (int iDataNumber = 1; iDataNumber < dataColum.Length; iDataNumber++)
            {
                var paramStateDataList = new List<Dictionary<int, State.Data>>();

                var serie = new Series();
                // X values are DateTime. Per-column series are kept out of the legend.
                serie.XValueType = ChartValueType.DateTime;
                serie.IsVisibleInLegend = false;
                // The series name is the raw header text, and WriteCsvData writes this name back
                // as the column heading.
                serie.Name = dataColum[iDataNumber];
                // keyValue is the text after "CH", its one-digit channel number and one more
                // character. For a header "CH2xAbc3" it is "Abc3", and iCH is 2.
                int iPos = serie.Name.IndexOf("CH");
                //1CHあたりの下のIndex番号+”−“を除去した値が取れる
                string keyValue = serie.Name.Substring(iPos + 3);
                bool bAppendInfo = false;
                // A leading "*" marks an append-info column. Such columns go to
                // m_stAppendInfoDataList instead of the monitor grid list.
                if (serie.Name.StartsWith("*"))
                    bAppendInfo = true;

                // subParamName keeps the full name, including any trailing digit, so a definition
                // whose own name ends in a digit can still match.
                var subParamName = keyValue;
                int convNumber = 0;
                // A trailing digit is split off into convNumber. Continuing the example, "Abc3"
                // becomes keyValue "Abc" with convNumber 3. A name with no trailing digit, or
                // ending in 0, leaves convNumber at 0.
                var checkKeyValue = keyValue.Substring(keyValue.Length - 1);
                if (Int32.TryParse(checkKeyValue, out convNumber))
                { 
                    keyValue = keyValue.Substring(0, (keyValue.Length - 1));
                }

                // Only the single character after "CH" is parsed, so channels run from 0 to 9, and
                // a non-digit there throws FormatException.
                int iCH = int.Parse(serie.Name.Substring(iPos+2, 1));

                State cCh = null;
                // The device mode and m_controlMode pick the State subclass whose default tables
                // are searched. A control mode outside 0 to 6 leaves paramStateDataList empty, so
                // the column gets only the placeholder entry added after the loop.
                if (!m_handller.GetIsQMode()) /*V装置*/
                {
                    switch (m_controlMode)
                    {
                        case 0://標準
                            cCh = new NormalState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 1://標準+拡張
                            cCh = new HeatCoolState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 2://標準+拡張(温冷熱2パターン)
                            cCh = new HeatCoolExState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 3://標準+拡張(温冷熱混合)
                            cCh = new MixtureState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 4://標準+拡張(温冷熱混合+P)
                            cCh = new MixtureExState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 5://標準 (現在位置)
                            cCh = new PositionState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 6://標準+拡張 (現在位置)
                            cCh = new PositionExState(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                    }                
                }
                else /*Q装置*/
                {
                          
                    switch (m_controlMode)
                    {
                        case 0://標準
                            cCh = new NormalState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 1://標準+拡張
                            cCh = new HeatCoolState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 2://標準+拡張(温冷熱2パターン)
                            cCh = new HeatCoolExState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 3://標準+拡張(温冷熱混合)
                            cCh = new MixtureState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 4://標準+拡張(温冷熱混合+P)
                            cCh = new MixtureExState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 5://標準 (現在位置)
                            cCh = new PositionState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                        case 6://標準+拡張 (現在位置)
                            cCh = new PositionExState_Q(iCH);
                            cCh.GetRegistDefaultDataList(ref paramStateDataList);
                            break;
                    }
                }

                // Each dictionary maps a channel key to a parameter definition. Header channel 0
                // matches definitions under any key, while channel n matches only key n-1.
                for (int iLoop = 0; iLoop < paramStateDataList.Count; iLoop++)
                {
                    foreach (KeyValuePair<int, State.Data> kvp in paramStateDataList[iLoop])
                    {
                        //Common
                        if (iCH == 0 || iCH - 1 == kvp.Key)//iCH-1はレンジスイッチング信号
                        {
                            // A definition matches either on the name with its trailing digit
                            // stripped or on the full name.
                            if (kvp.Value.szParamName == keyValue || kvp.Value.szParamName == subParamName)//keyValueがレンジスイッチングで0を除いたもの（0はCommon)
                            {
                                // The digit split is kept only for alarm definitions matched by
                                // the stripped name and for every sensitivity or dead-band
                                // definition. Any other match restores the full name and resets
                                // convNumber, so the column is handled as a plain monitor
                                // parameter.
                                var isProts = false;
                                if (ENUM_PROT_WAY.PROT_WAY_ALARM == kvp.Value.protWay)
                                {
                                    if (kvp.Value.szParamName == keyValue)
                                        isProts = true;
                                }
                                else if (ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY == kvp.Value.protWay ||
                                    ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND == kvp.Value.protWay)
                                {
                                    isProts = true;
                                }
                                if (false == isProts)
                                {
                                    convNumber = 0;
                                    keyValue = subParamName;
                                }

                                //ENG Unitによって使用するチャンネル、信号属性が変わるため最小単位になるENG Unitを使う
                                if (ENUM_ENG_UNIT.ENG_UNIT_PERCENT == kvp.Value.engUnit)
                                {
                                    // Percent parameters go on the primary Y axis and all others
                                    // on the secondary axis; I/O series are set back to primary
                                    // further down.
                                    serie.YAxisType = AxisType.Primary;
                                }
                                else
                                {
                                    serie.YAxisType = AxisType.Secondary;
                                }

                                //Top側のグリッドビューに表示する設定
                                GRID_DATA gridRowData = new GRID_DATA();
                                gridRowData.iCH = iCH;
                                gridRowData.ParamData.CHCommflg = kvp.Value.commflg;
                                gridRowData.ParamData.Param_Category = kvp.Value.category;
                                gridRowData.ParamData.szParamName = kvp.Value.szParamName;
                                gridRowData.ParamData.Data_Type = kvp.Value.data_Type;
                                gridRowData.ParamData.DeviceType = kvp.Value.deviceType;
                                gridRowData.ParamData.ProtWay = kvp.Value.protWay;
                                // Dispgraph starts true and is cleared for the names listed below.
                                // For monitor rows that match a column by channel and name, the
                                // visibility row read later overwrites it.
                                gridRowData.ParamData.Dispgraph = true;
                                // The Q-mode list also holds the SPEED_DEVIATION_A and
                                // SPEED_DEVIATION_B labels, which the other list does not.
                                if (m_handller.GetIsQMode())
                                {
                                    if ((kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_POSITION_A)) ||//%FA:A
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_POSITION_B)) ||//%FA:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ACTUAL_SPEED_I)) ||//%F2:I
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_B)) ||//%D0:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_L)) ||//%D0:L
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_SPEED_A)) ||//%FC:A
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_SPEED_B)) ||//%FC:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_A)) ||//%FA:H
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_B)) ||//%FA:I
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_COMMAND_A)) ||//%FC:0
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_B_1)) ||//%D0:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CUMULATIVE_O_COMMAND)) ||//%FD:1
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_DEVIATION)) ||//%FD:2
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_ACCELERATION_COMMAND)) ||//%FD:3
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_ACCELERATION_FEEDBACK)) ||//%FD:4
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_DEVIATION_A)) ||//%FD:A
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_DEVIATION_B)) ||//%FD:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_O_DELAY_COMPENSATION_COUNTER_1)) ||//%FD:0
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_COUNTER)))//%FA:1
                                    {
                                        gridRowData.ParamData.Dispgraph = false;
                                    }                                
                                }
                                else
                                {
                                    if ((kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_POSITION_A)) ||//%FA:A
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_POSITION_B)) ||//%FA:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ACTUAL_SPEED_I)) ||//%F2:I
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_B)) ||//%D0:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_L)) ||//%D0:L
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_SPEED_A)) ||//%FC:A
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_ABSOLUTE_SPEED_B)) ||//%FC:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_A)) ||//%FA:H
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_B)) ||//%FA:I
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_COMMAND_A)) ||//%FC:0
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CURRENT_DETECTION_VALUE_B_1)) ||//%D0:B
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_CUMULATIVE_O_COMMAND)) ||//%FD:1
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_DEVIATION)) ||//%FD:2
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_ACCELERATION_COMMAND)) ||//%FD:3
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_SPEED_ACCELERATION_FEEDBACK)) ||//%FD:4
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_O_DELAY_COMPENSATION_COUNTER_1)) ||//%FD:0
                                    (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_POSITION_DEVIATION_COUNTER)))//%FA:1
                                    {
                                        gridRowData.ParamData.Dispgraph = false;
                                    }
                                }

                                // X and Y devices add the channel key to the base address in both
                                // modes, and U depends on the mode. Any other device type leaves
                                // dAddress at its default.
                                if (!m_handller.GetIsQMode())   /* V装置 */
                                {
                                    switch (gridRowData.ParamData.DeviceType)
                                    {
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X: //X
                                            gridRowData.ParamData.dAddress = (kvp.Value.dAddress + kvp.Key);
                                            break;
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y: //Y
                                            gridRowData.ParamData.dAddress = (kvp.Value.dAddress + kvp.Key);
                                            break;
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U: //U
                                            // U-device parameters advance by 200 per channel key.
                                            // For example, a base of 100 with key 2 gives 500. The
                                            // split-bit word type keeps the shared base address.
                                            gridRowData.ParamData.dAddress = (kvp.Value.dAddress + (kvp.Key * 200));
                                            if (kvp.Value.data_Type == ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT)
                                            {
                                                gridRowData.ParamData.dAddress = kvp.Value.dAddress;
                                            }
                                            break;
                                    }
                                }
                                else  /* Q装置 */
                                {
                                    switch (gridRowData.ParamData.DeviceType)
                                    {
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X: //X
                                            gridRowData.ParamData.dAddress = (kvp.Value.dAddress + kvp.Key);
                                            break;
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y: //Y
                                            gridRowData.ParamData.dAddress = (kvp.Value.dAddress + kvp.Key);
                                            break;
                                        case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U: //U
                                            //名称から取得してアドレスを設定する→こちらは別アドレスの対応
                                            gridRowData.ParamData.dAddress = m_handller.GetParamAddressQ(kvp.Value.szVariableName, kvp.Key);
                                            break;
                                    }
                                }

                                //チャンネルによって異なるENGUnitをListから取得する
                                if (ENUM_ENG_UNIT.ENG_UNIT_INPUTRANGE == kvp.Value.engUnit)
                                {
                                    gridRowData.ParamData.Data_EngUnit = m_engUnit_CHList[kvp.Key];
                                }
                                else
                                {
                                    gridRowData.ParamData.Data_EngUnit = kvp.Value.engUnit;
                                }

                                //チャンネルによって異なるMin_Incをリストから取得する
                                if (ENUM_MIN_INC.MIN_INC_INPUTRANGE == kvp.Value.minInc)
                                {
                                    gridRowData.ParamData.Data_MinInc = m_minInc_CHList[kvp.Key];
                                }
                                else
                                {
                                    gridRowData.ParamData.Data_MinInc = kvp.Value.minInc;
                                }

                                gridRowData.ParamData.Data_Access = kvp.Value.access;
                                gridRowData.ParamData.Dictionary_ComboVal = kvp.Value.Dictionary_ComboVal;

                                // The monitor count is taken before this row is added, plus 2, so
                                // the first monitor parameter lands on grid row 2, after the
                                // header and node rows. Append-info rows use the same
                                // monitor-count formula.
                                gridRowData.ParamData.iRowIndex = m_stMonParamGridDataList.Count + 2;
                                gridRowData.ParamData.iColIndex = 2;
                                // Append-info columns always go to their own list. Any other
                                // column joins the monitor grid only when convNumber is 0, so a
                                // digit-suffixed alarm or sensitivity column is charted but gets
                                // no grid row.
                                if (bAppendInfo)
                                {
                                    m_stAppendInfoDataList.Add(gridRowData);
                                }
                                else if (convNumber == 0)
                                {
                                    m_stMonParamGridDataList.Add(gridRowData);
                                }

                                //CSVファイルに保存するパラメータ情報のリスト                          
                                ST_COLUMN_INFO traceInfoColumn = new ST_COLUMN_INFO(iCH, keyValue, kvp.Value.category, kvp.Value.chart_Type, bAppendInfo);
                                traceInfoColumns.Add(traceInfoColumn);

                                // I/O parameters are drawn as step lines on the I/O chart, and
                                // everything else as square-marked lines on the buffer-memory
                                // chart. The break ends the search in the current dictionary only;
                                // later dictionaries are still searched.
                                if (ENUM_CHART_TYPE.CHARTTYPE_IO == kvp.Value.chart_Type)
                                {
                                    serie.YAxisType = AxisType.Primary;
                                    serie.ChartType = SeriesChartType.StepLine;
                                    m_chart_IOSignal.Series.Add(serie);
                                    break;
                                }
                                else
                                {
                                    serie.ChartType = SeriesChartType.Line;
                                    serie.MarkerStyle = MarkerStyle.Square;//四角                    
                                    serie.MarkerSize = 3;
                                    m_chart_BufferMemory.Series.Add(serie);
                                    break;
                                }
                            }
                        }
                    }
                }
                // The placeholder has a null name, which the sample loop skips, and category and
                // chart type 0. It keeps later columns at their header positions.
                if (traceInfoColumns.Count < iDataNumber)
                {
                    traceInfoColumns.Add(new ST_COLUMN_INFO(iCH, null, 0, 0, bAppendInfo));
                }
            }

            // This runs after every column has been parsed, so the grid is built from the complete
            // monitor list. Colours and visibility from the next two rows are applied to that list
            // afterwards.
            UpdateMonGrid(); //モニタエディットの読み込んだ内容を反映する 

            //波形の設定
            if ((str = sr.ReadLine()) == null)
                return;

            //色
            var setColor = str.Split('\t');
            for (int iLoop = 1; iLoop < setColor.Length; iLoop++)
            {
                int iColorArgb = 0;
                int.TryParse(setColor[iLoop], out iColorArgb);
                // Colour field n belongs to the n-th column. ARGB values are signed ints,
                // as written by Color.ToArgb, and a field that does not parse becomes 0.
                traceInfoColumns[iLoop - 1].iColorArgb = iColorArgb;
            }
            if ((str = sr.ReadLine()) == null)
                return;

            //表示
            var setVisible = str.Split('\t');
            for (int iLoop = 1; iLoop < setVisible.Length; iLoop++)
            {
                bool bVisible = false;
                // Only the exact text "True", as bool.ToString writes it, counts as visible; any
                // other text, including lower-case "true", hides the column.
                if ("True" == setVisible[iLoop])
                    bVisible = true;
                traceInfoColumns[iLoop - 1].bVisible = bVisible;
            }

            //listで取得した色、表示状態をchartではなくモニタ設定のgridviewに反映する。
            for (int iLoop = 0; iLoop < traceInfoColumns.Count; iLoop++)
            {
                // Append-info columns are skipped. For each other column, the first monitor row
                // with the same channel and name takes the column's colour and visibility, and
                // later rows with the same pair are left unchanged.
                if (false == traceInfoColumns[iLoop].bAppendInfo)
                {
                    for (int iMonCount = 0; iMonCount < m_stMonParamGridDataList.Count; iMonCount++)
                    {
                        if ((m_stMonParamGridDataList[iMonCount].iCH == traceInfoColumns[iLoop].iCH) &&
                            (m_stMonParamGridDataList[iMonCount].ParamData.szParamName == traceInfoColumns[iLoop].ParamName))
                        {
                            var iColor = traceInfoColumns[iLoop].iColorArgb;
                            var bVisible = traceInfoColumns[iLoop].bVisible;
                            // Color.FromArgb(0) is fully transparent, so a colour field that did
                            // not parse gives an invisible line even when Dispgraph is true.
                            m_stMonParamGridDataList[iMonCount].ParamData.monitorColor = Color.FromArgb(iColor);
                            m_stMonParamGridDataList[iMonCount].ParamData.Dispgraph = bVisible;
                            break;
                        }
                    }
                }
            }

            var bFirstPointSet = false;
            /*パラメータ情報の初期化終了 */
            while ((str = sr.ReadLine()) != null)
            {
                CsvData _lineObj = new CsvData();
                var setData = str.Split('\t');
                // Each remaining line is one sample, whose field 0 is parsed with DateTime.Parse
                // in the current culture, matching DateTime.ToString on write. A timestamp that
                // does not parse throws.
                _lineObj.TraceDateTime = DateTime.Parse(setData[0]);

                //Fixed the offset of chart.
                if (!bFirstPointSet)
                {
                    // The first sample fixes the buffer chart's X minimum, and the scroll position
                    // at the end is measured from it.
                    this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum = _lineObj.TraceDateTime.ToOADate();
                    bFirstPointSet = true;
                }

                // Buffer series 0 and 1 and I/O series 0 are not fed from columns. Each counter
                // advances once per matched column, in header order, mirroring the order in which
                // series were added above. For example, columns IO, analog, IO fill I/O series 1
                // and 2 and buffer series 2.
                var seriesCounterForBuffer = 2;
                var seriesCounterForIOSignal = 1;
                for (int iLoop = 1; iLoop < dataColum.Length; iLoop++)
                {
                    if (null == traceInfoColumns[iLoop - 1].ParamName)
                    {
                        continue;
                    }
                    var point = new DataPoint();
                    // The Y value is passed as the raw field text, and the chart does the
                    // conversion.
                    point.SetValueXY(_lineObj.TraceDateTime, setData[iLoop]);

                    var seriesCharType = traceInfoColumns[iLoop - 1].chartType;
                    var sreriesArgb = traceInfoColumns[iLoop - 1].iColorArgb;
                    var visible = traceInfoColumns[iLoop - 1].bVisible;
                    if (ENUM_CHART_TYPE.CHARTTYPE_IO == seriesCharType)
                    {
                        this.m_chart_IOSignal.Series[seriesCounterForIOSignal].Points.Add(point);
                        // Colour and Enabled are reassigned on every row with the same values, so
                        // the last assignment is the one that stays.
                        this.m_chart_IOSignal.Series[seriesCounterForIOSignal].Color = Color.FromArgb(sreriesArgb);
                        this.m_chart_IOSignal.Series[seriesCounterForIOSignal].Enabled = visible;
                        seriesCounterForIOSignal++;
                    }
                    else
                    {
                        this.m_chart_BufferMemory.Series[seriesCounterForBuffer].Points.Add(point);
                        this.m_chart_BufferMemory.Series[seriesCounterForBuffer].Color = Color.FromArgb(sreriesArgb);
                        this.m_chart_BufferMemory.Series[seriesCounterForBuffer].Enabled = visible;
                        seriesCounterForBuffer++;
                    }
                    // This is updated only for matched columns, so it ends as the OA date of the
                    // last row that had one.
                    maxDateTime = _lineObj.TraceDateTime.ToOADate();
                }
            }

            //スクロールバーによる移動処理
            double start = this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum;
            // Both charts scroll to the same offset from the buffer chart's minimum: the scroll
            // bar value times TEMPTURNING_DATETIME_CONV_VALUE_SECOND.
            this.m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = start + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * this.m_hScrollBar_ForChart.Value;
            this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = start + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * this.m_hScrollBar_ForChart.Value;

            //Monitor Parametersグリッドの表示幅を自動調節する
            CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, ref m_stMonParamGridDataList);

            //Set the value of parameters at the cursor position.
            this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = maxDateTime;
            // The cursor goes to the last sample time, and GetMovePositionValue fills in the
            // parameter values at that position.
            this.GetMovePositionValue(maxDateTime);
        }

        /// <summary>
        /// Overwrites csvPath in the layout ReadCsvData expects. Names, colours, visibility and
        /// points come from the two charts, and the conditions come from m_BasicInfo. The buffer
        /// chart needs a series at index 2, because that series' point count sets the number of
        /// sample rows.
        /// </summary>
        public void WriteCsvData(string csvPath)
        {
            string strWorkLine = "";
            var enc = Encoding.GetEncoding("Shift_JIS");
            // An append flag of false truncates an existing file. The writer is closed only after
            // the last row.
            var sw = new StreamWriter(csvPath, false, enc);

            //タイトル行
            strWorkLine = CSV_FILE_TITLE; //1行目 Log formatバーション
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\r\n");
            //2行目 取得日時

            //ファイルの中身ではなく該当ファイルが保存された日時を表示するように変更する
            strWorkLine = File.GetCreationTime(csvPath).ToString();
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\r\n");

            //3行目
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_LOGFORMAT_VERSION);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\r\n");

            //4行目 ユニット名
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_TEMPTURNING_UNIT_NAME);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\t");
            strWorkLine = m_BasicInfo.UnitName;
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\r\n");

            //5行目 CH見出し
            for (int iLoop = 0; iLoop <= TEMPTURNING_CH_MAX; iLoop++)
            {
                strWorkLine = "CH";
                if (iLoop != 0)
                    strWorkLine += iLoop.ToString();

                sw.Write(strWorkLine);
                if (TEMPTURNING_CH_MAX > iLoop)
                    sw.Write("\t");
            }
            sw.Write("\r\n");

            //6行目～ 波形取得条件
            for (int iLoop = 0; iLoop < this.m_BasicInfo.traceInfoList.Count; iLoop++)
            {
                strWorkLine = this.m_BasicInfo.traceInfoList[iLoop].ParamName;
                sw.Write(strWorkLine);
                sw.Write("\t");//区切り文字を\t
                for (int jLoop = 0; jLoop < this.m_BasicInfo.traceInfoList[iLoop].Values.Count; jLoop++)
                {
                    strWorkLine = this.m_BasicInfo.traceInfoList[iLoop].Values[jLoop].ToString();
                    sw.Write(strWorkLine);
                    if (this.m_BasicInfo.traceInfoList[iLoop].Values.Count - 1 > jLoop)
                        sw.Write("\t");//区切り文字を\t
                }
                sw.Write("\r\n");
            }

            //波形取得条件の終端「Data」
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_DATA);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\r\n");

            //一行分の項目を出力する
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_DATETIME);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\t"); //区切り文字を\t

            //モニタリング状態のパラメータがグラフに表示されているか、非表示になっているか保持するための変数
            List<Color> colorList = new List<Color>();
            List<bool> enableList = new List<bool>();
            for (int iLoop = 2; iLoop < this.m_chart_BufferMemory.Series.Count; iLoop++) //1個目と2個目の要素はIll_SNF、A-PreSetLen
            {
                string paramName = this.m_chart_BufferMemory.Series[iLoop].Name;
                colorList.Add(this.m_chart_BufferMemory.Series[iLoop].Color);
                enableList.Add(this.m_chart_BufferMemory.Series[iLoop].Enabled);
                sw.Write(paramName);

                if (this.m_chart_BufferMemory.Series.Count - 1 > iLoop)
                    sw.Write("\t");//区切り文字を\t
            }

            // When the I/O chart has series beyond index 0, one empty field separates the two
            // groups. That field has no entry in colorList or enableList.
            if (1 < this.m_chart_IOSignal.Series.Count)
            {
                //Ill_SNF、A_PreSetLenの数と合わせるために何もない文字列を1列分つける。
                sw.Write("\t");
            }
            // I/O series start at index 1, the same offset ReadCsvData uses when it fills them.
            for (int iLoop = 1; iLoop < this.m_chart_IOSignal.Series.Count; iLoop++)
            {
                string paramName = this.m_chart_IOSignal.Series[iLoop].Name;
                colorList.Add(this.m_chart_IOSignal.Series[iLoop].Color);
                enableList.Add(this.m_chart_IOSignal.Series[iLoop].Enabled);
                sw.Write(paramName);

                if (this.m_chart_IOSignal.Series.Count - 1 > iLoop)
                    sw.Write("\t");//区切り文字を\t
            }
            sw.Write("\r\n");

            //色情報
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_COLOR);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\t");
            for (int iLoop = 0; iLoop < colorList.Count; iLoop++)
            {
                // ToArgb gives a signed int, so opaque colours are written as negative numbers;
                // opaque red, for example, is -65536.
                strWorkLine = colorList[iLoop].ToArgb().ToString();
                sw.Write(strWorkLine);
                if (colorList.Count - 1 > iLoop)
                    sw.Write("\t");//区切り文字を\t
            }
            sw.Write("\r\n");

            //表示状態
            strWorkLine = m_stringTable.GetString(GXW3StringID.L_TEMPTURNING_LABEL_NUMBER);
            strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
            sw.Write(strWorkLine);
            sw.Write("\t");
            for (int iLoop = 0; iLoop < enableList.Count; iLoop++)
            {
                strWorkLine = enableList[iLoop].ToString();
                sw.Write(strWorkLine);
                if (enableList.Count - 1 > iLoop)
                    sw.Write("\t");//区切り文字を\t
            }
            sw.Write("\r\n");

            // One row is written per point of buffer series 2. The other series are matched by
            // point index, not by time.
            for (int iLoop = 0; iLoop < this.m_chart_BufferMemory.Series[2].Points.Count; iLoop++)
            {
                bool isDate = true;

                //前半にはバッファメモリの記録値
                for (int jLoop = 2; jLoop < this.m_chart_BufferMemory.Series.Count; jLoop++)
                {
                    // The row timestamp is the X value of the first buffer series' point at this
                    // index, converted back from an OA date and formatted in the current culture.
                    if (isDate)
                    {
                        strWorkLine = DateTime.FromOADate(m_chart_BufferMemory.Series[jLoop].Points[iLoop].XValue).ToString();
                        strWorkLine = EncloseDoubleQuotesIfNeed(strWorkLine);
                        sw.Write(strWorkLine);
                        sw.Write("\t");//区切り文字を\t
                        isDate = false;
                    }

                    //バッファメモリの項目数より記録点が少ないと0を出力
                    string strPoint = "0";
                    if (iLoop < this.m_chart_BufferMemory.Series[jLoop].Points.Count)
                    {
                        strPoint = m_chart_BufferMemory.Series[jLoop].Points[iLoop].YValues[0].ToString();
                    }
                    strPoint = EncloseDoubleQuotesIfNeed(strPoint);
                    sw.Write(strPoint);

                    if (this.m_chart_BufferMemory.Series.Count - 1 > jLoop)
                        sw.Write("\t");//区切り文字を\t
                }

                // This is the same empty separator field as in the header row, keeping each sample
                // field under its name.
                if (1 < this.m_chart_IOSignal.Series.Count)
                {
                    //バッファメモリ記録項目と同じ行数になるように調整するために空白を追加
                    sw.Write("\t");
                }

                //csvファイルの最後に記録されるのが信号状態なのでよく見えるように最後部分に追加
                for (int jLoop = 1; jLoop < this.m_chart_IOSignal.Series.Count; jLoop++)
                {
                    if (isDate)
                    {
                        String strTime = DateTime.FromOADate(m_chart_IOSignal.Series[jLoop].Points[iLoop].XValue).ToString();
                        strTime = EncloseDoubleQuotesIfNeed(strTime);
                        sw.Write(strTime);
                        sw.Write("\t");//区切り文字を\t
                        isDate = true;
                    }
                    // Shorter I/O series are padded with 0 in the same way.
                    string strPoint = "0";
                    if (iLoop < this.m_chart_IOSignal.Series[jLoop].Points.Count)
                    {
                        strPoint = m_chart_IOSignal.Series[jLoop].Points[iLoop].YValues[0].ToString();
                    }
                    strPoint = EncloseDoubleQuotesIfNeed(strPoint);
                    sw.Write(strPoint);
                    if (this.m_chart_IOSignal.Series.Count - 1 > jLoop)
                        sw.Write("\t");//区切り文字を\t
                }
                sw.Write("\r\n");
            }
        
            sw.Close();
        }

        /// <summary>
        /// Returns a CSV-escaped version of the specified string.
        /// </summary>
        private string EncloseDoubleQuotesIfNeed(string field)
        {
            // The decision is left to NeedEncloseDoubleQuotes; fields it does not select are
            // returned unchanged.
            if (this.NeedEncloseDoubleQuotes(field))
            {
                return this.EncloseDoubleQuotes(field);
            }
            return field;
        }

        /// <summary>
        /// Converts the specified string to its CSV encoded equivalent enclosing in double-quotes if needed
        /// and escaping any embedded double-quotes.
        /// </summary>
        private string EncloseDoubleQuotes(string field)
        {
            // Embedded quotes are doubled before the field is wrapped, so ab"c becomes "ab""c".
            if (field.IndexOf('"') > -1)
            {
                //Replace every double quote with two double quotes
                field = field.Replace("\"", "\"\"");
            }

            return "\"" + field + "\"";
        }
    }
}
