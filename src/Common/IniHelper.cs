using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BelneDor.Common
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" lines of an ini file, in managed code.
    /// </summary>
    public static class IniHelper
    {
        /// <summary>
        /// Returns the value of key under [section], or "" when the file, the section or the key is
        /// missing.
        /// </summary>
        public static string Read(string section, string key, string path)
        {
            List<string> lines = ReadLines(path);
            int sectionEnd;
            int index = Find(lines, section, key, out sectionEnd);
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets key under [section] to value, creating the file or the section when missing and
        /// keeping every other line.
        /// </summary>
        public static void Write(string section, string key, string value, string path)
        {
            List<string> lines = ReadLines(path);
            int sectionEnd;
            int index = Find(lines, section, key, out sectionEnd);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, key + "=" + value);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        private static List<string> ReadLines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
        }

        /// <summary>
        /// Returns the index of key's line under [section], or -1. sectionEnd is the index after the
        /// section's last non-empty line, or -1 when the section is missing.
        /// </summary>
        private static int Find(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = line.Substring(1, line.Length - 2).Trim() == section;
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (inSection && line.Length > 0)
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && line.Substring(0, equals).Trim() == key)
                    {
                        return i;
                    }
                    sectionEnd = i + 1;
                }
            }
            return -1;
        }
    }
}
