using System;
using System.Collections.Generic;
using System.IO;

namespace ValvaVan.SharedServices.Core.Classes
{
    /// <summary>
    /// Reads and writes "key=value" entries under "[section]" headers of an INI file.
    /// </summary>
    public class cIniArray
    {
        public string IniGet(string path, string section, string key, string defaultValue)
        {
            if (!File.Exists(path)) return defaultValue;
            string[] lines = File.ReadAllLines(path);
            int i = FindKey(lines, FindSection(lines, section), key);
            return i < 0 ? defaultValue : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public void IniWrite(string path, string section, string key, string value)
        {
            var lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            int s = FindSection(lines.ToArray(), section);
            int i = FindKey(lines.ToArray(), s, key);
            if (i >= 0) lines[i] = key + "=" + value;
            else if (s < 0) { lines.Add("[" + section + "]"); lines.Add(key + "=" + value); }
            else
            {
                int end = s + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("[")) end++;
                while (end > s + 1 && lines[end - 1].Trim().Length == 0) end--;
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        private static int FindSection(string[] lines, string section)
        {
            for (int i = 0; i < lines.Length; i++)
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        private static int FindKey(string[] lines, int section, string key)
        {
            if (section < 0) return -1;
            for (int i = section + 1; i < lines.Length && !lines[i].Trim().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }
}
