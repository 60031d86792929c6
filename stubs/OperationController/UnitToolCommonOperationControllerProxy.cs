// Stand-in for the engineering tool's UnitToolCommonOperationControllerProxy: a small working replacement over a simulated unit, used by TempTurning; not the real library.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController
{
    /// <summary>
    /// The host's PLC connection over the process-wide <see cref="SimulatedUnit"/>. The unit selection shows nothing:
    /// it selects the configured unit when its code passes the filter. Monitor registrations and the last error are per instance.
    /// </summary>
    public class UnitToolCommonOperationControllerProxy : IUnitToolCommonOperationController
    {
        #region 定数
        /// <summary>A device name the memory cannot hold (or fewer names than the count).</summary>
        private const uint ERR_DEVICE_NAME = 0x01010001;

        /// <summary>Not available: monitor not started, or a system monitor data code that is not simulated.</summary>
        private const uint ERR_NOT_AVAILABLE = 0x01010002;

        /// <summary>System monitor data code: XY information (start I/O).</summary>
        private const int SYSMON_XY_INFO = 5;

        /// <summary>System monitor data code: unit code only.</summary>
        private const int SYSMON_UNIT_ONLYCODE = 11;
        #endregion

        #region メンバ変数
        /// <summary>Unit selection title.</summary>
        private string m_title = "";

        /// <summary>Unit code filter.</summary>
        private ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] m_filter;

        /// <summary>Registered monitor names: bit, word, dword, qword (null when none).</summary>
        private string[][] m_monitorNames;

        /// <summary>Monitoring started.</summary>
        private bool m_monitoring;

        /// <summary>Last error code.</summary>
        private uint m_lastError;
        #endregion

        #region 初期化・ユニット選択
        /// <inheritdoc/>
        public bool Initialize() { return true; }

        /// <inheritdoc/>
        public bool SetInitialParameter(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public void SetTitle(string title) { m_title = title; }

        /// <inheritdoc/>
        public void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] codes, bool enable) { m_filter = codes; }

        /// <inheritdoc/>
        public int DoModal()
        {
            uint code = SimulatedUnit.ProperCode;
            bool pass = m_filter != null && m_filter.Any(f => f.UnitCode == code);
            return pass ? 1 : 2;
        }

        /// <inheritdoc/>
        public uint GetProperCode() { return SimulatedUnit.ProperCode; }

        /// <inheritdoc/>
        public ushort GetStartIO() { return SimulatedUnit.StartIO; }

        /// <inheritdoc/>
        public ushort GetSlotNoIO() { return SimulatedUnit.Slot; }

        /// <inheritdoc/>
        public string GetUnitName() { return SimulatedUnit.UnitName; }
        #endregion

        #region デバイス読み書き
        /// <inheritdoc/>
        public bool DeviceReadOpen(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames,
            ref ushort[] bitValues, ref ushort[] wordValues, ref ulong[] dwordValues, ref ulong[] qwordValues,
            int checkBit, ref int ecd)
        {
            string[][] names = { Split(bitNames, bitCount), Split(wordNames, wordCount), Split(dwordNames, dwordCount), Split(qwordNames, qwordCount) };
            return Transfer(false, names, ref bitValues, ref wordValues, ref dwordValues, ref qwordValues, ref ecd);
        }

        /// <inheritdoc/>
        public bool DeviceReadClose(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool DeviceWriteOpen(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames,
            ushort[] bitValues, ushort[] wordValues, ulong[] dwordValues, ulong[] qwordValues, ref int ecd)
        {
            string[][] names = { Split(bitNames, bitCount), Split(wordNames, wordCount), Split(dwordNames, dwordCount), Split(qwordNames, qwordCount) };
            return Transfer(true, names, ref bitValues, ref wordValues, ref dwordValues, ref qwordValues, ref ecd);
        }

        /// <inheritdoc/>
        public bool DeviceWriteClose(ref int ecd) { return Result(true, 0, ref ecd); }
        #endregion

        #region ランダムデバイスモニタ
        /// <inheritdoc/>
        public bool MMRandomDeviceCreate(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool MMRandomDeviceCrtOpen(int cycleTime, ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool MMRandomDeviceStart(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames, ref int ecd)
        {
            string[][] names = { Split(bitNames, bitCount), Split(wordNames, wordCount), Split(dwordNames, dwordCount), Split(qwordNames, qwordCount) };
            ushort[] bits = null, words = null;
            ulong[] dwords = null, qwords = null;
            // A trial read checks every name before it is registered.
            if (!Transfer(false, names, ref bits, ref words, ref dwords, ref qwords, ref ecd))
            {
                return false;
            }
            m_monitorNames = names;
            m_monitoring = true;
            return true;
        }

        /// <inheritdoc/>
        public bool MMRandomDeviceStop(ref int ecd)
        {
            m_monitoring = false;
            return Result(true, 0, ref ecd);
        }

        /// <inheritdoc/>
        public bool MMRandomDeviceDeleteAll(ref int ecd)
        {
            m_monitoring = false;
            m_monitorNames = null;
            return Result(true, 0, ref ecd);
        }

        /// <inheritdoc/>
        public bool MMRandomDeviceCrtOpenClose(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool MMRandomDeviceCreateClose(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool MMRandomDeviceGetValue(ref ulong bitCount, ref ulong wordCount, ref ulong dwordCount, ref ulong qwordCount,
            ref ushort[] bitValues, ref ushort[] wordValues, ref ulong[] dwordValues, ref ulong[] qwordValues, ref int ecd)
        {
            if (!m_monitoring)
            {
                return Result(false, ERR_NOT_AVAILABLE, ref ecd);
            }
            bitCount = (ulong)m_monitorNames[0].Length;
            wordCount = (ulong)m_monitorNames[1].Length;
            dwordCount = (ulong)m_monitorNames[2].Length;
            qwordCount = (ulong)m_monitorNames[3].Length;
            return Transfer(false, m_monitorNames, ref bitValues, ref wordValues, ref dwordValues, ref qwordValues, ref ecd);
        }
        #endregion

        #region CPU・システムモニタ
        /// <inheritdoc/>
        public bool NeoWhoAreYou(ref int ecd, int environment, string cpuTypeName, int cpuTypeSize, ref int cpuMode,
            ref int setStatus, ref uint transitionTime, int seriesInformation, ref uint qnuSwInformation, ref int modeNo)
        {
            return Result(true, 0, ref ecd);
        }

        /// <inheritdoc/>
        public bool GetSystemMonitorDataOpenForX(ref int ecd) { return Result(true, 0, ref ecd); }

        /// <inheritdoc/>
        public bool GetSystemMonitorDataRunForX(int modeCode, int slot, int count, ref int alignmentSequence,
            ref byte[] data, ref byte[] supportInfo, ref int ecd)
        {
            if (modeCode != SYSMON_XY_INFO && modeCode != SYSMON_UNIT_ONLYCODE)
            {
                return Result(false, ERR_NOT_AVAILABLE, ref ecd);
            }
            // Only the configured slot holds the unit; other slots read as empty (0).
            for (int i = 0; i < count; i++)
            {
                uint value = slot + i != SimulatedUnit.Slot ? 0
                    : modeCode == SYSMON_XY_INFO ? (uint)SimulatedUnit.StartIO >> 4 : SimulatedUnit.ProperCode;
                data[2 * i] = (byte)value;
                data[2 * i + 1] = (byte)(value >> 8);
            }
            alignmentSequence = 2 * count;
            return Result(true, 0, ref ecd);
        }

        /// <inheritdoc/>
        public bool GetSystemMonitorDataCloseForX(ref int ecd) { return Result(true, 0, ref ecd); }
        #endregion

        #region エラー
        /// <inheritdoc/>
        public bool GetLastError(ref uint error)
        {
            error = m_lastError;
            return true;
        }

        /// <inheritdoc/>
        public void ShowNaviErrorMessage()
        {
            MessageBox.Show(string.Format("Error code: {0} (0x{0:X8})", m_lastError), m_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 内部処理
        /// <summary>Sets ecd (0 on success, else error) and the last error; returns ok.</summary>
        private bool Result(bool ok, uint error, ref int ecd)
        {
            ecd = ok ? 0 : (int)error;
            if (!ok)
            {
                m_lastError = error;
            }
            return ok;
        }

        /// <summary>The first count NUL-separated names, or null when there are fewer.</summary>
        private static string[] Split(string names, ulong count)
        {
            string[] all = (names ?? "").Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
            return (ulong)all.Length < count ? null : all.Take((int)count).ToArray();
        }

        /// <summary>Makes an array at least n long.</summary>
        private static void Fit<T>(ref T[] values, int n)
        {
            if (values == null || values.Length < n)
            {
                values = new T[n];
            }
        }

        /// <summary>
        /// Reads or writes the names per type (bit, word, dword, qword) against the memory;
        /// a dword is two consecutive words, a qword four, low word first. Fails on the first bad name.
        /// </summary>
        private bool Transfer(bool write, string[][] names, ref ushort[] bits, ref ushort[] words,
            ref ulong[] dwords, ref ulong[] qwords, ref int ecd)
        {
            bool ok = names.All(n => n != null);
            if (ok)
            {
                Fit(ref bits, names[0].Length);
                Fit(ref words, names[1].Length);
                Fit(ref dwords, names[2].Length);
                Fit(ref qwords, names[3].Length);
            }
            for (int i = 0; ok && i < names[0].Length; i++)
            {
                ok = write ? SimulatedUnit.WriteBit(names[0][i], bits[i]) : SimulatedUnit.ReadBit(names[0][i], out bits[i]);
            }
            for (int i = 0; ok && i < names[1].Length; i++)
            {
                ulong value = words[i];
                ok = write ? SimulatedUnit.WriteWords(names[1][i], 1, value) : SimulatedUnit.ReadWords(names[1][i], 1, out value);
                words[i] = (ushort)value;
            }
            for (int i = 0; ok && i < names[2].Length; i++)
            {
                ok = write ? SimulatedUnit.WriteWords(names[2][i], 2, dwords[i]) : SimulatedUnit.ReadWords(names[2][i], 2, out dwords[i]);
            }
            for (int i = 0; ok && i < names[3].Length; i++)
            {
                ok = write ? SimulatedUnit.WriteWords(names[3][i], 4, qwords[i]) : SimulatedUnit.ReadWords(names[3][i], 4, out qwords[i]);
            }
            return Result(ok, ERR_DEVICE_NAME, ref ecd);
        }
        #endregion
    }
}
