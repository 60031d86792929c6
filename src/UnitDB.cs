/*
 * Maps the variable names of a temperature control unit to buffer memory addresses, and turns
 * those addresses and a start I/O number into device names. Unit-wide variables sit at their index
 * in UNIT_VARIABLES. Per-channel variables sit at a block top, plus the block size times the
 * zero-based channel, plus their index in CH_VARIABLES; the top and size depend on whether the
 * unit code is a Q-mode code. CreateDB hands out a factory, and the constructor fills every
 * address property once, so IsQUnit must be known before any channel address is taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// デバイスアドレス保持クラス
    /// 温度調節ユニットのバッファメモリとX/Y信号のアドレス表を1か所に持ち、
    /// ハンドラが使うデバイス名（U□\G□、X□、Y□）を作る。
    /// </summary>
    public class UnitDB
    {
        #region 定数
        /// <summary>
        /// 対応ユニットコード
        /// </summary>
        private static readonly uint[] SUPPORT_UNITCODES =
        {
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2BW,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4BW,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2BW_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4BW_QMODE
        };

        /// <summary>
        /// Qモード（Q互換のバッファメモリ配置）のユニットコード
        /// </summary>
        private static readonly uint[] QMODE_UNITCODES =
        {
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCTRT2TT2BW_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4_QMODE,
            TempTurningDlg.TEMPTURNING_UNITCODE_R60TCRT4BW_QMODE
        };

        /// <summary>
        /// ユニット共通のバッファメモリ（変数名の並び順がアドレス）
        /// ビット分割ワードはCH1～CH4がビット0～3
        /// </summary>
        private static readonly string[] UNIT_VARIABLES =
        {
            "ERROR_CODE", "ALARM_CODE", "CONTROL_MODE", "INTERVAL_MODE",
            "TR_OUT", "TR_OUT_COOL", "MAN_MODE"
        };

        /// <summary>
        /// CH毎のバッファメモリ（変数名の並び順がCHブロック内のオフセット）
        /// </summary>
        private static readonly string[] CH_VARIABLES =
        {
            "PV", "SV", "SV_MON", "INPUT_RANGE", "MV", "MV_COOL", "PB", "PB_COOL", "I_TIME", "D_TIME",
            "CYCLE", "CYCLE_COOL", "TR_DELAY", "TR_DELAY_COOL", "SENSITIVITY", "MAN_OUT", "MAN_RESET",
            "ALARM_MODE1", "ALARM_MODE2", "ALARM_MODE3", "ALARM_MODE4",
            "ALARM_VAL1", "ALARM_VAL2", "ALARM_VAL3", "ALARM_VAL4", "ALARM_DEAD_ZONE", "ALARM_DELAY",
            "UPPER_LIMIT", "LOWER_LIMIT", "SV_RISE", "SV_FALL", "OUT_UPPER", "OUT_LOWER", "OUT_CHANGE",
            "LOOP_TIME", "LOOP_DEAD_BAND", "SIMUL_RISE", "TEMP_COMP", "RISE_JUDGE", "SOAK", "RISE_RANGE",
            "AT_BIAS", "AT_MODE", "AT_ERR_TIME", "AT_BACKUP", "AT_LOOP", "OVER_SHOOT",
            "FF", "FF_MODE", "NOISE_POS", "RETURN_TEMP", "FF_STATE",
            "AT_REMAIN", "AT_STATUS", "BACKUP_CMD", "WRITE_CMD", "LOOP_STATE", "ALARM_FLAG", "FF_CMD"
        };

        /// <summary>
        /// CH1ブロックの先頭アドレスとCH毎の間隔（呼び出し側はCH毎に200を加算する）
        /// </summary>
        private const uint CH_BLOCK_TOP = 1000;
        /// <summary>
        /// Each block must stay at least as long as CH_VARIABLES, which has 59 names, or the last
        /// addresses of one channel would overlap the first addresses of the next.
        /// </summary>
        private const uint CH_BLOCK_SIZE = 200;

        /// <summary>
        /// QモードのCH1ブロックの先頭アドレスとCH毎の間隔
        /// </summary>
        private const uint CH_BLOCK_TOP_Q = 100;
        /// <summary>
        /// Q-mode example: ALARM_MODE1 (index 17) on CH3 (iCH 2) is 100 + 64 × 2 + 17 = 245.
        /// </summary>
        private const uint CH_BLOCK_SIZE_Q = 64;

        /// <summary>
        /// エラー発生フラグ（X）、エラークリア要求（Y）の先頭I/Oからのオフセット
        /// </summary>
        private const int ERROR_SIGNAL_OFFSET = 0x2;

        /// <summary>
        /// 最大CH数
        /// </summary>
        private const int CH_MAX = 4;
        #endregion

        #region メンバ
        /// <summary>
        /// Qモードのユニットか
        /// </summary>
        public bool IsQUnit { get; private set; }

        /// <summary>エラーコード</summary>
        public uint ErrorCode { get; private set; }
        /// <summary>アラームコード</summary>
        public uint AlarmCode { get; private set; }
        /// <summary>制御モード</summary>
        public uint ControlMode { get; private set; }
        /// <summary>演算間隔モード</summary>
        public uint IntervalMode { get; private set; }
        /// <summary>CH毎の入力レンジ</summary>
        public uint[] InputRange { get; private set; }
        /// <summary>CH毎の目標値設定</summary>
        public uint[] TargetValSet { get; private set; }
        /// <summary>CH毎の目標値モニタ</summary>
        public uint[] TargetValMonitor { get; private set; }
        /// <summary>CH毎のアラームモード1～4</summary>
        public uint[] AlarmMode1 { get; private set; }
        public uint[] AlarmMode2 { get; private set; }
        public uint[] AlarmMode3 { get; private set; }
        public uint[] AlarmMode4 { get; private set; }
        /// <summary>CH毎のアラーム設定値1～4</summary>
        public uint[] AlarmVal1 { get; private set; }
        public uint[] AlarmVal2 { get; private set; }
        public uint[] AlarmVal3 { get; private set; }
        public uint[] AlarmVal4 { get; private set; }
        /// <summary>CH毎のアラーム不感帯</summary>
        public uint[] AlarmDeadZone { get; private set; }
        /// <summary>CH毎の制御周期</summary>
        public uint[] ControlCycle { get; private set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="properCode">ユニットコード</param>
        private UnitDB(uint properCode)
        {
            // This is assigned first because every address call below reads IsQUnit; if it were
            // set later, all channel addresses would come from the non-Q layout.
            IsQUnit = QMODE_UNITCODES.Contains(properCode);
            // A unit-wide name returns its UNIT_VARIABLES index whatever the channel, so the 0 has
            // no effect: ERROR_CODE is 0 and INTERVAL_MODE is 3 in both layouts.
            ErrorCode = (uint)GetAddress("ERROR_CODE", 0);
            AlarmCode = (uint)GetAddress("ALARM_CODE", 0);
            ControlMode = (uint)GetAddress("CONTROL_MODE", 0);
            IntervalMode = (uint)GetAddress("INTERVAL_MODE", 0);
            // Each array holds CH1 to CH4 at indexes 0 to 3. INPUT_RANGE (index 3) gives 1003,
            // 1203, 1403, 1603 in the non-Q layout and 103, 167, 231, 295 in Q mode.
            InputRange = GetChannelAddresses("INPUT_RANGE");
            TargetValSet = GetChannelAddresses("SV");
            TargetValMonitor = GetChannelAddresses("SV_MON");
            AlarmMode1 = GetChannelAddresses("ALARM_MODE1");
            AlarmMode2 = GetChannelAddresses("ALARM_MODE2");
            AlarmMode3 = GetChannelAddresses("ALARM_MODE3");
            AlarmMode4 = GetChannelAddresses("ALARM_MODE4");
            AlarmVal1 = GetChannelAddresses("ALARM_VAL1");
            AlarmVal2 = GetChannelAddresses("ALARM_VAL2");
            AlarmVal3 = GetChannelAddresses("ALARM_VAL3");
            AlarmVal4 = GetChannelAddresses("ALARM_VAL4");
            AlarmDeadZone = GetChannelAddresses("ALARM_DEAD_ZONE");
            ControlCycle = GetChannelAddresses("CYCLE");
        }

        /// <summary>
        /// 対応ユニットコード一覧（ユニット選択のフィルタ）
        /// </summary>
        public static ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] GetSupportCpus()
        {
            // Returns one entry per supported code, with only UnitCode set, in SUPPORT_UNITCODES
            // order; every call builds a new array.
            return SUPPORT_UNITCODES.Select(code => new ST_GD2COMUIINTELLITOOL_UNITCODETYPE { UnitCode = code }).ToArray();
        }

        /// <summary>
        /// ユニットコードに合うデバイスアドレス保持クラスの生成関数
        /// </summary>
        public static Func<UnitDB> CreateDB(uint properCode)
        {
            // Builds nothing yet: properCode is captured, and each call of the returned function
            // constructs a fresh instance with its own arrays.
            return () => new UnitDB(properCode);
        }

        /// <summary>
        /// 変数名とCH（0始まり）からバッファメモリアドレスを返す（このユニットの配置）
        /// </summary>
        public double GetAddress(string szVariableName, int iCH)
        {
            return GetAddress(IsQUnit, szVariableName, iCH);
        }

        /// <summary>
        /// 変数名とCH（0始まり）からバッファメモリアドレスを返す
        /// ユニット共通の変数はCHによらず同じアドレス
        /// </summary>
        /// <param name="bQUnit">Qモードの配置か</param>
        public static double GetAddress(bool bQUnit, string szVariableName, int iCH)
        {
            // Unit-wide names are searched first, so a name present in both arrays would resolve
            // to the unit-wide address; the match is exact and case-sensitive.
            int index = Array.IndexOf(UNIT_VARIABLES, szVariableName);
            if (0 <= index)
            {
                // ERROR_CODE gives 0 and MAN_MODE gives 6, for any iCH and either layout.
                return index;
            }
            index = Array.IndexOf(CH_VARIABLES, szVariableName);
            if (0 > index)
            {
                // An unknown name throws with the name as the message. iCH is not range-checked,
                // so values outside 0 to 3 give addresses beyond the four blocks.
                throw new ArgumentException(szVariableName);
            }
            if (bQUnit)
            {
                // Q-mode example: SV_MON (index 2) on CH2 (iCH 1) is 100 + 64 + 2 = 166.
                return CH_BLOCK_TOP_Q + CH_BLOCK_SIZE_Q * iCH + index;
            }
            // Non-Q example: PV (index 0) on CH1 is 1000, and CYCLE (index 10) on CH4 (iCH 3) is
            // 1000 + 600 + 10 = 1610.
            return CH_BLOCK_TOP + CH_BLOCK_SIZE * iCH + index;
        }

        /// <summary>
        /// バッファメモリのデバイス名（U□\G□）
        /// </summary>
        public string GetDeviceAddr(ushort startIO, uint addr)
        {
            // The unit number is the start I/O divided by 16 with integer division and printed in
            // hex, while the address stays decimal. Start I/O 0x30 with address 1201 gives
            // U3\G1201; 0x120 with 5 gives U12\G5.
            return string.Format("U{0:X}\\G{1:d}", startIO / 16, addr);
        }

        /// <summary>
        /// 操作種別のI/O信号のデバイス名（X□、Y□）
        /// </summary>
        public string GetDeviceAddr(OPERATION_TYPE type, ushort startIO)
        {
            // Only ERROR_FLAG gets an X input; every other OPERATION_TYPE gets a Y output at the
            // same number.
            string szFormat = (OPERATION_TYPE.ERROR_FLAG == type) ? "X{0:X}" : "Y{0:X}";
            // The offset is added to the full start I/O, not to the unit number, and the sum is
            // printed in hex: 0x30 + 2 gives X32 or Y32.
            return string.Format(szFormat, startIO + ERROR_SIGNAL_OFFSET);
        }

        /// <summary>
        /// ビット分割ワードの1ビットのデバイス名（U□\G□.□）
        /// アドレスの整数部がワード、小数部×16がビット番号
        /// </summary>
        public string GetDeviceAddr_Sepalate(ushort startIO, double addr)
        {
            uint word = (uint)addr;
            // Rounding absorbs the error in the double fraction: 2.25 gives word 2 and bit 0.25 ×
            // 16 = 4, and 2.9375 gives bit 15.
            int bit = (int)Math.Round((addr - word) * 16);
            // The bit is printed in hex, so start I/O 0x30 with 5.625 gives U3\G5.A.
            return string.Format("{0}.{1:X}", GetDeviceAddr(startIO, word), bit);
        }

        /// <summary>
        /// CH1～CH4のアドレス
        /// </summary>
        private uint[] GetChannelAddresses(string szVariableName)
        {
            // Index 0 is CH1 and index 3 is CH4, each taken with this instance's layout.
            return Enumerable.Range(0, CH_MAX).Select(ch => (uint)GetAddress(szVariableName, ch)).ToArray();
        }
    }
}
