// Stand-in for the engineering tool's unit-profile library (UnitToolGroup.ProfileAccess): a small
// working replacement of ProfileAccessor used by TempTurning; not the real library. It reads the
// plain profile file Profiles/<unit name>.txt (format described in Profiles/R60TCRT4.txt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess
{
    /// <summary>
    /// Reads a unit's profile from Profiles/&lt;unit name&gt;.txt beside this assembly, or from the
    /// folder named by the TEMPTURNING_PROFILE_DIR environment variable when it is set.
    /// </summary>
    public class ProfileAccessor : IProfileAccessor
    {
        #region 定数
        /// <summary>Environment variable that names another profile folder.</summary>
        private const string PROFILE_DIR_VARIABLE = "TEMPTURNING_PROFILE_DIR";

        /// <summary>Default profile folder beside the assembly.</summary>
        private const string PROFILE_FOLDER = "Profiles";

        /// <summary>Section holding the unit's scalar entries.</summary>
        private const string SECTION_UNIT = "Unit";

        /// <summary>Section holding the error list.</summary>
        private const string SECTION_ERROR = "Error";

        /// <summary>Section holding the alarm list.</summary>
        private const string SECTION_ALARM = "Alarm";

        /// <summary>Key of the channel count in the unit section.</summary>
        private const string KEY_CHANNEL_COUNT = "ChannelCount";

        /// <summary>Compare marks a bound may start with (longest first).</summary>
        private static readonly string[] COMPARE_MARKS = { ">=", "<=", ">", "<" };

        /// <summary>Compare flag of each mark in COMPARE_MARKS.</summary>
        private static readonly ushort[] COMPARE_FLAGS = { 0x0002, 0x0008, 0x0001, 0x0004 };
        #endregion

        #region フィールド
        /// <summary>Rows of each section, split at tabs; null until Initialize succeeds.</summary>
        private Dictionary<string, List<string[]>> m_sections;

        /// <summary>Channel count of the loaded profile.</summary>
        private int m_channelCount;
        #endregion

        #region IProfileAccessor
        /// <summary>Loads the profile of the named unit; false if its file is missing or has no channel count.</summary>
        public bool Initialize(string unitName)
        {
            m_sections = null;
            string dir = Environment.GetEnvironmentVariable(PROFILE_DIR_VARIABLE);
            if (string.IsNullOrEmpty(dir))
            {
                // CodeBase, not Location: a shadow-copying test runner moves the assembly but not the folder.
                dir = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ProfileAccessor).Assembly.CodeBase).LocalPath), PROFILE_FOLDER);
            }
            string path = Path.Combine(dir, unitName + ".txt");
            if (!File.Exists(path))
            {
                return false;
            }

            Dictionary<string, List<string[]>> sections = new Dictionary<string, List<string[]>>();
            List<string[]> rows = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (0 == line.Length || '#' == line[0])
                {
                    continue;
                }
                if ('[' == line[0])
                {
                    rows = new List<string[]>();
                    sections[line.Trim('[', ']')] = rows;
                }
                else
                {
                    rows?.Add(line.Split('\t'));
                }
            }
            m_sections = sections;
            return GetChannelCount(ref m_channelCount);
        }

        /// <summary>Gets the unit's channel count.</summary>
        public bool GetChannelCount(ref int channelCount)
        {
            string[] row = Rows(SECTION_UNIT).FirstOrDefault(r => KEY_CHANNEL_COUNT == r[0]);
            return null != row && int.TryParse(row[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out channelCount);
        }

        /// <summary>Gets the unit's error list (code, cause, solution).</summary>
        public bool GetErrorInfo(ref List<ST_ERROR_INFO> errorInfo)
        {
            errorInfo = Rows(SECTION_ERROR).Select(r => new ST_ERROR_INFO
            {
                iErrorCode = Convert.ToInt32(r[0], 16), szCause = r[1], szSolution = r[2]
            }).ToList();
            return null != m_sections;
        }

        /// <summary>Gets the unit's alarm list (code, cause, solution).</summary>
        public bool GetAlarmInfo(ref List<ST_ALARM_INFO> alarmInfo)
        {
            alarmInfo = Rows(SECTION_ALARM).Select(r => new ST_ALARM_INFO
            {
                iAlarmCode = Convert.ToInt32(r[0], 16), szCause = r[1], szSolution = r[2]
            }).ToList();
            return null != m_sections;
        }

        /// <summary>
        /// Gets the combo entries of a key in a block, one list item per channel:
        /// [channel][condition 0][range code] = label. False if the key has no entries.
        /// </summary>
        public bool GetRangeComboInfo(string block, string key, ref List<Dictionary<int, Dictionary<int, string>>> comboInfo)
        {
            Dictionary<int, string> labels = KeyRows(block, key).ToDictionary(r => ToInt(r[1]), r => r[2]);
            comboInfo = Enumerable.Range(0, m_channelCount).Select(ch => new Dictionary<int, Dictionary<int, string>>
            {
                { 0, new Dictionary<int, string>(labels) }
            }).ToList();
            return 0 < labels.Count;
        }

        /// <summary>
        /// Gets the range bounds of a key in a block, one list item per channel:
        /// [channel][range code][condition 0] = bounds. False if the key has no entries.
        /// </summary>
        public bool GetRangeInfo(string block, string key, ref List<Dictionary<int, Dictionary<int, List<ST_RANGE_INFO>>>> rangeInfo)
        {
            Dictionary<int, List<ST_RANGE_INFO>> ranges = KeyRows(block, key).ToDictionary(r => ToInt(r[1]), r => r.Skip(2).Select(ToRange).ToList());
            rangeInfo = Enumerable.Range(0, m_channelCount).Select(ch => ranges.ToDictionary(p => p.Key, p => new Dictionary<int, List<ST_RANGE_INFO>>
            {
                { 0, new List<ST_RANGE_INFO>(p.Value) }
            })).ToList();
            return 0 < ranges.Count;
        }

        /// <summary>Drops the loaded profile.</summary>
        public void Dispose()
        {
            m_sections = null;
        }
        #endregion

        #region 内部処理
        /// <summary>Rows of a section; empty if the section or the profile is missing.</summary>
        private List<string[]> Rows(string section)
        {
            List<string[]> rows = null;
            return (null != m_sections && m_sections.TryGetValue(section, out rows)) ? rows : new List<string[]>();
        }

        /// <summary>Rows of a block whose first field is the key.</summary>
        private IEnumerable<string[]> KeyRows(string block, string key)
        {
            return Rows(block).Where(r => key == r[0]);
        }

        /// <summary>Parses a decimal integer field.</summary>
        private static int ToInt(string text)
        {
            return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>Parses a bound such as "&gt;=-200": an optional compare mark, then the value.</summary>
        private static ST_RANGE_INFO ToRange(string text)
        {
            int mark = Array.FindIndex(COMPARE_MARKS, m => text.StartsWith(m, StringComparison.Ordinal));
            return new ST_RANGE_INFO
            {
                compareFlag = (0 > mark) ? (ushort)0 : COMPARE_FLAGS[mark],
                rangeValue = ToInt((0 > mark) ? text : text.Substring(COMPARE_MARKS[mark].Length))
            };
        }
        #endregion
    }
}
