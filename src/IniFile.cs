using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SyncSDK_Demo
{
    /// <summary>
    /// Reads and writes a UTF-8 ini file of [section] headers and key=value lines. Section and key
    /// names match without regard to case; lines starting with ; or # are comments.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns the value of the key in the section, or an empty string when either is absent.
        /// </summary>
        public string ReadValue(string section, string key)
        {
            foreach (KeyValuePair<string, string> entry in ReadSection(section))
            {
                if (string.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase))
                    return entry.Value;
            }
            return "";
        }

        /// <summary>
        /// Returns the values of the section's key=value lines in file order.
        /// </summary>
        public List<string> ReadAllValuesInSection(string section)
        {
            List<string> values = new List<string>();
            foreach (KeyValuePair<string, string> entry in ReadSection(section))
                values.Add(entry.Value);
            return values;
        }

        /// <summary>
        /// Replaces the key's value, or adds the key (and the section where it is missing). Every
        /// other line of the file is kept.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            string current = null;
            int insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string name = SectionName(lines[i]);
                if (name != null)
                {
                    current = name;
                    if (insertAt < 0 && string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
                        insertAt = i + 1;
                    continue;
                }
                if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    continue;
                KeyValuePair<string, string>? entry = Entry(lines[i]);
                if (entry.HasValue && string.Equals(entry.Value.Key, key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines, new UTF8Encoding(false));
                    return;
                }
                if (lines[i].Trim().Length > 0)
                    insertAt = i + 1;
            }
            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }

        private List<KeyValuePair<string, string>> ReadSection(string section)
        {
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            if (!File.Exists(path))
                return entries;
            string current = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string name = SectionName(line);
                KeyValuePair<string, string>? entry = Entry(line);
                if (name != null)
                    current = name;
                else if (entry.HasValue && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    entries.Add(entry.Value);
            }
            return entries;
        }

        private static string SectionName(string line)
        {
            string trimmed = line.Trim();
            if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                return trimmed.Substring(1, trimmed.Length - 2).Trim();
            return null;
        }

        private static KeyValuePair<string, string>? Entry(string line)
        {
            string trimmed = line.Trim();
            int equals = trimmed.IndexOf('=');
            if (equals <= 0 || trimmed.StartsWith(";") || trimmed.StartsWith("#"))
                return null;
            return new KeyValuePair<string, string>(trimmed.Substring(0, equals).Trim(), trimmed.Substring(equals + 1).Trim());
        }
    }
}
