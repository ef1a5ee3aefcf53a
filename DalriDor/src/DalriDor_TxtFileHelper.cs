/*
 * Static helpers let the user pick a file in a Windows Forms open or save dialog, then load or
 * write its text, optionally passed through DalriDor_Encryption. The _Normal, _Decrypted and
 * _Encrypted overloads only fix the flags and build a filter before calling OpenFile or SaveFile.
 * Results come back through a ref DalriDor_TxtFileObj, which is replaced with a new object only
 * after the dialog returns OK. Cancellation and I/O failures return false and store a message in
 * the shared static m_Galralix_LastError, which GetLastError returns.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DalriDor
{
    public partial class DalriDor_TxtFileHelper
    {
        /// <summary>
        /// Holds the last failure message; it is only written on failure, so after a successful
        /// call it still holds an earlier message.
        /// </summary>
        public static string m_Galralix_LastError;
        public DalriDor_TxtFileHelper()
        {
        }
        public static bool OpenFile_Normal(string Filter, int FilterIndex,
            bool Multiselect, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return OpenFile(Filter, FilterIndex, Multiselect, false, ref TxtFileObj);
        }
        public static bool OpenFile_Normal(string Filter, int FilterIndex,
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            return OpenFile(Filter, FilterIndex, false, false, ref TxtFileObj);
        }
        public static bool OpenFile_Normal(string DefaultExt, 
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            // Keeps only the text after the last dot: "txt" and ".txt" both become "txt", and
            // "a.b.txt" becomes "txt". "txt." becomes "" and is rejected with a
            // file-extension-empty message.
            int num = DefaultExt.LastIndexOf(".");
            if (num >= 0)
            {
                DefaultExt = DefaultExt.Substring(num + 1);
            }
            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "文件后缀名错误(数据为空)！";
                return false;
            }
            // Builds a one-entry filter such as "txtFile|*.txt"; FilterIndex 1 selects it because
            // dialog filter indexes start at 1.
            return OpenFile($"{DefaultExt}File|*.{DefaultExt}", 1, false, false, ref TxtFileObj);
        }
        public static bool OpenFile_Decrypted(string Filter, int FilterIndex,
            bool Multiselect, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return OpenFile(Filter, FilterIndex, Multiselect, true, ref TxtFileObj);
        }
        public static bool OpenFile_Decrypted(string Filter, int FilterIndex, 
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            return OpenFile(Filter, FilterIndex, false, true, ref TxtFileObj);
        }
        public static bool OpenFile_Decrypted(string DefaultExt, 
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            // Same extension handling as the matching OpenFile_Normal overload; only the decrypt
            // flag passed on differs.
            int num = DefaultExt.LastIndexOf(".");
            if (num >= 0)
            {
                DefaultExt = DefaultExt.Substring(num + 1);
            }
            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "文件后缀名错误(数据为空)！";
                return false;
            }
            return OpenFile($"{DefaultExt}File|*.{DefaultExt}", 1, false, true, ref TxtFileObj);
        }
        public static bool OpenFile(string Filter, int FilterIndex,
            bool Multiselect, bool IsDecrypted, ref DalriDor_TxtFileObj TxtFileObj)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Filter;
            openFileDialog.FilterIndex = FilterIndex;
            openFileDialog.Multiselect = Multiselect;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The caller's object is replaced only here, so on cancel the ref argument keeps
                // its old value. With Multiselect on, only the first selected file is used,
                // through FileName and SafeFileName.
                TxtFileObj = new DalriDor_TxtFileObj();
                TxtFileObj.m_FileName = openFileDialog.SafeFileName;
                TxtFileObj.m_FileFullPath = openFileDialog.FileName;
                if (IsDecrypted)
                {
                    // The loader receives a ref to m_DataStr of the new object, so the loaded text
                    // lands in the instance the caller gets back.
                    DalriDor_TxtFileObj obj = TxtFileObj;
                    return LoadFile_Decrypted(obj.m_FileFullPath, ref obj.m_DataStr);
                }
                DalriDor_TxtFileObj obj2 = TxtFileObj;
                return LoadFile_Normal(obj2.m_FileFullPath, ref obj2.m_DataStr);

            }
            // The message says the user cancelled the operation.
            m_Galralix_LastError = "用户取消操作！";
            return false;
        }
        public static bool SaveFile_Normal(string Filter, string DefaultExt, 
            string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile(Filter, DefaultExt, DataStr, IsEncrypted: false, ref TxtFileObj);
        }
        public static bool SaveFile_Normal(string DefaultExt, string DataStr,
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile("", DefaultExt, DataStr, IsEncrypted: false, ref TxtFileObj);
        }
        public static bool SaveFile_Encrypted(string Filter, string DefaultExt, 
            string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile(Filter, DefaultExt, DataStr, IsEncrypted: true, ref TxtFileObj);
        }
        public static bool SaveFile_Encrypted(string DefaultExt, string DataStr,
            ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile("", DefaultExt, DataStr, IsEncrypted: true, ref TxtFileObj);
        }
        public static bool SaveFile(string Filter, string DefaultExt,
            string DataStr, bool IsEncrypted, ref DalriDor_TxtFileObj TxtFileObj)
        {
            FileInfo fileInfo = null;
            int num = DefaultExt.LastIndexOf(".");
            if (num >= 0)
            {
                DefaultExt = DefaultExt.Substring(num + 1);
            }
            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "默认文件后缀名错误(数据为空)！";
                return false;
            }
            // A blank or whitespace-only filter is replaced by one built from the extension, e.g.
            // "txt" gives "txtFile(*.txt)|*.txt".
            if (Filter.Trim().Equals(""))
            {
                Filter = $"{DefaultExt}File(*.{DefaultExt})|*.{DefaultExt}";
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = DefaultExt;
            saveFileDialog.Filter = Filter;
            // An empty FileName makes the dialog open without a suggested name.
            saveFileDialog.FileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    fileInfo = new System.IO.FileInfo(saveFileDialog.FileName);
                    // Creates the target folder, if it is missing, before writing.
                    if (!Directory.Exists(fileInfo.DirectoryName))
                    {
                        Directory.CreateDirectory(fileInfo.DirectoryName);
                    }
                    try
                    {
                        // The object is filled before writing, so if the write then fails the
                        // caller still gets the new path and data along with a false result.
                        TxtFileObj = new DalriDor_TxtFileObj();
                        TxtFileObj.m_FileName = fileInfo.Name;
                        TxtFileObj.m_FileFullPath = fileInfo.FullName;
                        TxtFileObj.m_DataStr = DataStr;
                        if (IsEncrypted)
                        {
                            // Both writers catch their own exceptions and set the error text; the
                            // surrounding catches handle failures from FileInfo, directory
                            // creation or object setup.
                            return WriteFile_Encrypted(DataStr, fileInfo.FullName);
                        }
                        return WriteFile_Normal(DataStr, fileInfo.FullName);
                    }
                    catch (Exception ex3)
                    {
                        m_Galralix_LastError = "文件保存出错！\r\n" + ex3.Message.ToString();
                        return false;
                    }
                }
                catch (Exception ex4)
                {
                    m_Galralix_LastError = "文件保存出错！\r\n" + ex4.Message.ToString();
                    return false;
                }
            }
            m_Galralix_LastError = "用户取消操作！";
            return false;
        }
        public static bool WriteFile_Normal(string DataStr, string FileFullPath)
        {
            StreamWriter streamWriter = null;
            try
            {
                // append: false overwrites any existing file; output uses Encoding.Default and
                // places DataStr between a "Param Begin" header and a "Param End" trailer, each
                // separated from the data by a blank line.
                streamWriter = new StreamWriter(FileFullPath, append: false, Encoding.Default);
                streamWriter.AutoFlush = true;
                streamWriter.Write("Param Begin\r\n\r\n");
                streamWriter.Write(DataStr);
                streamWriter.Write("\r\n\r\nParam End\r\n");
                streamWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }
        public static bool WriteFile_Encrypted(string DataStr, string FileFullPath)
        {
            StreamWriter streamWriter = null;
            char[] encryptedArray = null;
            string rawData = null;
            try
            {
                streamWriter = new StreamWriter(FileFullPath, append: false, Encoding.Default);
                streamWriter.AutoFlush = true;
                // The header and trailer are added before encryption, so they are XOR-ed along
                // with the data and the file holds no plain marker lines.
                rawData = "Param Begin\r\n\r\n" + DataStr + "\r\n\r\nParam End\r\n";
                encryptedArray = DalriDor_Encryption.GetEncryptedArray(rawData);
                streamWriter.Write(encryptedArray);
                streamWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }
        public static string GetLastError()
        {
            return m_Galralix_LastError;
        }
    }
}
