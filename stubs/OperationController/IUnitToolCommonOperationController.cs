// Stand-in for the engineering tool's IUnitToolCommonOperationController and its unit code filter entry: a small working replacement used by TempTurning; not the real library.
namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController
{
    #region ST_GD2COMUIINTELLITOOL_UNITCODETYPE
    /// <summary>
    /// One supported unit code for the unit selection filter: a unit passes when its code is UnitCode.
    /// </summary>
    public struct ST_GD2COMUIINTELLITOOL_UNITCODETYPE
    {
        /// <summary>Supported unit code.</summary>
        public uint UnitCode;
    }
    #endregion

    #region IUnitToolCommonOperationController
    /// <summary>
    /// The host's connection to the PLC: unit selection, device read/write, random-device monitor,
    /// CPU check, system monitor, last error. Every call with an ecd sets it to 0 on success, else to the error code.
    /// </summary>
    public interface IUnitToolCommonOperationController
    {
        /// <summary>Initializes the connection.</summary>
        bool Initialize();

        /// <summary>Sets the initial parameters.</summary>
        bool SetInitialParameter(ref int ecd);

        /// <summary>Sets the unit selection dialog's title.</summary>
        void SetTitle(string title);

        /// <summary>Sets the unit codes the unit selection accepts.</summary>
        void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] codes, bool enable);

        /// <summary>Runs the unit selection: 1 (OK) when a unit was selected, else 2 (Cancel).</summary>
        int DoModal();

        /// <summary>Selected unit's code.</summary>
        uint GetProperCode();

        /// <summary>Selected unit's start I/O number.</summary>
        ushort GetStartIO();

        /// <summary>Selected unit's slot number.</summary>
        ushort GetSlotNoIO();

        /// <summary>Selected unit's name.</summary>
        string GetUnitName();

        /// <summary>Opens device reading.</summary>
        bool DeviceReadOpen(ref int ecd);

        /// <summary>Reads bits, words, dwords and qwords by NUL-separated device names.</summary>
        bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames,
            ref ushort[] bitValues, ref ushort[] wordValues, ref ulong[] dwordValues, ref ulong[] qwordValues,
            int checkBit, ref int ecd);

        /// <summary>Closes device reading.</summary>
        bool DeviceReadClose(ref int ecd);

        /// <summary>Opens device writing.</summary>
        bool DeviceWriteOpen(ref int ecd);

        /// <summary>Writes bits, words, dwords and qwords by NUL-separated device names.</summary>
        bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames,
            ushort[] bitValues, ushort[] wordValues, ulong[] dwordValues, ulong[] qwordValues, ref int ecd);

        /// <summary>Closes device writing.</summary>
        bool DeviceWriteClose(ref int ecd);

        /// <summary>Creates the random-device monitor.</summary>
        bool MMRandomDeviceCreate(ref int ecd);

        /// <summary>Opens the random-device monitor with a retry cycle (ms).</summary>
        bool MMRandomDeviceCrtOpen(int cycleTime, ref int ecd);

        /// <summary>Registers the monitored devices ("name\0" each, per type with counts) and starts monitoring.</summary>
        bool MMRandomDeviceStart(ulong bitCount, ulong wordCount, ulong dwordCount, ulong qwordCount,
            string bitNames, string wordNames, string dwordNames, string qwordNames, ref int ecd);

        /// <summary>Stops monitoring.</summary>
        bool MMRandomDeviceStop(ref int ecd);

        /// <summary>Removes the registered devices.</summary>
        bool MMRandomDeviceDeleteAll(ref int ecd);

        /// <summary>Closes the random-device monitor's open.</summary>
        bool MMRandomDeviceCrtOpenClose(ref int ecd);

        /// <summary>Closes the random-device monitor's create.</summary>
        bool MMRandomDeviceCreateClose(ref int ecd);

        /// <summary>Current values of the registered devices, in registration order, with their counts.</summary>
        bool MMRandomDeviceGetValue(ref ulong bitCount, ref ulong wordCount, ref ulong dwordCount, ref ulong qwordCount,
            ref ushort[] bitValues, ref ushort[] wordValues, ref ulong[] dwordValues, ref ulong[] qwordValues, ref int ecd);

        /// <summary>Asks the connected CPU's type.</summary>
        bool NeoWhoAreYou(ref int ecd, int environment, string cpuTypeName, int cpuTypeSize, ref int cpuMode,
            ref int setStatus, ref uint transitionTime, int seriesInformation, ref uint qnuSwInformation, ref int modeNo);

        /// <summary>Opens the system monitor.</summary>
        bool GetSystemMonitorDataOpenForX(ref int ecd);

        /// <summary>
        /// System monitor data of count slots from slot, two bytes a slot (alignmentSequence: bytes filled).
        /// modeCode 5 (XY info): start I/O / 16, low byte first; 11 (unit code only): unit code, low byte first.
        /// </summary>
        bool GetSystemMonitorDataRunForX(int modeCode, int slot, int count, ref int alignmentSequence,
            ref byte[] data, ref byte[] supportInfo, ref int ecd);

        /// <summary>Closes the system monitor.</summary>
        bool GetSystemMonitorDataCloseForX(ref int ecd);

        /// <summary>Last error code.</summary>
        bool GetLastError(ref uint error);

        /// <summary>Shows the last error in a message box.</summary>
        void ShowNaviErrorMessage();
    }
    #endregion
}
