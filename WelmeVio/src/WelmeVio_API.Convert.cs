using System.Globalization;
using System.Runtime.InteropServices;

namespace WelmeVio
{
    public partial class WelmeVio_API
    {
        /// <summary>
        /// "VDXX": a name V, one connector D, then the number ("X=+0758" gives 758).
        /// "VXX": a name V straight before the number ("X+0758" gives 758).
        /// The name is the leading letters. Any other form, or text that is not a number after the
        /// name, gives 0.0 with Result false.
        /// </summary>
        public static double GetGalralix_Double_FromString(string DataStr, string DataForm, float k, ref bool Result)
        {
            int Index = 0;
            while (Index < DataStr.Length && char.IsLetter(DataStr[Index]))
            {
                Index++;
            }

            if (DataForm == "VDXX")
            {
                Index++;
            }
            else if (DataForm != "VXX")
            {
                Result = false;
                return 0.0;
            }

            double Data;
            if (Index > DataStr.Length || !double.TryParse(DataStr.Substring(Index), NumberStyles.Float, CultureInfo.InvariantCulture, out Data))
            {
                Result = false;
                return 0.0;
            }
            Result = true;
            return k * Data;
        }

        /// <summary>
        /// "SSXXYYYY": four BCD values (one per byte, 0..99), SS the sign, XX the integer part and
        /// YYYY four decimals. "10 02 51 32" gives -2.5132 when NegativeSymbol is 10. A sign that
        /// is neither symbol, or a length other than 4, gives 0.0 with Result false.
        /// </summary>
        public static double GetGalralix_Double_FromArrayBCD(int[] ArrayOriginalData, [MarshalAs(UnmanagedType.U1)] bool IsSignedData, int PositiveSymbol, int NegativeSymbol, string DataForm, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 4)
            {
                Result = false;
                return 0.0;
            }

            double Symbol = 1.0;
            if (IsSignedData)
            {
                if (ArrayOriginalData[0] == NegativeSymbol)
                {
                    Symbol = -1.0;
                }
                else if (ArrayOriginalData[0] != PositiveSymbol)
                {
                    Result = false;
                    return 0.0;
                }
            }

            double tempData = (ArrayOriginalData[1] + ArrayOriginalData[2] / 100.0 + ArrayOriginalData[3] / 10000.0) * Symbol;
            Result = true;
            return k * tempData;
        }

        /// <summary>
        /// "SXXXYY": three BCD values; the high digit of the first is the sign S, then three
        /// integer digits and two decimals. "00 12 34" gives 12.34.
        /// </summary>
        public static double GetGalralix_Double_FromArrayBCD_1S5D(int[] ArrayOriginalData, [MarshalAs(UnmanagedType.U1)] bool IsSignedData, int PositiveSymbol, int NegativeSymbol, string DataForm, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 3)
            {
                Result = false;
                return 0.0;
            }

            double Symbol = 1.0;
            if (IsSignedData)
            {
                if (ArrayOriginalData[0] / 10 == NegativeSymbol)
                {
                    Symbol = -1.0;
                }
                else if (ArrayOriginalData[0] / 10 != PositiveSymbol)
                {
                    Result = false;
                    return 0.0;
                }
            }

            double tempData = ((ArrayOriginalData[0] % 10) * 100 + ArrayOriginalData[1] + ArrayOriginalData[2] / 100.0) * Symbol;
            Result = true;
            return k * tempData;
        }

        /// <summary>
        /// "XXXY": two BCD values, unsigned; three integer digits and one decimal. "26 35" gives
        /// 263.5.
        /// </summary>
        public static double GetGalralix_Double_FromArrayBCD_0S4D(int[] ArrayOriginalData, [MarshalAs(UnmanagedType.U1)] bool IsSignedData, int PositiveSymbol, int NegativeSymbol, string DataForm, float k, ref bool Result)
        {
            if (ArrayOriginalData.Length != 2)
            {
                Result = false;
                return 0.0;
            }

            double tempData = ArrayOriginalData[0] * 10 + ArrayOriginalData[1] / 10 + (ArrayOriginalData[1] % 10) / 10.0;
            Result = true;
            return k * tempData;
        }
    }
}
