/*
 * Declares the dialog form's nested data types and a routine that rescales its grid columns when a
 * splitter panel resizes. The record types hold range limits, trace samples, per-channel grid
 * parameters and column settings, and the enums fix numeric codes for alarms, control orders,
 * modes, timers and dialog results. ST_GRIDSIZE_INFO captures a panel's size and every column
 * width at one moment. PanelSizeChanged later multiplies those stored widths by the ratio of the
 * panel's current width to the stored width. The snapshot must therefore exist before resizing,
 * and it is never refreshed here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

using C1.Win.C1FlexGrid;
using System.Windows.Forms.DataVisualization.Charting;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : Form
    {
        //-------------------------------------------------------------
        #region インナークラスです。

        /// <summary>
        /// カラムの情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ST_RANGE_DEF
        {
            /// <summary>
            /// 種別
            /// </summary>
            public UInt16 usSwitchType;

            /// <summary>
            /// 最小値
            /// </summary>
            public double dMinVal;

            /// <summary>
            /// 最大値
            /// </summary>
            public double dMaxVal;

            /// <summary>
            /// Sets every field at once; with Sequential layout the fields keep this declaration
            /// order when the struct is marshaled to native code.
            /// </summary>
            public ST_RANGE_DEF(UInt16 usSwitchType, double dMinVal, double dMaxVal)
            {
                this.usSwitchType = usSwitchType;
                this.dMinVal      = dMinVal;
                this.dMaxVal      = dMaxVal;
            }
        }

        // -------------------------------------
        /// <summary>
        /// 波形表示タブ用のCSVイメージクラス
        /// </summary>
        public class CsvData
        {
            /// <summary>
            /// Each instance is one sample: the trace name, the time it was taken and its value.
            /// </summary>
            public string szTraceDataName;
            public DateTime TraceDateTime;
            public double TraceData;
        }
        /// <summary>
        /// Pairs a channel number with one parameter record; ParamData is created with each
        /// instance, so it is not null after construction.
        /// </summary>
        public class GRID_DATA
        {
            public class PARAM_DATA
            {
                public ENUM_PARAM_GROUP Param_Category;

                public string szParamName;

                public System.Drawing.Color monitorColor;

                public ENUM_PARAM_DATATYPE Data_Type;

                /// <summary>
                /// Typed as object so it can hold a boxed value of any type; readers must cast it
                /// back to the expected type.
                /// </summary>
                public object ParamValue;

                public TempTurningHandller.TEMPTURNING_DEVICE_TYPE DeviceType;

                public ENUM_CHART_TYPE chart_Type;

                public double dAddress;

                public ENUM_ENG_UNIT Data_EngUnit;

                public ENUM_MIN_INC Data_MinInc;

                public ENUM_DATA_ACCESS Data_Access;

                /// <summary>
                /// Together with iColIndex, records a grid cell position; both stay 0 until
                /// assigned.
                /// </summary>
                public int iRowIndex;

                public int iColIndex;

                /// <summary>
                /// Null until assigned; maps integer keys to display text.
                /// </summary>
                public Dictionary<int, string> Dictionary_ComboVal;

                /// <summary>
                /// CH共通データ区分
                /// </summary>
                public ENUM_COMMON_DATA_FLG CHCommflg;

                /// <summary>
                /// プロトコル方式
                /// </summary>
                public ENUM_PROT_WAY ProtWay;

                /// <summary>
                /// グラフ表示フラグ
                /// </summary>
                public bool Dispgraph;
            }

            public int iCH;

            public GRID_DATA.PARAM_DATA ParamData = new GRID_DATA.PARAM_DATA();
        }
        public class ST_COLUMN_INFO
        {
            public int iCH;

            public string ParamName;

            public ENUM_PARAM_GROUP category;

            public ENUM_CHART_TYPE chartType;

            public int iColorArgb;

            public bool bVisible;

            public bool bAppendInfo;

            /// <summary>
            /// iColorArgb is forced to 0, which as an ARGB value is fully transparent black, and
            /// bVisible to false, so every new column starts hidden whatever the other arguments
            /// are.
            /// </summary>
            public ST_COLUMN_INFO(int iCH, string ParamName, ENUM_PARAM_GROUP category, ENUM_CHART_TYPE chartType, bool bAppendInfo)
            {
                this.iCH         = iCH;
                this.ParamName   = ParamName;
                this.category    = category;
                this.chartType   = chartType;
                iColorArgb   = 0;
                bVisible     = false;
                this.bAppendInfo = bAppendInfo;
            }
        }
        // ---------------------------
        /// <summary>
        /// 異常判定種別
        /// </summary>
        public enum ENUM_ID_ALARM_KIND : uint
        {
            /// <summary>
            /// Members after NONE number consecutively from 1 and are stored as uint, so for
            /// example ID_ALARM_KIND_RANGE is 6.
            /// </summary>
            ID_ALARM_KIND_NONE = 0,             //異常判定なし
            ID_ALARM_KIND_INPUT_UPPER,          //入力上限
            ID_ALARM_KIND_INPUT_LOWER,          //入力下限
            ID_ALARM_KIND_DEVIATION_UPPER,      //偏差上限
            ID_ALARM_KIND_DEVIATION_LOWER,      //偏差下限
            ID_ALARM_KIND_DEVIATION_UPLOWER,    //偏差上下限
            ID_ALARM_KIND_RANGE,                //範囲判定
            ID_ALARM_KIND_WAIT_INPUT_UPPER,     //待機入力上限
            ID_ALARM_KIND_WAIT_INPUT_LOWER,     //待機入力下限
            ID_ALARM_KIND_WAIT_DEVIATION_UPPER, //待機偏差上限
            ID_ALARM_KIND_WAIT_DEVIATION_LOWER, //待機偏差下限
            ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER,//待機偏差上下限
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER,//再待機偏差上限
            ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER,//再待機偏差下限
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER,//再待機偏差上下限
            /// <summary>
            /// The SV variants occupy 15 through 24, after the plain kinds 1 through 14.
            /// </summary>
            ID_ALARM_KIND_DEVIATION_UPPER_SV,    //偏差上限(SV) ※指令値監視用
            ID_ALARM_KIND_DEVIATION_LOWER_SV,    //偏差下限(SV) ※指令値監視用
            ID_ALARM_KIND_DEVIATION_UPLOWER_SV,  //偏差上下限(SV) ※指令値監視用
            ID_ALARM_KIND_RANGE_SV,              //範囲判定(SV) ※指令値監視用
            ID_ALARM_KIND_WAIT_DEVIATION_UPPER_SV,//待機偏差上限(SV) ※指令値監視用
            ID_ALARM_KIND_WAIT_DEVIATION_LOWER_SV,//待機偏差下限(SV) ※指令値監視用
            ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER_SV,//待機偏差上下限(SV) ※指令値監視用
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER_SV,//再待機偏差上限(SV) ※指令値監視用
            ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER_SV,//再待機偏差下限(SV) ※指令値監視用
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER_SV//再待機偏差上下限(SV) ※指令値監視用
        };

        /// <summary>
        /// Declared without an access modifier, so it is private to the form; its values are 0, 1
        /// and 2.
        /// </summary>
        enum MONITOR_DATA_KIND
        {
            // 入力レンジ(最大値、最小値)
            INPUT_RANGE,
            // PV値
            PV_VALUE,
            // 小数点位置
            DECIMAL_POINT,
        };

        /// <summary>
        /// Traceで選択したファイルのデータ
        /// </summary>
        public struct ST_TRACE_INFO
        {
            public string ParamName;
            public List<double> Values;

            /// <summary>
            /// グラフが追加されるときに、実施する処理
            /// </summary>
            /// <param name="ParamName">パラメータ名</param>
            /// <param name="Values">値</param>
            public ST_TRACE_INFO(string ParamName, List<double> Values)
            {
                // Values is kept by reference, so later changes made through the caller's list
                // show up in this struct.
                this.ParamName = ParamName;
                this.Values    = Values;
            }
        }
        /// <summary>
        /// ユニットツールの情報
        /// </summary>
        public struct ST_BASIC_INFO
        {
            /// <summary>
            /// ユニット名
            /// </summary>
            public string UnitName;

            /// <summary>
            /// ユニットツールの波形の情報
            /// </summary>
            public List<ST_TRACE_INFO> traceInfoList;
        }

        /// <summary>
        /// 指令値制御モードの値
        /// </summary>
        public enum ENUM_ID_CONTROL_ORDER: int
        {
            /// <summary>
            /// Codes run from 2 to 8 with no member for 0 or 1, so default(ENUM_ID_CONTROL_ORDER),
            /// which is 0, matches no named value.
            /// </summary>
            ID_CONTROL_ORDER_SETMOVE       = 0x02, // 稼働引き渡し(引き渡し：現在値を制御出力)
            ID_CONTROL_ORDER_AUTOTURNING   = 0x03, // オートチューニング実施
            ID_CONTROL_ORDER_PIDCONTROL    = 0x04, // PID制御
            ID_CONTROL_ORDER_BACKUP        = 0x05, // 定数バックアップ
            ID_CONTROL_ORDER_DEFAULTSET    = 0x06, // 定数初期設定
            ID_CONTROL_ORDER_FEEDFORWARD   = 0x07, // フィードフォワード制御実施   
            ID_CONTROL_ORDER_AUTOMAN       = 0x08  // 自動手動切替
        }
        #endregion
        //-------------------------------------------------------------
        private void PanelSizeChanged(System.Windows.Forms.SplitterPanel panel, C1FlexGrid flexGrid,ST_GRIDSIZE_INFO gridSizeInfo)
        {
            // The null check covers a default ST_GRIDSIZE_INFO whose list was never created; an
            // empty snapshot leaves every width unchanged.
            if (null != gridSizeInfo.colWidth && 0 < gridSizeInfo.colWidth.Count)
            {
                // Skips a missing grid or one with no columns.
                if (null != flexGrid && 0 != flexGrid.Cols.Count)
                {
                    // Panelの縦横 => 初期化時Panelの縦横
                    int initWidth = gridSizeInfo.panelSize.Width;
                    // Panel現在の縦横
                    int currentWidth = panel.Width;

                    // Scale factor from snapshot width to current width; for example, a panel that
                    // grows from 400 to 600 gives 1.5.
                    double dRatio = (double)currentWidth / initWidth;

                    int iResult = 0;

                    for (int i=0;i<flexGrid.Cols.Count;i++)
                    {
                        // Scales from the stored original width rather than the column's current
                        // width, so repeated resizes don't compound rounding; the cast truncates,
                        // so 80 × 1.5 gives 120 but 3 × 0.25 = 0.75 gives 0.
                        iResult = (int)(gridSizeInfo.colWidth[i] * dRatio);

                        // Clamps the result to at least 1 pixel, so a shrunken panel or a zero
                        // stored width never leaves a column at zero width.
                        if (0 >= iResult)
                        {
                            iResult = 1;
                        }

                        flexGrid.Cols[i].Width = iResult;
                    }
                }
            }
        }
        private struct ST_GRIDSIZE_INFO
        {
            public Size panelSize;
            public List<int> colWidth;

            /// <summary>
            /// The snapshot is taken once, here; later changes to the panel or its columns do not
            /// update it.
            /// </summary>
            public ST_GRIDSIZE_INFO(SplitterPanel panel, C1FlexGrid grid)
            {
                panelSize = new Size(panel.Width, panel.Height);
                colWidth  = new List<int>();
                foreach (Column col in grid.Cols)
                {
                    colWidth.Add(col.Width);
                }
            }
        }
        // ------------------------------------------------------------
        public enum ENUM_MODE_KIND
        {
            MODE_MOVE_ON = 0,
            MODE_SETTING,
            MODE_UNKNOWN
        };
        // --------------------------------------
        public enum ENUM_ID_TIMER_KIND
        {
            /// <summary>
            /// ID_TIMER_ALL is 3, one past the last individual timer kind.
            /// </summary>
            ID_TIMER_MONITOR = 0,
            ID_TIMER_PROT_AUTO,   // 自動処理
            ID_TIMER_PROT_USER,   // 手動処理
            ID_TIMER_ALL,
        };
       // --------------------------------------
        public enum ENUM_TARGET_GRID_KIND
        {
            /// <summary>
            /// Values are 0 for the monitor grid kind and 1 for the control-order kind.
            /// </summary>
            TARGET_GRID_KIND_MONITOR = 0,
            TARGET_GRID_KIND_CONTROL_ORDER
        };
        // ------------------------------------------------
        private void m_c1FlexGrid_MonStatus_BeforeScroll(object sender, RangeEventArgs e)
        {
        }

        /// <summary>
        /// センサ補正ダイアログで操作した結果
        /// </summary>
        public enum SENSORCOMP_DIALOG_RESULT : int
        {
            /// <summary>
            /// キャンセル
            /// </summary>
            SENSORCOMP_DIALOG_RESULT_CANCELL = 0,
            /// <summary>
            /// むだ打ち表示結果 失敗
            /// </summary>
            SENSORCOMP_DIALOG_RESULT_FAIL,
            /// <summary>
            /// むだ打ち表示結果 成功
            /// </summary>
            SENSORCOMP_DIALOG_RESULT_SUCCESS
        };
    }
}
