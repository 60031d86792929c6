using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using C1.Win.C1FlexGrid;
using System.Threading;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : Form
    {
        #region 定数定義
        //R60TCTRT2TT2ﾕﾆｯﾄｺｰﾄﾞ　基材
        protected internal const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2 = 0x00006080; //24736;
        //R60TCTRT2TT2ﾕﾆｯﾄｺｰﾄﾞ　BW
        protected internal const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW = 0x00006081; //24737;
        //R60TCRT4ﾕﾆｯﾄｺｰﾄﾞ　基材
        protected internal const uint TEMPTURNING_UNITCODE_R60TCRT4 = 0x00006082; //24738;
        //R60TCRT4ﾕﾆｯﾄｺｰﾄﾞ　BW
        protected internal const uint TEMPTURNING_UNITCODE_R60TCRT4BW = 0x00006083; //24739;
        //ｷｬﾘﾌﾞﾚｰｼｮﾝﾓｰﾄﾞ
        //R60TCTRT2TT2ﾕﾆｯﾄｺｰﾄﾞ 基材
        protected internal const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2_QMODE = 0x000060A4; //24740;
        //R60TCTRT2TT2ﾕﾆｯﾄｺｰﾄﾞ　BW
        protected internal const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW_QMODE = 0x000060A5; //24741;
        //R60TCRT4ﾕﾆｯﾄｺｰﾄﾞ　基材
        protected internal const uint TEMPTURNING_UNITCODE_R60TCRT4_QMODE = 0x000060A6; //24742;
        //R60TCRT4ﾕﾆｯﾄｺｰﾄﾞ　BW
        protected internal const uint TEMPTURNING_UNITCODE_R60TCRT4BW_QMODE = 0x000060A7; //24743;

        //--タイマ--
        protected const int TEMPTURNING_PROTTIMER_VAL = 5000;	//Protタイマ
        /// <summary>
        /// Both timer values are in milliseconds, as Forms.Timer.Interval expects. The monitor
        /// timer fires ten times for each 5000 ms plot tick.
        /// </summary>
        protected const int TEMPTURNING_MONITORTIMER_VAL = 500;	//Monitorタイマ

        //--ファイルフォーマット、単位名--
        protected const string IO_UNIT_FORMAT = "{0:X4}:{1}";
        /// <summary>
        /// X4 pads to at least four uppercase hex digits without truncating, so 0x60A4 gives "60A4"
        /// and 0x12345 gives "12345". IO_UNIT_FORMAT above applies the same padding to the code
        /// before the colon and the name.
        /// </summary>
        private const string CODE_FORMAT = "{0:X4}";

        //--Excelでプロットするためシリアル値に変換するための定数--
        private const double TEMPTURNING_DATETIME_CONV_VALUE_SECOND = 0.0000115741;
        /// <summary>
        /// Excel serial values count one day as 1.0, so one minute is 1/1440 ≈ 0.000694444. The
        /// last digit is rounded up, so 1440 minutes sum to 1.00000008 rather than exactly one day.
        /// The seconds constant above is likewise 1/86400, and 86400 seconds sum to about
        /// 1.0000022.
        /// </summary>
        private const double TEMPTURNING_DATETIME_CONV_VALUE_MINUTES = 0.0006944445;
        /// <summary>
        /// One hour is 1/24 of a day, rounded to ten places. For example, 1 h 30 min converts to
        /// 0.0416666667 + 30 × 0.0006944445 ≈ 0.0625, which Excel shows as 01:30:00.
        /// </summary>
        private const double TEMPTURNING_DATETIME_CONV_VALUE_HOUR = 0.0416666667;

        /// <summary>
        /// This is declared as ushort. Code that compares it with the int channel field m_iCH gets
        /// an implicit widening conversion.
        /// </summary>
        protected const ushort TEMPTURNING_CH_MAX = 4;						//最大IO数

        /// <summary>
        /// 3600 × 3 = 10800 entries. This equals the latest three hours only when one entry is
        /// added per second.
        /// </summary>
        private const int MAX_HISTORY = 3600 * 3;    //履歴リスト最大数（最新3時間分)
        private const int MARKER_SIZE = 3;           //トレンドデータ点サイズ

        //--デフォルトファイル名--
        protected const string DEFAULT_PATH_STRING = @"C:\";
        protected const string DEFAULT_FILE_STRING = "Output.csv";

        //--ファイルフィルタ=[表示名|フィルター]--
        protected const string FILTER_FILE_STRING = "CSV ファイル|*.csv;|すべてのファイル (*.*)|*.*";

        //--ファイルヘッダー情報--
        protected const string CSV_FILE_TITLE = "LogFile Ver1.0.0.0";
        /// <summary>
        /// These header strings are constants, so the date column title is written in Japanese
        /// whatever UI culture is chosen.
        /// </summary>
        protected const string CSV_DATETIME = "日時";

        //--プロファイルカルチャ情報文字列--
        protected const string PROFILE_CULTURE_JA = "ja-JP";
        protected const string PROFILE_CULTURE_EN = "en-US";
        protected const string PROFILE_CULTURE_KO = "ko-KR";
        protected const string PROFILE_CULTURE_ZH_CN = "zh-CN";
        /// <summary>
        /// The culture string is zh-TW, while the constant suffix is ZH_HANT. Its separator is
        /// PROFILE_ANALYSIS_ZH_HANT.
        /// </summary>
        protected const string PROFILE_CULTURE_ZH_HANT = "zh-TW";

        //--期間設定文字列--
        protected const string PROFILE_ANALYSIS_JA = "～";
        /// <summary>
        /// Each separator pairs with the culture constant that has the same suffix. Only English
        /// pads the separator with spaces, and Korean uses the ASCII tilde where Japanese and both
        /// Chinese cultures use the full-width one.
        /// </summary>
        protected const string PROFILE_ANALYSIS_EN = " to ";
        protected const string PROFILE_ANALYSIS_KO = "~";
        protected const string PROFILE_ANALYSIS_ZH_CN = "～";
        protected const string PROFILE_ANALYSIS_ZH_HANT = "～";

        /// <summary>
        /// This is a separate limit from MAX_HISTORY. At 9216 it is lower than the 10800 history
        /// entries.
        /// </summary>
        protected const int MAX_PROT_COUNT = 9216;        //MAXPROT値数

        //--日時表示フォーマット--
        private const string DATE_TIME_FORMAT = "yyyy/MM/dd HH:mm:ss";
        #endregion
        #region メンバ
        # region VS
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        # region VS Label（VS上で付けられている名前のコントロール）
        /// <summary>
        /// メインメニュ
        /// </summary>
        private System.Windows.Forms.MenuStrip m_menuStrip_MainMenu;
        /// <summary>
        /// ファイルメニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_File;
        /// <summary>
        /// 開くメニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Open;
        /// <summary>
        /// 保存メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Save;
        /// <summary>
        /// 閉じるメニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        /// <summary>
        /// 設定メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setting;
        /// <summary>
        /// 操作メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Operation;
        /// <summary>
        /// プロット開始メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ProtStart;
        /// <summary>
        /// プロット停止メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ProtStop;
        /// <summary>
        /// オプションメニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Option;
        /// <summary>
        /// センサ値メニュ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Sensor;

        /// <summary>
        /// モニタリングタイマ
        /// </summary>
        private System.Windows.Forms.Timer m_timer_Monitor;
        /// <summary>
        /// チャート
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart_BufferMemory;

        /// <summary>
        /// コンテキストメニュ（グリッド用）
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip m_contextMenuStrip_ForC1FlexGrid;
        /// <summary>
        /// モニタ登録
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_MonRegist;
        /// <summary>
        /// 削除
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_Delete;
        /// <summary>
        /// 色設定
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_ColorChange;
        /// <summary>
        /// モニタ登録
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_MonDlgSetting;
        /// <summary>
        /// モニタ登録
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_MonRegist;
        /// <summary>
        /// IO信号チャート
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart_IOSignal;
        /// <summary>
        /// トレンドグラフのスクロールバー
        /// </summary>
        private System.Windows.Forms.HScrollBar m_hScrollBar_ForChart;
       
        /// <summary>
        /// モニタ結果ステータス枠
        /// </summary>
        private System.Windows.Forms.GroupBox m_groupBox_MonStatus;
        /// <summary>
        /// プロット状態
        /// </summary>
        private System.Windows.Forms.Button m_button_ProtStatus;
        /// <summary>
        /// 対象UnitNameラベル
        /// </summary>
        private System.Windows.Forms.Label m_label_ProtStatus;
        /// <summary>
        /// 対象素子ラベル
        /// </summary>
        private System.Windows.Forms.Label m_label_TargetUnit;
        /// <summary>
        /// UnitNameラベル
        /// </summary>
        private System.Windows.Forms.Label m_label_UnitName;
        /// <summary>
        /// エラークリア
        /// </summary>
        private System.Windows.Forms.Button m_button_ErrorClear;
        /// <summary>
        /// エラー詳細画面ﾎﾞﾀﾝ
        /// </summary>
        private System.Windows.Forms.Button m_button_ErrDetailDisp;
        /// <summary>
        /// エラーコードラベル
        /// </summary>
        private System.Windows.Forms.Label m_label_ErrorCode;
        /// <summary>
        /// 左分割Split
        /// </summary>
        private System.Windows.Forms.SplitContainer m_splitContainer_Left;
        /// <summary>
        /// 右分割Split
        /// </summary>
        private System.Windows.Forms.SplitContainer m_splitContainer_Right;
        /// <summary>
        /// 日付時間ラベル
        /// </summary>
        private System.Windows.Forms.Label m_label_DateTimeDisp;
        /// <summary>
        /// ｲﾒｰｼﾞﾘｽﾄ
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// コンテキスト_制御中表示ｺﾝﾄﾛｰﾙ
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_ViewControl;
        /// <summary>
        /// コンテキスト_登録前表示
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_OnView;
        /// <summary>
        /// コンテキスト_登録後表示
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_OffView;
       /// <summary>
        /// アラームコード
        /// </summary>
        private System.Windows.Forms.Label m_label_AlarmCode;
        /// <summary>
        /// アラームコード
        /// </summary>
        private System.Windows.Forms.Label m_label_AlarmCode_Summary;
        /// <summary>
        /// エラーコード
        /// </summary>
        private System.Windows.Forms.Label m_label_ErrorCode_Summary;
        /// <summary>
        /// 日付時
        /// </summary>
        private System.Windows.Forms.Label m_label_DateTime;
        /// <summary>
        /// プロットタイマ
        /// </summary>
        private System.Windows.Forms.Timer m_timer_Prot;
        /// <summary>
        /// 制御指令／RTﾄﾚｰｽクリアボタン
        /// </summary>
        private System.Windows.Forms.Button m_button_TraceClear;
        /// <summary>
        /// 分離コンテナ
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// MonitoringGrid
        /// </summary>
        public C1.Win.C1FlexGrid.C1FlexGrid m_c1FlexGrid_MonStatus;
        /// <summary>
        /// MonitoringGrid
        /// </summary>
        public C1.Win.C1FlexGrid.C1FlexGrid m_c1FlexGrid_ControlOrder;

        private System.Windows.Forms.Label m_label_Guidance;
        #endregion
        /// <summary>
        /// 素子ハンドラ
        /// </summary>
        private TempTurningHandller m_handller;                //操作担当

        /// <summary>
        /// プロファイルアクセッサ
        /// </summary>
        private IProfileAccessor m_accessor;

        /// <summary>
        /// 言語リソースファイルクラス
        /// </summary>
        protected StringTable m_stringTable;                         //リソース参照

        /// <summary>
        /// ユニット固有コード
        /// </summary>
        protected uint m_unitCode;                                   //ユニットコード

        /// <summary>
        /// 通信エラーフラグ
        /// </summary>
        protected bool m_commErr;                                    //通信エラー発生フラグ

        /// <summary>
        /// ユニット名
        /// </summary>
        private string m_szUnitName;                                 //ユニット名

        /// <summary>
        /// はじめてのセンサ値データ取得時フラグ
        /// </summary>
        private bool m_bIs_First_Prot;

        /// <summary>
        /// プロット開始日時
        /// </summary>
        private DateTime m_ProtStart_DateTime;                      //プロット開始日時を保持    

        /// <summary>
        /// モニタ ＣＨ指定
        /// </summary>
        public int m_iCH;

        /// <summary>
        /// 制御モード（ｷｬﾘﾌﾞﾚｰｼｮﾝﾓｰﾄﾞの切り替え）
        /// </summary>
        public short m_controlMode; 

        /// <summary>
        /// センサ値ステータスグリッド情報　イテレータ[GRID_ROWINDEX]
        /// </summary>
        private List<GRID_DATA> m_stMonParamGridDataList;

        /// <summary>
        /// 制御指令値グリッド情報　イテレータ[GRID_ROWINDEX]
        /// </summary>
        private List<GRID_DATA> m_stCtrlOrderGridDataList;

        /// <summary>
        /// 詳細情報用:Unit、ERRORCODE、ALARMCODEグリッド情報　イテレータ[GRID_ROWINDEX]
        /// </summary>
        private List<GRID_DATA> m_stAppendInfoDataList;

        /// <summary>
        /// ｴﾗｰ状態 設定
        /// </summary>
        private bool m_bErrorFlg;

        /// <summary>
        /// 制御８
        /// 左タングラフの工学単位
        /// </summary>
        public ENUM_ENG_UNIT m_engUnit_Left;
        /// <summary>
        /// 制御８
        /// 左タングラフの小数値設定
        /// </summary>
        public ENUM_MIN_INC m_minInc_Left;
        /// <summary>
        /// 制御８
        /// 右タングラフの工学単位
        /// </summary>
        public ENUM_ENG_UNIT m_engUnit_Right;
        /// <summary>
        /// 制御８
        /// 右タングラフの小数値設定
        /// </summary>
        public ENUM_MIN_INC m_minInc_Right;       

        /// <summary>
        /// 制御８
        /// ＣＨ毎の工学単位設定
        /// </summary>
        public ENUM_ENG_UNIT[] m_engUnit_CHList;
        /// <summary>
        /// 制御８
        /// ＣＨ毎の小数値設定
        /// </summary>
        public ENUM_MIN_INC[] m_minInc_CHList;
        
        /// <summary>
        /// プロット情報更新間隔[ms]
        /// </summary>
        private double m_dProtInterval;

        /// <summary>
        /// ＣＨ変更フラグ
        /// </summary>
        private bool m_bMonChangeFlg;    

        /// <summary>
        /// 閉じる際のモニタ中止確認メッセージ関連エラーチェック用フラグ(TRUE：閉じてもよい、FALSE：閉じない)
        /// </summary>
        private bool m_FormCloseFg;
        # endregion

        /// <summary>
        /// リソースで使用している後処理
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container-owned components, so
            // the check avoids a NullReferenceException. When disposing is false the call comes
            // from the finalizer, and managed objects must not be touched.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component it holds, such as the two
                // timers, if the designer registered them there.
                components.Dispose();
            }
            // The base call runs on both paths, so the Form still releases its window handle and
            // child controls when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
