/*
 * Reads and writes the program's settings file (Setting.ini beside the program) in INI form:
 * [SECTION] lines and KEY=VALUE lines. Managed, so it runs where the Win32 profile calls do not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace QualeTra.Base
{
    public static class IniReader
    {
        /// <summary>
        /// Setting FilePath redirects every later Read, ReadSection and Modify.
        /// </summary>
        private static string m_strFilePath = Path.Combine(Application.StartupPath, "Setting.ini");
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string FilePath
        {
            get { return m_strFilePath; }
            set { m_strFilePath = value; }
        }

        /// <summary>
        /// 读取键值，没有时返回默认值
        /// </summary>
        public static string Read(string section, string key, string def)
        {
            // A missing file returns the default without creating the file.
            if (!File.Exists(m_strFilePath)) return def;
            string strSection = "";
            // The whole file is read as UTF-8 on every call, with no caching.
            foreach (string line in File.ReadAllLines(m_strFilePath, Encoding.UTF8))
            {
                string s = line.Trim();
                // Lines before any header belong to section "". Section and key match
                // case-insensitively, the first matching key wins, and the value is everything
                // after the first '=': "a=b=c" gives "b=c".
                if (s.StartsWith("[") && s.EndsWith("]"))
                    strSection = s.Substring(1, s.Length - 2).Trim();
                else if (string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase) && s.Contains("=")
                    && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return def;
        }

        /// <summary>
        /// 读取一节的全部键值
        /// </summary>
        public static List<KeyValuePair<string, string>> ReadSection(string section)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            // Pairs come back in file order; duplicate keys are kept, and a section that appears
            // twice contributes lines from both places.
            if (!File.Exists(m_strFilePath)) return list;
            string strSection = "";
            foreach (string line in File.ReadAllLines(m_strFilePath, Encoding.UTF8))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                    strSection = s.Substring(1, s.Length - 2).Trim();
                else if (string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase) && s.Contains("="))
                    list.Add(new KeyValuePair<string, string>(s.Substring(0, s.IndexOf('=')).Trim(), s.Substring(s.IndexOf('=') + 1).Trim()));
            }
            return list;
        }

        /// <summary>
        /// 修改键值，节点或键不存在时添加
        /// </summary>
        public static void Modify(string section, string key, string value)
        {
            // A missing file starts as an empty list and is created by the write.
            List<string> lines = File.Exists(m_strFilePath) ? new List<string>(File.ReadAllLines(m_strFilePath, Encoding.UTF8)) : new List<string>();
            string strSection = "";
            // Index just after the last line seen inside the target section, where a new key goes.
            int iSectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    strSection = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }
                if (!string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase)) continue;
                // Every line in the section moves this on, blank ones included, so a new key lands
                // after the section's trailing blank lines.
                iSectionEnd = i + 1;
                if (s.Contains("=") && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The line is rewritten with the key spelled as passed, and only the first
                    // match is changed.
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(m_strFilePath, lines.ToArray(), Encoding.UTF8);
                    return;
                }
            }
            // Reached when the section has no lines after its header, or has no header at all.
            if (iSectionEnd < 0)
            {
                int iHeader = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
                // With no header, the section is added at the end, and the key goes on the line
                // after it.
                if (iHeader < 0) { lines.Add("[" + section + "]"); iSectionEnd = lines.Count; }
                else iSectionEnd = iHeader + 1;
            }
            lines.Insert(iSectionEnd, key + "=" + value);
            File.WriteAllLines(m_strFilePath, lines.ToArray(), Encoding.UTF8);
        }
    }
}
