/*
 * Builds, for each control mode of the temperature unit, the lists of parameters that the dialog's
 * grids show and monitor. Every parameter is described once in the static Def tables. The Get
 * methods hand one table to AddParams. AddParams drops extended-only entries unless the mode is
 * extended, then makes one dictionary per definition, keyed by 0-based channel for the channels
 * whose output kind matches, or by 0 alone for channel-common signals. CreateData turns each
 * definition into a Data with localized text and a resolved address. Subclasses change only
 * GetOutputKind, IsExtended and IsQUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// 制御モード別のパラメータ表の基底クラス
    /// 各表はパラメータ毎に1つの辞書（キー：CH 0始まり、CH共通は0）を返す。
    /// </summary>
    public abstract class State
    {
        #region 内部クラス
        /// <summary>
        /// パラメータ情報
        /// </summary>
        public class Data
        {
            /// <summary>CH共通データ区分</summary>
            public ENUM_COMMON_DATA_FLG commflg;
            /// <summary>カテゴリ</summary>
            public ENUM_PARAM_GROUP category;
            /// <summary>パラメータ名称</summary>
            public string szParamName;
            /// <summary>バッファメモリの変数名（UnitDBのアドレス表のキー）</summary>
            public string szVariableName;
            /// <summary>データ形式</summary>
            public ENUM_PARAM_DATATYPE data_Type;
            /// <summary>プロット先チャート</summary>
            public ENUM_CHART_TYPE chart_Type;
            /// <summary>デバイス種別</summary>
            public TempTurningHandller.TEMPTURNING_DEVICE_TYPE deviceType;
            /// <summary>CH1のアドレス（X/Yは先頭I/Oからの相対）</summary>
            public double dAddress;
            /// <summary>プロット方法</summary>
            public ENUM_PROT_WAY protWay;
            /// <summary>工学単位</summary>
            public ENUM_ENG_UNIT engUnit;
            /// <summary>最小表示幅</summary>
            public ENUM_MIN_INC minInc;
            /// <summary>データアクセス</summary>
            public ENUM_DATA_ACCESS access;
            /// <summary>値と選択肢の文字列（選択肢がない場合はnull）</summary>
            public Dictionary<int, string> Dictionary_ComboVal;
        }

        /// <summary>
        /// CHの出力の種類
        /// </summary>
        [Flags]
        protected enum OUTPUT_KIND
        {
            /// <summary>
            /// Bit flags, so a definition's kind can cover several output kinds at once. AddParams
            /// keeps a definition for a channel when kind AND the channel's kind is non-zero.
            /// </summary>
            STANDARD = 1,   // 標準（加熱）出力
            HEATCOOL = 2,   // 加熱・冷却出力
            POSITION = 4,   // 開・閉出力（位置比例）
            /// <summary>
            /// ALL is the union of the three bits (1|2|4), so it matches every channel whatever its
            /// output kind.
            /// </summary>
            ALL = 7
        }

        /// <summary>
        /// パラメータ定義
        /// </summary>
        private class Def
        {
            /// <summary>
            /// String ID of the display name; CreateData looks it up in the string table for every
            /// Data it makes.
            /// </summary>
            public GXW3StringID name;
            /// <summary>
            /// Key for UnitDB.GetAddress when the device is U; Signal definitions leave it null,
            /// which is harmless because their address is not looked up.
            /// </summary>
            public string szVariableName;
            public ENUM_PARAM_GROUP category;
            /// <summary>
            /// The initializers below are the defaults that Word, Combo, Flag and Signal leave
            /// alone when they don't set a field. For example, any definition not made by Flag or
            /// Signal stays a plain word on a linear chart.
            /// </summary>
            public ENUM_ENG_UNIT engUnit = ENUM_ENG_UNIT.ENG_UNIT_NONE;
            public ENUM_MIN_INC minInc = ENUM_MIN_INC.MIN_INC_ZERO;
            public ENUM_DATA_ACCESS access = ENUM_DATA_ACCESS.DATA_ACCESS_RW;
            public ENUM_PROT_WAY protWay = ENUM_PROT_WAY.PROT_WAY_NORMAL;
            public ENUM_PARAM_DATATYPE data_Type = ENUM_PARAM_DATATYPE.DATATYPE_WORD;
            public ENUM_CHART_TYPE chart_Type = ENUM_CHART_TYPE.LINEAR;
            /// <summary>
            /// Default U means the value lives in buffer memory, and CreateData replaces dAddress
            /// with the UnitDB address; only Signal picks X or Y.
            /// </summary>
            public TempTurningHandller.TEMPTURNING_DEVICE_TYPE deviceType = TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U;
            /// <summary>
            /// Only Signal sets this, as a relative I/O address; for U definitions it stays 0 until
            /// CreateData overwrites it.
            /// </summary>
            public double dAddress;
            /// <summary>
            /// Choice strings in value order: position 0 becomes value 0, position 1 becomes value
            /// 1, and so on; null means the value is shown as a number.
            /// </summary>
            public GXW3StringID[] combo;
            /// <summary>
            /// Mask tested against each channel's output kind; ALL by default, so a definition
            /// appears on every channel unless narrowed.
            /// </summary>
            public OUTPUT_KIND kind = OUTPUT_KIND.ALL;
            /// <summary>
            /// When true, AddParams makes a single entry at key 0 and ignores kind and the channel
            /// count.
            /// </summary>
            public bool bCommon;
            /// <summary>
            /// When true, the definition is skipped entirely unless the mode's IsExtended is true.
            /// </summary>
            public bool bExtended;
        }
        #endregion

        #region パラメータ定義
        /// <summary>
        /// Short aliases that keep the table rows below readable; they are compile-time constants,
        /// so they can be used in the static initializers.
        /// </summary>
        private const ENUM_ENG_UNIT INPUTRANGE = ENUM_ENG_UNIT.ENG_UNIT_INPUTRANGE;
        private const ENUM_ENG_UNIT PERCENT = ENUM_ENG_UNIT.ENG_UNIT_PERCENT;
        private const ENUM_ENG_UNIT SECOND = ENUM_ENG_UNIT.ENG_UNIT_SECOND;
        private const ENUM_DATA_ACCESS READ_ONLY = ENUM_DATA_ACCESS.DATA_ACCESS_R;
        /// <summary>
        /// Equals 1|4 = 5. It matches standard and position-proportional channels but not heat-cool
        /// ones, which get their own heat and cool rows instead.
        /// </summary>
        private const OUTPUT_KIND STANDARD_POSITION = OUTPUT_KIND.STANDARD | OUTPUT_KIND.POSITION;

        /// <summary>
        /// Shared choice arrays; CreateData only reads them and builds a fresh dictionary per Data,
        /// so one array can serve many definitions.
        /// </summary>
        private static readonly GXW3StringID[] COMBO_OFF_ON = { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_OFF, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_ON };
        private static readonly GXW3StringID[] COMBO_SPEED = { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_SLOW, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_NORMAL, StringID.IDS_TEMPTURNING_COMMON_COMBO_2_FAST };
        private static readonly GXW3StringID[] COMBO_RESPONSE = { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_NORMAL_MODE, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_HIGH_RESPONSE_MODE };
        private static readonly GXW3StringID[] COMBO_TURNING = { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_STOP, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_TURNING_NOW };
        private static readonly GXW3StringID[] COMBO_AUTO_MAN = { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_AUTOMAN_AUTO, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_AUTOMAN_MAN };

        // 温度計測値、操作量（モニタグリッドの初期表示にも使う）
        private static readonly Def PV = Word(StringID.IDS_TEMPTURNING_PARAM_TEMP_MEASURE, "PV", ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, READ_ONLY);
        /// <summary>
        /// MV and MV_HEAT read the same variable "MV" but have disjoint kinds. A standard or
        /// position channel gets MV, a heat-cool channel gets MV_HEAT plus MV_COOL, so no channel
        /// shows both labels. PB, CYCLE, TR_OUT and TR_DELAY in REGIST_PARAMS follow the same
        /// pattern. These fields are declared before DEFAULT_PARAMS and REGIST_PARAMS because
        /// static fields initialize in textual order. Moving the arrays above them would fill the
        /// arrays with nulls.
        /// </summary>
        private static readonly Def MV = Word(StringID.IDS_TEMPTURNING_PARAM_OPERATION_AMOUNT, "MV", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, READ_ONLY, STANDARD_POSITION);
        private static readonly Def MV_HEAT = Word(StringID.IDS_TEMPTURNING_PARAM_HEAT_OPERATION_AMOUNT, "MV", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, READ_ONLY, OUTPUT_KIND.HEATCOOL);
        private static readonly Def MV_COOL = Word(StringID.IDS_TEMPTURNING_PARAM_COOL_OPERATION_AMOUNT, "MV_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, READ_ONLY, OUTPUT_KIND.HEATCOOL);

        /// <summary>
        /// モニタグリッドの初期表示パラメータ
        /// </summary>
        private static readonly Def[] DEFAULT_PARAMS = { PV, MV, MV_HEAT, MV_COOL };

        /// <summary>
        /// モニタ登録できる全パラメータ（カテゴリ順）
        /// </summary>
        private static readonly Def[] REGIST_PARAMS =
        {
            // CH共通の入出力信号
            Signal(StringID.IDS_TEMPTURNING_CONTROL_STATUS_AUTO_MAN, TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X, 0x1,
                new[] { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_SETTING, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_MOVE }),
            Signal(StringID.IDS_TEMPTURNING_CONTROL_ORDER_MOVE_MODE, TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y, 0x1,
                new[] { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_SETTING_COMMAND, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_MOVE_COMMAND }),
            // 入力信号
            PV,
            Word(StringID.IDS_TEMPTURNING_PARAM_TARGET_VALUE_MONITOR, "SV_MON", ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, READ_ONLY),
            // 制御パラメータ
            Word(StringID.IDS_TEMPTURNING_PARAM_TARGET_VALUE, "SV", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_PROPORTIONALBAND, "PB", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: STANDARD_POSITION),
            Word(StringID.IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND, "PB", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.HEATCOOL),
            Word(StringID.IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND, "PB_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.HEATCOOL),
            Word(StringID.IDS_TEMPTURNING_PARAM_INTEGRATION_TIME, "I_TIME", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_ZERO),
            Word(StringID.IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME, "D_TIME", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_ZERO),
            MV, MV_HEAT, MV_COOL,
            Word(StringID.IDS_TEMPTURNING_CONTROL_CYCLE, "CYCLE", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_ZERO, kind: STANDARD_POSITION),
            Word(StringID.IDS_TEMPTURNING_HEAT_CONTROL_CYCLE, "CYCLE", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_ZERO, kind: OUTPUT_KIND.HEATCOOL),
            Word(StringID.IDS_TEMPTURNING_COOL_CONTROL_CYCLE, "CYCLE_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_ZERO, kind: OUTPUT_KIND.HEATCOOL),
            Flag(StringID.IDS_TEMPTURNING_TRANSISTOR_OUTPUT_FLG, "TR_OUT", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, READ_ONLY, COMBO_OFF_ON, OUTPUT_KIND.STANDARD),
            Flag(StringID.IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_FLG, "TR_OUT", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, READ_ONLY, COMBO_OFF_ON, OUTPUT_KIND.HEATCOOL),
            Flag(StringID.IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_FLG, "TR_OUT_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, READ_ONLY, COMBO_OFF_ON, OUTPUT_KIND.HEATCOOL),
            Flag(StringID.IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_FLG, "TR_OUT", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, READ_ONLY, COMBO_OFF_ON, OUTPUT_KIND.POSITION),
            Flag(StringID.IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_FLG, "TR_OUT_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, READ_ONLY, COMBO_OFF_ON, OUTPUT_KIND.POSITION),
            Word(StringID.IDS_TEMPTURNING_TRANSISTOR_OUTPUT_DELAY, "TR_DELAY", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.STANDARD),
            Word(StringID.IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_DELAY, "TR_DELAY", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.HEATCOOL),
            Word(StringID.IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_DELAY, "TR_DELAY_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.HEATCOOL),
            Word(StringID.IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_DELAY, "TR_DELAY", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.POSITION),
            Word(StringID.IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_DELAY, "TR_DELAY_COOL", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, SECOND, ENUM_MIN_INC.MIN_INC_FIRST_PLACE, kind: OUTPUT_KIND.POSITION),
            Word(StringID.IDS_TEMPTURNING_PARAM_ADJUST_SENSITIVITY, "SENSITIVITY", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY),
            Word(StringID.IDS_TEMPTURNING_PARAM_MAN_OUTPUT, "MAN_OUT", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE),
            Word(StringID.IDS_TEMPTURNING_PARAM_MANUAL_RESEET, "MAN_RESET", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE),
            Combo(StringID.IDS_TEMPTURNING_PARAM_TEMP_COMP_FLG, "TEMP_COMP", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM, COMBO_OFF_ON),
            Flag(StringID.IDS_TEMPTURNING_MAN_MODE_FLG, "MAN_MODE", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, ENUM_DATA_ACCESS.DATA_ACCESS_RW, COMBO_AUTO_MAN),
            // リミッタ
            Word(StringID.IDS_TEMPTURNING_PARAM_UPPER_LIMITER, "UPPER_LIMIT", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_LOWER_LIMITER, "LOWER_LIMIT", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_SET_LIMITER_RISE, "SV_RISE", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_SET_LIMITER_DOWN, "SV_FALL", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_UPPER_OUTPUT_LIMITER, "OUT_UPPER", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE),
            Word(StringID.IDS_TEMPTURNING_PARAM_LOWER_OUTPUT_LIMITER, "OUT_LOWER", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE),
            Word(StringID.IDS_TEMPTURNING_PARAM_OUT_CHANGE_LIMITER, "OUT_CHANGE", ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR, PERCENT, ENUM_MIN_INC.MIN_INC_FIRST_PLACE),
            // アラーム（名称＝共通の接頭辞＋アラーム番号）
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_SETVAL1, "ALARM_VAL1", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ALARM),
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_SETVAL2, "ALARM_VAL2", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ALARM),
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_SETVAL3, "ALARM_VAL3", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ALARM),
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_SETVAL4, "ALARM_VAL4", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ALARM),
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE, "ALARM_DEAD_ZONE", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ALARM_DEADZONE),
            Word(StringID.IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES, "ALARM_DELAY", ENUM_PARAM_GROUP.PARAM_GROUP_ALARM, ENUM_ENG_UNIT.ENG_UNIT_TIMES, ENUM_MIN_INC.MIN_INC_ZERO),
            // 制御ループ
            Word(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME, "LOOP_TIME", ENUM_PARAM_GROUP.PARAM_GROUP_ROOP_DIRECT, SECOND, ENUM_MIN_INC.MIN_INC_ZERO),
            Word(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND, "LOOP_DEAD_BAND", ENUM_PARAM_GROUP.PARAM_GROUP_ROOP_DIRECT, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND),
            // 昇温調整
            Combo(StringID.IDS_TEMPTURNING_PARAM_SIMULTANEOUS_RISE, "SIMUL_RISE", ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP, COMBO_OFF_ON),
            Word(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_RANGE, "RISE_JUDGE", ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK, "SOAK", ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP_SAME, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Word(StringID.IDS_TEMPTURNING_PARAM_TEMP_RISE_FLAG, "RISE_RANGE", ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP_SAME, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            // オートチューニング
            Word(StringID.IDS_TEMPTURNING_PARAM_AT_BIAS, "AT_BIAS", ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE),
            Combo(StringID.IDS_TEMPTURNING_PARAM_AT_MODE, "AT_MODE", ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING, COMBO_RESPONSE),
            Word(StringID.IDS_TEMPTURNING_PARAM_AT_ERROR_TIME, "AT_ERR_TIME", ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING, ENUM_ENG_UNIT.ENG_UNIT_MINUTES, ENUM_MIN_INC.MIN_INC_ZERO),
            Combo(StringID.IDS_TEMPTURNING_PARAM_AT_PID_BACKUP, "AT_BACKUP", ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING, COMBO_OFF_ON),
            Combo(StringID.IDS_TEMPTURNING_PARAM_AT_ROOP_DICONECT, "AT_LOOP", ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING, COMBO_OFF_ON),
            // 外乱抑止（拡張モードのみ）
            Combo(StringID.IDS_TEMPTURNING_PARAM_FEED_FORWARD, "FF", ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION, COMBO_OFF_ON, extended: true),
            Combo(StringID.IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING, "FF_MODE", ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION, COMBO_RESPONSE, extended: true),
            Combo(StringID.IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_STATE, "FF_STATE", ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION, COMBO_TURNING, READ_ONLY, true),
            Word(StringID.IDS_TEMPTURNING_PARAM_NOISE_JUDGE_POSITION, "NOISE_POS", ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, way: ENUM_PROT_WAY.PROT_WAY_NOISE_JUDGE_POSITION, extended: true),
            Word(StringID.IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN, "RETURN_TEMP", ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION, INPUTRANGE, ENUM_MIN_INC.MIN_INC_INPUTRANGE, extended: true),
            // オーバーシュート抑制
            Combo(StringID.IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH, "OVER_SHOOT", ENUM_PARAM_GROUP.PARAM_GROUP_OVER_SHOOT, COMBO_SPEED)
        };

        /// <summary>
        /// 制御指令グリッドのパラメータ（1行1パラメータ、CH毎に1列）
        /// </summary>
        private static readonly Def[] CONTROL_ORDER_PARAMS =
        {
            Word(StringID.IDS_TEMPTURNING_CONTROL_ORDER_AUTO_TURNING, "AT_REMAIN", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, SECOND, ENUM_MIN_INC.MIN_INC_ZERO, READ_ONLY),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_AT_STATUS, "AT_STATUS", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, COMBO_TURNING, READ_ONLY),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_SET_BACKUP, "BACKUP_CMD", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, COMBO_OFF_ON),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_DEFAULTSETREGIST, "WRITE_CMD", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, COMBO_OFF_ON),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_AUTO_MAN, "LOOP_STATE", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, COMBO_AUTO_MAN),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_ALARM_FLAG, "ALARM_FLAG", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, COMBO_OFF_ON, READ_ONLY),
            Combo(StringID.IDS_TEMPTURNING_CONTROL_ORDER_FEED_FORWARD, "FF_CMD", ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER,
                new[] { StringID.IDS_TEMPTURNING_COMMON_COMBO_0_FEEDFORWARD_STOP, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_FEEDFORWARD_START }, extended: true)
        };
        #endregion

        #region メンバ
        /// <summary>
        /// CH数
        /// </summary>
        protected int m_iCH;

        /// <summary>
        /// 言語リソース
        /// </summary>
        private StringTable m_stringTable;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iCH">CH数（この数のCHのパラメータを返す）</param>
        protected State(int iCH)
        {
            // Channel count; AddParams loops over 0..m_iCH-1, so with 0 or less no per-channel
            // entry is made and only channel-common definitions yield dictionaries.
            m_iCH = iCH;
            // Created once per instance; CreateData uses it for every parameter name and choice
            // string.
            m_stringTable = StringTable.CreateStringTable(this);
        }

        #region 制御モード別の違い
        /// <summary>
        /// CH（0始まり）の出力の種類
        /// </summary>
        protected virtual OUTPUT_KIND GetOutputKind(int iCH)
        {
            // Default every channel to STANDARD, so HEATCOOL-only and POSITION-only definitions
            // are skipped; NormalState relies on this.
            return OUTPUT_KIND.STANDARD;
        }

        /// <summary>
        /// 拡張モード（外乱抑止のパラメータを持つ）か
        /// </summary>
        protected virtual bool IsExtended
        {
            // false drops every definition built with extended: true, such as the
            // disturbance-suppression rows and the feed-forward command.
            get { return false; }
        }

        /// <summary>
        /// Qモードのバッファメモリ配置か
        /// </summary>
        protected virtual bool IsQUnit
        {
            // Passed straight to UnitDB.GetAddress; only the _Q subclasses return true.
            get { return false; }
        }
        #endregion

        #region パラメータリスト取得
        /// <summary>
        /// モニタグリッドの初期表示パラメータ
        /// </summary>
        public void GetDefaultParamList(ref List<Dictionary<int, Data>> paramList)
        {
            // Appends to the caller's list and never clears it, so calling twice adds every
            // parameter twice; the list must not be null.
            AddParams(paramList, DEFAULT_PARAMS);
        }

        /// <summary>
        /// モニタ登録できる全パラメータ
        /// </summary>
        public void GetRegistDefaultDataList(ref List<Dictionary<int, Data>> paramList)
        {
            // Same append behaviour as above; the resulting order follows REGIST_PARAMS, grouped
            // by category.
            AddParams(paramList, REGIST_PARAMS);
        }

        /// <summary>
        /// 制御指令グリッドのパラメータ
        /// </summary>
        public void GetDefaultControlOrderList(ref List<Dictionary<int, Data>> paramList)
        {
            // Each dictionary here becomes one control-order row, with one Data per matching
            // channel.
            AddParams(paramList, CONTROL_ORDER_PARAMS);
        }

        /// <summary>
        /// 定義毎にCHをキーとした辞書を追加する（このモードで使わない定義は飛ばす）
        /// </summary>
        private void AddParams(List<Dictionary<int, Data>> paramList, Def[] defs)
        {
            // Definition order is kept, so the caller's list order matches the table order minus
            // skipped definitions.
            foreach (Def def in defs)
            {
                // The extended check runs first, so an extended definition is dropped even if it
                // is channel-common.
                if (def.bExtended && !IsExtended)
                {
                    continue;
                }
                Dictionary<int, Data> dataDic = new Dictionary<int, Data>();
                // Common definitions ignore kind and m_iCH and always yield exactly one entry at
                // key 0.
                if (def.bCommon)
                {
                    dataDic.Add(0, CreateData(def));
                }
                else
                {
                    // Keys are 0-based channel indices and need not be contiguous. For example,
                    // with MixtureState and 4 channels, MV_HEAT gets keys 0 and 1 and MV gets keys
                    // 2 and 3.
                    for (int iCH = 0; iCH < m_iCH; iCH++)
                    {
                        // A bitwise overlap, not an equality test, so a mask such as
                        // STANDARD_POSITION matches channels of either kind.
                        if (0 != (def.kind & GetOutputKind(iCH)))
                        {
                            dataDic.Add(iCH, CreateData(def));
                        }
                    }
                }
                // A definition with no matching channel, such as the open/close transistor rows in
                // NormalState, adds nothing. List positions therefore don't line up with table
                // positions.
                if (0 < dataDic.Count)
                {
                    paramList.Add(dataDic);
                }
            }
        }

        /// <summary>
        /// 定義からパラメータ情報を作る（CH毎に別のインスタンス）
        /// </summary>
        private Data CreateData(Def def)
        {
            // A new Data per call, so each channel's entry can be changed without affecting the
            // others.
            Data data = new Data();
            data.commflg = def.bCommon ? ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON : ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_CH;
            data.category = def.category;
            // Resolved at build time, so names follow the language of the string table created in
            // the constructor.
            data.szParamName = m_stringTable.GetString(def.name);
            data.szVariableName = def.szVariableName;
            data.data_Type = def.data_Type;
            data.chart_Type = def.chart_Type;
            data.deviceType = def.deviceType;
            // X/Y definitions keep their relative address as set by Signal.
            data.dAddress = def.dAddress;
            if (TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U == def.deviceType)
            {
                // The lookup doesn't depend on the channel, so every channel's copy of a U
                // parameter gets the same address; per-channel offsets are left to whoever uses
                // the Data.
                data.dAddress = UnitDB.GetAddress(IsQUnit, def.szVariableName, 0);
            }
            data.protWay = def.protWay;
            data.engUnit = def.engUnit;
            data.minInc = def.minInc;
            data.access = def.access;
            if (null != def.combo)
            {
                // Select with index pairs each string ID with its position, and the position
                // becomes the key. A three-element array yields keys 0, 1 and 2, each mapped to
                // its localized string. Keys are unique because positions are.
                data.Dictionary_ComboVal = def.combo.Select((id, value) => new { id, value })
                    .ToDictionary(item => item.value, item => m_stringTable.GetString(item.id));
            }
            return data;
        }
        #endregion

        #region 定義の作成
        /// <summary>
        /// 1ワードの値
        /// </summary>
        private static Def Word(GXW3StringID name, string szVariableName, ENUM_PARAM_GROUP category, ENUM_ENG_UNIT engUnit, ENUM_MIN_INC minInc,
            ENUM_DATA_ACCESS access = ENUM_DATA_ACCESS.DATA_ACCESS_RW, OUTPUT_KIND kind = OUTPUT_KIND.ALL,
            ENUM_PROT_WAY way = ENUM_PROT_WAY.PROT_WAY_NORMAL, bool extended = false)
        {
            // Leaves combo null, so the value is shown as a number; bCommon stays false, so the
            // definition is per channel.
            return new Def { name = name, szVariableName = szVariableName, category = category, engUnit = engUnit, minInc = minInc,
                access = access, kind = kind, protWay = way, bExtended = extended };
        }

        /// <summary>
        /// 選択肢の1ワード
        /// </summary>
        private static Def Combo(GXW3StringID name, string szVariableName, ENUM_PARAM_GROUP category, GXW3StringID[] combo,
            ENUM_DATA_ACCESS access = ENUM_DATA_ACCESS.DATA_ACCESS_RW, bool extended = false)
        {
            // Keeps the default unit, minimum increment and kind ALL, so a choice row appears on
            // every channel regardless of output kind.
            return new Def { name = name, szVariableName = szVariableName, category = category, combo = combo, access = access, bExtended = extended };
        }

        /// <summary>
        /// ビット分割ワードのCHのビット（I/O信号チャート）
        /// </summary>
        private static Def Flag(GXW3StringID name, string szVariableName, ENUM_PARAM_GROUP category, ENUM_DATA_ACCESS access, GXW3StringID[] combo,
            OUTPUT_KIND kind = OUTPUT_KIND.ALL, bool extended = false)
        {
            // Marks the value as one bit per channel within a word and plots it on the I/O chart;
            // the dialog selects the channel's bit when reading and writing.
            return new Def { name = name, szVariableName = szVariableName, category = category, access = access, combo = combo, kind = kind,
                bExtended = extended, data_Type = ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT, chart_Type = ENUM_CHART_TYPE.CHARTTYPE_IO };
        }

        /// <summary>
        /// CH共通のX/Y信号（I/O信号チャート、読出しのみ）
        /// </summary>
        private static Def Signal(GXW3StringID name, TempTurningHandller.TEMPTURNING_DEVICE_TYPE deviceType, int relAddr, GXW3StringID[] combo)
        {
            // The only builder that sets bCommon. relAddr becomes dAddress and deviceType is X or
            // Y, so CreateData keeps this address instead of asking UnitDB.
            return new Def { name = name, category = ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER, access = READ_ONLY, combo = combo, bCommon = true,
                data_Type = ENUM_PARAM_DATATYPE.DATATYPE_BIT, chart_Type = ENUM_CHART_TYPE.CHARTTYPE_IO, deviceType = deviceType, dAddress = relAddr };
        }
        #endregion
    }

    #region 制御モード別のパラメータ表
    /// <summary>
    /// 標準制御
    /// </summary>
    public class NormalState : State
    {
        /// <summary>
        /// Keeps all base defaults: standard output on every channel, not extended, not Q.
        /// </summary>
        public NormalState(int iCH) : base(iCH) { }
    }

    /// <summary>
    /// 加熱冷却制御
    /// </summary>
    public class HeatCoolState : State
    {
        public HeatCoolState(int iCH) : base(iCH) { }

        protected override OUTPUT_KIND GetOutputKind(int iCH)
        {
            // Every channel is heat-cool, so rows with kind STANDARD only or POSITION only are
            // skipped.
            return OUTPUT_KIND.HEATCOOL;
        }
    }

    /// <summary>
    /// 加熱冷却制御（拡張）
    /// </summary>
    public class HeatCoolExState : HeatCoolState
    {
        public HeatCoolExState(int iCH) : base(iCH) { }

        protected override bool IsExtended
        {
            // Inherits heat-cool output from HeatCoolState and adds the extended-only definitions.
            get { return true; }
        }
    }

    /// <summary>
    /// 混合制御（CH1、CH2が加熱冷却、CH3、CH4が標準）
    /// </summary>
    public class MixtureState : State
    {
        public MixtureState(int iCH) : base(iCH) { }

        protected override OUTPUT_KIND GetOutputKind(int iCH)
        {
            // Index 0 and 1 are heat-cool, every other index is standard. With 4 channels that
            // gives HEATCOOL, HEATCOOL, STANDARD, STANDARD; any channels beyond index 3 would also
            // be standard.
            return (2 > iCH) ? OUTPUT_KIND.HEATCOOL : OUTPUT_KIND.STANDARD;
        }
    }

    /// <summary>
    /// 混合制御（拡張）
    /// </summary>
    public class MixtureExState : MixtureState
    {
        public MixtureExState(int iCH) : base(iCH) { }

        protected override bool IsExtended
        {
            // Keeps the mixed output kinds of MixtureState and adds the extended-only definitions.
            get { return true; }
        }
    }

    /// <summary>
    /// 位置比例制御
    /// </summary>
    public class PositionState : State
    {
        public PositionState(int iCH) : base(iCH) { }

        protected override OUTPUT_KIND GetOutputKind(int iCH)
        {
            // Every channel is position-proportional, so the open/close transistor rows and the
            // STANDARD_POSITION rows apply.
            return OUTPUT_KIND.POSITION;
        }
    }

    /// <summary>
    /// 位置比例制御（拡張）
    /// </summary>
    public class PositionExState : PositionState
    {
        public PositionExState(int iCH) : base(iCH) { }

        protected override bool IsExtended
        {
            // Keeps position output and adds the extended-only definitions.
            get { return true; }
        }
    }
    #endregion

    #region Qモード（アドレスをUnitDBの変数名から取る）
    /// <summary>標準制御（Qモード）</summary>
    public class NormalState_Q : NormalState
    {
        /// <summary>
        /// Each _Q class changes only IsQUnit, which alters the UnitDB address lookup; output kind
        /// and extended handling come from its base class.
        /// </summary>
        public NormalState_Q(int iCH) : base(iCH) { }
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>加熱冷却制御（Qモード）</summary>
    public class HeatCoolState_Q : HeatCoolState
    {
        public HeatCoolState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Same as the other _Q classes: heat-cool channels, with addresses looked up with IsQUnit
        /// true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>加熱冷却制御（拡張、Qモード）</summary>
    public class HeatCoolExState_Q : HeatCoolExState
    {
        public HeatCoolExState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Heat-cool, extended, with addresses looked up with IsQUnit true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>混合制御（Qモード）</summary>
    public class MixtureState_Q : MixtureState
    {
        public MixtureState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Mixed channels as in MixtureState, with addresses looked up with IsQUnit true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>混合制御（拡張、Qモード）</summary>
    public class MixtureExState_Q : MixtureExState
    {
        public MixtureExState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Mixed and extended, with addresses looked up with IsQUnit true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>位置比例制御（Qモード）</summary>
    public class PositionState_Q : PositionState
    {
        public PositionState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Position-proportional, with addresses looked up with IsQUnit true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }

    /// <summary>位置比例制御（拡張、Qモード）</summary>
    public class PositionExState_Q : PositionExState
    {
        public PositionExState_Q(int iCH) : base(iCH) { }
        /// <summary>
        /// Position-proportional and extended, with addresses looked up with IsQUnit true.
        /// </summary>
        protected override bool IsQUnit { get { return true; } }
    }
    #endregion
}
