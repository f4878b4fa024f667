/*
 * Reads and writes simple ini files by rewriting the whole text file in UTF-8; WriteIni is the
 * shortcut for Config.ini next to the executable. Reader and writer both trim each line, treat
 * [name] lines as section headers and key=value lines as entries, and act on the first matching
 * key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 程序配置文件(程序目录下的 Config.ini)的写入
    /// </summary>
    public class ConfigOpration
    {
        /// <summary>
        /// 写入程序配置文件
        /// </summary>
        public static bool WriteIni(string section, string key, string value)
        {
            return new IniFiles(Path.Combine(Application.StartupPath, "Config.ini")).WriteString(section, key, value);
        }
    }

    /// <summary>
    /// ini配置文件的读写 ([节] 键=值)
    /// </summary>
    public class IniFiles
    {
        private readonly string _fileName;

        public IniFiles(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// 读取键值, 文件、节或键不存在时返回缺省值
        /// </summary>
        public string ReadString(string section, string key, string sDefault)
        {
            // A missing file is not an error; it just yields the default.
            if (!File.Exists(_fileName)) return sDefault;
            string current = null;
            foreach (string raw in File.ReadAllLines(_fileName, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                    continue;
                }
                int eq = line.IndexOf('=');
                // Lines before the first header have no section (null) and never match. Key and
                // value are compared and returned trimmed, so "a = 1 " reads as "1".
                if (current == section && eq > 0 && line.Substring(0, eq).Trim() == key)
                    return line.Substring(eq + 1).Trim();
            }
            return sDefault;
        }

        /// <summary>
        /// 写入键值, 没有的节和键会被添加
        /// </summary>
        public bool WriteString(string section, string key, string value)
        {
            try
            {
                string dir = Path.GetDirectoryName(_fileName);
                // For a bare file name GetDirectoryName returns "", so no folder is created.
                if (dir != "" && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
                List<string> lines = File.Exists(_fileName) ? new List<string>(File.ReadAllLines(_fileName, Encoding.UTF8)) : new List<string>();
                string current = null;
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // Reaching the next header after the wanted section ends the search, so
                        // only the first section of that name is used.
                        if (current == section) break;
                        current = line.Substring(1, line.Length - 2);
                        if (current == section) sectionEnd = i + 1;
                        continue;
                    }
                    if (current != section) continue;
                    // sectionEnd tracks the line after the section's last non-blank line, so a new
                    // key lands after the last entry and before any trailing blank lines.
                    if (line != "") sectionEnd = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && line.Substring(0, eq).Trim() == key)
                    {
                        // An existing entry is rewritten as key=value, dropping any spacing around
                        // '=', and the file is saved at once.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(_fileName, lines.ToArray(), Encoding.UTF8);
                        return true;
                    }
                }
                // If the section is not found, its header is appended at the end of the file and
                // the key goes right after it.
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                // Example: lines [A], x=1, "", [B] and a write of A/y=2 give sectionEnd 2, so y=2
                // goes in before the blank line.
                lines.Insert(sectionEnd, key + "=" + value);
                File.WriteAllLines(_fileName, lines.ToArray(), Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("WriteIni " + _fileName + ": " + ex.Message, true);
                return false;
            }
        }

        public bool WriteInteger(string section, string key, int value)
        {
            return WriteString(section, key, value.ToString());
        }
    }
}
