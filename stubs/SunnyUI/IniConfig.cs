// Stand-in for SunnyUI (Sunny.UI): settings kept in an INI file, one key per public property under [Setup].
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;

namespace Sunny.UI
{
    /// <summary>Names the INI file (in the program's folder) that an IniConfig class is kept in.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigFileAttribute : Attribute
    {
        internal readonly string FileName;

        public ConfigFileAttribute(string fileName, string description)
        {
            FileName = fileName;
        }
    }

    /// <summary>
    /// Settings of type T kept in the INI file its ConfigFileAttribute names: section [Setup], one key per public
    /// read/write property of T, written and read with the invariant culture.
    /// </summary>
    public class IniConfig<T> where T : IniConfig<T>, new()
    {
        private const string Section = "Setup";
        private static T m_Current;

        /// <summary>The one instance: its defaults, then the file read over them; the defaults are written when there is no file.</summary>
        public static T Current
        {
            get
            {
                if (m_Current == null)
                {
                    T Config = new T();
                    Config.SetDefault();
                    if (!Config.Load())
                    {
                        Config.Save();
                    }
                    m_Current = Config;
                }
                return m_Current;
            }
        }

        private static string FilePath
        {
            get
            {
                ConfigFileAttribute Attr = typeof(T).GetCustomAttribute<ConfigFileAttribute>();
                string Name = Attr != null && !string.IsNullOrEmpty(Attr.FileName) ? Attr.FileName : typeof(T).Name + ".ini";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name);
            }
        }

        private static IEnumerable<PropertyInfo> Keys()
        {
            foreach (PropertyInfo P in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (P.CanRead && P.CanWrite && P.GetIndexParameters().Length == 0) yield return P;
            }
        }

        /// <summary>Sets every value to its default; a derived class sets its own after calling this.</summary>
        public virtual void SetDefault()
        {
        }

        /// <summary>Reads the keys of [Setup] into the properties; keys missing or unreadable keep their value. False when there is no file.</summary>
        public bool Load()
        {
            string Path = FilePath;
            if (!File.Exists(Path)) return false;

            Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            bool InSection = false;
            foreach (string RawLine in File.ReadAllLines(Path, Encoding.UTF8))
            {
                string Line = RawLine.Trim();
                if (Line.StartsWith("[") && Line.EndsWith("]"))
                {
                    InSection = Line.Substring(1, Line.Length - 2).Trim().Equals(Section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int Eq = Line.IndexOf('=');
                if (InSection && Eq > 0 && !Line.StartsWith(";"))
                {
                    Values[Line.Substring(0, Eq).Trim()] = Line.Substring(Eq + 1).Trim();
                }
            }

            foreach (PropertyInfo P in Keys())
            {
                if (!Values.TryGetValue(P.Name, out string Value)) continue;
                try
                {
                    P.SetValue(this, TypeDescriptor.GetConverter(P.PropertyType).ConvertFromInvariantString(Value));
                }
                catch (Exception)
                {
                    // A value that does not convert leaves the property as it was.
                }
            }
            return true;
        }

        /// <summary>Writes every property as a key of [Setup].</summary>
        public void Save()
        {
            StringBuilder Sb = new StringBuilder();
            Sb.AppendLine("[" + Section + "]");
            foreach (PropertyInfo P in Keys())
            {
                object Value = P.GetValue(this);
                Sb.AppendLine(P.Name + "=" + (Value == null ? "" : TypeDescriptor.GetConverter(P.PropertyType).ConvertToInvariantString(Value)));
            }
            File.WriteAllText(FilePath, Sb.ToString(), new UTF8Encoding(false));
        }
    }
}
