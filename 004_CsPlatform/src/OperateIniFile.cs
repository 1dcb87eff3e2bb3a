/*
 * Reads and writes INI-style files line by line with UTF-8 without a BOM. Sections are "[name]"
 * lines, and keys are matched by the text before the first "=", trimmed and case-sensitive.
 * Reading returns the first match in the named section. Writing replaces that line or inserts the
 * key at the end of the section, and adds the section at the end of the file if it is missing. The
 * cfg helpers overwrite a file, or add an exec line only when it is not already there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CsPlatform
{
    /// <summary>
    /// INI和游戏cfg文件的读写
    /// </summary>
    public static class OperateIniFile
    {
        /// <summary>
        /// 不写BOM：游戏按纯文本读取cfg
        /// </summary>
        private static readonly Encoding encoding = new UTF8Encoding(false);

        /// <summary>
        /// 读取[section]下key的值，没有时返回默认值
        /// </summary>
        public static string ReadIniData(string section, string key, string noText, string iniFilePath)
        {
            // A missing file gives the default instead of throwing.
            if (!File.Exists(iniFilePath))
                return noText;
            string current = null;
            foreach (string raw in File.ReadAllLines(iniFilePath, encoding))
            {
                string line = raw.Trim();
                // Any "[...]" line switches the current section, so keys are only matched until
                // the next header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2);
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return noText;
        }

        /// <summary>
        /// 写入[section]下key的值，没有节或键时添加
        /// </summary>
        public static bool WriteIniData(string section, string key, string value, string iniFilePath)
        {
            List<string> lines = File.Exists(iniFilePath) ? File.ReadAllLines(iniFilePath, encoding).ToList() : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            // A missing section is appended as a new last line, so the key is added right after
            // it.
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            // The section ends at the next line starting with "[", or at the end of the file.
            int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
            if (end < 0)
                end = lines.Count;
            // Searches only inside the section, e.g. header at index 2 and next header at 5 search
            // indexes 3 and 4 (count 2).
            int at = lines.FindIndex(start + 1, end - start - 1, l => l.Contains("=") && l.Substring(0, l.IndexOf('=')).Trim() == key);
            if (at >= 0)
                lines[at] = key + "=" + value;
            else
                lines.Insert(end, key + "=" + value);
            File.WriteAllLines(iniFilePath, lines, encoding);
            // Returns true after the write; I/O errors surface as exceptions.
            return true;
        }

        /// <summary>
        /// 用这些行重写cfg文件
        /// </summary>
        public static void WriteCfgData(List<string> lines, string path)
        {
            File.WriteAllLines(path, lines, encoding);
        }

        /// <summary>
        /// 让游戏的config.cfg执行ylcs.cfg（只加一次）
        /// </summary>
        public static void WriteCfg(string path)
        {
            const string exec = "exec ylcs.cfg";
            string text = File.Exists(path) ? File.ReadAllText(path, encoding) : "";
            // Lines are compared trimmed, so "\r\n" endings and surrounding spaces still match and
            // the line is not added twice.
            if (text.Split('\n').Any(l => l.Trim() == exec))
                return;
            // A trailing newline is added first so the exec command starts on its own line; a
            // missing file becomes just that line.
            if (text.Length > 0 && !text.EndsWith("\n"))
                text += Environment.NewLine;
            File.WriteAllText(path, text + exec + Environment.NewLine, encoding);
        }
    }
}
