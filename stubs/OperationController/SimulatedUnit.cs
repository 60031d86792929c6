// Stand-in for the PLC unit behind the engineering tool's connection: a small simulated unit and device memory used by TempTurning; not the real library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController
{
    /// <summary>
    /// The simulated unit: its settings and its device memory, one per process, shared by every proxy.
    /// Of the unit's behaviour it plays only the error reset.
    /// Read from SimulatedUnit.txt beside this assembly, or from the file named by TEMPTURNING_SIMULATED_UNIT.
    /// </summary>
    internal static class SimulatedUnit
    {
        #region 定数
        /// <summary>Settings file shipped beside the assembly.</summary>
        private const string SETTINGS_FILE = "SimulatedUnit.txt";

        /// <summary>Environment variable that may name another settings file.</summary>
        private const string SETTINGS_ENV = "TEMPTURNING_SIMULATED_UNIT";

        /// <summary>Buffer memory word (optionally one bit of it): U{head hex}\G{decimal}[.{bit hex}].</summary>
        private static readonly Regex BUFFER_NAME = new Regex(@"^U([0-9A-F]+)\\G([0-9]+)(?:\.([0-9A-F]))?$", RegexOptions.IgnoreCase);

        /// <summary>Input/output bit: X{hex} or Y{hex}.</summary>
        private static readonly Regex BIT_NAME = new Regex(@"^([XY])([0-9A-F]+)$", RegexOptions.IgnoreCase);
        #endregion

        #region メンバ変数
        /// <summary>Guards the memory.</summary>
        private static readonly object m_lock = new object();

        /// <summary>Memory cells by normalized name (U…\G… words, X…/Y… bits as 0/1).</summary>
        private static readonly Dictionary<string, ushort> m_memory = new Dictionary<string, ushort>();
        #endregion

        #region プロパティ
        /// <summary>Unit (proper) code.</summary>
        public static uint ProperCode { get; private set; }

        /// <summary>Unit name.</summary>
        public static string UnitName { get; private set; } = "";

        /// <summary>Start I/O number.</summary>
        public static ushort StartIO { get; private set; }

        /// <summary>Slot number.</summary>
        public static ushort Slot { get; private set; }
        #endregion

        #region 初期化
        /// <summary>Loads the settings file once per process (a missing file leaves an empty unit).</summary>
        static SimulatedUnit()
        {
            string path = Environment.GetEnvironmentVariable(SETTINGS_ENV);
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(SimulatedUnit).Assembly.Location), SETTINGS_FILE);
            }
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line[0] == '#' || eq < 0)
                {
                    continue;
                }
                string key = line.Substring(0, eq).Trim();
                string val = line.Substring(eq + 1).Trim();
                switch (key.ToUpperInvariant())
                {
                    case "UNITCODE": ProperCode = (uint)ParseNumber(val); break;
                    case "UNITNAME": UnitName = val; break;
                    case "STARTIO": StartIO = (ushort)ParseNumber(val); break;
                    case "SLOT": Slot = (ushort)ParseNumber(val); break;
                    default:
                        long number = ParseNumber(val);
                        if (!WriteBit(key, (ushort)(number != 0 ? 1 : 0)) && !WriteWords(key, 1, (ulong)number))
                        {
                            throw new InvalidDataException(string.Format("{0}: bad line \"{1}\"", path, line));
                        }
                        break;
                }
            }
        }

        /// <summary>Decimal (may be negative) or 0x hex number.</summary>
        private static long ParseNumber(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? long.Parse(text.Substring(2), NumberStyles.HexNumber)
                : long.Parse(text, CultureInfo.InvariantCulture);
        }
        #endregion

        #region メモリアクセス
        /// <summary>
        /// Splits a device name into device letter ('U', 'X' or 'Y'), U head number, address and bit (-1 for none).
        /// Returns false unless it is a word (U…\G…) when word is true, or a bit (X…, Y…, U…\G….b) when false.
        /// </summary>
        private static bool Parse(string name, bool word, out char dev, out uint head, out uint addr, out int bit)
        {
            dev = 'U'; head = 0; addr = 0; bit = -1;
            Match m = BUFFER_NAME.Match(name ?? "");
            if (m.Success)
            {
                head = uint.Parse(m.Groups[1].Value, NumberStyles.HexNumber);
                addr = uint.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                bit = m.Groups[3].Success ? int.Parse(m.Groups[3].Value, NumberStyles.HexNumber) : -1;
                return word == (bit < 0);
            }
            m = BIT_NAME.Match(name ?? "");
            if (m.Success)
            {
                dev = char.ToUpperInvariant(m.Groups[1].Value[0]);
                addr = uint.Parse(m.Groups[2].Value, NumberStyles.HexNumber);
            }
            return m.Success && !word;
        }

        /// <summary>Normalized memory key of a U word or an X/Y bit.</summary>
        private static string Key(char dev, uint head, uint addr)
        {
            return dev == 'U' ? string.Format("U{0:X}\\G{1}", head, addr) : string.Format("{0}{1:X}", dev, addr);
        }

        /// <summary>Current value of a cell (0 when it has no value yet). Call under m_lock.</summary>
        private static ushort Get(string key)
        {
            ushort value;
            return m_memory.TryGetValue(key, out value) ? value : (ushort)0;
        }

        /// <summary>Reads a bit (X/Y, or one bit of a U word). False for a name that is not a bit.</summary>
        public static bool ReadBit(string name, out ushort value)
        {
            char dev; uint head, addr; int bit;
            value = 0;
            if (!Parse(name, false, out dev, out head, out addr, out bit))
            {
                return false;
            }
            lock (m_lock)
            {
                ushort cell = Get(Key(dev, head, addr));
                value = (ushort)(bit < 0 ? (cell != 0 ? 1 : 0) : (cell >> bit) & 1);
            }
            return true;
        }

        /// <summary>Writes a bit (non-zero is ON). False for a name that is not a bit.</summary>
        public static bool WriteBit(string name, ushort value)
        {
            char dev; uint head, addr; int bit;
            if (!Parse(name, false, out dev, out head, out addr, out bit))
            {
                return false;
            }
            lock (m_lock)
            {
                string key = Key(dev, head, addr);
                if (bit < 0)
                {
                    m_memory[key] = (ushort)(value != 0 ? 1 : 0);
                }
                else
                {
                    int mask = 1 << bit;
                    m_memory[key] = (ushort)(value != 0 ? Get(key) | mask : Get(key) & ~mask);
                }
                // the unit's error reset: Y(start I/O + 2) ON turns its error flag X(start I/O + 2) OFF and its error code (buffer memory 0) to 0
                if (value != 0 && key == Key('Y', 0, StartIO + 2u))
                {
                    m_memory[Key('X', 0, StartIO + 2u)] = 0;
                    m_memory[Key('U', StartIO / 16u, 0)] = 0;
                }
            }
            return true;
        }

        /// <summary>Reads count consecutive U words from the name on, low word first. False for a name that is not a word.</summary>
        public static bool ReadWords(string name, int count, out ulong value)
        {
            char dev; uint head, addr; int bit;
            value = 0;
            if (!Parse(name, true, out dev, out head, out addr, out bit))
            {
                return false;
            }
            lock (m_lock)
            {
                for (int i = 0; i < count; i++)
                {
                    value |= (ulong)Get(Key(dev, head, addr + (uint)i)) << (16 * i);
                }
            }
            return true;
        }

        /// <summary>Writes count consecutive U words from the name on, low word first. False for a name that is not a word.</summary>
        public static bool WriteWords(string name, int count, ulong value)
        {
            char dev; uint head, addr; int bit;
            if (!Parse(name, true, out dev, out head, out addr, out bit))
            {
                return false;
            }
            lock (m_lock)
            {
                for (int i = 0; i < count; i++)
                {
                    m_memory[Key(dev, head, addr + (uint)i)] = (ushort)(value >> (16 * i));
                }
            }
            return true;
        }
        #endregion
    }
}
