/*
 * Turns one received CAN frame into up to four scaled readings (X, Y, Z, T) plus text forms of
 * them, using the layout held in an AnalyseParam_Can. LoadData first rejects frames whose length,
 * remote flag or extended flag disagree with the configuration. It then cuts a byte slice for each
 * channel at a configured 1-based position, decodes it with MinoLin_API.GetGalralix_Data and
 * scales it through GetFinalData with the four coefficients that GetArrayCoeff gathers. Reset puts
 * every field declared here back to defaults, and CopyData assigns each of those fields from
 * another instance. m_IsDamageData is left true whenever LoadData returns early, which marks a
 * rejected frame.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using static DalriDor.DalriDor_API;

namespace DalriDor
{
    /// <summary>
    /// CAN线姿态角度解析数据格式
    /// </summary>
    public partial class ProAngleData_ByCan
    {
        /// <summary>
        /// 是否损坏数据
        /// </summary>
        public bool m_IsDamageData;
        /// <summary>
        /// 原始CAN对象
        /// </summary>
        public ECan_Obj m_CanObj;
        /// <summary>
        /// CANID
        /// </summary>
        public int m_CanID;

        /// <summary>
        /// 时标
        /// </summary>
        public long m_TimeStamp;
        /// <summary>
        /// 接收日期
        /// </summary>
        public DateTime m_RecordDate;
        /// <summary>
        /// CANDLC(实际数据长度)
        /// </summary>
        public int m_CanDLC;

        // 数据
        /// <summary>
        /// 输出数据X Float类型
        /// </summary>
        public float m_Data_X;
        /// <summary>
        /// 输出数据Y Float类型
        /// </summary>
        public float m_Data_Y;
        /// <summary>
        /// 输出数据Z Float类型
        /// </summary>
        public float m_Data_Z;
        /// <summary>
        /// 输出数据T Float类型
        /// </summary>
        public float m_Data_T;

        /// <summary>
        /// 原始数据(全数据)(字符串)
        /// </summary>
        public string m_DataStr_All;

        /// <summary>
        /// 原始数据(字符串)
        /// </summary>
        public string m_DataStr;
        /// <summary>
        /// CANID(字符串)
        /// </summary>
        public string m_CanIDStr;
        /// <summary>
        /// CANID(Hex)(字符串)
        /// </summary>
        public string m_CanIDStr_Hex;
        /// <summary>
        /// 时标(字符串)
        /// </summary>
        public string m_TimeStampStr;
        /// <summary>
        /// 时标(Hex)(字符串)
        /// </summary>
        public string m_TimeStampStr_Hex;
        /// <summary>
        /// 接收日期(字符串)
        /// </summary>
        public string m_RecordDateStr;
        /// <summary>
        /// CANDLC(实际数据长度)(字符串)
        /// </summary>
        public string m_CanDLCStr;

        // 数据(字符串格式)
        /// <summary>
        /// 输出数据X (字符串格式)
        /// </summary>
        public string m_DataStr_X;
        /// <summary>
        /// 输出数据Y (字符串格式)
        /// </summary>
        public string m_DataStr_Y;
        /// <summary>
        /// 输出数据Z (字符串格式)
        /// </summary>
        public string m_DataStr_Z;
        /// <summary>
        /// 输出数据T (字符串格式)
        /// </summary>
        public string m_DataStr_T;

        // 原始报文(字符串格式)
        /// <summary>
        /// 输出X原始报文
        /// </summary>
        public string m_RawPackageStr_X;
        /// <summary>
        /// 输出Y原始报文
        /// </summary>
        public string m_RawPackageStr_Y;
        /// <summary>
        /// 输出Z原始报文
        /// </summary>
        public string m_RawPackageStr_Z;
        /// <summary>
        /// 输出T原始报文
        /// </summary>
        public string m_RawPackageStr_T;

        /// <summary>
        /// 是否包含数据 X (工作模式)
        /// </summary>
        public bool m_IsContainData_X;
        /// <summary>
        /// 是否包含数据 Y (工作模式)
        /// </summary>
        public bool m_IsContainData_Y;
        /// <summary>
        /// 是否包含数据 Z (工作模式)
        /// </summary>
        public bool m_IsContainData_Z;
        /// <summary>
        /// 是否包含数据 T (工作模式)
        /// </summary>
        public bool m_IsContainData_T;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProAngleData_ByCan()
        {
            // The constructor relies on Reset, so a fresh instance carries the same defaults that
            // Reset restores later: DLC 8, "0.0" value strings and no channel flagged as present.
            Reset();
        }

        /// <summary>
        /// 数据重置
        /// </summary>
        public void Reset()
        {
            // 是否损坏数据
            m_IsDamageData = false;
            // CANID
            m_CanID = 0;

            // 时标
            m_TimeStamp = 0;
            // 接收日期
            DateTime RecordTime = DateTime.Now;
            // The receive date defaults to the moment of reset, not to any frame time, so even an
            // instance that was never loaded shows the current clock in m_RecordDateStr.
            m_RecordDate = RecordTime;
            // CANDLC(实际数据长度)
            m_CanDLC = 8;
            // 数据
            m_Data_X = 0;
            m_Data_Y = 0;
            m_Data_Z = 0;
            m_Data_T = 0;
            // 原始数据(全数据)(字符串)
            m_DataStr_All = "";
            // 原始数据(字符串)
            m_DataStr = "";
            // CANID(字符串)
            m_CanIDStr = "" + 0;
            // The ID and timestamp strings start as "0" in both decimal and hex form, which
            // matches what string.Format gives for a zero value.
            m_CanIDStr_Hex = "" + 0;
            // 时标(字符串)
            m_TimeStampStr = "" + 0;
            m_TimeStampStr_Hex = "" + 0;
            // 接收日期(字符串)
            m_RecordDateStr = m_RecordDate.ToString("yyyy-MM-dd HH-mm-ss:fff");
            // CANDLC(实际数据长度)(字符串)
            m_CanDLCStr = "" + 8;

            // 数据(字符串格式)
            m_DataStr_X = "0.0";
            // These defaults read "0.0", while LoadData writes three decimals through F3, so a
            // decoded zero shows as "0.000" and can be told apart from an untouched reset by its
            // text.
            m_DataStr_Y = "0.0";
            m_DataStr_Z = "0.0";
            m_DataStr_T = "0.0";

            // 原始报文(字符串格式)
            m_RawPackageStr_X = "";
            m_RawPackageStr_Y = "";
            m_RawPackageStr_Z = "";
            m_RawPackageStr_T = "";

            // 是否包含数据 X (工作模式)
            m_IsContainData_X = false;
            // 是否包含数据 Y (工作模式)
            m_IsContainData_Y = false;
            // 是否包含数据 Z (工作模式)
            m_IsContainData_Z = false;
            // 是否包含数据 T (工作模式)
            m_IsContainData_T = false;
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        public void LoadData(ECan_Obj CanObj, AnalyseParam_Can AP_Can)
        {
            // The frame is marked as damaged before any check and cleared only at the end. Each
            // early return below therefore leaves m_IsDamageData true, and every other field keeps
            // whatever the previous load or Reset put there.
            m_IsDamageData = true;
            int l = AP_Can.m_CanDLC;
            // The received length must match the configured DLC exactly. For example, a configured
            // DLC of 8 rejects a 6-byte frame instead of decoding a short one.
            if (CanObj.DataLen != l)
            {
                return;
            }

            /// 获取报文类型
            byte PackageType = CanObj.RemoteFlag;
            // RemoteFlag and ExternFlag are compared by value with the configured type and format
            // indexes, so the configuration must use the same numbering that the CAN object uses.
            if (PackageType != AP_Can.m_Index_CanType)
            {
                return;
            }
            /// 获取报文格式
            byte PackageFormat = CanObj.ExternFlag;
            if (PackageFormat != AP_Can.m_Index_CanFormat)
            {
                return;
            }
            // Because this check follows the comparison with m_Index_CanType, only a configured
            // type of 0 lets any frame through; remote frames are never decoded.
            if (PackageType != 0)//只处理数据帧
            {
                return;
            }

            byte[] arraybyte = new byte[l];
            // Only the first l bytes of ArrayData are copied, so all channel offsets below are
            // checked against the configured DLC, not against the length of ArrayData.
            System.Array.Copy(CanObj.ArrayData, 0, arraybyte, 0, arraybyte.Length);//长度设为CANDLC的长度

            // CurIndex and len are shared by all four channel blocks, and each block overwrites
            // them before use, so no value carries over from one channel to the next.
            int CurIndex = 0;
            int len = 0;

            // X
            {
                // A length of zero or less switches the channel off: its value is forced to 0 and
                // its presence flag is cleared, while its raw-package string keeps the text from
                // the last successful load.
                len = AP_Can.m_DataLength_X_All;
                if (len > 0)
                {
                    // Configured start positions are 1-based. With start 3 and length 2 on an
                    // 8-byte frame, CurIndex is 2 and the last index is 2 + 2 - 1 = 3, which is
                    // below 8, so the bytes at indexes 2 and 3 are decoded. Start 8 with length 2
                    // would reach index 8, so that channel is skipped.
                    CurIndex = AP_Can.m_DataIndex_X_All - 1;
                    int DataLen = len;
                    // 数据下标不超过最大长度
                    if ((CurIndex + DataLen - 1) < arraybyte.Length)
                    {
                        // 初始长度
                        byte[] tempdatabyte = new byte[DataLen];
                        // The slice is copied into its own array, so the decoder and the hex dump
                        // both see only this channel's bytes.
                        System.Array.Copy(arraybyte, CurIndex, tempdatabyte, 0, DataLen);

                        int DataBitsCount = 0;
                        bool Result = false;
                        // DataBitsCount and Result are passed by reference and handed straight on to
                        // GetFinalData, so the two calls must stay paired and in this order.
                        object datavalue = MinoLin.MinoLin_API.GetGalralix_Data(AP_Can.m_DataFormatTypeStr_X_All, tempdatabyte, GetDataOrder(AP_Can.m_DataAnalysis_Order_X_All), ref DataBitsCount, ref Result);
                        // GetFinalData turns the decoded object into a float. It receives the bit
                        // count reported by the decoder, the A–D coefficients from GetArrayCoeff
                        // and the channel's K, M and enable-type settings. Result is passed
                        // through both calls, but its final value is not read here.
                        m_Data_X = GetFinalData(datavalue, DataBitsCount, GetArrayCoeff("X", AP_Can), AP_Can.m_Coeff_K_X, AP_Can.m_Coeff_M_X, AP_Can.m_CoeffEnabledType_X, ref Result);
                        // The raw-package text is the hex form of the slice alone, not of the
                        // whole frame, so it lines up with the value shown for this channel.
                        m_RawPackageStr_X = DalriDor_API.ConvertHexArray2HexStr(tempdatabyte, true);
                        // The presence flag is set only after decoding and scaling have returned,
                        // so if either call throws, the flag and the raw string keep their
                        // previous values.
                        m_IsContainData_X = true;
                    }
                    else
                    {
                        // A slice that would run past the configured DLC is not decoded. The
                        // channel then reads as absent with value 0, just as it does when its
                        // length is not positive.
                        m_IsContainData_X = false;
                        m_Data_X = 0;
                    }
                }
                else
                {
                    m_IsContainData_X = false;
                    m_Data_X = 0;
                }

            }

            //  Y
            {
                // The Y block repeats the X steps with the Y layout, format, byte order and
                // coefficients, so a change to one channel block has to be made in all four to
                // keep them alike.
                len = AP_Can.m_DataLength_Y_All;
                if (len > 0)
                {
                    CurIndex = AP_Can.m_DataIndex_Y_All - 1;
                    int DataLen = len;
                    // 数据下标不超过最大长度
                    if ((CurIndex + DataLen - 1) < arraybyte.Length)
                    {
                        // 初始长度
                        byte[] tempdatabyte = new byte[DataLen];
                        System.Array.Copy(arraybyte, CurIndex, tempdatabyte, 0, DataLen);

                        int DataBitsCount = 0;
                        bool Result = false;
                        // Y is decoded with its own format string and byte-order setting, so X and
                        // Y in the same frame may use different encodings.
                        object datavalue = MinoLin.MinoLin_API.GetGalralix_Data(AP_Can.m_DataFormatTypeStr_Y_All, tempdatabyte, GetDataOrder(AP_Can.m_DataAnalysis_Order_Y_All), ref DataBitsCount, ref Result);
                        m_Data_Y = GetFinalData(datavalue, DataBitsCount, GetArrayCoeff("Y", AP_Can), AP_Can.m_Coeff_K_Y, AP_Can.m_Coeff_M_Y, AP_Can.m_CoeffEnabledType_Y, ref Result);
                        m_RawPackageStr_Y = DalriDor_API.ConvertHexArray2HexStr(tempdatabyte, true);
                        m_IsContainData_Y = true;
                    }
                    else
                    {
                        m_IsContainData_Y = false;
                        m_Data_Y = 0;
                    }
                }
                else
                {
                    m_IsContainData_Y = false;
                    m_Data_Y = 0;
                }

            }

            // Z
            {
                // Z follows the same slice, decode, scale and flag steps. Channels may overlap or
                // share bytes, since nothing checks their ranges against each other.
                len = AP_Can.m_DataLength_Z_All;
                if (len > 0)
                {
                    CurIndex = AP_Can.m_DataIndex_Z_All - 1;
                    int DataLen = len;
                    // 数据下标不超过最大长度
                    if ((CurIndex + DataLen - 1) < arraybyte.Length)
                    {
                        // 初始长度
                        byte[] tempdatabyte = new byte[DataLen];
                        System.Array.Copy(arraybyte, CurIndex, tempdatabyte, 0, DataLen);

                        int DataBitsCount = 0;
                        bool Result = false;
                        object datavalue = MinoLin.MinoLin_API.GetGalralix_Data(AP_Can.m_DataFormatTypeStr_Z_All, tempdatabyte, GetDataOrder(AP_Can.m_DataAnalysis_Order_Z_All), ref DataBitsCount, ref Result);
                        m_Data_Z = GetFinalData(datavalue, DataBitsCount, GetArrayCoeff("Z", AP_Can), AP_Can.m_Coeff_K_Z, AP_Can.m_Coeff_M_Z, AP_Can.m_CoeffEnabledType_Z, ref Result);
                        m_RawPackageStr_Z = DalriDor_API.ConvertHexArray2HexStr(tempdatabyte, true);
                        m_IsContainData_Z = true;
                    }
                    else
                    {
                        m_IsContainData_Z = false;
                        m_Data_Z = 0;
                    }
                }
                else
                {
                    m_IsContainData_Z = false;
                    m_Data_Z = 0;
                }

            }

            //  T
            {
                // T is handled last in the same way, and its presence flag and value are set
                // independently of the other three channels.
                len = AP_Can.m_DataLength_T_All;
                if (len > 0)
                {
                    CurIndex = AP_Can.m_DataIndex_T_All - 1;
                    int DataLen = len;
                    // 数据下标不超过最大长度
                    if ((CurIndex + DataLen - 1) < arraybyte.Length)
                    {
                        // 初始长度
                        byte[] tempdatabyte = new byte[DataLen];
                        System.Array.Copy(arraybyte, CurIndex, tempdatabyte, 0, DataLen);

                        int DataBitsCount = 0;
                        bool Result = false;
                        object datavalue = MinoLin.MinoLin_API.GetGalralix_Data(AP_Can.m_DataFormatTypeStr_T_All, tempdatabyte, GetDataOrder(AP_Can.m_DataAnalysis_Order_T_All), ref DataBitsCount, ref Result);
                        m_Data_T = GetFinalData(datavalue, DataBitsCount, GetArrayCoeff("T", AP_Can), AP_Can.m_Coeff_K_T, AP_Can.m_Coeff_M_T, AP_Can.m_CoeffEnabledType_T, ref Result);
                        m_RawPackageStr_T = DalriDor_API.ConvertHexArray2HexStr(tempdatabyte, true);
                        m_IsContainData_T = true;
                    }
                    else
                    {
                        m_IsContainData_T = false;
                        m_Data_T = 0;
                    }
                }
                else
                {
                    m_IsContainData_T = false;
                    m_Data_T = 0;
                }

            }

            // 是否损坏数据
            m_IsDamageData = false;
            // 原始CAN对象
            m_CanObj = CanObj;
            // CANID
            m_CanID = System.Convert.ToInt32(CanObj.ID);            

            // 时标
            m_TimeStamp = System.Convert.ToInt64(CanObj.TimeStamp);
            // 接收日期
            DateTime RecordTime = DateTime.Now;
            // The frame's metadata and text fields are filled only after all four channels are
            // decoded. The receive date is again taken from the local clock at this moment, not
            // from the frame's own timestamp.
            m_RecordDate = RecordTime;
            // CANDLC(实际数据长度)
            int l2 = System.Convert.ToInt32(CanObj.DataLen);
            // The length check at the start already required DataLen to equal the configured DLC,
            // so m_CanDLC here equals l.
            m_CanDLC = l2;
            // 原始数据(字符串)
            string str_tempAll = DalriDor_API.ConvertHexArray2HexStr(arraybyte, l2, true);
            // m_DataStr holds the hex text of the first l2 bytes of the copied payload; LoadData
            // does not write m_DataStr_All, which keeps its earlier text.
            m_DataStr = str_tempAll;
            // CANID(字符串)
            string str_temp = string.Format("{0}", m_CanID);
            // The ID is kept both as decimal and as uppercase hex with no prefix or padding. For
            // example, ID 0x181 gives "385" and "181".
            m_CanIDStr = str_temp;
            // CANID(字符串)(Hex)
            m_CanIDStr_Hex = string.Format("{0:X}", m_CanID);
            // 时标(字符串)
            string str_temp2 = string.Format("{0}", m_TimeStamp);
            // The timestamp strings follow the same pattern of decimal, then uppercase hex through
            // the X specifier; for example, 4096 gives "4096" and "1000".
            m_TimeStampStr = str_temp2;
            // 时标(字符串)(Hex)
            m_TimeStampStr_Hex = string.Format("{0:X}", m_TimeStamp);
            // 接收日期(字符串)
            m_RecordDateStr = m_RecordDate.ToString("yyyy-MM-dd HH-mm-ss:fff");
            // CANDLC(实际数据长度)(字符串)
            string str_temp3 = string.Format("{0}", m_CanDLC);
            m_CanDLCStr = str_temp3;

            // X
            {
                // 数据(字符串格式)
                string str_tempX = string.Format("{0:F3}", m_Data_X);
                // F3 rounds to three decimals and uses the current culture's decimal separator. So
                // 12.34567 becomes "12.346" in a culture that uses a point, and an absent channel
                // still formats its forced 0 as "0.000".
                m_DataStr_X = str_tempX;
            }

            //  Y
            {
                // 数据(字符串格式)
                string str_tempY = string.Format("{0:F3}", m_Data_Y);
                // Y text is formatted the same way, so its string always reflects m_Data_Y, even
                // when the channel was skipped.
                m_DataStr_Y = str_tempY;
            }

            // Z
            {
                // 数据(字符串格式)
                string str_tempZ = string.Format("{0:F3}", m_Data_Z);
                m_DataStr_Z = str_tempZ;
            }

            //  T
            {
                // 数据(字符串格式)
                string str_tempT = string.Format("{0:F3}", m_Data_T);
                m_DataStr_T = str_tempT;
            }


        }

        /// <summary>
        /// 数据拷贝
        /// </summary>
        public void CopyData(ProAngleData_ByCan ItemParam)
        {
            // 是否损坏数据
            m_IsDamageData = ItemParam.m_IsDamageData;
            // 原始CAN对象
            m_CanObj = ItemParam.m_CanObj;
            // CANID
            m_CanID = ItemParam.m_CanID;
        
            // 时标
            m_TimeStamp = ItemParam.m_TimeStamp;
            // 接收日期
            m_RecordDate = ItemParam.m_RecordDate;
            // CANDLC(实际数据长度)
            m_CanDLC = ItemParam.m_CanDLC;
            // 数据
            m_Data_X = ItemParam.m_Data_X;
            // CopyData assigns each field directly without recomputing anything, so the copied
            // strings agree with the copied numbers only as far as they did in the source.
            m_Data_Y = ItemParam.m_Data_Y;
            m_Data_Z = ItemParam.m_Data_Z;
            m_Data_T = ItemParam.m_Data_T;

            // 原始数据(全数据)(字符串)
            m_DataStr_All = ItemParam.m_DataStr_All;

            // 原始数据(字符串)
            m_DataStr = ItemParam.m_DataStr;
            // CANID(字符串)
            m_CanIDStr = ItemParam.m_CanIDStr;
            // CANID(字符串)(Hex)
            m_CanIDStr_Hex = ItemParam.m_CanIDStr_Hex;
            // 时标(字符串)
            m_TimeStampStr = ItemParam.m_TimeStampStr;
            // 时标(字符串)(Hex)
            m_TimeStampStr_Hex = ItemParam.m_TimeStampStr_Hex;
            // 接收日期(字符串)
            m_RecordDateStr = ItemParam.m_RecordDateStr;
            // CANDLC(实际数据长度)(字符串)
            m_CanDLCStr = ItemParam.m_CanDLCStr;

            // 数据(字符串格式)
            m_DataStr_X = ItemParam.m_DataStr_X;
            m_DataStr_Y = ItemParam.m_DataStr_Y;
            m_DataStr_Z = ItemParam.m_DataStr_Z;
            m_DataStr_T = ItemParam.m_DataStr_T;


            // 原始报文(字符串格式)
            m_RawPackageStr_X = ItemParam.m_RawPackageStr_X;
            // Raw-package strings and presence flags are copied together, so the copy keeps the
            // source's state exactly: a channel flagged absent may still hold old raw text.
            m_RawPackageStr_Y = ItemParam.m_RawPackageStr_Y;
            m_RawPackageStr_Z = ItemParam.m_RawPackageStr_Z;
            m_RawPackageStr_T = ItemParam.m_RawPackageStr_T;

            // 是否包含数据 (工作模式)
            m_IsContainData_X = ItemParam.m_IsContainData_X;
            m_IsContainData_Y = ItemParam.m_IsContainData_Y;
            m_IsContainData_Z = ItemParam.m_IsContainData_Z;
            m_IsContainData_T = ItemParam.m_IsContainData_T;
        }

        /// <summary>
        /// 获取系数数组
        /// </summary>
        /// <param name="DataType">X Y Z T</param>
        public float[] GetArrayCoeff(string DataType, AnalyseParam_Can AP_Can)
        {
            // A new four-element array is built on every call, with the A, B, C and D coefficients
            // in that order, and GetFinalData receives it as it is.
            float[] array = new float[4];
            if (DataType == "X")
            {
                array[0] = AP_Can.m_Coeff_A_X;
                array[1] = AP_Can.m_Coeff_B_X;
                array[2] = AP_Can.m_Coeff_C_X;
                array[3] = AP_Can.m_Coeff_D_X;
            }
            else if (DataType == "Y")
            {
                array[0] = AP_Can.m_Coeff_A_Y;
                array[1] = AP_Can.m_Coeff_B_Y;
                array[2] = AP_Can.m_Coeff_C_Y;
                array[3] = AP_Can.m_Coeff_D_Y;
            }
            else if (DataType == "Z")
            {
                array[0] = AP_Can.m_Coeff_A_Z;
                array[1] = AP_Can.m_Coeff_B_Z;
                array[2] = AP_Can.m_Coeff_C_Z;
                array[3] = AP_Can.m_Coeff_D_Z;
            }
            else if (DataType == "T")
            {
                array[0] = AP_Can.m_Coeff_A_T;
                array[1] = AP_Can.m_Coeff_B_T;
                array[2] = AP_Can.m_Coeff_C_T;
                array[3] = AP_Can.m_Coeff_D_T;
            }
            else
            {
                // Any name other than exactly "X", "Y", "Z" or "T" falls back to the X
                // coefficients instead of failing. The comparison is case-sensitive, so "x" also
                // falls back.
                array[0] = AP_Can.m_Coeff_A_X;
                array[1] = AP_Can.m_Coeff_B_X;
                array[2] = AP_Can.m_Coeff_C_X;
                array[3] = AP_Can.m_Coeff_D_X;
            }

            return array;
        }
    }
}
