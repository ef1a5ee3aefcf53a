/*
 * Decodes raw byte arrays into numbers, text and other values under a caller-chosen byte order,
 * and converts strings between three encodings numbered 0 to 2. GetGalralix_Data is the
 * dispatcher: it refreshes the shared static name strings and code constants, matches a method
 * name against them, sets BitsCount to that type's code and calls one decoder. Each decoder checks
 * the array length, assembles the value and reports success through the ref Result flag, returning
 * 0 or an empty string when the check fails. The Multip_ByK variants decode through these and
 * scale by k. ConvertDataByType turns a source string into bytes and formats them in the
 * destination encoding.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MinoLin
{
    public partial class MinoLin_API
    {
        //Data Analyse Method ID
        public static List<string> m_Galralix_DataAnalysis_MothodsName;

        /// <summary>
        /// These name strings are null until LoadGalralix_DataAnalysis_MothodsName runs.
        /// GetGalralix_Data compares its MethodName argument against them with ordinal,
        /// case-sensitive string equality, so "int8" matches nothing.
        /// </summary>
        public static string m_Galralix_MothodsName_Int8;
        public static string m_Galralix_MothodsName_Int16;
        public static string m_Galralix_MothodsName_Int32;
        public static string m_Galralix_MothodsName_Int64;
        public static string m_Galralix_MothodsName_Float;
        public static string m_Galralix_MothodsName_Double;
        public static string m_Galralix_MothodsName_UInt8;
        public static string m_Galralix_MothodsName_UInt16;
        public static string m_Galralix_MothodsName_UInt32;
        public static string m_Galralix_MothodsName_UInt64;
        public static string m_Galralix_MothodsName_ASCII;
        public static string m_Galralix_MothodsName_BCD;
        public static string m_Galralix_MothodsName_ByteArray;

        /// <summary>
        /// These codes are all 0 until LoadGalralix_ConstValue runs. GetGalralix_Data returns one
        /// of them through BitsCount so the caller can tell which kind of object came back.
        /// </summary>
        public static int DataBitsCount_Int8;
        public static int DataBitsCount_Int16;
        public static int DataBitsCount_Int32;
        public static int DataBitsCount_Int64;
        public static int DataBitsCount_Float;
        public static int DataBitsCount_Double;
        public static int DataBitsCount_UInt8;
        public static int DataBitsCount_UInt16;
        public static int DataBitsCount_UInt32;
        public static int DataBitsCount_UInt64;
        /// <summary>
        /// A BitsCount of 0 is how GetGalralix_Data reports an unrecognised method name.
        /// </summary>
        public static int DataBitsCount_Error;
        /// <summary>
        /// The three negative codes mark results that are not single numbers: a string, the BCD
        /// result and the byte-array result.
        /// </summary>
        public static int DataBitsCount_ASCII;
        public static int DataBitsCount_BCD;
        public static int DataBitsCount_ByteArray;

        #region SDk Api
        /// <summary>
        /// The attribute marshals the bool return as a single byte, and it only has an effect when
        /// the method is called through interop marshaling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitSDK()
        {

            // Returns true without setting up any state, so callers that test the result always
            // proceed.
            return (true);
        }

        /// <summary>
        /// Has no body, so calling it, or calling it more than once, has no effect.
        /// </summary>
        public static void UnInitSDK()
        {

        }


        #endregion

        /// <summary>
        /// Get Galralix Data Analyze MothodsName List.
        /// </summary>
        /// <returns> List<string> Name </returns>
        public static List<string> GetGalralix_DataAnalysis_MothodsName()
        {
            // The loader must run first because the name fields are null until it assigns them.
            // Without it the list would hold thirteen null entries on a first call.
            LoadGalralix_DataAnalysis_MothodsName();
            // A new list replaces the static field on every call, so a list returned earlier is a
            // separate object and is not changed by later calls.
            m_Galralix_DataAnalysis_MothodsName = new List<string>();

            // The order here sets the list order: signed types first, then unsigned types, then
            // ASCII, BCD and ByteArray, for thirteen entries in all.
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Int8);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Int16);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Int32);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Int64);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Float);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_Double);

            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_UInt8);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_UInt16);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_UInt32);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_UInt64);

            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_ASCII);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_BCD);
            m_Galralix_DataAnalysis_MothodsName.Add(m_Galralix_MothodsName_ByteArray);

            return m_Galralix_DataAnalysis_MothodsName;
        }

        /// <summary>
        /// Load Galralix Data Analyze MothodsName List.
        /// </summary>
        public static void LoadGalralix_DataAnalysis_MothodsName()
        {
            // Each field gets the same literal as its suffix, and GetGalralix_Data matches
            // MethodName against exactly these strings.
            m_Galralix_MothodsName_Int8 = "Int8";
            m_Galralix_MothodsName_Int16 = "Int16";
            m_Galralix_MothodsName_Int32 = "Int32";
            m_Galralix_MothodsName_Int64 = "Int64";
            m_Galralix_MothodsName_Float = "Float";
            m_Galralix_MothodsName_Double = "Double";
            m_Galralix_MothodsName_UInt8 = "UInt8";
            m_Galralix_MothodsName_UInt16 = "UInt16";
            m_Galralix_MothodsName_UInt32 = "UInt32";
            m_Galralix_MothodsName_UInt64 = "UInt64";
            m_Galralix_MothodsName_ASCII = "ASCII";
            m_Galralix_MothodsName_BCD = "BCD";
            m_Galralix_MothodsName_ByteArray = "ByteArray";

        }

        /// <summary>
        /// Assigns the codes that GetGalralix_Data hands back through BitsCount. The values are
        /// fixed, so calling this again is harmless, and GetGalralix_Data does call it on every
        /// decode.
        /// </summary>
        public static void LoadGalralix_ConstValue()
        {
            DataBitsCount_Int8 = 8;
            DataBitsCount_Int16 = 16;
            DataBitsCount_Int32 = 32;
            DataBitsCount_Int64 = 64;
            // These are the exact numbers the dispatcher reports for the float, double and
            // unsigned types. Code that switches on BitsCount must use these values and cannot
            // derive them from the type width.
            DataBitsCount_Float = 66;
            DataBitsCount_Double = 660;
            DataBitsCount_UInt8 = 80;
            DataBitsCount_UInt16 = 160;
            DataBitsCount_UInt32 = 320;
            DataBitsCount_UInt64 = 640;
            DataBitsCount_Error = 000;
            // ASCII, BCD and ByteArray share the negative range, so a negative BitsCount means the
            // result is not a scalar number.
            DataBitsCount_ASCII = -1;
            DataBitsCount_BCD = -2;
            DataBitsCount_ByteArray = -3;
        }

        /// <summary>
        /// Data Analyse Function Start
        /// </summary>
        #region Data Analyse Function Start
        public static SByte GetGalralix_Int8_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Requires exactly one byte. An empty or longer array gives Result false and 0, and a
            // null array throws on Length before the try block is reached.
            if (ArrayData.Length != 1)
            {
                Result = false;
                return 0;
            }

            try
            {
                // Reinterprets the byte as signed, so 0xFF becomes -1 and 0x7F stays 127. The
                // catch reports false if this conversion throws, which can only happen when
                // overflow checking is enabled.
                SByte Data = (SByte)ArrayData[0];
                Result = true;
                return Data;
            }
            catch (Exception)
            {
                Result = false;
                return 0;
            }
        }

        /// <summary>
        /// Reads the bytes big-endian, with ArrayData[0] as the high byte.
        /// </summary>
        public static Int16 GetGalralix_Int16AB(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // The shift and OR are done in int, and the cast then reinterprets the low 16 bits as
            // signed (unchecked context). For example, {0xFF, 0xFE} gives 0xFFFE, which is -2, and
            // {0x01, 0x2C} gives 300.
            Int16 Data = (Int16)((ArrayData[0] << 8) | (ArrayData[1]));
            Result = true;
            return Data;
        }

        public static Int16 GetGalralix_Int16BA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // Little-endian: ArrayData[1] is the high byte, so {0x2C, 0x01} gives 300.
            Int16 Data = (Int16)((ArrayData[1] << 8) | (ArrayData[0]));
            Result = true;
            return Data;
        }

        /// <summary>
        /// Each entry of ArrayOrder is an index into ArrayData, and the first one names the high
        /// byte. {0, 1} behaves like AB and {1, 0} like BA.
        /// </summary>
        public static Int16 GetGalralix_Int16_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 2 || ArrayOrder.Length != 2)
            {
                Result = false;
                return 0;
            }

            // There is no try block, so an order entry of 2 or more throws
            // IndexOutOfRangeException instead of setting Result to false.
            Int16 Data = (Int16)((ArrayData[ArrayOrder[0]] << 8) | (ArrayData[ArrayOrder[1]]));
            Result = true;
            return Data;
        }

        public static Int32 GetGalralix_Int32ABCD(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Big-endian assembly in int: ArrayData[0] ends up in bits 24-31, so a high bit there
            // yields a negative value. For example, {0x00, 0x00, 0x01, 0x02} gives 258, and {0xFF,
            // 0xFF, 0xFF, 0xFE} gives -2.
            Int32 Data = (((ArrayData[0] << 8 | ArrayData[1]) << 8) | ArrayData[2]) << 8 | ArrayData[3];
            Result = true;
            return Data;
        }

        public static Int32 GetGalralix_Int32CDAB(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Word-swapped: the second pair supplies the high 16 bits. {0x01, 0x02, 0x03, 0x04}
            // gives 0x03040102.
            Int32 Data = (((ArrayData[2] << 8 | ArrayData[3]) << 8) | ArrayData[0]) << 8 | ArrayData[1];
            Result = true;
            return Data;
        }

        public static Int32 GetGalralix_Int32BADC(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Byte-swapped within each pair: {0x01, 0x02, 0x03, 0x04} gives 0x02010403.
            Int32 Data = (((ArrayData[1] << 8 | ArrayData[0]) << 8) | ArrayData[3]) << 8 | ArrayData[2];
            Result = true;
            return Data;
        }

        public static Int32 GetGalralix_Int32DCBA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Fully reversed (little-endian): {0x01, 0x02, 0x03, 0x04} gives 0x04030201.
            Int32 Data = (((ArrayData[3] << 8 | ArrayData[2]) << 8) | ArrayData[1]) << 8 | ArrayData[0];
            Result = true;
            return Data;
        }

        /// <summary>
        /// Generalises the four fixed orders. ArrayOrder {0,1,2,3} equals ABCD, {2,3,0,1} equals
        /// CDAB, {1,0,3,2} equals BADC and {3,2,1,0} equals DCBA.
        /// </summary>
        public static Int32 GetGalralix_Int32_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 4 || ArrayOrder.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Order entries must each be 0-3, otherwise indexing throws, since there is no try
            // block.
            Int32 Data = (((ArrayData[ArrayOrder[0]] << 8 | ArrayData[ArrayOrder[1]]) << 8) | ArrayData[ArrayOrder[2]]) << 8 | ArrayData[ArrayOrder[3]];
            Result = true;
            return Data;
        }

        public static Int64 GetGalralix_Int64_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 8 || ArrayOrder.Length != 8)
            {
                Result = false;
                return 0;
            }

            // Each byte is widened to ulong before shifting because an int shift count is masked
            // to 5 bits, so shifts of 32 or more would wrap back. The final cast reinterprets the
            // 64-bit pattern as signed, so all-0xFF bytes give -1.
            Int64 Data = (Int64)(((((((((((((ulong)ArrayData[ArrayOrder[0]] << 8 | (ulong)ArrayData[ArrayOrder[1]]) << 8)
                | (ulong)ArrayData[ArrayOrder[2]]) << 8)
                | (ulong)ArrayData[ArrayOrder[3]]) << 8)
                | (ulong)ArrayData[ArrayOrder[4]]) << 8)
                | (ulong)ArrayData[ArrayOrder[5]]) << 8)
                | (ulong)ArrayData[ArrayOrder[6]]) << 8
                | (ulong)ArrayData[ArrayOrder[7]]);

            Result = true;
            return Data;
        }

        public static Single GetGalralix_FloatABCD(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // The bytes are copied into a new array in the given order. BitConverter then reads
            // them in the machine's own byte order, so on a little-endian host ArrayData[3]
            // carries the sign and exponent.
            byte[] Data = new byte[4];
            Data[0] = ArrayData[0];
            Data[1] = ArrayData[1];
            Data[2] = ArrayData[2];
            Data[3] = ArrayData[3];


            // On a little-endian host, {0x00, 0x00, 0x80, 0x3F} yields 1.0f.
            float FloatData = System.BitConverter.ToSingle(Data, 0);
            Result = true;
            return FloatData;
        }

        public static Single GetGalralix_FloatCDAB(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Data becomes {A2, A3, A0, A1}. On a little-endian host, the input {0x80, 0x3F, 0x00,
            // 0x00} yields 1.0f.
            byte[] Data = new byte[4];
            Data[0] = ArrayData[2];
            Data[1] = ArrayData[3];
            Data[2] = ArrayData[0];
            Data[3] = ArrayData[1];


            float FloatData = System.BitConverter.ToSingle(Data, 0);
            Result = true;
            return FloatData;
        }

        public static Single GetGalralix_FloatBADC(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Data becomes {A1, A0, A3, A2}. On a little-endian host, the input {0x00, 0x00, 0x3F,
            // 0x80} yields 1.0f.
            byte[] Data = new byte[4];
            Data[0] = ArrayData[1];
            Data[1] = ArrayData[0];
            Data[2] = ArrayData[3];
            Data[3] = ArrayData[2];

            float FloatData = System.BitConverter.ToSingle(Data, 0);
            Result = true;
            return FloatData;
        }

        public static Single GetGalralix_FloatDCBA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Data becomes the input reversed. On a little-endian host, the input {0x3F, 0x80,
            // 0x00, 0x00} yields 1.0f.
            byte[] Data = new byte[4];
            Data[0] = ArrayData[3];
            Data[1] = ArrayData[2];
            Data[2] = ArrayData[1];
            Data[3] = ArrayData[0];

            float FloatData = System.BitConverter.ToSingle(Data, 0);
            Result = true;
            return FloatData;
        }

        public static Single GetGalralix_Float_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 4 || ArrayOrder.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Unlike the integer ByOrder methods, ArrayOrder[0] fills Data[0], which BitConverter
            // treats as the lowest byte on a little-endian machine. The same order array therefore
            // does not place bytes the same way here as in GetGalralix_Int32_ByOrder.
            byte[] Data = new byte[4];
            // Order entries must each be 0-3, or indexing throws.
            Data[0] = ArrayData[ArrayOrder[0]];
            Data[1] = ArrayData[ArrayOrder[1]];
            Data[2] = ArrayData[ArrayOrder[2]];
            Data[3] = ArrayData[ArrayOrder[3]];


            float FloatData = System.BitConverter.ToSingle(Data, 0);
            Result = true;
            return FloatData;
        }

        /// <summary>
        /// Works like the float version with eight bytes: ArrayOrder[i] fills Data[i] before
        /// BitConverter reads it. On a little-endian host, order {7,6,5,4,3,2,1,0} reads big-endian
        /// input, so {0x3F, 0xF0, 0, 0, 0, 0, 0, 0} yields 1.0.
        /// </summary>
        public static Double GetGalralix_Doublel_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 8 || ArrayOrder.Length != 8)
            {
                Result = false;
                return 0;
            }
            // Entries of ArrayOrder must each be 0-7; a larger index throws
            // IndexOutOfRangeException.
            byte[] Data = new byte[8];
            Data[0] = ArrayData[ArrayOrder[0]];
            Data[1] = ArrayData[ArrayOrder[1]];
            Data[2] = ArrayData[ArrayOrder[2]];
            Data[3] = ArrayData[ArrayOrder[3]];
            Data[4] = ArrayData[ArrayOrder[4]];
            Data[5] = ArrayData[ArrayOrder[5]];
            Data[6] = ArrayData[ArrayOrder[6]];
            Data[7] = ArrayData[ArrayOrder[7]];

            double DoubleData = System.BitConverter.ToDouble(Data, 0);

            Result = true;
            return DoubleData;
        }

        public static UInt16 GetGalralix_Int16AB_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // The same big-endian assembly as the signed AB version, but the value stays unsigned,
            // so {0xFF, 0xFE} gives 65534.
            UInt16 Data = (UInt16)((ArrayData[0] << 8) | (ArrayData[1]));
            Result = true;
            return Data;
        }

        public static UInt16 GetGalralix_Int16BA_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // Little-endian: {0xFE, 0xFF} gives 65534.
            UInt16 Data = (UInt16)((ArrayData[1] << 8) | (ArrayData[0]));
            Result = true;
            return Data;
        }

        public static UInt16 GetGalralix_Int16_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 2 || ArrayOrder.Length != 2)
            {
                Result = false;
                return 0;
            }

            // Same index rules as the signed ByOrder version. The first order entry names the high
            // byte, and each entry must be 0 or 1.
            UInt16 Data = (ushort)((ArrayData[ArrayOrder[0]] << 8) | (ArrayData[ArrayOrder[1]]));
            Result = true;
            return Data;
        }

        public static UInt32 GetGalralix_Int32ABCD_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // The value is built in int and then reinterpreted as UInt32 (unchecked context), so
            // {0xFF, 0xFF, 0xFF, 0xFE} gives 4294967294 instead of -2.
            UInt32 Data = (UInt32)((((ArrayData[0] << 8 | ArrayData[1]) << 8) | ArrayData[2]) << 8 | ArrayData[3]);
            Result = true;
            return Data;
        }

        public static UInt32 GetGalralix_Int32CDAB_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Word-swapped unsigned: {0x01, 0x02, 0x03, 0x04} gives 0x03040102.
            UInt32 Data = (UInt32)((((ArrayData[2] << 8 | ArrayData[3]) << 8) | ArrayData[0]) << 8 | (ArrayData[1]));
            Result = true;
            return Data;
        }

        public static UInt32 GetGalralix_Int32BADC_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // The cast applies to the first three bytes, and the final OR with ArrayData[2] is
            // then done in uint. The result equals the signed BADC bit pattern read as unsigned.
            UInt32 Data = (UInt32)(((ArrayData[1] << 8 | ArrayData[0]) << 8 | ArrayData[3]) << 8) | (ArrayData[2]);
            Result = true;
            return Data;
        }

        public static UInt32 GetGalralix_Int32DCBA_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }
            // Reversed unsigned: {0x01, 0x02, 0x03, 0x04} gives 0x04030201.
            UInt32 Data = (UInt32)((((ArrayData[3] << 8 | ArrayData[2]) << 8 | (ArrayData[1])) << 8) | (ArrayData[0]));
            Result = true;
            return Data;
        }

        public static UInt32 GetGalralix_Int32_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 4 || ArrayOrder.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Order entries must each be 0-3. {3,2,1,0} reproduces DCBA.
            UInt32 Data = (UInt32)((((ArrayData[ArrayOrder[0]] << 8
                | ArrayData[ArrayOrder[1]]) << 8)
                | ArrayData[ArrayOrder[2]]) << 8)
                | ArrayData[ArrayOrder[3]];
            Result = true;
            return Data;
        }

        public static UInt64 GetGalralix_Int64_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 8 || ArrayOrder.Length != 8)
            {
                Result = false;
                return 0;
            }

            // Every byte is widened to ulong before shifting, so all eight bytes keep their
            // positions. With order {0..7}, the bytes {0,0,0,0,0,0,1,0} give 256.
            UInt64 Data = ((((((((((((ulong)ArrayData[ArrayOrder[0]] << 8 | (ulong)ArrayData[ArrayOrder[1]]) << 8)
                | (ulong)ArrayData[ArrayOrder[2]]) << 8)
                | (ulong)ArrayData[ArrayOrder[3]]) << 8)
                | (ulong)ArrayData[ArrayOrder[4]]) << 8)
                | (ulong)ArrayData[ArrayOrder[5]]) << 8)
                | (ulong)ArrayData[ArrayOrder[6]]) << 8
                | (ulong)ArrayData[ArrayOrder[7]];

            Result = true;
            return Data;
        }


        /// <summary>
        /// Maps each byte to the char with the same code, so bytes above 0x7F become characters
        /// U+0080-U+00FF instead of failing. An empty array gives "" with Result false, and a null
        /// array throws on Length.
        /// </summary>
        public static string GetGalralix_StringFromASCII(byte[] ArrayData, ref bool Result)
        {
            string Data = "";
            int iLen = ArrayData.Length;

            if (iLen <= 0)
            {
                Result = false;
                return Data;
            }


            for (int i = 0; i < iLen; i++)
            {
                // Builds the string one character at a time. {0x41, 0x42} gives "AB".
                Data = Data + (System.Convert.ToChar(ArrayData[i]));
            }
            Result = true;
            return Data;
        }

        /// <summary>
        /// Gives the same empty-input result as GetGalralix_StringFromASCII, but each char comes
        /// from a two-byte buffer read in machine byte order.
        /// </summary>
        public static string GetGalralix_StringFromASCII2(byte[] ArrayData, ref bool Result)
        {
            string Data = "";
            int iLen = ArrayData.Length;

            if (iLen <= 0)
            {
                Result = false;
                return Data;
            }

            for (int i = 0; i < iLen; i++)
            {
                // With the data byte first and a zero second byte, a little-endian host reads the
                // char code as the byte value. {0x41} gives "A".
                byte[] temp = new byte[2];
                temp[0] = ArrayData[i];
                temp[1] = 0;
                Data = Data + System.BitConverter.ToChar(temp, 0);
            }
            Result = true;
            return Data;
        }


        /// <summary>
        /// Decodes a big-endian Int16 and scales it by k. {0x01, 0x2C} with k = 0.1 gives about
        /// 30.0. On a length mismatch it returns 0 with Result false, without multiplying.
        /// </summary>
        public static Single GetGalralix_Int16AB_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            Int16 Data = (Int16)((ArrayData[0] << 8) | (ArrayData[1]));
            Result = true;
            // The short is promoted to float before the multiply, so negative raw values keep
            // their sign: {0xFF, 0xFE} with k = 0.5 gives -1.0.
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int16BA_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            Int16 Data = (Int16)((ArrayData[1] << 8) | (ArrayData[0]));
            Result = true;
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32ABCD_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            // Result comes from the decoder. On a length mismatch the decoder returns 0, so the
            // product is 0 for any finite k.
            Int32 Data = GetGalralix_Int32ABCD(ArrayData, ref Result);
            // Converting Int32 to Single keeps only 24 significant bits, so raw values above
            // 16777216 may round: 16777217 becomes 16777216 before the multiply.
            return (Single)((Single)Data * k);
        }

        public static Single GetGalralix_Int32CDAB_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Int32 Data = GetGalralix_Int32CDAB(ArrayData, ref Result);
            return (Single)((Single)Data * k);
        }

        public static Single GetGalralix_Int32BADC_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Int32 Data = GetGalralix_Int32BADC(ArrayData, ref Result);
            return (Single)((Single)Data * k);
        }

        public static Single GetGalralix_Int32DCBA_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Int32 Data = GetGalralix_Int32DCBA(ArrayData, ref Result);
            return (Single)((Single)Data * k);
        }

        public static Single GetGalralix_Int32_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, Single k)
        {
            // ArrayOrder follows the rules of GetGalralix_Int32_ByOrder, including the exception
            // on an out-of-range index.
            Int32 Data = GetGalralix_Int32_ByOrder(ArrayData, ref Result, ArrayOrder);
            return (Single)((Single)Data * k);
        }

        public static Double GetGalralix_Int64_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, Single k)
        {
            // Both the raw value and k are widened to Double, which keeps integers exact up to
            // 2^53, far more than the float path would.
            Int64 Data = GetGalralix_Int64_ByOrder(ArrayData, ref Result, ArrayOrder);
            return (Double)((Double)Data * (Double)k);
        }

        public static Single GetGalralix_FloatABCD_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = GetGalralix_FloatABCD(ArrayData, ref Result);
            // The product is formed in Double and rounded to Single once, so only the final result
            // is rounded.
            return (Single)((Double)Data * k);
        }

        public static Single GetGalralix_FloatCDAB_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = GetGalralix_FloatCDAB(ArrayData, ref Result);
            return (Single)((Double)Data * k);
        }

        public static Single GetGalralix_FloatBADC_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = GetGalralix_FloatBADC(ArrayData, ref Result);
            return (Single)((Double)Data * k);
        }

        public static Single GetGalralix_FloatDCBA_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = GetGalralix_FloatDCBA(ArrayData, ref Result);
            return (Single)((Double)Data * k);
        }

        public static Single GetGalralix_Float_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, Single k)
        {
            Single Data = GetGalralix_Float_ByOrder(ArrayData, ref Result, ArrayOrder);
            // Unlike the fixed-order float variants, this multiply is written in Single.
            return (Single)(Data * k);
        }

        public static Double GetGalralix_Doublel_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, Single k)
        {
            Double Data = GetGalralix_Doublel_ByOrder(ArrayData, ref Result, ArrayOrder);
            // k is widened to Double for the multiply, so the Double result keeps its full
            // precision.
            return (Double)(Data * k);
        }

        public static Single GetGalralix_Int16AB_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            UInt16 Data = (UInt16)((ArrayData[0] << 8) | (ArrayData[1]));
            Result = true;
            // The raw value is unsigned, so {0xFF, 0xFE} with k = 1 gives 65534, not -2.
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int16BA_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            UInt16 Data = (UInt16)((ArrayData[1] << 8) | (ArrayData[0]));
            Result = true;
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32ABCD_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            // The UInt32 converts to Double exactly and is then rounded to Single, so values above
            // 2^24 may lose their low bits before scaling. Result comes from the unsigned decoder.
            Single Data = (Single)(Double)GetGalralix_Int32ABCD_UnSigned(ArrayData, ref Result);
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32CDAB_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = (Single)(Double)GetGalralix_Int32CDAB_UnSigned(ArrayData, ref Result);
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32BADC_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = (Single)(Double)GetGalralix_Int32BADC_UnSigned(ArrayData, ref Result);
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32DCBA_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, Single k)
        {
            Single Data = (Single)(Double)GetGalralix_Int32DCBA_UnSigned(ArrayData, ref Result);
            return (Single)(Data * k);
        }

        public static Single GetGalralix_Int32_ByOrder_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, Single k)
        {
            // ArrayOrder must hold four indices 0-3, as in GetGalralix_Int32_ByOrder_UnSigned.
            Single Data = (Single)(Double)GetGalralix_Int32_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);
            return (Single)(Data * k);
        }
        #endregion

        /// <summary>
        /// Data Analyse Function End
        /// </summary>
        #region Data Analyse Function End
        //Get Source Data.....
        public static Object GetGalralix_Data(string MethodName, byte[] ArrayData, byte[] ArrayOrder, ref int BitsCount, ref bool Result)
        {

            // Both loaders run on every call so the name fields and BitsCount codes are set even
            // if nothing else called them first.
            LoadGalralix_DataAnalysis_MothodsName();
            LoadGalralix_ConstValue();

            // This default is overwritten in every branch below, including the error branch.
            BitsCount = DataBitsCount_Int32;
            Object Data;
            // The if-chain compares ordinally and case-sensitively against the loaded names. Each
            // branch sets BitsCount before decoding, so the code is reported even when the decoder
            // then sets Result false.
            if (MethodName == m_Galralix_MothodsName_Int8)
            {
                BitsCount = DataBitsCount_Int8;
                // The decoded value comes back boxed as its exact type (SByte here, Int16 or
                // UInt32 in other branches), so callers must unbox using the BitsCount code.
                Data = GetGalralix_Int8_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_Int16)
            {
                BitsCount = DataBitsCount_Int16;
                Data = GetGalralix_Int16_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_Int32)
            {
                BitsCount = DataBitsCount_Int32;
                Data = GetGalralix_Int32_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_Int64)
            {
                BitsCount = DataBitsCount_Int64;
                Data = GetGalralix_Int64_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_Float)
            {
                BitsCount = DataBitsCount_Float;
                Data = GetGalralix_Float_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_Double)
            {
                BitsCount = DataBitsCount_Double;
                Data = GetGalralix_Doublel_ByOrder(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_UInt8)
            {
                BitsCount = DataBitsCount_UInt8;
                Data = GetGalralix_Int8_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_UInt16)
            {
                BitsCount = DataBitsCount_UInt16;
                Data = GetGalralix_Int16_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_UInt32)
            {
                BitsCount = DataBitsCount_UInt32;
                Data = GetGalralix_Int32_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_UInt64)
            {
                BitsCount = DataBitsCount_UInt64;
                Data = GetGalralix_Int64_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);
            }
            else if (MethodName == m_Galralix_MothodsName_ASCII)
            {
                BitsCount = DataBitsCount_ASCII;
                // The ASCII branch returns a string, and an empty array sets Result false.
                Data = GetGalralix_StringFromASCII(ArrayData, ref Result);
            }
            else if (MethodName == m_Galralix_MothodsName_BCD)
            {
                BitsCount = DataBitsCount_BCD;
                // The BCD branch passes only the bytes and ignores the order, and returns the BCD
                // decoder's result as the object.
                Data = GetGalralix_ArrayOfBCD(ArrayData, ref Result);
            }
            else if (MethodName == m_Galralix_MothodsName_ByteArray)
            {
                BitsCount = DataBitsCount_ByteArray;
                Data = GetGalralix_ArrayOfBytePower(ArrayData, ref Result);
            }
            else
            {
                // An unknown name gives BitsCount 0 and a boxed int -1, and leaves Result as the
                // caller passed it. Callers must therefore test BitsCount, not Result, to detect
                // this case.
                BitsCount = DataBitsCount_Error;
                Data = -1;
            }
            return Data;
        }
        #endregion

        /// <summary>
        /// Codes 0, 1 and 2 select the source and destination encodings. Failures return a readable
        /// message with ExecuteResult false, and callers must check the flag because the message is
        /// also a plain string.
        /// </summary>
        public static string ConvertDataByType(string DataStr, int DataType_Source, int DataType_Destination, ref bool ExecuteResult)
        {
            byte[] DataArray_Source = null;
            ExecuteResult = true;

            // Equal codes return the input unchanged with ExecuteResult true, even for codes
            // outside 0-2 such as 5 to 5.
            if (DataType_Source == DataType_Destination)
            {
                return DataStr;
            }

            // This rejects a bad destination only for a valid source. An out-of-range source
            // reaches the default case below, so by the second switch both codes are within 0-2.
            if (DataType_Source >= 0 && DataType_Source <= 2 && (DataType_Destination < 0 || DataType_Destination > 2))
            {
                ExecuteResult = false;
                return "Data Convert Error~! \r\nDataType_Destination Out Of Range~!";
            }

            switch (DataType_Source)
            {
                case 0:
                    {
                        // Each case turns the text into bytes with a matching helper and may set
                        // ExecuteResult false, which the next check catches.
                        DataArray_Source = ConvertStrDataToArray(DataStr, ref ExecuteResult);
                        break;
                    }
                case 1:
                    {
                        DataArray_Source = GetArrayASCII_FromString(DataStr, ref ExecuteResult);
                        break;
                    }
                case 2:
                    {
                        DataArray_Source = GetArrayBCD_FromString(DataStr, ref ExecuteResult);
                        break;
                    }
                default:
                    {
                        ExecuteResult = false;
                        return "Data Convert Error~! \r\nDataType_Source Out Of Range~!";
                    }
            }

            if (ExecuteResult == false)
            {
                return "Data Convert Error~! \r\nWhile Convert String Data To Hex Array~!";
            }

            string ConvertDataStr = "";
            switch (DataType_Destination)
            {
                case 0:
                    {
                        // Each byte becomes two uppercase hex digits with no separator, so {0x0A,
                        // 0xFF} gives "0AFF". An empty array gives "" with success.
                        for (int i = 0; i < DataArray_Source.Length; i++)
                        {
                            ConvertDataStr = ConvertDataStr + System.String.Format("{0:X2}", DataArray_Source[i]);
                        }
                        break;
                    }
                case 1:
                    {
                        // Reuses the byte-to-char decoder, which reports false for an empty array.
                        // The check after the switch turns that into the error message.
                        ConvertDataStr = GetGalralix_StringFromASCII(DataArray_Source, ref ExecuteResult);
                        break;
                    }
                case 2:
                    {
                        int[] DataBCD;
                        // The BCD decoder's int array is checked first, because a failure here
                        // would leave nothing to format.
                        DataBCD = GetGalralix_ArrayOfBCD(DataArray_Source, ref ExecuteResult);
                        if (ExecuteResult == false)
                        {
                            return "Data Convert Error~! \r\nWhile Convert Hex Array To Destination~!";
                        }
                        for (int i = 0; i < DataBCD.Length; i++)
                        {
                            // Each int is written in decimal with no separator and no padding, so
                            // {1, 23} would give "123".
                            ConvertDataStr = ConvertDataStr + System.String.Format("{0:D}", DataBCD[i]);
                        }
                        break;
                    }
            }

            // Catches a failure from the ASCII destination, which sets ExecuteResult without
            // returning early.
            if (ExecuteResult == false)
            {
                return "Data Convert Error~! \r\nWhile Convert Hex Array To Destination~!";
            }

            return ConvertDataStr;
        }
    }
}
