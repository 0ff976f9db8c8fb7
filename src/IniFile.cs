using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DisplayConfigure
{
    /// <summary>
    /// A plain .ini file: "[name]" opens a section, "key=value" adds a key to it, and lines
    /// starting with ';' are comments. ScalesEditor reads the carlist through it.
    /// </summary>
    public class IniFile
    {
        public List<IniSection> Sections { get; } = new List<IniSection>();

        public void Load(string path)
        {
            Sections.Clear();
            IniSection section = null;
            foreach (var raw in File.ReadAllLines(path, Encoding.Default))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new IniSection(line.Substring(1, line.Length - 2).Trim());
                    Sections.Add(section);
                    continue;
                }
                // Keys before the first section have nowhere to go and are skipped.
                var eq = line.IndexOf('=');
                if (section == null || eq < 0) continue;
                section.Keys.Add(new IniKey(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
            }
        }

        public class IniSection
        {
            public IniSection(string name)
            {
                Name = name;
            }

            public string Name { get; }

            internal List<IniKey> Keys { get; } = new List<IniKey>();

            /// <summary>
            /// The first key of that name, ignoring case, or null when the section has none.
            /// </summary>
            public IniKey GetKey(string name)
            {
                return Keys.Find(k => string.Equals(k.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        public class IniKey
        {
            public IniKey(string name, string value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; }

            public string Value { get; }
        }
    }
}
