/*
 * Turns a CAN angle channel's settings into values: GetDataOrder maps a 1-based digit string to
 * byte indexes, and GetFinalData picks the WelmeVio calculation from the MinoLin type code and
 * then adds offset M. GetFinalData reads Result on entry, where false skips all work, and passes
 * it by ref to the calculation it calls.
 */
using System;
using MinoLin;
using WelmeVio;

namespace DalriDor
{
    /// <summary>
    /// CAN线姿态角度解析数据格式（解析顺序与数据计算）
    /// </summary>
    public partial class ProAngleData_ByCan
    {
        /// <summary>
        /// 获取解析顺序：从1开始的顺序字符串（如"1234"、"21"）转为从0开始的字节下标
        /// </summary>
        public byte[] GetDataOrder(string OrderStr)
        {
            byte[] ArrayOrder = new byte[OrderStr.Length];
            for (int i = 0; i < OrderStr.Length; i++)
            {
                // Subtracting '1' makes '1' index 0, so "21" gives {1,0}; a '0' or any other char
                // below '1' wraps in the byte cast, with '0' giving 255.
                ArrayOrder[i] = (byte)(OrderStr[i] - '1');
            }
            return ArrayOrder;
        }

        /// <summary>
        /// 获取最终数据：按数据类型（MinoLin 的 DataBitsCount）和计算启用类型，经 WelmeVio 计算后加上系数 M
        /// </summary>
        /// <param name="DataValue">MinoLin 解析出的数据</param>
        /// <param name="DataBitsCount">MinoLin 返回的数据类型代码</param>
        /// <param name="ArrayCoeff">系数 A B C D</param>
        /// <param name="Coeff_K">系数 K</param>
        /// <param name="Coeff_M">系数 M (偏移)</param>
        /// <param name="CoeffEnabledType">计算启用类型</param>
        /// <param name="Result">解析结果，解析失败时返回0</param>
        public float GetFinalData(object DataValue, int DataBitsCount, float[] ArrayCoeff, float Coeff_K, float Coeff_M, string CoeffEnabledType, ref bool Result)
        {
            // 解析失败（含未知的数据格式）
            if (!Result)
            {
                return 0;
            }

            double Data;
            //DataType=0: [ASCII],1:[BCD],2:[ByteArray]
            if (DataBitsCount == MinoLin_API.DataBitsCount_ASCII)
            {
                Data = WelmeVio_API.GetGalralix_Double_CalculatedData(CoeffEnabledType, DataValue, 0, ArrayCoeff, Coeff_K, ref Result);
            }
            else if (DataBitsCount == MinoLin_API.DataBitsCount_BCD)
            {
                Data = WelmeVio_API.GetGalralix_Double_CalculatedData(CoeffEnabledType, DataValue, 1, ArrayCoeff, Coeff_K, ref Result);
            }
            else if (DataBitsCount == MinoLin_API.DataBitsCount_ByteArray)
            {
                Data = WelmeVio_API.GetGalralix_Double_CalculatedData(CoeffEnabledType, DataValue, 2, ArrayCoeff, Coeff_K, ref Result);
            }
            else
            {
                // 数值类型：Value*k
                Data = WelmeVio_API.GetGalralix_Double_Multip_ByK(Convert.ToDouble(DataValue), Coeff_K, ref Result);
            }

            // K is applied inside the calculation and M after it, both in double, before the sum
            // is narrowed to float.
            return (float)(Data + Coeff_M);
        }
    }
}
