/*
 * Sets up a temperature-tuning monitor form. The constructor sets the font and the texts of
 * labels, menus and grid captions from a string table, then stores default units, the plot
 * interval and per-channel arrays. Initialize must run after construction: it handles unit
 * selection, builds the handler's database, reads profile data, then prepares the charts and both
 * grids, and returns false at the first step that fails. InitChart sets each chart's time axis
 * from the plot start time and, for the buffer-memory chart, derives the secondary Y axis range,
 * spacing and label format by parsing the profile's input-range text for channel 0. The plot start
 * time, the first-plot flag, the profile range table and the per-channel unit lists are shared
 * between these steps.
 */
using System.Windows.Forms;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : System.Windows.Forms.Form
    {


        /// <summary>
        /// Profile range table, filled by ReadProfileData in Initialize. InitChart reads entry 0 of
        /// the list and key 0 of that entry, whose inner dictionary maps an input-range code to its
        /// display text. The list starts empty, so ReadProfileData must add an entry before
        /// InitChart runs, or m_InputRangeInfo[0] throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, string>>> m_InputRangeInfo = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, string>>>();

        #region 構造体
        /// <summary>
        /// ST_BASIC_INFO構造体
        /// </summary>
        private ST_BASIC_INFO m_BasicInfo = new ST_BASIC_INFO();

        /// <summary>
        /// ST_GRIDSIZE_INFO構造体
        /// </summary>
        private ST_GRIDSIZE_INFO m_MonStatusBeforeSize = new ST_GRIDSIZE_INFO();

        /// <summary>
        /// ST_GRIDSIZE_INFO構造体
        /// </summary>
        private ST_GRIDSIZE_INFO m_ControlOrderBeforeSize = new ST_GRIDSIZE_INFO();
        #endregion

  
        /// <summary>
        /// The string table is created first because the font name, the culture check and every
        /// text assigned below come from it.
        /// </summary>
        public TempTurningDlg()
        {
            m_stringTable = Mileria.GXW3.Resource.StringTable.Managed.StringTable.CreateStringTable(this);
            Mileria.GXW3.Standard.Managed.FontSizeAdjustment.ChangeFontName(this, m_stringTable.GetFontName());
            // For the Korean and Traditional Chinese cultures the form font is rebuilt at 8
            // points, keeping its name, style, GDI charset and vertical flag. This runs before
            // InitializeComponent, so controls created there that set no font of their own take
            // the form's font.
            if (PROFILE_CULTURE_KO == m_stringTable.GetCulture() || PROFILE_CULTURE_ZH_HANT == m_stringTable.GetCulture())
            {
                int fontSize = 8;
                this.Font = new System.Drawing.Font(Font.Name, fontSize, this.Font.Style, System.Drawing.GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
            }

            // Must come before the text assignments below, which all use controls created here.
            InitializeComponent();

            {//メニューアイテムの文字列設定
                // Each caption below is looked up by string ID in the culture that the string
                // table selected.
                m_label_TargetUnit.Text                                                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_General_OperationTarget   );

                m_groupBox_MonStatus.Text                                               = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_MonStatus      );

                //「異常検出カテゴリ/種類」ラベル
                m_label_ErrorCode_Summary.Text                                          = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_MonitorDlg_LightStatus_ErrorCodeType    );

                //「警報カテゴリ」ラベル
                m_label_AlarmCode_Summary.Text                                          = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_AlarmCode                  );

                //エラーコードに番号ラベル
                m_label_ErrorCode.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_General_ErrorNumber);

                //警報コードラベル
                m_label_AlarmCode.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_General_ErrorNumber);

                //「エラー詳細」ボタン
                m_button_ErrDetailDisp.Text                                             = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_MonitorDlg_Button_DetailEerror       );

                //「エラークリア」ボタン
                m_button_ErrorClear.Text                                                = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_MonitorDlg_Button_ErrorClear        );

                //「エラー・アラームref」ラベル
                m_label_DateTime.Text                                                   = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_RefTime                 );

                //「トレースクリア」ボタン
                m_button_TraceClear.Text                                                = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Trace                  );

                //メニューバー「ファイル」
                MenuItem_File.Text                                                      = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_File                    );

                //メニューバー「開く」
                MenuItem_Open.Text                                                      = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Open                    );

                //メニューバー「上書き保存」
                MenuItem_Save.Text                                                      = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Save                    );

                //メニューバー「終了」
                MenuItem_Close.Text                                                     = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Quit                    );


                //メニューバー「設定」
                MenuItem_Setting.Text                                                   = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Setting                 );

                //メニューバー「モニタ画面設定」
                MenuItem_MonDlgSetting.Text                                             = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_TempMonDlgSetting       );

                //メニューバー「モニタ画面登録/表示形式選択」
                MenuItem_MonRegist.Text                                                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_TempTuningMonRegist    );


                //メニューバー「操作」
                MenuItem_Operation.Text                                                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Operation             );

                //メニューバー「プロット開始」
                MenuItem_ProtStart.Text                                                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_PlotStart             );

                //メニューバー「プロット停止」
                MenuItem_ProtStop.Text                                                  = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_PlotStop              );

                //「指示表示切り替え」ラベル
                m_label_Guidance.Text                                                   = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_IndicatedValueSwitch  );


                //メニューバー「オプション」
                MenuItem_Option.Text                                                    = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_Option                );

                //メニューバー「センサー選択」
                MenuItem_Sensor.Text                                                    = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_TempSenSorSelect          );


                //モニタステータスグリッドのカラム
                m_c1FlexGrid_MonStatus.Cols[0].Caption                    = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_IoNo                   );
                // Grid columns are addressed by fixed index, so these lines depend on the column
                // order set up in InitializeComponent.
                m_c1FlexGrid_MonStatus.Cols[1].Caption             = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_Parameter             );
                m_c1FlexGrid_MonStatus.Cols[2].Caption                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_Value                  );

                //制御指令グリッドのカラム
                m_c1FlexGrid_ControlOrder.Cols[0].Caption                 = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_IoNo);
                // The four order columns share one localized caption with a digit added, for
                // example caption text plus "1" through "4" for columns 1 to 4.
                m_c1FlexGrid_ControlOrder.Cols[1].Caption          = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_HPControlButtonDlg_OrderNumber) + "1";
                m_c1FlexGrid_ControlOrder.Cols[2].Caption              = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_HPControlButtonDlg_OrderNumber) + "2";
                m_c1FlexGrid_ControlOrder.Cols[3].Caption            = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_HPControlButtonDlg_OrderNumber) + "3";
                m_c1FlexGrid_ControlOrder.Cols[4].Caption            = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_HPControlButtonDlg_OrderNumber) + "4";

                //「ダイアログ全体表示名」テキスト
                this.Text                                                               = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_WindowTitleText       ) + "(" + m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_FormatText) + ")";

                //「プロット ステータス」ラベル
                m_label_ProtStatus.Text                                                 = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_ProtStatus             );
                
                //「プロット開始」ボタンラベル
                m_button_ProtStatus.Text                                                = m_stringTable.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTurning_PlotStart             );

                //ref日時
                m_label_DateTimeDisp.Text                                               = System.DateTime.Now.ToString(DATE_TIME_FORMAT);

                //リード日時
                m_ProtStart_DateTime                                              = System.DateTime.Now;

                //プロット開始前まで0番を生成しない
                m_bIs_First_Prot                                                  = true;



            }

            // The grid data lists start empty here, and the constructor adds no rows to them.
            m_stMonParamGridDataList = new System.Collections.Generic.List<GRID_DATA>();
            m_stCtrlOrderGridDataList = new System.Collections.Generic.List<GRID_DATA>();
            m_stAppendInfoDataList = new System.Collections.Generic.List<GRID_DATA>();

            // Each size record pairs a grid with the splitter panel that holds it: the
            // monitor-status grid with the top panel and the control-order grid with the bottom
            // panel.
            m_MonStatusBeforeSize = new ST_GRIDSIZE_INFO(m_splitContainer_Right.Panel1, m_c1FlexGrid_MonStatus);
            m_ControlOrderBeforeSize = new ST_GRIDSIZE_INFO(m_splitContainer_Right.Panel2, m_c1FlexGrid_ControlOrder);

            // Left-axis defaults are percent with no decimal places. The right-axis values are set
            // only in InitChart, from channel 0's range text.
            m_engUnit_Left = ENUM_ENG_UNIT.ENG_UNIT_PERCENT; //初回デフォルトの単位パーセント
            m_minInc_Left  = ENUM_MIN_INC.MIN_INC_ZERO;      //初回デフォルトの最小表示幅小数点以下表示なし

            // The plot interval starts at the TEMPTURNING_PROTTIMER_VAL constant.
            m_dProtInterval = TEMPTURNING_PROTTIMER_VAL;//初回デフォルトの）ロットインターバル

            // Per-channel unit and decimal arrays are sized to the channel maximum. Each element
            // keeps the enum's zero value until InitChart finds a matching range entry for that
            // channel.
            m_engUnit_CHList = new ENUM_ENG_UNIT[TEMPTURNING_CH_MAX];
            m_minInc_CHList = new ENUM_MIN_INC[TEMPTURNING_CH_MAX];
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns>初期化結果</returns>
        public bool Initialize()
        {
            // A new handler is created on every call, replacing any earlier one along with the
            // state it held.
            m_handller = new TempTurningHandller();

            //端末上のTARGET指定のない接続中CPUを取得
            Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController.ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supportCpus = UnitDB.GetSupportCpus();          //ユニットコード

            // If the unit selection dialog returns false, initialization stops here and nothing
            // after it, including the charts and grids, is set up.
            if (!m_handller.ShowUnitSelectDlg(supportCpus))
            {
                return false;
            }

            // The code chosen in the dialog is stored and then used to create the handler's
            // database.
            m_unitCode = m_handller.GetProperCode();

            // The database is created from the selected code before the start I/O, unit name and
            // profile reads that follow.
            m_handller.CreateDB(m_unitCode);

            ushort startIO =     m_handller.GetStartIO();       //開始Io

                    m_szUnitName = m_handller.GetUnitName();        //ユニット名

            // The unit label is built from IO_UNIT_FORMAT, with the start I/O as the first
            // argument and the unit name as the second.
            m_label_UnitName.Text = string.Format(IO_UNIT_FORMAT, startIO, m_szUnitName);

            m_accessor = new Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess.ProfileAccessor();

            // Fills m_iCH and m_InputRangeInfo by reference, keyed by the unit name. InitChart
            // reads both, so this call must come before it.
            m_handller.ReadProfileData(m_szUnitName ,ref m_iCH,ref m_InputRangeInfo);      //プロフィールから読み込み

            #region ブロックデーターメモリ
            //ブロックデータメモリチャートの初期化
            if (!InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, false))
            {
                // A failed range read for the buffer-memory chart ends initialization before the
                // second chart, the control mode and the grids are set up.
                return false;
            }

            // The result is ignored here. For any chart other than m_chart_BufferMemory, InitChart
            // skips the range branch, which holds its only false return, so this call returns
            // true.
            InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, false);
            #endregion

            // The control mode is read by reference into m_controlMode. If the read fails,
            // initialization returns false before either grid is set up.
            if(!m_handller.GetControlMode(ref m_controlMode))
            {
                return false;
            }

            //モニタパラメータ
            InitMonParamGrid();

            //制御指令
            InitControlOrderGrid();

            // Reached only when unit selection, the buffer-memory chart and the control-mode read
            // all succeeded.
            return true;
        }

        /// <summary>
        /// チャート初期化(ブロックデータメモリ プロットデータ処理順序 IOメモリ用)
        /// </summary>
        /// <returns>処理結果</returns>
        private bool InitChart(System.Windows.Forms.DataVisualization.Charting.Chart chart, ENUM_TARGET_GRID_KIND Targetchart, bool bTraceClearReqest)
        {
            //最大値
            double MaxValue  = 0;

            //最小値
            double MinValue  = 0;

            //文字列型 チャートのy軸2の単位表示用
            string str_EngUnit = "";

            //チャートのya2の小数点用
            bool b_Is_DecimalPoint = false;

            //１から始ってしまうチャートのデータポイントを0から始めるため
            System.Windows.Forms.DataVisualization.Charting.DataPoint datapoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            // InitChart fills these two points at its end as hidden placeholders and adds them to
            // the chart's first series.
            System.Windows.Forms.DataVisualization.Charting.DataPoint datapoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();

            //アンチウェアリング設定2017/2/3現在表示は共に無しで運用のはず
            chart.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;

            //チャートのブロックデータメモリ(y軸1)の範囲設定
            if (m_bIs_First_Prot)
            {
                // ToOADate expresses the start time in days, so adding just over 0.125 gives an X
                // window of about three hours, with the scroll view placed at the start. The
                // constructor sets m_bIs_First_Prot to true, so the calls made from Initialize
                // always take this branch.
                double d_Min = m_ProtStart_DateTime.ToOADate();
                chart.ChartAreas[0].AxisX.Minimum = d_Min;
                chart.ChartAreas[0].AxisX.Maximum = d_Min + 0.1250000001;
                chart.ChartAreas[0].AxisX.ScaleView.Position = d_Min;
            }

            // Only the buffer-memory chart gets its secondary Y axis configured, and only when the
            // call is not a trace-clear request. A call with bTraceClearReqest set to true keeps
            // the existing Y2 range and format and only adds series.
            if ((m_chart_BufferMemory == chart) && !bTraceClearReqest)
            {
                // The array is sized to the channel maximum and filled by GetCHInputRange with one
                // range code per channel.
                short[] inputRanges = new short[TEMPTURNING_CH_MAX];//構造体に与える引数

                if (!m_handller.GetCHInputRange(ref inputRanges))
                {//中でｃｈ数とってる
                    // Returns before any series is added, so the chart is left without placeholder
                    // points.
                    return false;
                }

                System.Collections.Generic.Dictionary<int, string> rangeDic = new System.Collections.Generic.Dictionary<int, string>();
                // TryGetValue always assigns the out variable, so the dictionary allocated on the
                // line above is replaced. If key 0 is absent, rangeDic becomes null and the
                // foreach below throws NullReferenceException.
                m_InputRangeInfo[0].TryGetValue(0, out rangeDic);

                // For each configured channel, the range dictionary is searched in order for the
                // entry whose key equals that channel's code. Only the first match is parsed
                // before the break. A channel with no match keeps its defaults, and for channel 0
                // this also leaves MinValue and MaxValue at 0.
                for(int i = 0; i < m_iCH; ++i)
                {
                    foreach (var key in rangeDic)
                    {
                        if (inputRanges[i] == key.Key) 
                        {
                            // separator stays empty when the culture is none of the five listed.
                            // IndexOf("") then returns 0, and the parse below cuts the wrong text
                            // or throws.
                            string separator = "";
                            int separatorLen = 1;
                            string culture = m_stringTable.GetCulture();
                            // The separator text is chosen by the string table's culture. Only the
                            // English case changes separatorLen.
                            switch(culture){
                                case PROFILE_CULTURE_JA:
                                    separator = PROFILE_ANALYSIS_JA;
                                    break;
                                case PROFILE_CULTURE_EN:
                                    separator = PROFILE_ANALYSIS_EN;
                                    separatorLen = 4;
                                    break;
                                case PROFILE_CULTURE_KO:
                                    separator = PROFILE_ANALYSIS_KO;
                                    break;
                                case PROFILE_CULTURE_ZH_CN:
                                    separator = PROFILE_ANALYSIS_ZH_CN;
                                    break;
                                case PROFILE_CULTURE_ZH_HANT:
                                    separator = PROFILE_ANALYSIS_ZH_HANT;
                                    break;
                            }
                            string str = key.Value;
                            // IndexOf finds the first "(" and ")" in the text, so any other
                            // parenthesis placed before the range would move both bounds.
                            int openPos = str.IndexOf("(");
                            int closePos = str.IndexOf(")");
                            int separatorPos = str.IndexOf(separator);
                            // Takes the text between "(" and the range separator as the lower
                            // bound. For "(-200～850℃)" this gives "-200". If the separator is not
                            // found, separatorPos is -1, the length goes negative and Substring throws.
                            string minText = str.Substring(openPos + 1, separatorPos - (openPos + 1));
                            // Takes the text after the separator, up to ")", as the upper bound
                            // with its unit still attached. separatorLen is the separator length: 4 for
                            // " to " and 1 for the single-character separators. For "(-200～850℃)"
                            // this gives "850℃".
                            string maxText = str.Substring(separatorPos + separatorLen, closePos - (separatorPos + separatorLen));

                            // When the upper-bound text contains the Celsius unit string, the
                            // channel is marked Celsius and one trailing character is removed:
                            // "850℃" becomes "850". Only channel 0 also sets the right-axis unit
                            // and the unit text used in the label format.
                            if (maxText.Contains(m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_TempCUnit)))
                            {
                                m_engUnit_CHList[i] = ENUM_ENG_UNIT.ENG_UNIT_TEMP_C;
                                maxText = maxText.Substring(0, maxText.Length - 1);
                                if (i == 0)
                                {
                                    m_engUnit_Right = ENUM_ENG_UNIT.ENG_UNIT_TEMP_C;
                                    str_EngUnit = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_TempCUnit);
                                }
                            }
                            else if (maxText.Contains(m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_TempFUnit)))
                            {
                                m_engUnit_CHList[i] = ENUM_ENG_UNIT.ENG_UNIT_TEMP_F;
                                // The Fahrenheit case removes the last two characters of the
                                // upper-bound text before parsing. If neither unit string is
                                // found, the text is left as it is and the channel keeps its
                                // default unit.
                                maxText = maxText.Substring(0, maxText.Length - 2);
                                if (i == 0)
                                {
                                    m_engUnit_Right = ENUM_ENG_UNIT.ENG_UNIT_TEMP_F;
                                    str_EngUnit = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.Str_TempTuning_TempFUnit);
                                }
                            }

                            // Decimal display is detected only from a "." in the lower bound. For
                            // example, "-200.0" selects one decimal place, while "-200" leaves the
                            // channel's default.
                            if (minText.Contains("."))
                            {
                                m_minInc_CHList[i] = ENUM_MIN_INC.MIN_INC_FIRST_PLACE;
                                if (i == 0)
                                {
                                    m_minInc_Right = ENUM_MIN_INC.MIN_INC_FIRST_PLACE;
                                    b_Is_DecimalPoint = true;

                                }
                            }

                            // Only channel 0 sets the axis limits. Other channels record only
                            // their unit and decimal setting in the per-channel arrays.
                            if (i == 0) 
                            {
                                MinValue = double.Parse(minText);
                                MaxValue = double.Parse(maxText);
                            }
                            break;
                        }
                    }
                   
                }

                // When no entry matched channel 0, both limits are set to 0.
                chart.ChartAreas[0].AxisY2.Minimum = MinValue;

                chart.ChartAreas[0].AxisY2.Maximum = MaxValue;

                //Min値が0だったらLabelStyleのインターバルがＭa値になってしまいチャートが表示されなくなります
                if (0 > MinValue)
                {
                    // With MinValue -200 and MaxValue 850, the span is 1050: labels and major
                    // ticks every 105, major grid lines every 52.5 and minor ticks every 10.5. For
                    // a negative MinValue, Abs(MinValue) + MaxValue equals MaxValue - MinValue, so
                    // both branches give the same spacing.
                    chart.ChartAreas[0].AxisY2.LabelStyle.Interval = (System.Math.Abs(MinValue) + MaxValue) / 10;
                    chart.ChartAreas[0].AxisY2.MajorTickMark.Interval = (System.Math.Abs(MinValue) + MaxValue) / 10;
                    chart.ChartAreas[0].AxisY2.MajorGrid.Interval = (System.Math.Abs(MinValue) + MaxValue) / 20;
                    chart.ChartAreas[0].AxisY2.MinorTickMark.Interval = (System.Math.Abs(MinValue) + MaxValue) / 100;
                }
                else
                {
                    // With MinValue 0 and MaxValue 400, the spacing is 40 for labels and major
                    // ticks, 20 for the grid and 4 for minor ticks. If both limits are 0, every
                    // interval is 0.
                    chart.ChartAreas[0].AxisY2.LabelStyle.Interval = (MaxValue - MinValue) / 10;
                    chart.ChartAreas[0].AxisY2.MajorTickMark.Interval = (MaxValue - MinValue) / 10;
                    chart.ChartAreas[0].AxisY2.MajorGrid.Interval = (MaxValue - MinValue) / 20;
                    chart.ChartAreas[0].AxisY2.MinorTickMark.Interval = (MaxValue - MinValue) / 100;
                }


                //Y2のチャートの単位設定
                {
                    // The format starts as "0" (whole numbers). Channel 0's decimal flag adds ".0"
                    // and its unit text is added after that, so a Celsius range with one decimal
                    // place gives "0.0" followed by the Celsius unit string.
                    string str = "0";

                    //小数点かどうかを照合して小数点を打つ
                    if (b_Is_DecimalPoint)
                    {
                        str += ".0";
                    }

                    //単位表記を記入するかしないか指定
                    if ("" != str_EngUnit)
                    {
                        str += (str_EngUnit);
                    }


                    // The format is applied only inside this branch, so other charts and
                    // trace-clear calls keep their current label format.
                    chart.ChartAreas[0].AxisY2.LabelStyle.Format = str;
                }
            }
            //チャート追加
            {
                // Every chart gets a series named "DummySeries" on the primary X axis, with
                // DateTime X values.
                System.Windows.Forms.DataVisualization.Charting.Series DummySeries = new System.Windows.Forms.DataVisualization.Charting.Series();
                DummySeries.IsVisibleInLegend = false;
                DummySeries.Name = "DummySeries";
                DummySeries.XAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                DummySeries.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;

                //チャートの種類選択
                if (Targetchart == ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR)
                {
                    // The monitor chart draws lines against the secondary Y axis, whose range was
                    // set above. The other charts draw step lines against the primary Y axis.
                    DummySeries.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                    DummySeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                }
                else
                {
                    DummySeries.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                    DummySeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
                }

                // Series.Add appends, and the points below go to chart.Series[0], which is this
                // series only when the chart had no series before the call.
                chart.Series.Add(DummySeries);

                //ブロックデータメモリのチャートに0を追加

                System.TimeSpan Prot_InterVal = new System.TimeSpan(0, 0, 1);


                {
                    // The placeholder points sit at the plot start with Y 0 and one second later
                    // with Y 1. Because they are marked IsEmpty they are not drawn, but they still
                    // give the series a DateTime range starting at the plot start.
                    datapoint.SetValueXY(m_ProtStart_DateTime, 0);
                    datapoint.IsEmpty = true;
                    chart.Series[0].Points.Add(datapoint);
                    datapoint2.SetValueXY
                    (m_ProtStart_DateTime + Prot_InterVal, 1);
                    datapoint2.IsEmpty = true;
                    chart.Series[0].Points.Add(datapoint2);


                    // The monitor chart also gets a second hidden series on the primary Y axis,
                    // holding the same pair of empty placeholder points at chart.Series[1].
                    if (Targetchart == ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR)
                    {
                        System.Windows.Forms.DataVisualization.Charting.Series DummySeries2 = new System.Windows.Forms.DataVisualization.Charting.Series();
                        DummySeries2.IsVisibleInLegend = false;
                        DummySeries2.Name = "DummySeries2";

                        DummySeries2.XAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                        DummySeries2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;

                        DummySeries2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                        DummySeries2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

                        chart.Series.Add(DummySeries2);
                        System.Windows.Forms.DataVisualization.Charting.DataPoint datapoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
                        System.Windows.Forms.DataVisualization.Charting.DataPoint datapoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
                        datapoint3.SetValueXY(m_ProtStart_DateTime, 0);
                        datapoint3.IsEmpty = true;
                        chart.Series[1].Points.Add(datapoint3);
                        datapoint4.SetValueXY(m_ProtStart_DateTime + Prot_InterVal, 1);
                        datapoint4.IsEmpty = true;
                        chart.Series[1].Points.Add(datapoint4);
                    }
                }
            }

            // Every path returns true except a failed GetCHInputRange call for the buffer-memory
            // chart.
            return true;
        }
    }
}
