using Mileria.GXW3.Resource.StringTable.Managed;
namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// TempTurning用の文字列IDクラスです
    /// </summary>
    /// <remarks>
    /// UnitToolOperationファイルボックスに対応しています。
    /// </remarks>
    class StringID
    {
        #region 共通
        /// <summary>
        /// フォームタイトル(バージョン付き)
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_FORM_TITLE = (GXW3StringID)2000000;
        /// <summary>
        /// 制御対象ユニット端子
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TARGETUNIT = (GXW3StringID)2000001;
        /// <summary>
        /// 制御状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_STATUS = (GXW3StringID)2000002;
        /// <summary>
        /// モニタ表示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONITOR_MONITORING = (GXW3StringID)2000003;
        /// <summary>
        /// モニタ停止
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONITOR_STOPPING = (GXW3StringID)2000004;
        /// <summary>
        /// 制御開始
        /// </summary>        
        public const GXW3StringID IDS_TEMPTURNING_PROT_START = (GXW3StringID)2000005;
        /// <summary>
        /// 制御停止
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_STOP = (GXW3StringID)2000006;
        /// <summary>
        /// エラー内容
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_ERRORCODE = (GXW3StringID)2000007;
        /// <summary>
        /// 詳細表示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_DETAILDISP = (GXW3StringID)2000008;
        /// <summary>
        /// エラー解除
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_CLEAR = (GXW3StringID)2000009;
        /// <summary>
        /// アラーム情報
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ALARM_ALARMCODE = (GXW3StringID)2000010;
        /// <summary>
        /// 日付時刻
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_DATETIME = (GXW3StringID)2000011;
        /// <summary>
        /// バッファメモリー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_BUFFERMEMORY = (GXW3StringID)2000012;
        /// <summary>
        /// I/O信号
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_IO_SIGNAL = (GXW3StringID)2000013;
        /// <summary>
        /// 項目名
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_ITEM = (GXW3StringID)2000014;
        /// <summary>
        /// 計測CH/CT
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_CHCT = (GXW3StringID)2000015;
        /// <summary>
        /// 色
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_COLOR = (GXW3StringID)2000016;
        /// <summary>
        /// 数値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_VALUE = (GXW3StringID)2000017;
        /// <summary>
        /// チャンネル
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_CH = (GXW3StringID)2000018;
        /// <summary>
        /// メニューファイル
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_FILE = (GXW3StringID)2000019;
        /// <summary>
        /// メニューファイル - ファイルの読み込み
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_OPEN = (GXW3StringID)2000020;
        /// <summary>
        /// メニューファイル - ファイルの保存
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_SAVE = (GXW3StringID)2000021;
        /// <summary>
        /// メニューファイル - 終了
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_CLOSE = (GXW3StringID)2000022;
        /// <summary>
        /// メニューファイル - 設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING = (GXW3StringID)2000023;
        /// <summary>
        /// メニューファイル - 設定 - モニタ表示設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING_MONSETTING = (GXW3StringID)2000024;
        /// <summary>
        /// メニューファイル - 設定 - モニタ対象登録
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING_MONREGIST = (GXW3StringID)2000025;
        /// <summary>
        /// メニューファイル - 操作
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_OPERATION = (GXW3StringID)2000026;
        /// <summary>
        /// 制御中
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_NOW = (GXW3StringID)2000027;
        /// <summary>
        /// 制御停止中
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_STOPPING = (GXW3StringID)2000028;
        /// <summary>
        /// オプション
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_OPTION = (GXW3StringID)2000029;
        /// <summary>
        /// センサ仕様
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MENU_SENSOR = (GXW3StringID)2000030;
        /// <summary>
        /// ＯＫ
        /// </summary>       
        public const GXW3StringID IDS_TEMPTURNING_OK = (GXW3StringID)2000031;
        /// <summary>
        /// キャンセル
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CANCEL = (GXW3StringID)2000032;
        /// <summary>
        /// エラーなし
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_NONERROR = (GXW3StringID)2000033;
        /// <summary>
        /// アラーム確認
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ALARM_SETTING = (GXW3StringID)2000034; 
        #endregion

        #region ｴﾗｰﾒｯｾｰｼﾞ
        /// <summary>
        /// 通信オープンエラー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_COMOPEN = (GXW3StringID)2000035;
        /// <summary>
        /// 温度制御ユニット現品コードが変更されました。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_UNIT_CHANGE_ERROR = (GXW3StringID)2000036; 
        #endregion

        #region メッセージ
        /// <summary>
        /// 現在のトレースデータを消去していいですか？
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRACE_CLEAR = (GXW3StringID)2000037;
        /// <summary>
        ///  CSVファイルによる設定値が適用されていません。変更するにはユニットと通信してください。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CSV_READ_MESSAGE = (GXW3StringID)2000038;
        #endregion

        #region 温度表示単位
        /// <summary>
        /// ℃
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_C = (GXW3StringID)2000039;
        /// <summary>
        /// ℉
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_F = (GXW3StringID)2000040;
        #endregion

        #region ファイルダイアログ
        /// <summary>
        /// ファイルの読み込み
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_FILE_OPEN = (GXW3StringID)2000041;

        /// <summary>
        /// ファイルの保存
        /// </summary>     
        public const GXW3StringID IDS_TEMPTURNING_FILE_SAVE = (GXW3StringID)2000042;
        #endregion

        #region 温度表示単位
        /// <summary>
        /// ×10
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_TIMES = (GXW3StringID)2000043;
        #endregion

        #region ガイダンス
        /// <summary>
        /// ガイダンス
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_GUIDANCE = (GXW3StringID)2000044;
        #endregion

        #region アプリケーション名
        /// <summary>
        /// メッセージボックスのタイトル
        /// </summary>
        public const GXW3StringID IDS_COMMON_APPNAME = GXW3StringID.IDS_COMMON_APPNAME;
        #endregion

        #region 表示用/共通Combo、特定パラメータ名称
        /// <summary>
        /// （入力有効化）ON/OFF
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_ON_OFF = (GXW3StringID)2001000;
        /// <summary>
        /// 0：遅い
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SLOW = (GXW3StringID)2001001;
        /// <summary>
        /// 1：標準
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_NORMAL = (GXW3StringID)2001002;
        /// <summary>
        /// 2：速い
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_2_FAST = (GXW3StringID)2001003;
        /// <summary>
        /// 0：OFF
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_OFF = (GXW3StringID)2001004;
        /// <summary>
        /// 1：ON
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_ON = (GXW3StringID)2001005;
        /// <summary>
        /// 0：通常動作
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_NORMAL_MODE = (GXW3StringID)2001006;
        /// <summary>
        /// 1：高応答動作
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_HIGH_RESPONSE_MODE = (GXW3StringID)2001007;
        /// <summary>
        /// 0
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0 = (GXW3StringID)2001008;
        /// <summary>
        /// 1
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1 = (GXW3StringID)2001009;
        /// <summary>
        /// 2
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_2 = (GXW3StringID)2001010;
        /// <summary>
        /// 3
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_3 = (GXW3StringID)2001011;
        /// <summary>
        /// 4
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_4 = (GXW3StringID)2001012;
        /// <summary>
        /// 0：設定中
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SETTING = (GXW3StringID)2001013;
        /// <summary>
        /// 1：移行待機～移行中
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_MOVE = (GXW3StringID)2001014;
        /// <summary>
        /// 0：制御調整停止状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_STOP = (GXW3StringID)2001015;
        /// <summary>
        /// 0：制御調整完了状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_FINISH = (GXW3StringID)2001016;
        /// <summary>
        /// 1：制御調整中状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_TURNING_NOW = (GXW3StringID)2001017;
        /// <summary>
        /// 0：停止
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_FEEDFORWARD_STOP = (GXW3StringID)2001018;
        /// <summary>
        /// 1：開始
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_FEEDFORWARD_START = (GXW3StringID)2001019;
        /// <summary>
        /// 0：AUTO
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_AUTOMAN_AUTO = (GXW3StringID)2001020;
        /// <summary>
        /// 1：MAN
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_AUTOMAN_MAN = (GXW3StringID)2001021;
        /// <summary>
        /// 0：設定指令
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SETTING_COMMAND = (GXW3StringID)2001022;
        /// <summary>
        /// 1：移行指令
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_MOVE_COMMAND = (GXW3StringID)2001023;
        /// <summary>
        /// 5
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_5 = (GXW3StringID)2001024;
        /// <summary>
        /// 6
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_6 = (GXW3StringID)2001025;
        /// <summary>
        /// 7
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_7 = (GXW3StringID)2001026;
        /// <summary>
        /// 8
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_8 = (GXW3StringID)2001027;
        /// <summary>
        /// 9
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_9 = (GXW3StringID)2001028;
        /// <summary>
        /// 10
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_10 = (GXW3StringID)2001029;
        /// <summary>
        /// 0：FALSE
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_ENABLE_FALSE = (GXW3StringID)2001030;
        /// <summary>
        /// 1：TRUE
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_ENABLE_TRUE = (GXW3StringID)2001031;
        /// <summary>
        /// 0：非オートチューニング
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_NOT_AUTO = (GXW3StringID)2001032;
        /// <summary>
        /// 1：オートチューニング
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_AUTO_SETTING = (GXW3StringID)2001033;
        /// <summary>
        /// ﾊﾟﾗﾒｰﾀ名称
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COL_HEADER_NAME = (GXW3StringID)2001034;
        /// <summary>
        /// 設定値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COL_HEADER_VALUE = (GXW3StringID)2001035;
        #endregion

        #region 表示用/個別パラメータ名称
        /// <summary>
        /// 【最Ⅰ】制御パラメータ
        /// まとめて書込みを実行するパラメータ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_PARENT = (GXW3StringID)2002000;
        /// <summary>
        /// 温度計測値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_MEASURE = (GXW3StringID)2002001;
        /// <summary>
        /// 目標値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VALUE = (GXW3StringID)2002002;
        /// <summary>
        /// 目標値(モニタ表示用)
        /// </summary>        
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VALUE_MONITOR = (GXW3StringID)2002003;
        /// <summary>
        /// 積分時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_INTEGRATION_TIME = (GXW3StringID)2002004;
        /// <summary>
        /// 微分時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME = (GXW3StringID)2002005;
        /// <summary>
        /// 調整感度
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ADJUST_SENSITIVITY = (GXW3StringID)2002006;
        /// <summary>
        /// 温度補償設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_COMP_FLG = (GXW3StringID)2002007;
        /// <summary>
        /// 上限設定リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_UPPER_LIMITER = (GXW3StringID)2002008;
        /// <summary>
        /// 下限設定リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_LOWER_LIMITER = (GXW3StringID)2002009;
        /// <summary>
        /// 設定値変化リミッタ（上昇側）
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SET_LIMITER_RISE = (GXW3StringID)2002010;
        /// <summary>
        /// 設定値変化リミッタ（下降側）
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SET_LIMITER_DOWN = (GXW3StringID)2002011;
        /// <summary>
        /// アラーム設定値①
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL1 = (GXW3StringID)2002012;
        /// <summary>
        /// アラーム設定値②
        /// </summary>        
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL2 = (GXW3StringID)2002013;
        /// <summary>
        /// アラーム設定値③
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL3 = (GXW3StringID)2002014;
        /// <summary>
        /// アラーム設定値④
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL4 = (GXW3StringID)2002015;
        /// <summary>
        /// 不感帯設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE = (GXW3StringID)2002016;
        /// <summary>
        /// アラーム設定遅れ回数
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES = (GXW3StringID)2002017;

        /// <summary>
        /// 【最Ⅱ】昇温パラメータ
        /// まとめて書込みを実行するパラメータ        
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_RANGE = (GXW3StringID)2002018;
        /// <summary>
        /// 昇温指標値（SOAK温度）
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK = (GXW3StringID)2002019;
        /// <summary>
        /// 昇温指標幅
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_FLAG = (GXW3StringID)2002020;

        /// <summary>
        /// 【最Ⅲ】オートチューニング実行パラメータ
        /// まとめて書込みを実行するパラメータ       
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_BIAS = (GXW3StringID)2002021;
        /// <summary>
        /// 制御調整方法
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_MODE = (GXW3StringID)2002022;
        /// <summary>
        /// 制御調整異常検出時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_ERROR_TIME = (GXW3StringID)2002023;
        /// <summary>
        /// 制御調整実施前におけるAT設定値退避
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_PID_BACKUP = (GXW3StringID)2002024;

        /// <summary>
        /// 【最Ⅳ】オーバーシュート抑制パラメータ
        /// まとめて書込みを実行するパラメータ        
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH = (GXW3StringID)2002025;

        /// <summary>
        /// 比例帯
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_PROPORTIONALBAND = (GXW3StringID)2002026;
        /// <summary>
        /// 操作量
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OPERATION_AMOUNT = (GXW3StringID)2002027;
        /// <summary>
        /// マニュアル制御出力値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_MAN_OUTPUT = (GXW3StringID)2002028;
        /// <summary>
        /// マニュアルリセット
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_MANUAL_RESEET = (GXW3StringID)2002029;
        /// <summary>
        /// 制御周期
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_CYCLE = (GXW3StringID)2002030;
        /// <summary>
        /// マニュアル状態(無効の為、負論理でON時MANモード)
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MAN_MODE_FLG = (GXW3StringID)2002031;
        /// <summary>
        /// 温度制御パラメータ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_PARAM = (GXW3StringID)2002032;
        /// <summary>
        /// 制御パラメータ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_CONTROL_PARAM = (GXW3StringID)2002033;
        /// <summary>
        /// 入力信号
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_INPUT_SIGNAL = (GXW3StringID)2002034;
        /// <summary>
        /// リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_LIMITER = (GXW3StringID)2002035;
        /// <summary>
        /// アラーム
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_ALARM = (GXW3StringID)2002036;
        /// <summary>
        /// 制御ループ方向
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_ROOP_DIRECT = (GXW3StringID)2002037;
        /// <summary>
        /// 昇温調整
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_RISE_TEMP = (GXW3StringID)2002038;
        /// <summary>
        /// (昇温調整)指標温度パラメータ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_RISE_TEMP_SAME = (GXW3StringID)2002039;
        /// <summary>
        /// オートチューニング
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_AUTO_TURNING = (GXW3StringID)2002040;
        /// <summary>
        /// 外乱抑止
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_DISTURB_SUPPRESSION = (GXW3StringID)2002041;
        /// <summary>
        /// オーバーシュート抑制
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_OVER_SHOOT = (GXW3StringID)2002042;
        /// <summary>
        /// トランジスタ出力フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OUTPUT_FLG = (GXW3StringID)2002043;
        /// <summary>
        /// トランジスタ出力遅延
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OUTPUT_DELAY = (GXW3StringID)2002044;
        /// <summary>
        /// 上限出力リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_UPPER_OUTPUT_LIMITER = (GXW3StringID)2002045;
        /// <summary>
        /// 下限出力リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_LOWER_OUTPUT_LIMITER = (GXW3StringID)2002046;
        /// <summary>
        /// 出力変化リミッタ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OUT_CHANGE_LIMITER = (GXW3StringID)2002047;
        /// <summary>
        /// 制御ループ断線検出時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME = (GXW3StringID)2002048;
        /// <summary>
        /// 制御ループ断線判定不感帯
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND = (GXW3StringID)2002049;
        /// <summary>
        /// 同時昇温実施
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SIMULTANEOUS_RISE = (GXW3StringID)2002050;
        /// <summary>
        /// オートチューニング制御ループ断線検出
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_ROOP_DICONECT = (GXW3StringID)2002051;
        /// <summary>
        /// フィードフォワード(FF)
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD = (GXW3StringID)2002052;
        /// <summary>
        /// 制御調整方法
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING = (GXW3StringID)2002053;
        /// <summary>
        /// 変更指令
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_CHANGE_FLG = (GXW3StringID)2002054;
        /// <summary>
        /// 制御調整状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_STATE = (GXW3StringID)2002055;
        /// <summary>
        /// 制御調整異常
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_ERR_FLG = (GXW3StringID)2002056;
        /// <summary>
        /// ノイズ評価位置
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_NOISE_JUDGE_POSITION = (GXW3StringID)2002057;
        /// <summary>
        /// ターゲット供給温度の値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN = (GXW3StringID)2002058;
        /// <summary>
        /// FF機能有効フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_READY_FLG = (GXW3StringID)2002059;
        /// <summary>
        /// FF制御出力値の強制上書きON/OFF
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_FORCE_READY_FLG = (GXW3StringID)2002060;

        /// <summary>
        /// トランジスタ加熱出力フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_FLG = (GXW3StringID)2002061;

        /// <summary>
        /// トランジスタ加熱出力遅延時間
        /// </summary>       
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_DELAY = (GXW3StringID)2002062;

        /// <summary>
        /// トランジスタ冷却出力フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_FLG = (GXW3StringID)2002063;
        /// <summary>
        /// トランジスタ冷却出力遅延時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_DELAY = (GXW3StringID)2002064;
        /// <summary>
        /// 比例帯(加熱時) 
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND = (GXW3StringID)2002065;
        /// <summary>
        /// 比例帯(冷却時) 
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND = (GXW3StringID)2002066;
        /// <summary>
        /// 操作量(加熱時)
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_HEAT_OPERATION_AMOUNT = (GXW3StringID)2002067;
        /// <summary>
        /// 操作量(冷却時)
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_COOL_OPERATION_AMOUNT = (GXW3StringID)2002068;
        /// <summary>
        /// 加熱制御周期
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_HEAT_CONTROL_CYCLE = (GXW3StringID)2002069;
        /// <summary>
        /// 冷却制御周期
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COOL_CONTROL_CYCLE = (GXW3StringID)2002070;
        /// <summary>
        /// トランジスタ開出力フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_FLG = (GXW3StringID)2002071;

        /// <summary>
        /// トランジスタ開出力遅延時間
        /// </summary>        
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_DELAY = (GXW3StringID)2002072;
        /// <summary>
        /// トランジスタ閉出力フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_FLG = (GXW3StringID)2002073;
        /// <summary>
        /// トランジスタ閉出力遅延時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_DELAY = (GXW3StringID)2002074;
        #endregion

        #region 表示用/ステータスモニタ
        /// <summary>
        /// 指令状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER = (GXW3StringID)2003000;

        /// <summary>
        /// 移行指令
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_MOVE_MODE = (GXW3StringID)2003001;
        /// <summary>
        /// オートチューニング残り時間
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AUTO_TURNING = (GXW3StringID)2003002;
        /// <summary>
        /// PID制御パラメータ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_PID_CONTROL = (GXW3StringID)2003003;
        /// <summary>
        /// 設定値退避指示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_SET_BACKUP = (GXW3StringID)2003004;
        /// <summary>
        /// パラメータ書込み指示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_DEFAULTSETREGIST = (GXW3StringID)2003005;
        /// <summary>
        /// FF制御調整指示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_FEED_FORWARD = (GXW3StringID)2003006;
        /// <summary>
        /// 制御ループ状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AUTO_MAN = (GXW3StringID)2003007;
        /// <summary>
        /// 制御調整状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AT_STATUS = (GXW3StringID)2003008;
        /// <summary>
        /// アラーム確認フラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_ALARM_FLAG = (GXW3StringID)2003009;
        /// <summary>
        /// I/O出力切替え
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_MOVE_MODE = (GXW3StringID)2003010;
        /// <summary>
        /// 制御ループ切替え
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_AUTO_TURNING = (GXW3StringID)2003011;
        /// <summary>
        /// 制御ループ切替えフラグ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_SET_BACKUP = (GXW3StringID)2003012;
        /// <summary>
        /// 制御調整種別
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_DEFAULTSETREGIST = (GXW3StringID)2003013;

        /// <summary>
        /// FF制御調整実施モード
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_FEED_FORWARD = (GXW3StringID)2003014;
        /// <summary>
        /// 制御ループユニット状態
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_AUTO_MAN = (GXW3StringID)2003015;
        #endregion

        #region ｴﾗｰﾃﾞｨｽﾌﾟﾚｲﾀﾞｲｱﾛｸﾞ
        /// <summary>
        /// エラー詳細　タイトル
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_FORM_TITLE = (GXW3StringID)2010000;
        /// <summary>
        /// ｴﾗｰｺｰﾄﾞ：
        /// </summary>        
        public const GXW3StringID IDS_ERRDISP_ERROR = (GXW3StringID)2010001;
        /// <summary>
        /// コード
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CODE = (GXW3StringID)2010002;
        /// <summary>
        /// 内容
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CONTENTS = (GXW3StringID)2010003;
        /// <summary>
        /// 説明
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_DESCRIPTION = (GXW3StringID)2010004;
        /// <summary>
        /// アラーム：
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_ALARM = (GXW3StringID)2010005;
        /// <summary>
        /// 閉じる
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CLOSE = (GXW3StringID)2010006;
        #endregion

        #region モニタ表示設定ダイアログ
        /// <summary>
        /// モニタ表示設定ダイアログ　タイトル
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_FORM_TITLE = (GXW3StringID)2020000;
        /// <summary>
        /// 縦軸設定
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_VERTICAL_AXIS_SETTING = (GXW3StringID)2020001;
        /// <summary>
        /// 横軸設定
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_CROSS_AXIS_SETTING = (GXW3StringID)2020002;
        /// <summary>
        /// 目盛り間隔
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_SCALE_INTERVAL = (GXW3StringID)2020003;
        /// <summary>
        /// 記録設定
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_LOGGING_SETTING = (GXW3StringID)2020004;
        /// <summary>
        /// 記録時間間隔
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_LOGGING_INTERVAL = (GXW3StringID)2020005;
        /// <summary>
        /// 秒
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_SECOND = (GXW3StringID)2020006;
        /// <summary>
        /// 縦軸の入力値が無効です。
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_VARTICAL = (GXW3StringID)2020007;
        /// <summary>
        /// 横軸の入力値が無効です。
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_TIME_AXIS = (GXW3StringID)2020008;
        /// <summary>
        /// 記録時間の入力値が無効です。
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_LOGGING = (GXW3StringID)2020009;
        /// <summary>
        /// 記録時間設定の入力値が無効です。\n[上限値]と[下限値]の入力値を確認し、最大値と最小値になるように入力して下さい。
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_UPPER_LOWER = (GXW3StringID)2020010;
        #endregion

        #region モニタ対象登録
        /// <summary>
        /// モニタ対象登録ダイアログ　タイトル
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_FORM_TITLE = (GXW3StringID)2030000;
        /// <summary>
        /// 項目名
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM = (GXW3StringID)2030001;
        /// <summary>
        /// CH
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CH = (GXW3StringID)2030002;
        /// <summary>
        /// CT
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CT = (GXW3StringID)2030003;
        /// <summary>
        /// 追加
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_ADD = (GXW3StringID)2030004;
        /// <summary>
        /// 表示
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_DISP = (GXW3StringID)2030005;
        /// <summary>
        /// チェック
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CHECK = (GXW3StringID)2030006;
        /// <summary>
        /// R
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_R = (GXW3StringID)2030007;
        /// <summary>
        /// W
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_W = (GXW3StringID)2030008;
        /// <summary>
        /// RW
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_RW = (GXW3StringID)2030009;
        /// <summary>
        /// モニタ対象登録が最大数に達しています。
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_MESSAGE_ADD_ERR = (GXW3StringID)2030010;
        /// <summary>
        /// を入力して下さい。
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_INPUT_VAL_ERR = (GXW3StringID)2030011;
        /// <summary>
        /// 共通
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_CH_COMMON = (GXW3StringID)2030012;
        #endregion

        #region CSV出力
        /// <summary>
        /// 基本情報
        /// </summary>
        public const GXW3StringID IDS_CSV_HEADER_BASIC = (GXW3StringID)2040001;
        /// <summary>
        /// モニタ対象登録
        /// </summary>
        public const GXW3StringID IDS_CSV_HEADER_APPEND1 = (GXW3StringID)2040002;
        /// <summary>
        /// モニタ表示設定
        /// </summary>
        public const GXW3StringID IDS_CSV_HEADER_APPEND2 = (GXW3StringID)2040003;
        /// <summary>
        /// トレースデータ
        /// </summary>
        public const GXW3StringID IDS_CSV_HEADER_TRACE = (GXW3StringID)2040004;
        /// <summary>
        /// ユニット情報
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_UNITNAME = (GXW3StringID)2040005;
        /// <summary>
        /// モニタ
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_MONITOR = (GXW3StringID)2040006;
        /// <summary>
        /// 色
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_COLOR = (GXW3StringID)2040007;
        /// <summary>
        /// 表示
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_VISIBLE = (GXW3StringID)2040008;
        /// <summary>
        /// 日付時刻
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_DATETIME = (GXW3StringID)2040009;
        /// <summary>
        /// CH
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_CH = (GXW3StringID)2040010;
        /// <summary>
        /// 温度入力レンジ
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_INPUT_RANGE = (GXW3StringID)2040011;
        /// <summary>
        /// 制御方式
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_CONTROL_MODE = (GXW3StringID)2040012;
        /// <summary>
        /// 制御周期
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_CONTROL_CYCLE = (GXW3StringID)2040013;
        /// <summary>
        /// 加熱冷却設定
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_INTERVAL_MODE = (GXW3StringID)2040014;
        /// <summary>
        /// アラーム動作
        /// </summary>
        public const GXW3StringID IDS_CSV_TITLE_ALARM_MODE = (GXW3StringID)2040015;
        #endregion
        #region ｴﾗｰﾒｯｾｰｼﾞ
        /// <summary>
        /// エラー詳細ダイアログ表示時の現品コードのエラーメッセージ
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_UNITMISSMATCH = (GXW3StringID)3000000;
        /// <summary>
        /// 未知のデッドゾーン
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_UNKNOWN_DZ_MESSAGE = (GXW3StringID)3000001;

        /// <summary>
        /// 温度単位設定モードエラー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_CHANGESETTING_MODE = (GXW3StringID)3000002;
        /// <summary>
        /// 無効な入力値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_INVALID_INPUT_VALUE_MESSAGE = (GXW3StringID)3000003;
        #endregion
        #region 設定値が未完了の表示用タイトル
        /// <summary>
        /// 補正 
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMPESATION_ERR = (GXW3StringID)3000004;
        /// <summary>
        /// 補正機能の　　がユニットに設定されていません。
        /// </summary> 
        public const GXW3StringID IDS_TEMPTURNING_COMPENSATION_NOT_COMP_MESSAGE = (GXW3StringID)3000005;
        /// <summary>
        /// オフセット設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_OFFSET_ERR = (GXW3StringID)3000006;
        /// <summary>
        /// オフセット設定の　　がユニットに設定されていません。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_OFFSET_SETTING_NOT_COMP_MESSAGE = (GXW3StringID)3000007;
        /// <summary>
        /// ゲイン設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_GAIN_ERR = (GXW3StringID)3000008;
        /// <summary>
        /// ゲイン設定の　　がユニットに設定されていません。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_GAIN_SETTING_NOT_COMP_MESSAGE = (GXW3StringID)3000009;
        /// <summary>
        /// 設定上下限の　　はユニットに設定されていません。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_FIX_NOT_COMP_MESSAGE = (GXW3StringID)3000010;
        /// <summary>
        /// パラメータ書込み指示
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_REGIST_NOT_COMP_MESSAGE = (GXW3StringID)3000011;
        /// <summary>
        /// オフセット、ゲイン、設定上下限
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TO_OPE_MODE_NOT_COMP_MESSAGE = (GXW3StringID)3000012;
        #endregion
        #region エラーメッセージ
        /// <summary>
        /// 新規保存できないエラー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_MEMORY_NEW = (GXW3StringID)3000013;
        /// <summary>
        /// トレースデータが無いので保存をしないエラー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_NON_TRACE_SAVE_DATA = (GXW3StringID)3000014;
        /// <summary>
        /// トレースデータのリセットエラー
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_RESET_MESSAGE = (GXW3StringID)3000015;
        /// <summary>
        /// より現品不一致します。
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CLEAR_ERR_COMP_MESSAGE = (GXW3StringID)3000016;
        /// <summary>
        /// トレースデータがありません
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_NON_TRACE_DATA = (GXW3StringID)3000017;
        /// <summary>
        /// トレースデータ数が最大値に達しました
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_MAX_TRACE_DATA = (GXW3StringID)3000018;
        #endregion

        #region プロファイル
        /// <summary>
        /// 入力レンジ設定
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_INPUT_RANGE_SETTINGS = (GXW3StringID)4000000;
        /// <summary>
        /// 上限設定リミッタ初期値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_UPPER_LIMIT_SETTING_LIMITER = (GXW3StringID)4000001;
        /// <summary>
        /// 下限設定リミッタ初期値
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_LOWER_LIMIT_SETTING_LIMITER = (GXW3StringID)4000002;
        #endregion
    }
}
