/*
 * Reads and writes INI-style settings through the Win32 profile functions
 * WritePrivateProfileString and GetPrivateProfileString, against the file in m_FilePath. That path
 * must be set, by the constructor or directly, before any call. Writers turn ints, floats and
 * bools into text, with bools written as "1" or "0". Readers all go through ReadValue, which
 * returns the supplied default when the key is missing or empty. The typed readers convert that
 * text back and fall back to the default if conversion throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DalriDor
{
    public class DalriDor_FileHelper : IDisposable
    {
        /// <summary>
        /// Target INI path; the parameterless constructor leaves it null.
        /// </summary>
        public string m_FilePath;
        /// <summary>
        /// No CharSet is given, so the ANSI entry points of these functions are used.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section, string key, string defVal, byte[] retVal, int size, string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        public DalriDor_FileHelper(string FilePath)
        {
            m_FilePath = FilePath;
        }
        public DalriDor_FileHelper()
        {
        }
        private void ReleaseResources()
        {
        }
        public void WriteValue_Str(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_FilePath);
        }
        public void WriteValue_Int32(string Section, string Key, int Value)
        {
            string str = string.Format("{0}", Value);
            WritePrivateProfileString(Section, Key, str, m_FilePath);
        }
        public void WriteValue_Float(string Section, string Key, float Value)
        {
            // Formatted with the current culture, and ReadValue_Float parses with the current
            // culture too, so a value round-trips only while the culture stays the same.
            string str = string.Format("{0}", Value);
            WritePrivateProfileString(Section, Key, str, m_FilePath);
        }
        public void WriteValue_Bool(string Section, string Key, bool Value)
        {
            string str;
            if (Value)
            {
                str = "1";
            }
            else
            {
                str = "0";
            }
            WritePrivateProfileString(Section, Key, str, m_FilePath);
        }
        public void WriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_FilePath);
        }
        public string ReadValue_Str(string Section, string Key, string DefaultValue)
        {
            return ReadValue(Section, Key, DefaultValue);
        }
        public int ReadValue_Int32(string Section, string Key, int DefaultValue)
        {
            int val;
            try
            {
                // A missing key yields DefaultValue.ToString(), which converts straight back:
                // default 5 reads "5" and returns 5. Non-numeric text throws and lands in the
                // catch.
                val = Convert.ToInt32(ReadValue(Section, Key, DefaultValue));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }
            return val;
        }
        public float ReadValue_Float(string Section, string Key, float DefaultValue)
        {
            float val;
            try
            {
                val = Convert.ToSingle(ReadValue(Section, Key, DefaultValue));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }
            return val;
        }
        public bool ReadValue_Bool(string Section, string Key, bool DefaultValue)
        {
            try
            {
                // The inner default is "" rather than DefaultValue, so a missing key gives "",
                // Convert.ToInt32 throws FormatException, and the catch returns DefaultValue. Any
                // nonzero integer, e.g. "2", reads as true.
                return Convert.ToInt32(ReadValue(Section, Key, "")) != 0;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }
        }
        public string ReadValue(string Section, string Key, object DefaultStr)
        {
            // The API truncates values longer than 1999 chars to fit the 2000-char buffer.
            // DefaultStr is used only when the read text is empty, and a null DefaultStr throws
            // then.
            StringBuilder stringBuilder = new StringBuilder(2000);
            GetPrivateProfileString(Section, Key, "", stringBuilder, 2000, m_FilePath);
            if (string.IsNullOrEmpty(stringBuilder.ToString()))
            {
                return DefaultStr.ToString();
            }

            return stringBuilder.ToString();
        }
        public byte[] ReadValues(string Section, string Key)
        {
            // Returns the whole 255-byte buffer; bytes past the value stay zero, so callers must
            // find the end themselves.
            byte[] array = new byte[255];
            GetPrivateProfileString(Section, Key, "", array, 255, m_FilePath);
            return array;
        }
        public void ClearAllSection()
        {
            // Truncates the file to zero length, removing every section at once.
            System.IO.File.WriteAllText(m_FilePath, "");
        }
        public void ClearSection(string Section)
        {
            // A null key makes WritePrivateProfileString delete the whole section.
            WritePrivateProfileString(Section, null, null, m_FilePath);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
