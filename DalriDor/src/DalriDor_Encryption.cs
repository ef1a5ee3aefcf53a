/*
 * Obscures text by XOR-ing each character or byte with a repeating key, the fixed string
 * "DalriDor_Encryption". XOR is its own inverse, so running the same loop twice restores the
 * input. That is why the decrypt methods repeat the encrypt logic or, for the Old2 pair, simply
 * call it. There are three forms: a char array out, a string out, and a byte-level form through
 * Encoding.Default. Data must be decoded with the same form that encoded it. The Dispose members
 * hold no state.
 */
using System;
using System.Text;

namespace DalriDor
{
    public class DalriDor_Encryption : IDisposable
    {
        public DalriDor_Encryption()
        {
        }
        private void ReleaseResources()
        {
        }
        /// <summary>
        /// Returns the XOR of each input char with the key char at the same position modulo the key
        /// length; GetDecryptedStr applies the same key to this array to restore the text.
        /// </summary>
        public static char[] GetEncryptedArray(string DataStr)
        {
            // Empty input returns an empty array at once; a null string throws
            // NullReferenceException here because Equals is called on it.
            if (DataStr.Equals(""))
            {
                return new char[0];
            }
            string text = "DalriDor_Encryption";
            char[] array = DataStr.ToCharArray();
            char[] array2 = text.ToCharArray();
            int num = array.Length;
            char[] array3 = new char[num];
            // num2 walks the key and wraps to 0, while num3 walks the input; with the 19-char key,
            // input index 18 uses key[18] and index 19 uses key[0] again.
            int num2 = 0;
            int num3 = 0;
            if (0 < num)
            {
                do
                {
                    // A char equal to its key char gives '\0', e.g. 'D' ^ 'D' = 0, so the output
                    // can contain NUL characters.
                    array3[num3] = (char)(array[num3] ^ (uint)array2[num2]);
                    num2++;
                    if (num2 >= array2.Length)
                    {
                        num2 = 0;
                    }
                    num3++;
                }
                while (num3 < array.Length);
            }
            return array3;
        }
        /// <summary>
        /// Inverse of GetEncryptedArray: the same key and index walk are used, so XOR-ing twice
        /// gives back the original chars. An empty array skips the loop and yields an empty string
        /// without a special case.
        /// </summary>
        public static string GetDecryptedStr(char[] Array_Data)
        {
            char[] array = "DalriDor_Encryption".ToCharArray();
            int num = Array_Data.Length;
            char[] array2 = new char[num];
            int num2 = 0;
            int num3 = 0;
            if (0 < num)
            {
                do
                {
                    array2[num3] = (char)(Array_Data[num3] ^ (uint)array[num2]);
                    num2++;
                    if (num2 >= array.Length)
                    {
                        num2 = 0;
                    }
                    num3++;
                }
                while (num3 < Array_Data.Length);
            }
            return new string(array2);
        }
        public static string GetEncryptedStr_Old2(string DataStr)
        {
            if (DataStr.Equals(""))
            {
                return DataStr;
            }
            string text = "DalriDor_Encryption";
            char[] array = DataStr.ToCharArray();
            char[] array2 = text.ToCharArray();
            int num = array.Length;
            char[] array3 = new char[num];
            int num2 = 0;
            int num3 = 0;
            if (0 < num)
            {
                do
                {
                    array3[num3] = (char)(array[num3] ^ (uint)array2[num2]);
                    num2++;
                    if (num2 >= array2.Length)
                    {
                        num2 = 0;
                    }
                    num3++;
                }
                while (num3 < array.Length);
            }
            return new string(array3);
        }
        /// <summary>
        /// XOR with the same key undoes itself, so decrypting is the encrypt call again.
        /// </summary>
        public static string GetDecryptedStr_Old2(string DataStr)
        {
            return GetEncryptedStr_Old2(DataStr);
        }
        /// <summary>
        /// Works on the Encoding.Default bytes of both text and key rather than chars, so the key
        /// position advances per byte and a character taking several bytes consumes several key
        /// bytes.
        /// </summary>
        public static string GetEncryptedStr_Old(string DataStr)
        {
            if (DataStr.Equals(""))
            {
                return DataStr;
            }
            string uTF = "DalriDor_Encryption";
            byte[] bytes = Encoding.Default.GetBytes(DataStr);
            byte[] bytes2 = Encoding.Default.GetBytes(uTF);
            int num = bytes.Length;
            byte[] array = new byte[num];
            int num2 = 0;
            int num3 = 0;
            if (0 < num)
            {
                do
                {
                    array[num3] = (byte)(bytes[num3] ^ (uint)bytes2[num2]);
                    num2++;
                    if (num2 >= bytes2.Length)
                    {
                        num2 = 0;
                    }
                    num3++;
                }
                while (num3 < bytes.Length);
            }
            return Encoding.Default.GetString(array);
        }
        /// <summary>
        /// Applies the same byte transform as GetEncryptedStr_Old, so it reverses that method's
        /// output under the same Encoding.Default.
        /// </summary>
        public static string GetDecryptedStr_Old(string DataStr)
        {
            if (DataStr.Equals(""))
            {
                return DataStr;
            }
            string uTF = "DalriDor_Encryption";
            byte[] bytes = Encoding.Default.GetBytes(DataStr);
            byte[] bytes2 = Encoding.Default.GetBytes(uTF);
            int num = bytes.Length;
            byte[] array = new byte[num];
            int num2 = 0;
            int num3 = 0;
            if (0 < num)
            {
                do
                {
                    array[num3] = (byte)(bytes[num3] ^ (uint)bytes2[num2]);
                    num2++;
                    if (num2 >= bytes2.Length)
                    {
                        num2 = 0;
                    }
                    num3++;
                }
                while (num3 < bytes.Length);
            }
            return Encoding.Default.GetString(array);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
        /// <summary>
        /// Standard dispose pattern; there is no unmanaged state, and no finalizer is declared
        /// here.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
