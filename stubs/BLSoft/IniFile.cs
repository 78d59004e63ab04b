// Stand-in for BLSoft, the maker's own library (no registry serves it): an INI file of
// [section] and key=value lines; writing a key keeps the other sections and keys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BLSoft
{
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public bool ReadValue(string section, string key, bool defaultValue)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            return i >= 0 && bool.TryParse(lines[i].Substring(lines[i].IndexOf('=') + 1).Trim(), out bool value) ? value : defaultValue;
        }

        public void WriteValue(string section, string key, bool value)
        {
            List<string> lines = ReadLines();
            string line = key + "=" + value;
            int i = Find(lines, section, key);
            if (i >= 0)
            {
                lines[i] = line;
            }
            else
            {
                int s = lines.FindIndex(l => Same(l.Trim(), "[" + section + "]"));
                if (s < 0) lines.AddRange(new[] { "[" + section + "]", line });
                else lines.Insert(s + 1, line);
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
        }

        /// <summary>The index of the key's line in the section, or -1.</summary>
        private static int Find(List<string> lines, string section, string key)
        {
            string current = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string l = lines[i].Trim();
                if (l.StartsWith("[") && l.EndsWith("]")) current = l.Substring(1, l.Length - 2);
                else if (current != null && Same(current, section) && l.Contains("=") && Same(l.Substring(0, l.IndexOf('=')).Trim(), key)) return i;
            }
            return -1;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
