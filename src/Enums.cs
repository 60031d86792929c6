namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    #region パラメータ属性
    /// <summary>
    /// 工学単位
    /// </summary>
    public enum ENUM_ENG_UNIT
    {
        ENG_UNIT_NONE = 0,      // 単位なし
        ENG_UNIT_TEMP_C,        // ℃
        ENG_UNIT_TEMP_F,        // °F
        ENG_UNIT_PERCENT,       // ％
        ENG_UNIT_SECOND,        // 秒
        ENG_UNIT_MINUTES,       // 分
        ENG_UNIT_TIMES,         // 回
        /// <summary>
        /// CHの入力レンジに従う（使用時にCH毎の単位に置き換える）
        /// </summary>
        ENG_UNIT_INPUTRANGE
    }

    /// <summary>
    /// 最小表示幅（小数点以下の桁数、10の指数として使用）
    /// </summary>
    public enum ENUM_MIN_INC
    {
        /// <summary>
        /// CHの入力レンジに従う（使用時にCH毎の桁数に置き換える）
        /// </summary>
        MIN_INC_INPUTRANGE = -1,
        MIN_INC_ZERO = 0,       // 小数点以下なし
        MIN_INC_FIRST_PLACE = 1 // 小数点以下1桁
    }

    /// <summary>
    /// パラメータのカテゴリ（モニタ登録画面のグループ）
    /// </summary>
    public enum ENUM_PARAM_GROUP
    {
        PARAM_GROUP_CTRL_PARAM = 0,         // 制御パラメータ
        PARAM_GROUP_INPUT_SIGNAL,           // 入力信号
        PARAM_GROUP_LIMITOR,                // リミッタ
        PARAM_GROUP_ALARM,                  // アラーム
        PARAM_GROUP_ROOP_DIRECT,            // 制御ループ方向
        PARAM_GROUP_RISE_TEMP,              // 昇温調整
        PARAM_GROUP_RISE_TEMP_SAME,         // (昇温調整)指標温度パラメータ
        PARAM_GROUP_AUTO_TURNING,           // オートチューニング
        PARAM_GROUP_DISTURB_SUPPRESSION,    // 外乱抑止
        PARAM_GROUP_OVER_SHOOT,             // オーバーシュート抑制
        PARAM_GROUP_CTRL_ORDER              // 指令状態
    }

    /// <summary>
    /// プロット先チャート
    /// </summary>
    public enum ENUM_CHART_TYPE
    {
        LINEAR = 0,     // バッファメモリチャート（折れ線）
        CHARTTYPE_IO    // I/O信号チャート（ステップ線）
    }

    /// <summary>
    /// プロット方法
    /// </summary>
    public enum ENUM_PROT_WAY
    {
        PROT_WAY_NORMAL = 0,                    // 値をそのままプロット
        PROT_WAY_ALARM,                         // アラーム設定値（アラームモードで線を決める）
        PROT_WAY_ALARM_DEADZONE,                // アラーム不感帯
        PROT_WAY_ADJUST_SENSITIVITY,            // 調整感度（目標値の上下2本）
        PROT_WAY_ROOP_DISCONNECT_DEAD_BAND,     // ループ断線判定不感帯（目標値の上下2本）
        PROT_WAY_NOISE_JUDGE_POSITION           // ノイズ評価位置（目標値＋値）
    }

    /// <summary>
    /// データ形式
    /// </summary>
    public enum ENUM_PARAM_DATATYPE
    {
        DATATYPE_BIT = 0,               // ビット（X/Y）
        DATATYPE_WORD,                  // 符号付き1ワード
        DATATYPE_WORD_SEPALATE_BIT      // 1ワードをCH毎のビットに分割（ビット番号＝CH-1）
    }

    /// <summary>
    /// データアクセス
    /// </summary>
    public enum ENUM_DATA_ACCESS
    {
        DATA_ACCESS_R = 0,  // 読出しのみ
        DATA_ACCESS_W,      // 書込みのみ
        DATA_ACCESS_RW      // 読出し/書込み
    }

    /// <summary>
    /// CH共通データ区分
    /// </summary>
    public enum ENUM_COMMON_DATA_FLG : short
    {
        COMMON_DATA_FLG_COMMON = 0, // CH共通
        COMMON_DATA_FLG_CH          // CH毎
    }
    #endregion

    /// <summary>
    /// 制御モード（バッファメモリの制御モードの値）
    /// </summary>
    public enum ENUM_CONTROL_MODE : short
    {
        CONTROL_MODE_NORMAL = 0,        // 標準制御
        CONTROL_MODE_HEATCOOL,          // 加熱冷却制御
        CONTROL_MODE_HEATCOOL_EX,       // 加熱冷却制御（拡張）
        CONTROL_MODE_MIXTURE,           // 混合制御
        CONTROL_MODE_MIXTURE_EX,        // 混合制御（拡張）
        CONTROL_MODE_POSITION,          // 位置比例制御
        CONTROL_MODE_POSITION_EX        // 位置比例制御（拡張）
    }

    #region グリッド
    /// <summary>
    /// グリッドの行インデックス
    /// </summary>
    public enum TARGET_GRID_ROW_INDEX
    {
        TARGET_GRID_ROW_INDEX_COL_NAME = 0  // 列名の行
    }

    /// <summary>
    /// グリッドの列インデックス
    /// </summary>
    public enum TARGET_GRID_COL_INDEX
    {
        TARGET_GRID_COL_INDEX_PARAM_NAME = 0,   // パラメータ名の列
        TARGET_GRID_COL_INDEX_FIXED_COL         // 色表示の列
    }
    #endregion

    #region デバイス操作
    /// <summary>
    /// ユニットのI/O信号の操作種別
    /// </summary>
    public enum OPERATION_TYPE
    {
        ERROR_FLAG = 0,         // エラー発生フラグ（X）
        ERROR_RESET_COMMAND     // エラークリア要求（Y）
    }

    /// <summary>
    /// ビットの値
    /// </summary>
    public enum ON_OFF : uint
    {
        OFF = 0,
        ON = 1
    }
    #endregion
}
