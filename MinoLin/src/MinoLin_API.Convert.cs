using System;

namespace MinoLin
{
    public partial class MinoLin_API
    {
        public static Byte GetGalralix_Int8_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 1)
            {
                Result = false;
                return 0;
            }

            // A single byte has no order to apply, so 0xFF gives 255.
            Byte Data = ArrayData[0];
            Result = true;
            return Data;
        }

        public static int[] GetGalralix_ArrayOfBCD(byte[] ArrayData, ref bool Result)
        {
            int iLen = ArrayData.Length;
            int[] Data = new int[iLen];

            if (iLen <= 0)
            {
                Result = false;
                return Data;
            }

            for (int i = 0; i < iLen; i++)
            {
                // Each byte holds two decimal digits, so 0x51 gives 51. A nibble above 9 is not
                // BCD and makes the whole array invalid.
                int High = ArrayData[i] >> 4;
                int Low = ArrayData[i] & 0x0F;
                if (High > 9 || Low > 9)
                {
                    Result = false;
                    return new int[0];
                }
                Data[i] = High * 10 + Low;
            }
            Result = true;
            return Data;
        }

        public static int[] GetGalralix_ArrayOfBytePower(byte[] ArrayData, ref bool Result)
        {
            int iLen = ArrayData.Length;
            int[] Data = new int[iLen];

            if (iLen <= 0)
            {
                Result = false;
                return Data;
            }

            // Each byte keeps its own value, so 01 23 3C 00 gives 1, 35, 60, 0; the weights are
            // applied later by the calculation method.
            for (int i = 0; i < iLen; i++)
            {
                Data[i] = ArrayData[i];
            }
            Result = true;
            return Data;
        }

        /// <summary>
        /// Hex text such as "0AFF" or "0A FF" to bytes. Spaces are dropped first; an odd digit
        /// count or a non-hex character sets Result false.
        /// </summary>
        public static byte[] ConvertStrDataToArray(string DataStr, ref bool Result)
        {
            string HexStr = DataStr.Replace(" ", "");
            if (HexStr.Length % 2 != 0)
            {
                Result = false;
                return new byte[0];
            }

            byte[] Data = new byte[HexStr.Length / 2];
            for (int i = 0; i < Data.Length; i++)
            {
                if (!Uri.IsHexDigit(HexStr[2 * i]) || !Uri.IsHexDigit(HexStr[2 * i + 1]))
                {
                    Result = false;
                    return new byte[0];
                }
                Data[i] = System.Convert.ToByte(HexStr.Substring(2 * i, 2), 16);
            }
            Result = true;
            return Data;
        }

        /// <summary>
        /// The reverse of GetGalralix_StringFromASCII: each char becomes one byte. An empty text,
        /// or a char above 255, sets Result false.
        /// </summary>
        public static byte[] GetArrayASCII_FromString(string DataStr, ref bool Result)
        {
            int iLen = DataStr.Length;
            byte[] Data = new byte[iLen];

            if (iLen <= 0)
            {
                Result = false;
                return Data;
            }

            for (int i = 0; i < iLen; i++)
            {
                if (DataStr[i] > 0xFF)
                {
                    Result = false;
                    return new byte[0];
                }
                Data[i] = (byte)DataStr[i];
            }
            Result = true;
            return Data;
        }

        /// <summary>
        /// Decimal text such as "1234" to BCD bytes {0x12,0x34}. Spaces are dropped first, and an
        /// odd digit count gets a leading 0, so "123" gives {0x01,0x23}. A non-digit sets Result
        /// false.
        /// </summary>
        public static byte[] GetArrayBCD_FromString(string DataStr, ref bool Result)
        {
            string BCDStr = DataStr.Replace(" ", "");
            if (BCDStr.Length % 2 != 0)
            {
                BCDStr = "0" + BCDStr;
            }

            byte[] Data = new byte[BCDStr.Length / 2];
            for (int i = 0; i < BCDStr.Length; i++)
            {
                if (BCDStr[i] < '0' || BCDStr[i] > '9')
                {
                    Result = false;
                    return new byte[0];
                }
                Data[i / 2] = (byte)((Data[i / 2] << 4) | (BCDStr[i] - '0'));
            }
            Result = true;
            return Data;
        }
    }
}
