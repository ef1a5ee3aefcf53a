/*
 * Turns raw device readings into scaled numbers and publishes the list of conversion methods a
 * caller can pick from. The method names live in static string fields that
 * LoadGalralix_DataCalculate_MothodsName fills in. GetGalralix_DataCalculate_MothodsName and
 * GetGalralix_Double_CalculatedData both call it before reading those fields. The range,
 * explanation and example lists line up index by index with the name list.
 * GetGalralix_Double_CalculatedData branches first on DataType and then on the method name, and
 * hands off to string, BCD or byte-array routines that report success through the ref Result flag.
 * IsMothodValid checks that a method name suits a data format name by substring matching.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelmeVio
{
    public partial class WelmeVio_API
    {
        /// <summary>
        /// These fields stay null until LoadGalralix_DataCalculate_MothodsName runs. They are shared
        /// static state for all callers.
        /// </summary>
        public static List<string> m_Galralix_DataCalculate_MothodsName;
        public static string m_Galralix_MothodsName_Value_ByK;
        public static string m_Galralix_MothodsName_SSXXYYYY_ByK;
        public static string m_Galralix_MothodsName_BitPower_ByK;
        public static string m_Galralix_MothodsName_ASCII_VD_ByK;
        public static string m_Galralix_MothodsName_ASCII_V_ByK;
        public static string m_Galralix_MothodsName_BitPower_ByK_DC01;
        /// <summary>
        /// Load sets this name, but it is not added to the list of selectable names. IsMothodValid
        /// accepts it for every data format.
        /// </summary>
        public static string m_Galralix_MothodsName_RawDataPackage;
        public static string m_Galralix_MothodsName_SXXXYY_ByK;
        public static string m_Galralix_MothodsName_XXXY_ByK;
        /// <summary>
        /// These three lists stay null until their getters run, and each call replaces them with
        /// new lists.
        /// </summary>
        public static List<string> m_List_Galralix_DataCalculate_MothodsRange;
        public static List<string> m_List_Galralix_DataCalculate_MothodsExplain;
        public static List<string> m_List_Galralix_DataCalculate_MothodsExample;

        public WelmeVio_API()
        {
        }
    
        /// <summary>
        /// The bool is marshalled as a one-byte value for native callers. The method does no setup
        /// and always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitSDK()
        {
            return true;
        }
    
        public static void UnInitSDK()
        {
        }

        public static List<string> GetGalralix_DataCalculate_MothodsName()
        {
            // This must run first, or every entry added below would be null.
            LoadGalralix_DataCalculate_MothodsName();
    
            // A new list is built on each call, so a caller that edits a list it got earlier does
            // not change later results. The eight entries keep this order, and the range, explain
            // and example lists depend on it.
            m_Galralix_DataCalculate_MothodsName = new List<string>();
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_Value_ByK);       //"Value*k"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_SSXXYYYY_ByK);    //"SSXXYYYY*k(常XX.YYYY)"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_BitPower_ByK);    //"(a*A+b*B+c*C+d*D)*k"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_ASCII_VD_ByK);    //"ASCII(VD)*k(常V=XX)"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_ASCII_V_ByK);     //"ASCII(V)*k(常V=XX)"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_BitPower_ByK_DC01);//"S(HighA)*((LowA)a+b*B+c*C+d*D)*k"
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_SXXXYY_ByK);      //SXXXYY
            m_Galralix_DataCalculate_MothodsName.Add(m_Galralix_MothodsName_XXXY_ByK);        //XXXY
    
            return m_Galralix_DataCalculate_MothodsName;
        }
    
        public static void LoadGalralix_DataCalculate_MothodsName()
        {
            m_Galralix_MothodsName_Value_ByK = "Value*k";
            m_Galralix_MothodsName_SSXXYYYY_ByK = "SSXXYYYY*k";
            m_Galralix_MothodsName_BitPower_ByK = "(a*A+b*B+c*C+d*D)*k";
            m_Galralix_MothodsName_ASCII_VD_ByK = "ASCII(VD)*k";
            m_Galralix_MothodsName_ASCII_V_ByK = "ASCII(V)*k";
            m_Galralix_MothodsName_BitPower_ByK_DC01 = "S(HighA)(a*(LowA)+b*B+c*C+d*D)*k";
            m_Galralix_MothodsName_RawDataPackage = "原始数据包";
            m_Galralix_MothodsName_SXXXYY_ByK = "SXXXYY*k";
            m_Galralix_MothodsName_XXXY_ByK = "XXXY*k";
        }
    
        /// <summary>
        /// Each multiply overload sets Result to true without any check and returns the product.
        /// The int and long inputs are turned into float before the multiply, so magnitudes above
        /// 2^24 can round.
        /// </summary>
        public static float GetGalralix_Float_Multip_ByK(float OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        public static float GetGalralix_Float_Multip_ByK(long OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        public static float GetGalralix_Float_Multip_ByK(int OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        public static float GetGalralix_Float_Multip_ByK(short OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        /// <summary>
        /// Because a double is multiplied by a float, the result keeps double precision.
        /// </summary>
        public static double GetGalralix_Double_Multip_ByK(double OriginalData, float k, ref bool Result)
        {
            Result = true;
            return k * OriginalData;
        }
    
        /// <summary>
        /// The unsigned overloads differ only in the input type; a uint above 2^24 also rounds when
        /// it becomes a float.
        /// </summary>
        public static float GetGalralix_Float_Multip_ByK_UnSigned(uint OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        public static float GetGalralix_Float_Multip_ByK_UnSigned(ushort OriginalData, float k, ref bool Result)
        {
            Result = true;
            return OriginalData * k;
        }
    
        //Result=0(false), 1(true)
        public static double GetGalralix_Double_FromArrayByte(int[] ArrayOriginalData, [MarshalAs(UnmanagedType.U1)] bool IsSignedData, int PositiveSymbol, int NegativeSymbol, string DataForm, float[] ArrayCoeff, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 4)
            {
                Result = false;
                return 0.0;
            }
            else
            {
                Result = false;
                return 0.0;
            }
        }

        /// <summary>
        /// Computes (a*A + b*B + c*C + d*D) * k, where A to D are the four array elements and a to
        /// d are ArrayCoeff[0..3]. Any other array length gives Result false and 0.0.
        /// </summary>
        public static double GetGalralix_Double_FromArrayByte(int[] ArrayOriginalData, float[] ArrayCoeff, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 4)
            {
                Result = false;
                return 0.0;
            }

            int ArrayCoeff_Length;
            float CoeffA;
            float CoeffD;
            float CoeffC;
            float CoeffB;
            CoeffA = 1.0f;
            CoeffB = 1.0f;
            CoeffC = 1.0f;
            CoeffD = 1.0f;
            ArrayCoeff_Length = ArrayCoeff.Length;
            // Coefficients missing from a short ArrayCoeff stay at 1.0, and entries past the
            // fourth are ignored. With an empty array the result is k times the plain sum of the
            // four elements.
            if (ArrayCoeff_Length > 0)
            {
                CoeffA = ArrayCoeff[0];
            }

            if (ArrayCoeff_Length > 1)
            {
                CoeffB = ArrayCoeff[1];
            }

            if (ArrayCoeff_Length > 2)
            {
                CoeffC = ArrayCoeff[2];
            }

            if (ArrayCoeff_Length > 3)
            {
                CoeffD = ArrayCoeff[3];
            }

            // Example with coefficients 100, 1, 0.01 and 0.0001 and data 0x01 0x23 0x3C 0x00:
            // 1*100 + 35*1 + 60*0.01 + 0 = 135.6, which is then multiplied by k.
            double tempData =((float)ArrayOriginalData[1] * (double)CoeffB) +((float)ArrayOriginalData[0] * (double)CoeffA) +((float)ArrayOriginalData[2] * (double)CoeffC) +((float)ArrayOriginalData[3] * (double)CoeffD);
            Result = true;
            return k * tempData;
        }

        //Result=0(false), 1(true)
        public static double GetGalralix_Double_FromArrayByte_DC01(int[] ArrayOriginalData, float[] ArrayCoeff, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 4)
            {
                Result = false;
                return 0.0;
            }
            
            int ArrayCoeff_Length;
            byte FirstByte;
            float CoeffA;
            float CoeffD;
            float CoeffC;
            float CoeffB;
            double Symbol;
            CoeffA = 1.0f;
            CoeffB = 1.0f;
            CoeffC = 1.0f;
            CoeffD = 1.0f;
            ArrayCoeff_Length = ArrayCoeff.Length;
            if (ArrayCoeff_Length > 0)
            {
                CoeffA = ArrayCoeff[0];
            }

            if (ArrayCoeff_Length > 1)
            {
                CoeffB = ArrayCoeff[1];
            }

            if (ArrayCoeff_Length > 2)
            {
                CoeffC = ArrayCoeff[2];
            }

            if (ArrayCoeff_Length > 3)
            {
                CoeffD = ArrayCoeff[3];
            }

            // Convert.ToByte throws OverflowException when the first element is outside 0..255.
            FirstByte = System.Convert.ToByte(ArrayOriginalData[0]);
            Symbol = 1.0;
            // Any nonzero high nibble means a negative value, so 0x10 and 0xF0 both count as
            // negative.
            if ((FirstByte & 0xF0) > 0x00)
            {
                Symbol =-1.0;
            }

            // Example with coefficients 100, 1, 0.01 and 0.001 and data 0x10 0x0C 0x62 0x05: the
            // sign is -1 and the low nibble is 0. That gives (0 + 12 + 0.98 + 0.005) * -1 =
            // -12.985, which is then multiplied by k.
            double tempData =(((float)ArrayOriginalData[1] * (double)CoeffB) +((FirstByte & 0x0F) * (double)CoeffA) +((float)ArrayOriginalData[2] * (double)CoeffC) +((float)ArrayOriginalData[3] * (double)CoeffD)) * Symbol;
            Result = true;
            return k * tempData;
        }
    
        public static double GetGalralix_Double_CalculatedData(string MethodName, object ObjectItem, int DataType, float[] ArrayCoeff, float k, ref bool Result)
        {
            // The name fields are loaded here because every comparison below reads them and would
            // match nothing while they are null.
            LoadGalralix_DataCalculate_MothodsName();
            // When no branch matches, Data stays 0.0 and Result keeps the value the caller passed
            // in.
            double Data = 0.0;

            int[] ArrayData;

            //DataType=0: [ASCII],1:[BCD],2:[ByteArray]
            if (DataType == 0)
            {
                // With DataType 0, ObjectItem must be a string; any other type makes the cast
                // throw InvalidCastException.
                string Data_ASCII = (string)ObjectItem;
                //\[ASCII\](V=XX.XX)
                if (MethodName == m_Galralix_MothodsName_ASCII_VD_ByK)//"ASCII(VD)*k(常V=XX)"
                {

                    // The two ASCII methods differ only in the form string they pass on. Result is
                    // set by that call.
                    Data = GetGalralix_Double_FromString(Data_ASCII, "VDXX", k, ref Result);


                }
                //V=XX.XX
                else if (MethodName == m_Galralix_MothodsName_ASCII_V_ByK)//"ASCII(V)*k(常V=XX)"
                {

                    Data = GetGalralix_Double_FromString(Data_ASCII, "VXX", k, ref Result);


                }
                else
                {
                    // An ASCII method name that is not recognised returns 8888.8888 and leaves
                    // Result unchanged.
                    Data = 8888.8888;
                }
            }
            else if (DataType == 1)
            {
                // With DataType 1 or 2, ObjectItem must be an int array.
                ArrayData = (int[])ObjectItem;
                //\[BCD\](高位[SS:00(Positive Symbol)，XX]，低位[YYYY])
                if (MethodName == m_Galralix_MothodsName_SSXXYYYY_ByK)//SSXXYYYY*k(常XX.YYYY)
                {
                    // These are plain ifs rather than else-ifs. The three names are distinct, so
                    // at most one of them assigns Data.
                    Data = GetGalralix_Double_FromArrayBCD(ArrayData, true, 0, 10, "SSXXYYYY", k, ref Result);
                }
                
                //\[BCD\](高位[S:00(Positive Symbol)，XXX]，低位[YY])
                if (MethodName == m_Galralix_MothodsName_SXXXYY_ByK)//SXXXYY
                {
                    Data = GetGalralix_Double_FromArrayBCD_1S5D(ArrayData, true, 0, 1, "SXXXYY", k, ref Result);
                }
                //\[BCD\](高位[XXX]，低位[Y])
                if (MethodName == m_Galralix_MothodsName_XXXY_ByK)//XXXY
                {
                    Data = GetGalralix_Double_FromArrayBCD_0S4D(ArrayData, false, 0, 0, "XXXY", k, ref Result);
                }
                
            }
            else if (DataType == 2)
            {
                // The two byte-array routines reject arrays whose length is not exactly four.
                ArrayData = (int[])ObjectItem;
                //\[ByteArray\](低位，倒序)
                if (MethodName == m_Galralix_MothodsName_BitPower_ByK)//"(a*A+b*B+c*C+d*D)*k"
                {
                    Data = GetGalralix_Double_FromArrayByte(ArrayData, ArrayCoeff, k, ref Result);
                }
                else if (MethodName == m_Galralix_MothodsName_BitPower_ByK_DC01)//"S(HighA)*((LowA)a+b*B+c*C+d*D)*k"
                {
                    Data = GetGalralix_Double_FromArrayByte_DC01(ArrayData, ArrayCoeff, k, ref Result);
                }
                
            }

            return Data;
        }
    
        public static List<string> GetGalralix_DataCalculate_MothodsRange()
        {
            // A fresh list is returned on each call, and index i describes the method at index i
            // of GetGalralix_DataCalculate_MothodsName.
            m_List_Galralix_DataCalculate_MothodsRange = new List<string>();

            // The first entry covers every format other than ASCII, BCD and ByteArray, to match
            // the Value*k method.
            m_List_Galralix_DataCalculate_MothodsRange.Add("除了 ASCII、BCD、ByteArray");
            m_List_Galralix_DataCalculate_MothodsRange.Add("BCD");
            m_List_Galralix_DataCalculate_MothodsRange.Add("ByteArray");
            m_List_Galralix_DataCalculate_MothodsRange.Add("ASCII");
            m_List_Galralix_DataCalculate_MothodsRange.Add("ASCII");
            m_List_Galralix_DataCalculate_MothodsRange.Add("ByteArray");
            m_List_Galralix_DataCalculate_MothodsRange.Add("BCD");
            m_List_Galralix_DataCalculate_MothodsRange.Add("BCD");

            return m_List_Galralix_DataCalculate_MothodsRange;
        }
    
        public static List<string> GetGalralix_DataCalculate_MothodsExplain()
        {
            // Each text entry explains the method at the same index in the name list. The BCD
            // entries describe a sign field, integer digits and fraction digits.
            m_List_Galralix_DataCalculate_MothodsExplain = new List<string>();

            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 将数据包直接进行数据转换；");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照BCD编码进行解析；\r\n(其中SS为符号位[00正，10负]，XX为二位整数，YYYY为四位小数)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照数组进行解析；\r\n(将数组值乘以相应的系数，然后相加获得)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照ASCII码进行解析；\r\n(其中V为数据名称，D为数据名称和数据之间的连接符号)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照ASCII码进行解析；\r\n(其中V为数据名称)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照数组进行解析；\r\n(第一个数组值的高位为符号位[0正，1负]，低位为数据位；\r\n将数组中的数据值乘以相应的系数，然后相加获得)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照BCD编码进行解析；\r\n(其中S为符号位[0正，1负]，XXX为三位整数，YY为二位小数)");
            m_List_Galralix_DataCalculate_MothodsExplain.Add("Data = 按照BCD编码进行解析；\r\n(数据为无符号数据，其中XXX为三位整数，Y为一位小数)");

            return m_List_Galralix_DataCalculate_MothodsExplain;
        }
    
        public static List<string> GetGalralix_DataCalculate_MothodsExample()
        {
            m_List_Galralix_DataCalculate_MothodsExample = new List<string>();

            // The first example reads the bytes as one integer: 0xCDCC is 52684.
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：00 00 CD CC\r\n转换值：52684");
            // The SSXXYYYY example reads 10 as a negative sign, 02 as the integer part and 5132 as
            // four decimal places, which gives -2.5132.
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：10 02 51 32\r\n转换值：-2.5132");
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：01 23 3C 00\r\n转换值：135.6\r\n(假设 a=100，b=1，c=0.01，d=0.0001)");
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：X=+0758\r\n转换值：758");
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：X+0758\r\n转换值：758");
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：10 0C 62 05\r\n转换值：-12.985\r\n(假设 a=100，b=1，c=0.01，d=0.001)");
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：00 12 34\r\n转换值：+12.34");
            // The XXXY example reads 26 35 as the digits 2635 with one decimal place, which gives
            // 263.5.
            m_List_Galralix_DataCalculate_MothodsExample.Add("数据包：26 35\r\n转换值： 263.5");

            return m_List_Galralix_DataCalculate_MothodsExample;
        }
    
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMothodValid(string DataFormatName, string MethodName, ref string ErrorMsg)
        {
            // This compares against a static name that is only set by
            // LoadGalralix_DataCalculate_MothodsName. Before that has run the field is null, Equals
            // returns false, and the raw-data check does not match.
            if (MethodName.Equals(m_Galralix_MothodsName_RawDataPackage))
            {
                ErrorMsg = "";
                return true;
            }
                
            // The format name is checked for ASCII, then BCD, then ByteArray. Any other format
            // name only accepts method names that contain Value.
            if (DataFormatName.Contains("ASCII"))
            {
                if (!MethodName.Contains("ASCII"))
                {
                    ErrorMsg = "数据计算启用类型输入错误!";
                    return false;
                }
            }
            else if (DataFormatName.Contains("BCD"))
            {
                // The check uses Contains, so the name SXXXYY*k also satisfies the XXXY test.
                if (!(MethodName.Contains("SSXXYYYY") || MethodName.Contains("SXXXYY") || MethodName.Contains("XXXY")))
                {
                    ErrorMsg = "数据计算启用类型输入错误!";
                    return false;
                }
            }
            else if (DataFormatName.Contains("ByteArray"))
            {
                // The first substring is also found inside the plain (a*A+b*B+c*C+d*D)*k name. The
                // second must match the DC01 name exactly as Load spells it.
                if (!(MethodName.Contains("a*A+b*B+c*C+d*D") || MethodName.Contains("S(HighA)(a*(LowA)+b*B+c*C+d*D)*k")))
                {
                    ErrorMsg = "数据计算启用类型输入错误!";
                    return false;
                }
            }
            else
            {
                if (!MethodName.Contains("Value"))
                {
                    ErrorMsg = "数据计算启用类型输入错误!";
                    return false;
                }
            }
            // ErrorMsg is cleared on every path that succeeds, so callers can rely on it being
            // empty when the method returns true.
            ErrorMsg = "";
            return true;
        }
    }
}
