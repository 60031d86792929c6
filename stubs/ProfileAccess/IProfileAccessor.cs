// Stand-in for the engineering tool's unit-profile library (UnitToolGroup.ProfileAccess): a small
// working replacement of the accessor interface and its record types used by TempTurning; not the real library.
using System;
using System.Collections.Generic;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess
{
    #region 構造体
    /// <summary>
    /// One error code of the unit with its cause and solution texts.
    /// </summary>
    public struct ST_ERROR_INFO
    {
        /// <summary>Error code.</summary>
        public int iErrorCode;
        /// <summary>Cause text.</summary>
        public string szCause;
        /// <summary>Solution text.</summary>
        public string szSolution;
    }

    /// <summary>
    /// One alarm code of the unit with its cause and solution texts.
    /// </summary>
    public struct ST_ALARM_INFO
    {
        /// <summary>Alarm code.</summary>
        public int iAlarmCode;
        /// <summary>Cause text.</summary>
        public string szCause;
        /// <summary>Solution text.</summary>
        public string szSolution;
    }

    /// <summary>
    /// One bound of a setting range: a value and how a set value compares with it.
    /// </summary>
    public struct ST_RANGE_INFO
    {
        /// <summary>Bound value, in the range's smallest increment.</summary>
        public int rangeValue;
        /// <summary>Compare flag: 0 none, 0x1 greater than, 0x2 greater or equal, 0x4 less than, 0x8 less or equal.</summary>
        public ushort compareFlag;
    }
    #endregion

    #region インターフェース
    /// <summary>
    /// Reads the profile (channel count, error/alarm texts, range tables) of one unit.
    /// </summary>
    public interface IProfileAccessor : IDisposable
    {
        /// <summary>Loads the profile of the named unit; false if there is none.</summary>
        bool Initialize(string unitName);

        /// <summary>Gets the unit's channel count.</summary>
        bool GetChannelCount(ref int channelCount);

        /// <summary>Gets the unit's error list.</summary>
        bool GetErrorInfo(ref List<ST_ERROR_INFO> errorInfo);

        /// <summary>Gets the unit's alarm list.</summary>
        bool GetAlarmInfo(ref List<ST_ALARM_INFO> alarmInfo);

        /// <summary>Gets the combo entries of a key: [channel][condition 0][range code] = label.</summary>
        bool GetRangeComboInfo(string block, string key, ref List<Dictionary<int, Dictionary<int, string>>> comboInfo);

        /// <summary>Gets the range bounds of a key: [channel][range code][condition 0] = bounds.</summary>
        bool GetRangeInfo(string block, string key, ref List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>> rangeInfo);
    }
    #endregion
}
