// Stand-in for the maker's Mileria.GXW3.Resource.StringTable.Managed.StringTable: a small working
// replacement used by TempTurning; not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Mileria.GXW3.Resource.StringTable.Managed
{
    /// <summary>
    /// Gives the UI texts of the en-US culture. The texts are read once from the data file
    /// <c>StringTable.en-US.txt</c> next to this assembly: one line per id, the enum name or the
    /// decimal id, a TAB, then the text (<c>\n</c> in a text stands for a line break; empty lines
    /// and lines starting with <c>#</c> are skipped).
    /// </summary>
    public class StringTable
    {
        #region 定数
        /// <summary>
        /// Name of the data file, looked for in the folder of this assembly.
        /// </summary>
        private const string DATA_FILE_NAME = "StringTable.en-US.txt";

        /// <summary>
        /// The culture the texts are written in.
        /// </summary>
        private const string CULTURE = "en-US";

        /// <summary>
        /// A font that mono finds on Debian (fonts-dejavu-core).
        /// </summary>
        private const string FONT_NAME = "DejaVu Sans";
        #endregion

        #region フィールド
        /// <summary>
        /// Texts by numeric id, loaded on the first CreateStringTable.
        /// </summary>
        private static Dictionary<int, string> m_texts;
        #endregion

        #region メソッド
        /// <summary>
        /// Returns a string table for the given owner (a form or handler); all tables share the
        /// same texts.
        /// </summary>
        /// <typeparam name="T">Type of the owner.</typeparam>
        /// <param name="owner">The object that will use the table.</param>
        /// <returns>The string table.</returns>
        public static StringTable CreateStringTable<T>(T owner)
        {
            if (null == m_texts)
            {
                m_texts = LoadTexts();
            }
            return new StringTable();
        }

        /// <summary>
        /// Returns the text of an id; an id without a text gives the empty string.
        /// </summary>
        /// <param name="id">A named id, or a numeric id cast to GXW3StringID.</param>
        /// <returns>The text.</returns>
        public string GetString(GXW3StringID id)
        {
            string text;
            return m_texts.TryGetValue((int)id, out text) ? text : string.Empty;
        }

        /// <summary>
        /// Returns the culture name of the texts.
        /// </summary>
        /// <returns>"en-US".</returns>
        public string GetCulture()
        {
            return CULTURE;
        }

        /// <summary>
        /// Returns the font name the dialogs are drawn with.
        /// </summary>
        /// <returns>The font name.</returns>
        public string GetFontName()
        {
            return FONT_NAME;
        }

        /// <summary>
        /// Reads the data file next to this assembly into a dictionary keyed by numeric id.
        /// </summary>
        /// <returns>Texts by id.</returns>
        private static Dictionary<int, string> LoadTexts()
        {
            // CodeBase, not Location: a shadow-copying test runner moves the assembly but not the file.
            string folder = Path.GetDirectoryName(new Uri(typeof(StringTable).Assembly.CodeBase).LocalPath);
            string path = Path.Combine(folder, DATA_FILE_NAME);
            Dictionary<int, string> texts = new Dictionary<int, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (0 == line.Length || line.StartsWith("#"))
                {
                    continue;
                }
                int tab = line.IndexOf('\t');
                string key = line.Substring(0, tab);
                int id;
                if (!int.TryParse(key, out id))
                {
                    id = (int)Enum.Parse(typeof(GXW3StringID), key);
                }
                texts[id] = line.Substring(tab + 1).Replace("\\n", "\n");
            }
            return texts;
        }
        #endregion
    }
}
