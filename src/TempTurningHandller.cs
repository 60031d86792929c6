/*
 * Reads and writes the device values of a temperature unit attached to a PLC CPU, and runs
 * random-device monitoring on it, all through one IUnitToolCommonOperationController that is
 * created on first use and kept in m_dzClient. Device addresses come from a UnitDB that CreateDB
 * must build first, offset by the start I/O number the controller reports. The public getters and
 * writers wrap each read or write in Open and Close, which share the single m_open flag.
 * Monitoring follows a fixed create, open, start order, and StopMonitor undoes only the steps that
 * the m_bIsMonitor, m_bisCabOpen and m_bisCabMonitor flags record as reached. ReadProfileData
 * loads the error, alarm and input-range tables from the unit profile, and the lookup methods
 * later search those tables. Errors are shown in message boxes guarded by m_lock and
 * m_lockErrorMessage.
 */
using C1.Win.C1FlexGrid;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// Each instance keeps its own controller reference, address table, open and monitoring flags,
    /// and profile tables, so all of that state belongs to one instance and is not shared between
    /// handlers.
    /// </summary>
    public class TempTurningHandller
    {
        #region 定数
        /// <summary>
        /// OK押下時
        /// </summary>
        private const int DLG_OK = 1;

        /// <summary>
        /// デフォルトのターゲット値監視、出力値監視用リトライ間隔
        /// </summary>
        private const int TEMPTURNING_WATCH_RETRYSPAN_DEFAULT = 500;

        /// <summary>
        /// システムモニタの各スロット情報取得数
        /// </summary>
        private const int SYSMON_MAXSLOT = 65;

        #region SensorDlg
        /// <summary>
        /// Sensorコンペアダイアログロード先のDLL
        /// </summary>
        private const string TEMPTURNING_SENSOR_DLLPATH = @"{0}\SensorCompTypeR.Impl.dll";

        /// <summary>
        /// Sensorコンペアダイアログロード先のネームスペース
        /// </summary>
        private const string TEMPTURNING_SENSOR_NAMESPACE = @"Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.SensorCompTypeR.SensorCompDlg";
        #endregion

        /// <summary>
        /// キャビモニタのオープン処理を再試行する拍数
        /// </summary>
        protected const int TEMPTURNING_CABMONITOR_TIMER = 200;

        /// <summary>
        /// タイマーのオープン用デバイス格納用フォーマット
        /// </summary>
        private const string MONITOR_DEVICE_FORMAT = "{0}\0";

        #region ERROR
        // 500msスリープ系
        /// <summary>
        /// モニタ条件エラー時に100ms待つ時間
        /// </summary>
        private const int SLEEP_ESMON_NO_GET_CURVALUE = 100;
        /// <summary>
        /// モニタ条件エラー時に500ms待つ時間
        /// </summary>
        private const int SLEEP_ESCOMM_NOOPEN_ERR = 500;


        // ESMonEventCondition_NoGetCurValue
        private const uint ESMON_NO_GET_CURVALUE = 33554448u;

        // ESCommMonCollecter_NotOpen
        private const uint ESCOMM_NOOPEN_ERR = 25169923u;

        // ESCommEvent_TimeOut
        private const ulong ESCOMM_TIMEOUT_ERR = 25199627UL;

        // ESCommEvent_ReceiveData_ERR
        private const ulong ESCOMM_RECEIVE_DATA_ERR = 25174023UL;

        // ESCommEvent_CaseFail
        private const ulong ESCOMM_CONDITION_FAIL_ERR = 25174085UL;

        // ESCommEvent_USBD_TimeOut
        private const ulong ESCOMM_USBD_TIMEOUT_ERR = 25199877UL;

        // ESCommEvent_USBD_UnExpected
        private const ulong ESCOMM_USBD_MISC_ERR = 25199879UL;

        // ESCommEvent_MMSameMonitoring
        private const ulong DNAVI_FAKE_ESERR__MM_SAME_ERROR = 25231344UL;
        #endregion

        /// <summary>
        /// プロファイルの基本設定ブロック名
        /// </summary>
        private const string B_BASICSETTING = "B_BasicSetting";

        /// <summary>
        /// エラーフラグ確認のループ回数
        /// </summary>
        private const int SLEEP_LOOP_NUM = 50;

        /// <summary>
        /// エラーフラグ確認の待ち時間
        /// </summary>
        private const int SLEEP_MS = 100;
        #endregion

        #region メンバ変数
        /// <summary>
        /// NAVIエラーダイアログ表示中
        /// </summary>
        private bool m_lockShowNaviMessage = false;
        /// <summary>
        /// モニタリング中
        /// </summary>
        private bool m_bIsMonitor;
        /// <summary>
        /// Flag stored by SetProtStatus and returned by GetProtStatus. No other method in this
        /// class reads or changes it.
        /// </summary>
        private bool m_bIsProt;
        /// <summary>
        /// キャビOpen中
        /// </summary>
        private bool m_bisCabOpen = false;
        /// <summary>
        /// キャビモニタリング中
        /// </summary>
        private bool m_bisCabMonitor = false;

        /// <summary>
        /// キャビクラス
        /// </summary>
        private IUnitToolCommonOperationController m_dzClient = null;

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        private bool m_lock = false;

        /// <summary>
        /// エラーメッセージ表示の排他用オブジェクト
        /// </summary>
        private object m_lockErrorMessage = new object();

        /// <summary>
        /// デバイスのオープンフラグ
        /// </summary>
        private bool m_open = false;

        /// <summary>
        /// モニタビット長
        /// </summary>
        public ulong m_ulBitLength = 0;

        /// <summary>
        /// モニタワード長
        /// </summary>
        public ulong m_ulWordLength = 0;

        /// <summary>
        /// モニタダブルワード長
        /// </summary>
        public ulong m_ulDwordLength = 0;

        /// <summary>
        /// モニタクロススーワード長
        /// </summary>
        public ulong m_ulQwordLength = 0;

        /// <summary>
        /// デバイスアドレス保持用クラス
        /// </summary>
        private UnitDB m_unitDB = null;

        /// <summary>
        /// エラー情報
        /// </summary>
        private List<ST_ERROR_INFO> m_errorInfo;

        /// <summary>
        /// アラーム情報
        /// </summary>
        private List<ST_ALARM_INFO> m_alarmInfo;

        /// <summary>
        /// 入力レンジ情報(計算結果最大値)
        /// </summary>
        public List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>> m_rangeInfoMax;

        /// <summary>
        /// 入力レンジ情報(計算結果最小値)
        /// </summary>
        public List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>> m_rangeInfoMin;
        #endregion

        #region 識別子定義
        /// <summary>
        /// Chooses, inside Open and Close, between the controller's read-open/read-close pair and
        /// its write-open/write-close pair.
        /// </summary>
        private enum DEVICE_IO_TYPE
        {
            READ = 0,
            Write = 1
        }

        /// <summary>Compare type of input range.</summary>
        [Flags()]
        public enum RANGE_COMPARE_TYPE : ushort
        {
            /// <summary>
            /// These are bit flags combined in ST_RANGE_INFO.compareFlag. GetRangeInfo adjusts a
            /// value only for RT and LT, so RTE, LTE and NEQ leave the stored value as it is.
            /// </summary>
            NEQ = 0,         //==
            RT = 0x0001,			//>(Right Term is bigger)
            RTE = 0x0002,	//>=
            LT = 0x0004,			//<
            LTE = 0x0008,	//<=
        }

        /// <summary>
        /// SystemMonitorDataCodeのModeCode。
        /// </summary>
        public enum SYSMON_DATA
        {
            /// <summary>
            /// ベース実装情報 TYPE R 主制御専用
            /// </summary>
            BASE_JISSO = 1,

            /// <summary>
            /// ベース動作情報 TYPE R 主制御専用
            /// </summary>
            BASE_DOUSA = 2,

            /// <summary>
            /// ユニット実装情報 TYPE R 主制御専用
            /// </summary>
            UNIT_JISSO = 3,

            /// <summary>
            /// ユニット動作情報 TYPE R 主制御専用
            /// </summary>
            UNIT_DOUSA = 4,

            /// <summary>
            /// XY情報 TYPE R 主制御専用
            /// </summary>
            XY_INFO = 5,

            /// <summary>
            /// ユニット実装詳細情報 TYPE R 主制御専用
            /// </summary>
            UNIT_DETAIL = 6,

            /// <summary>
            /// ベース監視情報 主制御専用
            /// </summary>
            BASE_MON = 7,

            /// <summary>
            /// ユニット監視情報 主制御専用
            /// </summary>
            UNIT_ALLMON = 8,

            /// <summary>
            /// 詳細情報1 主制御専用
            /// </summary>
            DETAIL_MON1 = 9,

            /// <summary>
            /// 詳細情報2 主制御専用
            /// </summary>
            DETAIL_MON2 = 10,

            /// <summary>
            /// ユニットモード実装情報 Only Code
            /// </summary>
            UNIT_ONLYCODE = 11,

            /// <summary>
            /// ベース情報総合情報 実装・動作
            /// </summary>
            BASE_INFOALL = 12,

            /// <summary>
            /// システムステータス
            /// </summary>
            SYSTEM_STATUS = 13,

            /// <summary>
            /// マルチＣＰＵ用情報
            /// </summary>
            MULTI_INFO = 14,

            /// <summary>
            /// サポート情報
            /// </summary>
            SUPPORT_INF = 15,

            /// <summary>
            /// 電解コンデンサ監視時間取得用
            /// </summary>    
            ELECAP_INFO = 16,

            /// <summary>
            /// 停止時間電源累計取得用
            /// </summary>    
            STOPELE_CNT = 17,

            /// <summary>
            /// ユニット実装情報_2 QnA② Type R
            /// </summary>
            UNIT_JISSO2 = 18,
        }

        /// <summary>
        /// Selects the device prefix in GetDeviceAddr. UNKNOWN falls through to the default branch
        /// and yields an empty string.
        /// </summary>
        public enum TEMPTURNING_DEVICE_TYPE
        {
            /// <summary>
            /// 不明
            /// </summary>
            TEMPTURNING_DEVICE_UNKNOWN,
            /// <summary>
            /// 入力
            /// </summary>
            TEMPTURNING_DEVICE_X,
            /// <summary>
            /// 出力（デバイス書き込み用）
            /// </summary>
            TEMPTURNING_DEVICE_Y,
            /// <summary>
            /// バッファメモリ
            /// </summary>
            TEMPTURNING_DEVICE_U
        }

        /// <summary>
        /// 処理の結果を表します。
        /// </summary>
        public enum TEMPTURNING_RESULT
        {
            /// <summary>
            /// 処理に成功した。
            /// </summary>
            TEMPTURNING_RESULT_SUCCESS,
            /// <summary>
            /// 処理に失敗した。
            /// </summary>
            TEMPTURNING_RESULT_FAILURE,
            /// <summary>
            /// 待ち時間の経過を検出した。全く条件に一致しない場合も含む。
            /// </summary>
            TEMPTURNING_RESULT_TIMEOUT
        };


        /// <summary>
        /// The numeric values 0 and 1 double as indexes into the count and name arrays in Read and
        /// Write. Reordering these members would change which controller argument receives the
        /// address.
        /// </summary>
        public enum TEMPTURNING_DEVICE_RW_DATATYPE
        {
            TEMPTURNING_DEVICE_RW_BIT,      //ビットで読み書き
            TEMPTURNING_DEVICE_RW_WORD      //ワードで読み書き
        };


        public enum TEMPTURNING_BIT_VALUE
        {
            /// <summary>BIT値=OFF</summary>
            VALUE_OFF = 0,
            /// <summary>BIT値=ON</summary>
            VALUE_ON = 1

        }
        #endregion

        /// <summary>
        /// Destructor
        /// </summary>
        ~TempTurningHandller()
        {
            // The finalizer only drops the controller reference and makes no stop or close call,
            // so ending monitoring is left to StopMonitor.
            if (null != m_dzClient)
            {
                m_dzClient = null;
            }
        }
        /// <summary>
        ///     プロファイルからデータ取得
        /// </summary>
        public bool ReadProfileData(string szUnitName, ref int iCH,
            ref List<Dictionary<int, Dictionary<int, string>>> InputRangeInfo)
        {
            // The accessor is disposed when the using block ends, including on every early return.
            // Steps run in a fixed order and the first one that fails returns false. Fields
            // replaced before that point keep their new, partly filled lists; later fields keep
            // their earlier contents, or null if never loaded.
            using (IProfileAccessor profileAccessor = new ProfileAccessor())
            {
                // プロファイル情報取得用クラスの初期化
                if (!profileAccessor.Initialize(szUnitName))
                {
                    return false;
                }
                //CH数取得
                if (!profileAccessor.GetChannelCount(ref iCH))
                {
                    return false;
                }
                // m_errorInfo and m_alarmInfo are replaced rather than appended to, so a second
                // call discards the earlier tables that GetErrorInfo and GetAlarmInfo search.
                m_errorInfo = new List<ST_ERROR_INFO>();
                if (!profileAccessor.GetErrorInfo(ref m_errorInfo))
                {
                    return false;
                }
                m_alarmInfo = new List<ST_ALARM_INFO>();
                if (!profileAccessor.GetAlarmInfo(ref m_alarmInfo))
                {
                    return false;
                }
                // The profile item names are looked up in the string table, so the keys passed to
                // the accessor depend on the resource strings. The max and min names decide which
                // profile entries fill m_rangeInfoMax and m_rangeInfoMin.
                StringTable stringTable = StringTable.CreateStringTable(this);
                string szTargetValMax = stringTable.GetString(GXW3StringID.IDS_INPUTRANGE_MAX);
                string szTargetValMin = stringTable.GetString(GXW3StringID.IDS_INPUTRANGE_MIN);
                string szChInpuRange = stringTable.GetString(GXW3StringID.TEMPTURNING_CHINPUTRANGE);
                // InputRangeInfo is the caller's list and is filled by the accessor. The two range
                // tables below stay on this object as public fields, for callers to pass to
                // GetRangeInfo.
                if (!profileAccessor.GetRangeComboInfo(B_BASICSETTING, szChInpuRange, ref InputRangeInfo))
                {
                    return false;
                }
                m_rangeInfoMax = new List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>>();
                if (!profileAccessor.GetRangeInfo(B_BASICSETTING, szTargetValMax, ref m_rangeInfoMax))
                {
                    return false;
                }
                m_rangeInfoMin = new List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>>();
                if (!profileAccessor.GetRangeInfo(B_BASICSETTING, szTargetValMin, ref m_rangeInfoMin))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        ///     デバイスアドレス保持クラスの生成
        /// </summary>
        public void CreateDB(uint properCode)
        {
            // UnitDB.CreateDB returns a factory, which is invoked at once. Every address lookup in
            // this class goes through m_unitDB, so this call must come before any method that
            // reads or writes a device; otherwise those methods dereference null.
            Func<UnitDB> func = UnitDB.CreateDB(properCode);
            m_unitDB = func();
        }
        /// <summary>
        ///     Ｑモードユニットかを返す
        /// </summary>
        public bool GetIsQMode()
        {
            // Throws NullReferenceException if CreateDB has not run yet.
            return m_unitDB.IsQUnit;
        }
        /// <summary>
        /// （タイプア＋取得する）PCＣＰＵ型番コードの取得処理
        /// </summary>
        public uint GetProperCode()
        {
            // Returns 0 when no controller could be created. CheckSysMonData compares this value
            // with the model code read from the system monitor.
            uint uiCode = 0;
            GetCabClient();
            if (null != m_dzClient)
            {
                uiCode = (uint)m_dzClient.GetProperCode();
            }
            return uiCode;
        }

        /// <summary>
        ///     （外部I/O時）上位ユニット（PCの周辺ユニット部）のデバイスリロウ番号 取得
        /// </summary>        
        public ushort GetSlotNoIO()
        {
            // Returns 0 without a controller. CheckSysMonData passes this value as the slot
            // argument of both system-monitor queries.
            ushort iIO = 0;
            GetCabClient();
            if (null != m_dzClient)
            {
                iIO = m_dzClient.GetSlotNoIO();
            }
            return iIO;
        }

        /// <summary>
        ///     （タイプア＋取得する）
        ///     【PC拡張　固定デバイス先頭Xで記述】
        ///     PC拡張ベースにおいて周辺ユニットが先頭Xno.のスロットを取得
        /// </summary>
        public ushort GetStartIO()
        {
            // Each call asks the controller again. Address builders call this once per address, so
            // a four-channel loop queries it four times. Returns 0 when no controller exists.
            ushort usStartIO = 0;
            GetCabClient();
            if (null != m_dzClient)
            {
                usStartIO = (ushort)m_dzClient.GetStartIO();
            }
            return usStartIO;
        }

        /// <summary>
        ///     パレットアイコン名称取得メソッド
        /// </summary>
        public string GetUnitName()
        {
            // Returns an empty string when the controller is missing.
            string szUnitName = "";

            GetCabClient();
            if (null != m_dzClient)
            {
                szUnitName = (string)m_dzClient.GetUnitName();
            }
            return szUnitName;
        }

        /// <summary>
        ///     制御モードの読み込み
        /// </summary>
        public bool GetControlMode(ref short controlMode)
        {
            bool result = false;
            string szAddress = "";

            GetCabClient();
            if (null != m_dzClient)
            {
                // The address is built before Open, so m_unitDB must already exist even if the
                // open then fails. controlMode is written only after a successful open, and a
                // failed Close does not change the returned result.
                szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.ControlMode);
                result = Open(DEVICE_IO_TYPE.READ);
                if (result)
                {
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                    // The word arrives as a value from 0 to 65535. Casting to short turns values
                    // above 32767 negative; for example 65535 becomes -1.
                    controlMode = (short)uiTarget;
                    Close(DEVICE_IO_TYPE.READ);
                }
            }

            return result;
        }
        /// <summary>
        ///     CH入力レンジの読み込み
        /// </summary>
        public bool GetCHInputRange(ref short[] sInputRange)
        {
            // Without a controller the method returns false and leaves the array untouched.
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                result = Open(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
                // Channels are read 0 to 3, and the array must have at least 4 elements. A failed
                // read on any channel, or a failed Close, is reported.
                for (int index = 0; index < 4; index++)
                {
                    string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.InputRange[index]);
                    uint uiTarget = 0;
                    // Read sits to the left of &&, so it still runs for the later channels after
                    // an earlier read has failed, and every element is written.
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget) && result;
                    sInputRange[index] = (short)uiTarget;
                }
                // Close runs even after a failed read, so the device is not left open. Its result
                // is folded into the same flag.
                result = Close(DEVICE_IO_TYPE.READ) && result;
                if (!result)
                {
                    return false;
                }
            }
            return result;
        }
        /// <summary>
        ///     各チャンネルのターゲット値設定の読み込み
        /// </summary>
        public bool GetCHTargetValSet(ref short[] sTargetVal)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                result = Open(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
                // Same pattern as GetCHInputRange, but it reads the TargetValSet addresses for
                // channels 0 to 3 into an array that needs at least four elements.
                for (int index = 0; index < 4; index++)
                {
                    string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.TargetValSet[index]);
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget) && result;
                    sTargetVal[index] = (short)uiTarget;
                }
                result = Close(DEVICE_IO_TYPE.READ) && result;
                if (!result)
                {
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        ///     各チャンネルのターゲット値監視の読み込み
        /// </summary>
        public bool GetCHTargetValMonitor(ref short[] sTargetVal)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                result = Open(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
                // Reads the TargetValMonitor addresses, which are kept separately from the
                // TargetValSet addresses that GetCHTargetValSet reads.
                for (int index = 0; index < 4; index++)
                {
                    string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.TargetValMonitor[index]);
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget) && result;
                    sTargetVal[index] = (short)uiTarget;
                }
                result = Close(DEVICE_IO_TYPE.READ) && result;
                if (!result)
                {
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        ///     各チャンネルのアラームモードの読み込み
        /// </summary>
        public bool GetAlarmMode(int iCH, short AlarmNo, ref short sAlarmMode)
        {
            bool result = false;
            string szAddress = "";

            GetCabClient();
            if (null != m_dzClient)
            {
                // iCH is 1-based and indexes the AlarmModeN table at iCH - 1, so channel 1 reads
                // element 0. iCH 0, or a value past the table, throws IndexOutOfRangeException.
                switch (AlarmNo)
                {
                    case 1:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmMode1[(iCH - 1)]);
                        break;
                    case 2:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmMode2[(iCH - 1)]);
                        break;
                    case 3:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmMode3[(iCH - 1)]);
                        break;
                    case 4:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmMode4[(iCH - 1)]);
                        break;
                }
                // The device is opened only after the address has been chosen. The result of Close
                // is ignored, so the return value reflects only Open and Read.
                result = Open(DEVICE_IO_TYPE.READ);
                if (result)
                {
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                    sAlarmMode = (short)uiTarget;
                    Close(DEVICE_IO_TYPE.READ);
                }
            }
            return result;
        }
        /// <summary>
        ///     各アラームの不感帯の読み込み
        /// </summary>
        public bool GetAlarmDeadZone(ref short[] sAlarmDeadZone)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                result = Open(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
                // Exactly four entries are read, whatever channel count the profile reported, so
                // sAlarmDeadZone needs at least four elements.
                for (int index = 0; index < 4; index++)
                {
                    string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmDeadZone[index]);
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget) && result;
                    sAlarmDeadZone[index] = (short)uiTarget;
                }
                result = Close(DEVICE_IO_TYPE.READ) && result;
                if (!result)
                {
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        ///     アラーム値の読み込み
        /// </summary>
        public bool GetAlarmVal(int iCH, short AlarmNo, ref short sAlarmVal)
        {
            bool result = false;
            string szAddress = "";

            GetCabClient();
            if (null != m_dzClient)
            {
                // Uses the same 1-based iCH and the same AlarmNo 1 to 4 selection as GetAlarmMode,
                // but over the AlarmValN tables.
                switch (AlarmNo)
                {
                    case 1:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmVal1[(iCH - 1)]);
                        break;
                    case 2:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmVal2[(iCH - 1)]);
                        break;
                    case 3:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmVal3[(iCH - 1)]);
                        break;
                    case 4:
                        szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmVal4[(iCH - 1)]);
                        break;
                }
                result = Open(DEVICE_IO_TYPE.READ);
                if (result)
                {
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                    sAlarmVal = (short)uiTarget;
                    Close(DEVICE_IO_TYPE.READ);
                }
            }
            return result;
        }

        /// <summary>
        ///     エラー・アラームコードの読み込み
        /// </summary>
        public bool GetErrAlmCode(ref short sErrInfo, ref short sAlmInfo)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                result = Open(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
                // The error code is read first and written to sErrInfo before the alarm code is
                // read. If the alarm read fails, sErrInfo already holds the new value while
                // sAlmInfo keeps the caller's value.
                string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.ErrorCode);
                uint uiTarget = 0;
                result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                if (!result)
                {
                    // Each failure path closes the device before returning, so m_open is cleared
                    // for the next Open.
                    Close(DEVICE_IO_TYPE.READ);
                    return false;
                }
                sErrInfo = (short)uiTarget;
                szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.AlarmCode);
                uiTarget = 0;
                result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                if (!result)
                {
                    Close(DEVICE_IO_TYPE.READ);
                    return false;
                }
                sAlmInfo = (short)uiTarget;

                // Both values have already been stored, yet a failed Close still makes the method
                // return false.
                result = Close(DEVICE_IO_TYPE.READ);
                if (!result)
                {
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        /// デバイスのオープン
        /// </summary>
        /// <param name="type">
        /// TEMPTURNING_DEVICE_READ：入力(X device) オープン
        /// TEMPTURNING_DEVICE_WRITE：出力(Y device) オープンデバイス
        /// </param>
        /// <returns>true:成功 false失敗</returns>
        private bool Open(DEVICE_IO_TYPE type)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
               int ecd = 0;

                // ecd is filled by the controller but never inspected; success is judged by the
                // boolean alone. A failure shows the controller's last error through
                // ShowNaviErrorMessage.
                if (type == DEVICE_IO_TYPE.READ)
                {
                    result = m_dzClient.DeviceReadOpen(ref ecd);
                }
                else
                {
                    result = m_dzClient.DeviceWriteOpen(ref ecd);
                }
                if(true == result)
                {
                    // One m_open flag serves both read and write opens, so Close cannot tell which
                    // kind is open. The caller passes the matching type.
                    m_open = true;
                }
                else
                {
                    ShowNaviErrorMessage();
                }
            }
            return result;
        }

        /// <summary>
        /// デバイスのクローズ
        /// </summary>
        /// <param name="type">
        ///  ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＤＥＶＩＣＥ＿ＲＥＡＤ
        ///   ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＤＥＶＩＣＥ＿ＷＲＩＴＥ
        /// </param>
        /// <returns></returns>
        private bool Close(DEVICE_IO_TYPE type)
        {
            bool result = false;

            GetCabClient();
            // Unless a preceding Open succeeded, this returns false without calling the
            // controller. A second Close in a row therefore also returns false.
            if ((null != m_dzClient) && (true == m_open))
            {
                int ecd = 0;
                if (type == DEVICE_IO_TYPE.READ)
                {
                    result = m_dzClient.DeviceReadClose(ref ecd);
                }
                else
                {
                    result = m_dzClient.DeviceWriteClose(ref ecd);
                }
                if (false == result)
                {
                    ShowNaviErrorMessage();
                }
                // m_open is cleared even when the controller's close fails, so calling Close again
                // will not reach the controller.
                m_open = false;
            }
            return result;
        }

        /// <summary>
        ///     モニタースタートメソッド
        /// </summary>
        public bool StartMonitor(TempTurningDlg tempTurningDlg)
        {
			// CPU型名チェック
			if(ChkCPUType() != true)
			{
				// ChkCPUType and StartCabMonitor use m_dzClient without calling GetCabClient. A
				// controller must therefore already exist from an earlier call such as
				// GetProperCode or ShowUnitSelectDlg.
				return false;
            }
            // The dialog fills four address lists sorted by data width. They go unchanged to
            // StartCabMonitor, with TEMPTURNING_CABMONITOR_TIMER as the retry cycle.
            List<string> addrListX = new List<string>();
            List<string> addrListW = new List<string>();
            List<string> addrListD = new List<string>();
            List<string> addrListQ = new List<string>();
            // 各デバイスリスト作成
            tempTurningDlg.MakeDeviceList(ref addrListX, ref addrListW, ref addrListD, ref addrListQ);
            // モニタースタート
            if (false == StartCabMonitor(addrListX, addrListW, addrListD, addrListQ,
                TEMPTURNING_CABMONITOR_TIMER))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  モニタリング終了
        /// </summary>
        public void StopMonitor()
        {
            // Tears down in reverse order of StartCabMonitor: stop and delete the device set,
            // close the opened monitor, then close the created one. Each step runs only if its
            // flag records that it was reached, so after a partial start only the completed steps
            // are undone. Return values and ecd are ignored.
            int ecd = 0;
            //モニタリングストップ
            if (true == m_bisCabMonitor)
            {
                StopCabMonitor();
            }
            //モニタリングオープンクローズ
            if (true == m_bisCabOpen)
            {
                m_dzClient.MMRandomDeviceCrtOpenClose(ref ecd);
                m_bisCabOpen = false;
            }
            //モニタリング作成クローズ
            if (true == m_bIsMonitor)
            {
                m_dzClient.MMRandomDeviceCreateClose(ref ecd);
                m_bIsMonitor = false;
            }

        }
        /// <summary>
        /// モニター開始（キャビ）
        /// </summary>
        /// <param name="BitaddrList"> モニタするデバイス名のリスト(bit) </param>
        /// <param name="WordaddrList"> モニタするデバイス名のリスト(word) </param>
        /// <param name="DwordaddrList"> モニタするデバイス名のリスト(dword) </param>
        /// <param name="QwordaddrList"> モニタするデバイス名のリスト(Qword) </param>
        /// <param name="cycleTime">モニタリング開始、再開時の処理を再試行する周期。モニタリングは継続して取得するが、開始時にエラーが生じた場合に再試行するスパンを指定する。</param>
        /// <returns>false：失敗, true：成功</returns>
        public bool StartCabMonitor(List<string> BitaddrList, List<string> WordaddrList, List<string> DwordaddrList, List<string> QwordaddrList, int cycleTime)
        {
            // A monitor that is already active is torn down first, so a restart begins from the
            // closed state.
            if (m_bIsMonitor)
            {
                StopMonitor();    //モニタリング停止処理
            }
            int ecd = 0;
            //モニタリング作成オープン
            if (!m_dzClient.MMRandomDeviceCreate(ref ecd))
            {
                return false;
            }
            // The flag is set right after a successful create so that StopMonitor, which every
            // later failure path calls, closes it.
            m_bIsMonitor = true;
            //モニタリングオープン
            if (!m_dzClient.MMRandomDeviceCrtOpen(cycleTime, ref ecd))
            {
                StopMonitor();
                return false;
            }
            // モニタセットビットデバイス名
            string szDeviceListBit = BitaddrList.Aggregate(new StringBuilder(), (StringBuilder sb, string addr) =>
              sb.AppendFormat(MONITOR_DEVICE_FORMAT, addr)).ToString();

            // モニタセットワードデバイス名
            string szDeviceListWord = WordaddrList.Aggregate(new StringBuilder(), (StringBuilder sb, string addr) =>
                sb.AppendFormat(MONITOR_DEVICE_FORMAT, addr)).ToString();

            // モニタセットダブルワードデバイス名
            string szDeviceListDWord = DwordaddrList.Aggregate(new StringBuilder(), (StringBuilder sb, string addr) =>
                 sb.AppendFormat(MONITOR_DEVICE_FORMAT, addr)).ToString();

            // モニタセットクロススーワードデバイス名
            string szDeviceListQWord = QwordaddrList.Aggregate(new StringBuilder(), (StringBuilder sb, string addr) =>
                 sb.AppendFormat(MONITOR_DEVICE_FORMAT, addr)).ToString();

            // Reaching this line means the open succeeded, and this flag lets StopMonitor close
            // it. Each device-name string above puts a NUL after every address, so the list D100,
            // D101 becomes "D100\0D101\0", and an empty list gives an empty string.
            m_bisCabOpen = true;
            // If monitoring is already marked as started, the start call is skipped and true is
            // returned. The public fields m_ulBitLength to m_ulQwordLength are sent as they stand;
            // nothing here derives them from the list sizes.
            if (!m_bisCabMonitor)
            {
                //モニタリング開始
                bool bTrans = m_dzClient.MMRandomDeviceStart(m_ulBitLength, m_ulWordLength,
                    m_ulDwordLength, m_ulQwordLength, szDeviceListBit, szDeviceListWord,
                    szDeviceListDWord, szDeviceListQWord, ref ecd);
                if (!bTrans)
                {
                    StopMonitor();
                    return false;
                }
                m_bisCabMonitor = true;
            }

            return true;
        }

        /// <summary>
        /// モニター停止（キャビ）
        /// </summary>
        /// <returns>false : 停止処理完了しない場合,true：停止処理完了時</returns>
        private bool StopCabMonitor()
        {
            // The delete call is made even if the stop fails, and m_bisCabMonitor is cleared
            // either way. The result is false if either call failed, but StopMonitor does not
            // check it.
            int ecd = 0;
            //モニタリング停止
            bool bStop = m_dzClient.MMRandomDeviceStop(ref ecd);
            bool bDeleteAll = m_dzClient.MMRandomDeviceDeleteAll(ref ecd);
            m_bisCabMonitor = false;
            if (false == bDeleteAll || false == bStop)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        /// <param name="id">IDS_→ GXW3StringID からのエラー番号</param>
        public void ShowErrorMessage(GXW3StringID id)
        {
            string strError;
            StringTable table;
            // A call that finds m_lock set returns without showing anything, so a second error
            // raised while a box is open is dropped rather than queued.
            if (false == m_lock)
            {
                lock (m_lockErrorMessage)
                {
                    m_lock = true;
                    table = StringTable.CreateStringTable(this);
                    strError = table.GetString(id);
                    // MessageBox.Show blocks until the user closes the box while
                    // m_lockErrorMessage is held, so a call from another thread that got past the
                    // m_lock check waits here. The title comes from the common application-name
                    // string.
                    MessageBox.Show(strError, table.GetString((GXW3StringID)StringID.IDS_COMMON_APPNAME),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_lock = false;
                }
            }
        }

        /// <summary>
        /// CPU型名取得処理
        /// </summary>
        public bool ChkCPUType()
        {
            // 戻り値
            bool bRet = true;

            // シスモン用
            int iModeNo = 0;

            // タイムアウト
            int esCode = 0;

            // 実行環境
            int iEnvironment = 1;

            // CPU型名（判読可能な文字列を受け取る）
            string szCpuTypeName = "";

            // CPU型名サイズ
            int iCpuTypeSize = 1;

            // CPUモード
            int iCpuMode = 0;

            // セットアップ状態
            int iSetStatus = 0;

            // トランジション時間
            uint iTransitionTime = 0;

            // シリーズ情報
            int nSeriesInformation = 1;

            // QnU切り替え情報
            uint nQnUSwInformation = 0;

            // Retry trace: the first failure leaves the count at 0, which is below 5, so the count
            // becomes 1. After the sixth failed call the count is 5 and the loop breaks. That
            // makes at most six calls.
            int iRetryCount = 0;



            // The attempts follow each other with no delay. The empty name and size 1 are passed
            // by value, and the result used here is only the boolean return.
            while (true)
            {
                // NAVIから使用しているPCＣＰＵ型名情報を取得する
                bRet = m_dzClient.NeoWhoAreYou(
                        ref esCode,
                                         iEnvironment,
                                         szCpuTypeName,
                                         iCpuTypeSize,
                                         ref iCpuMode,
                                         ref iSetStatus,
                                         ref iTransitionTime,
                                         nSeriesInformation,
                                         ref nQnUSwInformation,
                                         ref iModeNo);

                if (true == bRet)
                {
                    break;
                }
                else
                {
                    if (5 <= iRetryCount)
                    {
                        break;
                    }
                    iRetryCount++;
                }
            }

            if (true != bRet)
            {
                // The controller's own error display is called here, not this class's
                // ShowNaviErrorMessage, so the m_lock check and the m_lockShowNaviMessage flag are
                // not applied.
                m_dzClient.ShowNaviErrorMessage();
                return false;
            }
            return true;

        }
        /// <summary>
        /// ナビエラーメッセージ
        /// </summary>
        public void ShowNaviErrorMessage()
        {
            // Skipped while ShowErrorMessage holds m_lock. During the display
            // m_lockShowNaviMessage is true, which callers can poll through GetLockStatus.
            // Afterwards m_lock is cleared.
            if ((null != m_dzClient) && (false == m_lock))
            {
                lock (m_lockErrorMessage)
                {
                    m_lockShowNaviMessage = true;
                    m_dzClient.ShowNaviErrorMessage();
                    m_lock = false;
                    m_lockShowNaviMessage = false;
                }
            }
        }
        /// <summary>
        /// NAVIエラー表示中かを返す
        /// </summary>
        public bool GetLockStatus()
        {
            return m_lockShowNaviMessage;
        }
        #region 【Private】メソッド

        #region GetCabClientメソッド

        /// <summary>
        ///     プロトコル変換クラスのインスタンスを作成
        /// </summary>
        private void GetCabClient()
        {
            // The controller is created only once per instance. m_dzClient keeps the new object
            // even when Initialize or SetInitialParameter fails, so later calls skip this whole
            // block and do not retry initialization.
            if (null == m_dzClient)  //プロトコル変換クラスの初期化よりも先にシグマ変換クラスにアクセスするとオブジェクト生成できないため
            {
                m_dzClient = new UnitToolCommonOperationControllerProxy();

                int ecd = 0;

                if (null == m_dzClient)
                {
                    ShowErrorMessage(GXW3StringID.IDS_FAILED_INITIALIZING);
                    return;
                }
                else
                {
                    // Initialize must succeed before SetInitialParameter is called. Each failure
                    // shows IDS_FAILED_INITIALIZING once and stops the sequence.
                    if (false == m_dzClient.Initialize())
                    {
                        ShowErrorMessage(GXW3StringID.IDS_FAILED_INITIALIZING);
                        return;
                    }
                    else
                    {
                        if (false == m_dzClient.SetInitialParameter(ref ecd))
                        {
                            ShowErrorMessage(GXW3StringID.IDS_FAILED_INITIALIZING);
                            return;
                        }
                        else
                        {
                            // A true return with a nonzero ecd still counts as a failed
                            // initialization.
                            if (0 != ecd)
                            {
                                ShowErrorMessage(GXW3StringID.IDS_FAILED_INITIALIZING);
                                return;
                            }
                        }
                    }
                }
            }

        }

        #endregion GetCabClientメソッド
        #endregion 【Private】メソッド
        /// <summary>
        /// ユニット選択の共通ダイアログ表示
        /// </summary>
        public bool ShowUnitSelectDlg(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supportCpu)
        {
            // This is one of the calls that creates the controller, which later StartMonitor calls
            // rely on.
            GetCabClient();
            if (m_dzClient == null)
            {
                return false;
            }
            StringTable table = StringTable.CreateStringTable(this);
            string szTitle = table.GetString(GXW3StringID.IDS_CAPTION_SELECTUNIT);
            m_dzClient.SetTitle(szTitle);
            //対応機種のCODETYPEセット
            m_dzClient.SetCodeFilterAry(supportCpu, true);
            // Any DoModal result other than DLG_OK (1), such as a cancel, gives false. The filter
            // is set beforehand from supportCpu, with true as its second argument.
            if (m_dzClient.DoModal() != DLG_OK)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// H/X/Y/M/L デバイス名を取得する
        /// </summary>
        /// <param name="devType">デバイスタイプ</param>
        /// <param name="relAddr">デバイスの0番号からの相対アドレス</param>
        /// <returns>デバイス名の文字列</returns>
        public string GetDeviceAddr(TEMPTURNING_DEVICE_TYPE devType, int relAddr)
        {
            string szDevAdr = "";

            // Unlike the other accessors this method does not call GetCabClient. It returns an
            // empty string until some other method has created the controller.
            if (null != m_dzClient)
            {
                // 型名に応こた処理
                switch (devType)
                {
                    case TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                        // The sum is formatted in hexadecimal. For example, relAddr 5 with start
                        // I/O 0x20 gives 37, which becomes "X25". Y addresses are built the same
                        // way.
                        szDevAdr = string.Format("X{0:X}", relAddr + m_dzClient.GetStartIO());
                        break;
                    case TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                        szDevAdr = string.Format("Y{0:X}", relAddr + m_dzClient.GetStartIO());
                        break;
                    case TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                        // The start I/O divided by 16 is written in hexadecimal, and relAddr in
                        // decimal. For example, start I/O 0x20 and relAddr 100 give "U2\G100".
                        szDevAdr = string.Format("U{0:X}\\G{1:d}", m_dzClient.GetStartIO() / 16, relAddr);
                        break;
                    default:
                        break;
                }
            }
            return szDevAdr;
        }
        /// <summary>
        /// モニタステータスの取得
        /// </summary>
        /// <returns>モニタステータス</returns>
        public bool GetMonitorStatus()
        {
            return m_bIsMonitor;
        }
        /// <summary>
        /// モニタステータスのセット
        /// </summary>
        /// <param name="bMonitorFlg">モニタステータス</param>
        /// <returns></returns>
        public void SetMonitorStatus(bool bMonitorFlg)
        {
            // This overwrites the flag that StartCabMonitor and StopMonitor use to decide whether
            // the created monitor must be stopped and closed.
            m_bIsMonitor = bMonitorFlg;
        }
        /// <summary>
        /// プロットステータスの取得
        /// </summary>
        /// <returns>プロットステータス</returns>
        public bool GetProtStatus()
        {
            return m_bIsProt;
        }
        /// <summary>
        /// プロットステータスのセット
        /// </summary>
        /// <param name="bProtFlg">プロットステータス</param>
        /// <returns></returns>
        public void SetProtStatus(bool bProtFlg)
        {
            m_bIsProt = bProtFlg;
        }

        /// <summary>
        ///     デバイスの読み出し(X,M,L,B,D,W)
        /// </summary>
        /// <param name="datatype">
        /// TEMPTURNING_DEVICE_RW_DATATYPE
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＤＥＶＩＣＥ＿ＲＥＡＤ＿ＢＩＴ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＤＥＶＩＣＥ＿ＲＥＡＤ＿ＷＯＲＤ
        /// </param>
        /// <param name="addr">デバイス名の文字列</param>
        /// <param name="value">読み出したデバイスの値</param>
        /// <returns>false：失敗, true：成功</returns>
        private bool Read(TEMPTURNING_DEVICE_RW_DATATYPE datatype, string addr, ref uint value)
        {
            bool result = false;
            // Only the slot for datatype gets count 1 and the address; the other count stays 0 and
            // its name empty, and the double-word and quad-word counts go out as 0. A WORD read
            // therefore sends counts (0, 1, 0, 0) and names ("", addr, "", "").
            ulong[] BitLength = new ulong[3]; // ビット取得数(３種類のタイプ分)
            string[] DeviceName = { "", "", "" }; // デバイス名(３種類のタイプ分)
            ushort[] BitVal = new ushort[1]; // ビット取得結果保管用
            ushort[] WordVal = new ushort[1]; // ワード取得結果保管用
            ulong[] DeviceValueInt = new ulong[1]; // (２倍長整数型用
            ulong[] DeviceValueQ = new ulong[1]; // (クロススー型用
            int iCheckBit = 0; // 符号無し扱い
            int ecd = 0;

            // Read does not open the device itself; callers wrap it in Open and Close. On failure
            // value keeps whatever the caller passed in.
            if (null != m_dzClient)
            {
                BitLength[(int)datatype] = 1;
                DeviceName[(int)datatype] = addr;

                result = m_dzClient.DeviceReadRun(BitLength[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT],
                                                            BitLength[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD],
                                                            0,
                                                            0,
                                                            DeviceName[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT],
                                                            DeviceName[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD],
                                                            "",
                                                            "",
                                                            ref BitVal,
                                                            ref WordVal,
                                                            ref DeviceValueInt,
                                                            ref DeviceValueQ,
                                                            iCheckBit,
                                                            ref ecd
                                                        );
                if (!result)
                {
                    ShowNaviErrorMessage();
                }
                else
                {
                    switch (datatype)
                    {
                        case TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT:
                            value = BitVal[0];
                            break;
                        case TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD:
                            // WordVal holds a ushort, so value ends up between 0 and 65535 and the
                            // callers' short casts decide how it is signed.
                            value = WordVal[0];
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// デバイスの書き込み(X,M,L,B,D,W)
        /// </summary>
        /// <param name="datatype">TEMPTURNING_DEVICE_RW_DATATYPE</param>
        /// <param name="addr">デバイス名の文字列</param>
        /// <param name="value">書き込む値(10進数)</param>
        /// <returns>false：失敗, true：成功</returns>
        private bool Write(TEMPTURNING_DEVICE_RW_DATATYPE datatype, string addr, uint value)
        {
            bool result = false;
            ulong[] BitLength = new ulong[3]; // ビット取得数(３種類のタイプ分)
            string[] DeviceName = { "", "", "" }; // デバイス名(３種類のタイプ分)
            ushort[] BitVal = new ushort[1]; // ビット取得結果保管用
            ushort[] WordVal = new ushort[1]; // ワード取得結果保管用
            ulong[] DeviceValueInt = new ulong[1]; // (２倍長整数型用
            ulong[] DeviceValueQ = new ulong[1]; // (クロススー型用
            int ecd = 0;

            if (null != m_dzClient)
            {
                // Uses the same argument layout as Read. The value is cut to ushort, so writing
                // 70000 stores 4464 and any value above 1 sent as a bit arrives truncated the same
                // way.
                BitLength[(int)datatype] = 1;
                DeviceName[(int)datatype] = addr;
                switch (datatype)
                {
                    case TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT:
                        BitVal[0] = (ushort)value;
                        break;
                    case TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD:
                        WordVal[0] = (ushort)value;
                        break;
                    default:
                        break;
                }
                result = m_dzClient.DeviceWriteRun(BitLength[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT],
                                                                 BitLength[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD],
                                                                 0,
                                                                 0,
                                                                 DeviceName[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT],
                                                                 DeviceName[(int)TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD],
                                                                 "",
                                                                 "",
                                                                 BitVal,
                                                                 WordVal,
                                                                 DeviceValueInt,
                                                                 DeviceValueQ,
                                                                 ref ecd
                                                             );
                if (!result)
                {
                    ShowNaviErrorMessage();
                }
            }

            return result;
        }
        /// <summary>
        /// モニタ値監視処理
        /// </summary>
        /// <param name="addr">デバイス名(Ｘ)</param>
        /// <param name="requestValue">Ｈ/Ｌで指定したデバイスの値</param>
        /// <param name="timeout">
        ///     一致を検出する処理の待ち時間(ミリ秒単位)
        ///     値を0にした場合は、1度だけ状態を調べて戻る
        /// </param>
        /// <param name="retrySpan">モニタリングをリトライする場合の時間間隔(ミリ秒単位)</param>
        /// <returns>処理結果</returns>
        private TEMPTURNING_RESULT Watch(string addr, int requestValue, int timeout, int retrySpan = TEMPTURNING_WATCH_RETRYSPAN_DEFAULT)
        {
            TEMPTURNING_RESULT result = TEMPTURNING_RESULT.TEMPTURNING_RESULT_TIMEOUT;

            // elapsed time is counted in steps of retrySpan, not measured. With timeout 1200 and
            // span 500, reads happen at 0, 500 and 1000 with a sleep after each miss, about 1500
            // ms in total. With a timeout of 0 or less no read happens and TIMEOUT is returned.
            for (int timeelapsed = 0; timeelapsed < timeout; timeelapsed = timeelapsed + retrySpan)
            {
                uint val = 0;
                bool ret = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT, addr, ref val);
                if (!ret)
                {
                    result = TEMPTURNING_RESULT.TEMPTURNING_RESULT_FAILURE;
                    break;
                }
                // The uint is compared with the int as long values, so a negative requestValue
                // never matches and the loop runs until timeout.
                if (val == requestValue)
                {
                    result = TEMPTURNING_RESULT.TEMPTURNING_RESULT_SUCCESS;
                    break;
                }
                // トランザクションの実行単位でリトライすることを明示するために導入。
                Thread.Sleep(retrySpan);
            }

            return result;
        }

        /// <summary>
        /// モニタ条件エラーチェック
        ///    Monitor条件エラー判別ルーチン
        /// 
        /// 処理説明書
        /// モニタ条件関数より発生したエラー内容を解析し
        /// モニタ条件エラーかを判定する
        /// 
        /// 注意）
        /// ・本関数はモニタ条件が成功の場合を考慮している
        /// </summary>
        /// <param name="dwDNaviError">NAVIエラー情報</param>
        /// <returns>
        /// true  モニタ条件エラーです。
        /// false モニタ条件エラーではありません。
        /// </returns>
        public bool CheckMonCondError(ulong dwDNaviError)
        {
            bool bResult = false;

            /*モニタ条件エラーか？*/
            switch (dwDNaviError)
            {
                // The codes listed here are the ones ReadRandomDeviceData accepts as success even
                // though the value fetch failed. Any other code, including 0, returns false.
                case 17432578:
                case 17449225:
                case 17694722:
                // ＥＳＣＯＭＭＯＮ＿ＲＥＣＥＩＶＥ＿ＤＡＴＡ＿ＥＲＲ
                case ESCOMM_RECEIVE_DATA_ERR:
                // ＥＳＣＯＭＭＯＮ＿ＣＯＮＤＩＴＩＯＮ＿ＦＡＩＬ＿ＥＲＲ
                case ESCOMM_CONDITION_FAIL_ERR:
                // ＥＳＣＯＭＭＯＮ＿ＴＩＭＥＯＵＴ＿ＥＲＲ
                case ESCOMM_TIMEOUT_ERR:
                // ＥＳＣＯＭＭＯＮ＿ＵＳＢＤ＿ＴＩＭＥＯＵＴ＿ＥＲＲ
                case ESCOMM_USBD_TIMEOUT_ERR:
                // ＥＳＣＯＭＭＯＮ＿ＵＳＢＤ＿ＭＩＳＣ＿ＥＲＲ
                case ESCOMM_USBD_MISC_ERR:
                // ＥＳＣＯＭＭＯＮ＿ＭＭＳＡＭＥ＿ＥＲＲＯＲ
                case DNAVI_FAKE_ESERR__MM_SAME_ERROR:
                    bResult = true;
                    break;
            }

            return bResult;
        }
        /// <summary>
        /// エラーリセット
        /// </summary>
        /// <returns>false:失敗、true：成功</returns>
        public bool ClearError()
        {
            // The reset command is first forced OFF so that the following ON is a fresh change;
            // only then is the error flag polled.
            if (false == WritePcOneDeviceData(OPERATION_TYPE.ERROR_RESET_COMMAND, ON_OFF.OFF))
            {
                return false;
            }

            if (false == WritePcOneDeviceData(OPERATION_TYPE.ERROR_RESET_COMMAND, ON_OFF.ON))
            {
                return false;
            }

            ON_OFF iErrorFlag = ON_OFF.ON;

            // iCount runs from 0 to 50 inclusive, giving 51 polls. Each poll comes after a 100 ms
            // sleep, so the wait lasts at most about 5.1 s.
            for (int iCount = 0; iCount <= SLEEP_LOOP_NUM; iCount++)
            {
                Thread.Sleep(SLEEP_MS);

                if (false == ReadPcOneDeviceData(OPERATION_TYPE.ERROR_FLAG, ref iErrorFlag))
                {
                    return false;
                }
                // ON_OFF is compared through its uint value, where 0 means off. A read failure
                // inside the loop returns false at once and leaves the command ON.
                if (0 == (uint)iErrorFlag)
                {
                    break;
                }
            }
            // This runs whether or not the flag cleared, so running out of polls still returns
            // true once the command is back OFF.
            if (false == WritePcOneDeviceData(OPERATION_TYPE.ERROR_RESET_COMMAND, ON_OFF.OFF))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that the selected slot holds the expected unit. It reads the slot table and the
        /// model-code table from the system monitor, finds the entry whose slot address equals
        /// GetStartIO, and compares its code with GetProperCode. A mismatch shows IDS_DIFFERNENT
        /// and returns false, as do a failed query or no matching slot.
        /// </summary>
        private bool CheckSysMonData()
        {
            bool bRet = false;
            // データブロック情報
            byte[] targetSlotInfo = new byte[500];
            // データブロック情報
            byte[] targetModleInfo = new byte[500];
            // データブロック情報
            byte[] targetSupportInfo = new byte[42];
            // 取得情報並び順
            int iAlignmentSequence = -1;
            bool isCabExist = false;
            bool IsGet = false;

            GetCabClient();
            if (null == m_dzClient)
            {
                return false;
            }
            int ecd = 0;
            // The open has to succeed before the queries run. Once it has, the close at the end is
            // called on every path, including after a failed query.
            bRet = m_dzClient.GetSystemMonitorDataOpenForX(
                ref ecd);
            if (!bRet)
            {
                ShowNaviErrorMessage();
                return false;
            }
            //スロット状態
            IsGet = m_dzClient.GetSystemMonitorDataRunForX(
                (int)SYSMON_DATA.XY_INFO,
                GetSlotNoIO(),
                1,
                ref iAlignmentSequence,
                ref targetSlotInfo,
                ref targetSupportInfo,
                ref ecd);
            if (!IsGet)
            {
                ShowNaviErrorMessage();
            }
            else
            {
                //モデル情報
                IsGet = m_dzClient.GetSystemMonitorDataRunForX(
                    (int)SYSMON_DATA.UNIT_ONLYCODE,
                    GetSlotNoIO(),
                    1,
                    ref iAlignmentSequence,
                    ref targetModleInfo,
                    ref targetSupportInfo,
                    ref ecd);
                if (!IsGet)
                {
                    ShowNaviErrorMessage();
                }
                else
                {
                    // Entries are two bytes wide, so index steps by 2. The loop stops at the count
                    // returned in iAlignmentSequence or at index 130, whichever comes first, and
                    // ends at the first entry whose slot matches.
                    for (int index = 0; iAlignmentSequence > index && 130 > index; index = index + 2)
                    {
                        // The two bytes form the start address. For example, bytes 2 and 0 give (0
                        // << 12) + (2 << 4) = 0x20, which matches a unit whose start I/O is 0x20.
                        UInt16 usSlot = (UInt16)((targetSlotInfo[index + 1] << 12) + (targetSlotInfo[index] << 4));
                        if (usSlot == GetStartIO())
                        {
                            // The model code is little-endian: bytes 0x34 then 0x12 give 0x1234.
                            UInt16 usCode = (UInt16)((targetModleInfo[index + 1] << 8) + targetModleInfo[index]);
                            if (usCode == GetProperCode())
                            {
                                isCabExist = true;
                                break;
                            }
                            else
                            {
                                ShowErrorMessage(GXW3StringID.IDS_DIFFERNENT);
                                break;
                            }
                        }
                    }
                }
            }
            m_dzClient.GetSystemMonitorDataCloseForX(
                ref ecd);
            return isCabExist;
        }
        /// <summary>
        ///     モニター値取得
        /// </summary>
        /// <param name="Bitval">ビットモニタ値格納リスト</param>
        /// <param name="Wordval">ワードモニタ格納リスト</param>
        /// <param name="Dwordval">ダブルワードモニタ値格納リスト</param>
        /// <param name="Qwordval">クロスワードモニタ値格納リスト</param>
        /// <returns></returns>
        public bool ReadRandomDeviceData(ref List<ushort> Bitval, ref List<ushort> Wordval, ref List<ulong> Dwordval, ref List<ulong> Qwordval)
        {
            if (0 > m_ulBitLength && 0 > m_ulWordLength && 0 > m_ulDwordLength && 0 > m_ulQwordLength)
            {
                return false;
            }
            bool bRet = false;
            // The lengths are passed by ref as local copies, so the controller can change them
            // without touching the fields. The value arrays are sized from the fields beforehand.
            ulong BitLength = m_ulBitLength;
            ulong WordLength = m_ulWordLength;
            ulong DwordLength = m_ulDwordLength;
            ulong QwordLength = m_ulQwordLength;
            ushort[] BitValue = new ushort[BitLength];
            ushort[] WordValue = new ushort[WordLength];
            ulong[] DwordValue = new ulong[DwordLength];
            ulong[] QwordValue = new ulong[QwordLength];
            int ecd = 0;
            int retry = 0;
            uint uiDNaviError = 0;
            // Retries without limit while the error is ESMON_NO_GET_CURVALUE, sleeping 100 ms each
            // time. For ESCOMM_NOOPEN_ERR it sleeps 500 ms and retries at most ten times. Any
            // other error ends the loop.
            while (true)
            {
                bRet = m_dzClient.MMRandomDeviceGetValue(ref BitLength,
                    ref WordLength,
                    ref DwordLength,
                    ref QwordLength,
                    ref BitValue,
                    ref WordValue,
                    ref DwordValue,
                    ref QwordValue,
                    ref ecd);
                if (bRet == true)
                {
                    break;
                }

                // The error is read only after a failed fetch, so after an immediate success
                // uiDNaviError stays 0.
                uiDNaviError = 0;
                m_dzClient.GetLastError(ref uiDNaviError);
                // モニタ条件エラー時は100ms待って再チャレンジ
                if (ESMON_NO_GET_CURVALUE == uiDNaviError)
                {
                    Thread.Sleep(SLEEP_ESMON_NO_GET_CURVALUE);
                }
                else if (ESCOMM_NOOPEN_ERR == uiDNaviError && 10 > retry)			// 500msスリープ系⑩
                {
                    // 500ms待って10回再チャレンジ
                    Thread.Sleep(SLEEP_ESCOMM_NOOPEN_ERR);
                    retry++;
                }
                else
                {
                    break;
                }
            }
            // A failure whose last error is a monitor-condition code is treated as success. The
            // lists then receive the arrays' current contents, which are zero wherever the
            // controller did not fill them.
            if (CheckMonCondError(uiDNaviError))
            {
                bRet = true;
            }

            // 結果をセット
            if (bRet == true)
            {
                // The caller's lists are replaced with new lists only on success; on failure they
                // keep their earlier contents and the NAVI error is shown.
                Bitval = BitValue.ToList();
                Wordval = WordValue.ToList();
                Dwordval = DwordValue.ToList();
                Qwordval = QwordValue.ToList();
            }
            else
            {
                ShowNaviErrorMessage();
            }

            return bRet;
        }

        /// <summary>
        /// PCCPUスペックデバイスの値の書き込み
        /// </summary>
        /// <param name="type">
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＭＩＮＩＭＵＭ＿ＤＬＥＮＧＨ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＣＯＤＥ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＲＥＳＥＴ＿ＣＯＭＭＡＮＤ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＦＬＡＧ
        /// </param>
        /// <param name="onOff">On or Off</param>
        /// <returns>false:失敗、true：成功</returns>
        public bool WritePcOneDeviceData(OPERATION_TYPE type, ON_OFF onOff)
        {
            // The UnitDB chooses the address for the operation type relative to the start I/O. The
            // write is one bit, from the uint value of onOff, inside a write Open/Close pair whose
            // close result is ignored.
            string addr = "";

            // 指定タイプ目的でデバイスアドレス保持クラスで判定
            addr = m_unitDB.GetDeviceAddr(type,GetStartIO());
            // デバイスのオープンクローズで囲む
            bool bRet = false;
            bRet = Open(DEVICE_IO_TYPE.Write);
            if (true == bRet)
            {
                bRet = Write(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT, addr, (uint)onOff);//Y書き込み
                Close(DEVICE_IO_TYPE.Write);
            }

            return bRet;
        }
        /// <summary>
        /// PC CPUスペックデバイスの値の読み出し
        /// </summary>
        /// <param name="type">
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＭＩＮＩＭＵＭ＿ＤＬＥＮＧＨ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＣＯＤＥ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＲＥＳＥＴ＿ＣＯＭＭＡＮＤ
        /// ・ＴＥＭＰＴＵＲＮＩＮＧ＿ＥＲＲＯＲ＿ＦＬＡＧ
        /// </param>
        /// <param name="onOff">On or Off</param>
        /// <returns>false:失敗、true：成功</returns>
        private bool ReadPcOneDeviceData(OPERATION_TYPE type, ref ON_OFF onOff)
        {
            bool bRet = true;

            // uiOnOff starts from the caller's value, so if Open fails onOff comes back unchanged
            // while false is returned.
            uint uiOnOff = (uint)onOff;

            string addr;

            // 指定タイプ目的でデバイスアドレス保持クラスで判定
            addr = m_unitDB.GetDeviceAddr(type, GetStartIO());
            bRet = Open(DEVICE_IO_TYPE.READ);
            if (true == bRet)
            {
                bRet = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT, addr, ref uiOnOff);
                Close(DEVICE_IO_TYPE.READ);
            }
            onOff = (ON_OFF)uiOnOff;
            return bRet;
        }

        /// <summary>
        /// PCCPUスペックデバイスの値の読み出し（緩変換の対象外のため、単独メソッドで対応）
        /// </summary>   
        /// <param name="addr">addr</param>
        /// <param name="val">val</param>
        /// <returns>false:失敗、true：成功</returns>
        public bool WriteBufferMemoryData(uint addr, int val)
        {
            // The address comes from UnitDB's numeric-address overload and the value is written as
            // one word. val is cast to uint and then cut to ushort, so -1 is stored as 65535.
            string szAddress = "";

            // 指定タイプ目的でデバイスアドレス保持クラスで判定
            szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), addr);
            // デバイスのオープンクローズで囲む
            bool bRet = false;
            bRet = Open(DEVICE_IO_TYPE.Write);
            if (true == bRet)
            {
                bRet = Write(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, (uint)val);//Y書き込み
                Close(DEVICE_IO_TYPE.Write);
            }

            return bRet;
        }

        /// <summary>
        /// Takes a double address resolved by GetDeviceAddr_Sepalate, the same type
        /// GetParamAddressQ returns, and writes val as a bit, not a word, so values other than 0
        /// and 1 are truncated as described in Write.
        /// </summary>
        public bool WriteBufferMemoryData_Sepalate(double addr, int val)
        {
            string szAddress = "";

            // 指定タイプ目的でデバイスアドレス保持クラスで判定
            szAddress = m_unitDB.GetDeviceAddr_Sepalate(GetStartIO(), addr);
            // デバイスのオープンクローズで囲む
            bool bRet = false;
            bRet = Open(DEVICE_IO_TYPE.Write);
            if (true == bRet)
            {
                bRet = Write(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_BIT, szAddress, (uint)val);//Y書き込み
                Close(DEVICE_IO_TYPE.Write);
            }

            return bRet;
        }


        /// <summary>
        /// C1FlexGridにノードを追加する
        /// </summary>
        /// <param name="C1FrexGrid">C1FlexGrid</param>
        /// <param name="CellValue">セルの文字列</param>
        /// <param name="iNodeLevel">ノードの深さ</param>
        /// <returns></returns>
        public void GridAddNodeItem(C1FlexGrid C1FrexGrid, string CellValue, int iNodeLevel)
        {
            // 表示データを最後尾に追加。
            C1FrexGrid.AddItem(CellValue);
            // AddItem で追加した行を取得します。
            Row row = C1FrexGrid.Rows[C1FrexGrid.Rows.Count - 1];
            // 対象の行はノード行となります。
            row.IsNode = true;
            // The row takes the grid's style named "Node", so that style must be defined on the
            // grid for the node look to apply.
            row.Style = C1FrexGrid.Styles["Node"];
            // ノード行(ヘッダ行)の Node をブシュアップしステータス変更します。
            Node node = row.Node;
            // The level sets the depth of the new node in the grid's outline tree, with 0 for a
            // top-level node.
            node.Level = iNodeLevel;
        }

        /// <summary>
        /// C1Flexgridの該当行と該当列を指定し、データをセットする
        /// </summary>
        /// <param name="C1FlexGrid">C1FlexGrid</param>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        /// <param name="objData">入力データ</param>
        public void ChangeCellValue(C1FlexGrid C1FlexGrid, int iRow, int iCol, object objData)
        {
            //該当行の該当列の値を設定
            CellRange range = C1FlexGrid.GetCellRange(iRow, iCol);
            // Setting Data on a one-cell range writes that single cell; iRow and iCol must lie
            // inside the grid.
            range.Data = objData;
        }

        /// <summary>
        /// Sensor Comp Dlgを開く
        /// </summary>
        public int OpenSensorComp()
        {
            int result = 0;

            try
            {
                // The sensor DLL is loaded from the same folder as the running assembly, and its
                // dialog type is looked up by the full name in TEMPTURNING_SENSOR_NAMESPACE.
                Assembly own = Assembly.GetExecutingAssembly();
                string dir = System.IO.Path.GetDirectoryName(own.Location);

                //ダイアログ表示用dllをロードする
                string dllPath = string.Format(TEMPTURNING_SENSOR_DLLPATH, dir);
                Assembly code = Assembly.LoadFrom(dllPath);
                if (null == code)
                {
                    return result;
                }

                //ロードしたdllからSensorCompDlgクラスを生成する
                Type objDlgType = code.GetType(TEMPTURNING_SENSOR_NAMESPACE);
                // The instance is dynamic, so Initialize and ShowDialog are bound at run time. A
                // missing type or member surfaces as an exception caught below.
                dynamic objDlg = Activator.CreateInstance(objDlgType);

                //clientをセットして初期化を行う
                //IUnitToolCommonOperationController = UnitToolCommonOperationControllerProxyクラスは共通で使うため上位で生成しておく
                //初期化はここで呼ぶほうが戻り値の確認ができるのでここで呼ぶ
                bool ret = objDlg.Initialize(m_dzClient);
                // Passes this object's controller, which may still be null if no earlier call
                // created it. An Initialize that returns false gives 0 without showing the dialog.
                if (true != ret)
                {
                    return result;
                }

                //継承元のclassのメソッドが使えないためShowDialogが呼べない
                //そのためここでForm衣装のダイアログ表示メソッド経由で実行するようにしている
                DialogResult transResult = objDlg.ShowDialog();
                // The DialogResult returned by the dialog is passed back as its integer value.
                result = (int)transResult;

                return result;
            }
            catch
            {
                // Any exception from loading, creating or showing the dialog returns 1.
                result = 1;
                return result;
            }
        }

        /// <summary>
        /// エラー検索
        /// </summary>
        /// <param name="errorCode"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public bool GetErrorInfo(int errorCode, ref ST_ERROR_INFO errorInfo)
        {
            bool bFind = false;

            // A linear search that returns the first entry whose code matches. m_errorInfo is null
            // until ReadProfileData has run, so calling this earlier throws.
            foreach (ST_ERROR_INFO info in m_errorInfo)
            {
                if (errorCode == info.iErrorCode)
                {
                    errorInfo = info;
                    bFind = true;
                    break;
                }
            }
            return bFind;
        }

        /// <summary>
        /// アラーム検索
        /// </summary>
        /// <param name="alarmCode"></param>
        /// <param name="alarmInfo"></param>
        /// <returns></returns>
        public bool GetAlarmInfo(int alarmCode, ref ST_ALARM_INFO alarmInfo)
        {
            bool bFind = false;

            // Same first-match search over m_alarmInfo, which is also loaded by ReadProfileData.
            foreach (ST_ALARM_INFO info in m_alarmInfo)
            {
                if (alarmCode == info.iAlarmCode)
                {
                    alarmInfo = info;
                    bFind = true;
                    break;
                }
            }
            return bFind;
        }

        /// <summary>
        ///     各チャンネルのトグル制御作動周期の読み込み
        /// </summary>
        public bool GetControlCycle(ref short[] sControlCycle)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                // Unlike the other four-channel readers, this loop opens and closes the device
                // once per channel, and sControlCycle needs at least four elements.
                for (int index = 0; index < 4; index++)
                {
                    string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.ControlCycle[index]);
                    result = Open(DEVICE_IO_TYPE.READ);
                    if (result)
                    {
                        uint uiTarget = 0;
                        result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                        sControlCycle[index] = (short)uiTarget;
                        Close(DEVICE_IO_TYPE.READ);
                    }
                }
            }
            return result;
        }

        /// <summary>
        ///     演算間隔モードの読み込み
        /// </summary>
        public bool GetIntervalMode(ref short sIntervalMode)
        {
            bool result = false;

            GetCabClient();
            if (null != m_dzClient)
            {
                // A single word read inside an Open/Close pair. sIntervalMode is written only when
                // the open succeeds.
                string szAddress = m_unitDB.GetDeviceAddr(GetStartIO(), m_unitDB.IntervalMode);
                result = Open(DEVICE_IO_TYPE.READ);
                if (result)
                {
                    uint uiTarget = 0;
                    result = Read(TEMPTURNING_DEVICE_RW_DATATYPE.TEMPTURNING_DEVICE_RW_WORD, szAddress, ref uiTarget);
                    sIntervalMode = (short)uiTarget;
                    Close(DEVICE_IO_TYPE.READ);
                }
            }
            return result;
        }

        /// <summary>
        ///     バッファメモリアドレス番号（緩変換の対象外）
        /// </summary>
        public double GetParamAddressQ(string szVariableName, int iCH)
        {
            // Returns the buffer-memory address as a double, the form that
            // WriteBufferMemoryData_Sepalate takes.
            return m_unitDB.GetAddress(szVariableName, iCH);
        }

        /// <summary>
        /// レンジ情報を取得
        /// </summary>
        /// <param name="chNo"></param>
        /// <param name="inputRange"></param>
        /// <param name="rangeInfo"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool GetRangeInfo(int chNo, int inputRange,
            List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>> rangeInfo,
            ref int[] val)
        {
            // chNo is a 0-based index into the per-channel list, so channel 1 is index 0. An index
            // out of range returns false, and val is left unchanged.
            if (0 > chNo || rangeInfo.Count <= chNo)
            {
                return false;
            }

            Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>> chAll = rangeInfo[chNo];

            // inputRangeが存在するか
            if (!chAll.ContainsKey(inputRange))
            {
                return false;
            }

            Dictionary<int, List<ST_RANGE_INFO>> inRangeAll = chAll[inputRange];

            // データが保管されているかどうか
            if (!inRangeAll.Any())
            {
                return false;
            }

            // 比較演算子を考慮して値を上下調整
            val = inRangeAll[0].Select((info) =>
            {
                int calVal = info.rangeValue;
                if (0 != (info.compareFlag & (ushort)RANGE_COMPARE_TYPE.RT))
                {
                    calVal += 1;
                }
                else if (0 != (info.compareFlag & (ushort)RANGE_COMPARE_TYPE.LT))
                {
                    calVal -= 1;
                }
                return calVal;
            }).ToArray();

            return true;
        }

    }
}
