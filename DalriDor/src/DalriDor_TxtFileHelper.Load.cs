/*
 * Reads a whole file and returns the text between its Param Begin and Param End markers. The two
 * public methods differ only in the decrypt flag they pass to LoadFile. On failure,
 * m_Galralix_LastError gets the reason, false is returned, and DataStr keeps the value it came in
 * with.
 */
using System;
using System.IO;
using System.Text;

namespace DalriDor
{
    public partial class DalriDor_TxtFileHelper
    {
        public static bool LoadFile_Normal(string FileFullPath, ref string DataStr)
        {
            return LoadFile(FileFullPath, false, ref DataStr);
        }
        public static bool LoadFile_Decrypted(string FileFullPath, ref string DataStr)
        {
            return LoadFile(FileFullPath, true, ref DataStr);
        }
        // Reads back what WriteFile_Normal / WriteFile_Encrypted write: the text between the
        // "Param Begin" and "Param End" lines, XOR-decoded first when IsDecrypted is set.
        private static bool LoadFile(string FileFullPath, bool IsDecrypted, ref string DataStr)
        {
            StreamReader streamReader = null;
            string beginStr = "Param Begin\r\n\r\n";
            string endStr = "\r\n\r\nParam End";
            try
            {
                streamReader = new StreamReader(FileFullPath, Encoding.Default);
                string text = streamReader.ReadToEnd();
                streamReader.Close();
                if (IsDecrypted)
                {
                    text = DalriDor_Encryption.GetDecryptedStr(text.ToCharArray());
                }
                int num = text.IndexOf(beginStr);
                // The last end marker is taken, so an end marker inside the payload does not cut
                // the payload short.
                int num2 = text.LastIndexOf(endStr);
                // Rejects a missing begin marker and an end marker that starts inside the begin
                // marker: "Param Begin\r\n\r\nParam End" fails, while two more \r\n between the
                // markers give an empty DataStr.
                if (num < 0 || num2 < num + beginStr.Length)
                {
                    m_Galralix_LastError = "文件格式错误！";
                    return false;
                }
                DataStr = text.Substring(num + beginStr.Length, num2 - num - beginStr.Length);
                return true;
            }
            catch (Exception ex)
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
                m_Galralix_LastError = "文件读取出错！\r\n" + ex.Message.ToString();
                return false;
            }
        }
    }
}
