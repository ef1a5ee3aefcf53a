/*
 * Holds the shared integer codes and string tables for a step-based test program. It defines step
 * and button type codes, data calculation type codes with two-way mapping between codes and
 * display names, calculation-way codes, an escape and unescape pair for commas and CRLF, and the
 * key names for step parameters. GetDataType turns a display name into a code. GetDataTypeStr
 * turns a code, given as a string or an int, back into that name, and GetListStr_DataTypeName
 * builds its name list by running codes through GetDataTypeStr. The only shared mutable collection
 * is the static m_ListStr_DataTypeName, which both the ADCDataType constructor and
 * GetListStr_DataTypeName replace. All codes are plain static int fields rather than const, so
 * they cannot serve as switch case labels, and any assignment to them changes the value for every
 * user.
 */
using System;
using System.Collections.Generic;

namespace DalriDor
{
    #region 通用按钮类型
    //通用按钮类型
    public class ClickedButtonType
    {
        /// <summary>
        /// Empty constructor; every member is static, so callers read the codes through the class
        /// name and never need an instance.
        /// </summary>
        public ClickedButtonType()
        {

        }

        //文件信息
        public static int CBT_FileInfor = 0;
        //工程参数
        public static int CBT_ProParam = 1;
        //电源控制
        public static int CBT_PowerControl = 2;
        //工程参数开关机
        public static int CBT_ProParam_Switch = 3;
        //电机控制
        public static int CBT_MotorControl = 4;
        //RS指令
        public static int CBT_RSCMDControl = 5;
        //监测采集
        public static int CBT_DataMonitor = 6;
        //数据保存
        public static int CBT_DataSave = 7;
        //结果计算
        public static int CBT_ResultCalculate = 8;
        //参数备份
        public static int CBT_ParamBackup = 9;
        //特殊指令发送
        public static int CBT_SpecialCMD = 10;
        //延时
        public static int CBT_TimeDelay = 11;
        //显示提示
        public static int CBT_ShowTip = 12;
        //数据清零
        public static int CBT_ZeroClear = 13;
        //数据计算类型
        public static int CBT_DataRecType = 14;
        //其他
        public static int CBT_OtherParam = 99;


        //启动或停止流程 上位机标准 图形界面
        //当前-上位机独立-传统方式
        public static int CBT_UCUM_BasicInit = 100;
        /// <summary>
        /// Follows CBT_UCUM_BasicInit (100) in the same 100-based group; the next code in the group
        /// is 102.
        /// </summary>
        public static int CBT_UCUM_CMDSendCycle = 101;
        public static int CBT_UCUM_DataSaveCycle = 102;


        /// <summary>
        /// A second numbering group starts at 1000, so these codes can never collide with the 0–14,
        /// 99 or 100–102 codes above.
        /// </summary>
        public static int CBTL_UC_ProParam = 1000;
        public static int CBTL_UC_ProCMD = 1001;

        /// <summary>
        /// Continues the 1000 group with consecutive codes 1002 through 1006.
        /// </summary>
        public static int CBTL_UC_Monitor_Switch = 1002;
        public static int CBTL_UC_Power_Voltage = 1003;
        public static int CBTL_UC_Power_Switch = 1004;
        public static int CBTL_UC_TimeDelay = 1005;
        public static int CBTL_UC_ProReadParam_RealData = 1006;

        /// <summary>
        /// A further group at 1100, kept apart from the 1000 group by a gap of about a hundred
        /// unused values.
        /// </summary>
        public static int CBTL_UCUM_Power_Circle = 1100;
        public static int CBTL_UCUM_Power_Circle_Cmd = 1101;
    }
    #endregion

    #region 数据计算类型定义

    /// <summary>
    /// Numeric codes for data calculation types, plus the name table used to show or parse them;
    /// the names returned by GetDataTypeStr and accepted by GetDataType must stay identical or the
    /// round trip breaks.
    /// </summary>
    public class ADCDataType
    {
        /// <summary>
        /// Shared by every caller and every instance. It is null until either the constructor or
        /// GetListStr_DataTypeName runs, and each of those replaces it with a new list, so a
        /// reference taken earlier keeps pointing at the old list.
        /// </summary>
        public static List<String> m_ListStr_DataTypeName = null;
        public ADCDataType()
        {
            //数据计算类型列表

            m_ListStr_DataTypeName = new List<String>();
        }

        #region TestType
        //测试类型的代码定义
        //测量数据X
        public static int DataTypeResult_X = 1;
        //测量数据Y
        public static int DataTypeResult_Y = 2;
        //测量数据AX-X
        public static int DataTypeResult_AX_X = 3;
        //测量数据AX-Y
        public static int DataTypeResult_AX_Y = 4;
        //测量数据AX
        public static int DataTypeResult_AX = 5;
        //测量数据X&CY
        public static int DataTypeResult_X_CY = 6;
        //测量数据Y&CX
        public static int DataTypeResult_Y_CX = 7;
        //测量数据TC-X
        public static int DataTypeResult_TC_X = 8;
        //测量数据TC-Y
        public static int DataTypeResult_TC_Y = 9;
        //测量数据TC-X&Y
        public static int DataTypeResult_TC_X_Y = 10;
        //测量数据TC-AX
        public static int DataTypeResult_TC_AX = 11;
        //测量数据TC-AY
        public static int DataTypeResult_TC_AY = 12;
        //测量数据TC-AX&AY
        public static int DataTypeResult_TC_AX_AY = 13;
        //测量数据零点-X
        public static int DataTypeResult_ZERO_X = 14;
        //测量数据零点-Y
        public static int DataTypeResult_ZERO_Y = 15;
        //测量数据零点-XY
        public static int DataTypeResult_ZERO_XY = 16;
        //开关量数据1-X
        public static int DataTypeResult_DIStatus_1X = 17;
        //开关量数据1-Y
        public static int DataTypeResult_DIStatus_1Y = 18;
        //开关量数据2-X
        public static int DataTypeResult_DIStatus_2X = 19;
        //开关量数据2-Y
        public static int DataTypeResult_DIStatus_2Y = 20;
        //均值零点-X
        public static int DataTypeResult_AverageZERO_X = 21;
        //均值零点-Y
        public static int DataTypeResult_AverageZERO_Y = 22;
        //均值零点-XY
        public static int DataTypeResult_AverageZERO_XY = 23;
        //初值漂移-X
        public static int DataTypeResult_StartAngleDrift_X = 24;
        //初值漂移-Y
        public static int DataTypeResult_StartAngleDrift_Y = 25;
        //区间最大值(绝)-X
        public static int DataTypeResult_MaxInSection_Fabs_X = 26;
        //区间最大值(绝)-Y
        public static int DataTypeResult_MaxInSection_Fabs_Y = 27;
        //区间极值差-X
        public static int DataTypeResult_DiffMinMaxInSection_X = 28;
        //区间极值差-Y
        public static int DataTypeResult_DiffMinMaxInSection_Y = 29;
        //双区间最大值差-X
        public static int DataTypeResult_DiffMaxIn2Section_X = 30;
        //双区间最大值差-Y
        public static int DataTypeResult_DiffMaxIn2Section_Y = 31;
        //双区间最大值(绝)差-X
        public static int DataTypeResult_DiffMaxIn2Section_Fabs_X = 32;
        //双区间最大值(绝)差-Y
        public static int DataTypeResult_DiffMaxIn2Section_Fabs_Y = 33;
        //均值区间漂移-X
        public static int DataTypeResult_SectionAverageDrift_X = 34;
        //均值区间漂移-Y
        public static int DataTypeResult_SectionAverageDrift_Y = 35;
        //双区间差最大值(绝)-X
        public static int DataTypeResult_MaxDiffIn2Section_Fabs_X = 36;
        //双区间差最大值(绝)-Y
        public static int DataTypeResult_MaxDiffIn2Section_Fabs_Y = 37;

        //测量数据AY_X
        public static int DataTypeResult_AY_X = 38;
        //测量数据AY_Y
        public static int DataTypeResult_AY_Y = 39;
        //测量数据AY
        public static int DataTypeResult_AY = 40;

        //双轴差值_X_Y
        public static int DataTypeResult_DiffIn1Channel_X_Y = 41;
        //双通道差值_X
        public static int DataTypeResult_DiffIn2Channel_X = 42;
        //双通道差值_Y
        public static int DataTypeResult_DiffIn2Channel_Y = 43;
        //双轴差值_AX_AY
        public static int DataTypeResult_DiffIn1Channel_AX_AY = 44;
        //双通道差值_AX
        public static int DataTypeResult_DiffIn2Channel_AX = 45;
        //双通道差值_AY
        public static int DataTypeResult_DiffIn2Channel_AY = 46;


        //测量数据ZERO_XY缓存1
        public static int DataTypeResult_ZERO_XY_Cached1 = 116;
        //测量数据ZERO_XY缓存2
        public static int DataTypeResult_ZERO_XY_Cached2 = 117;
        #endregion



        /// <summary>
        /// Maps a display name to its code by exact, case-sensitive ordinal comparison, e.g. "温漂_X"
        /// gives 8 and "AY" gives 40. Only codes 1–46 are reachable; the cached codes 116 and 117
        /// have no name here. A null argument throws NullReferenceException, because Equals is
        /// called on it.
        /// </summary>
        public static int GetDataType(String DataStr)
        {
            // The names in this chain are all distinct, so the order of the tests never changes
            // the result, only how many comparisons a late entry such as "双通道差值_AY" costs (46).
            if (DataStr.Equals("X"))
            {
                return DataTypeResult_X;
            }
            else if (DataStr.Equals("Y"))
            {
                return DataTypeResult_Y;
            }
            else if (DataStr.Equals("AX_X"))
            {
                return DataTypeResult_AX_X;
            }
            else if (DataStr.Equals("AX_Y"))
            {
                return DataTypeResult_AX_Y;
            }
            else if (DataStr.Equals("AX"))
            {
                return DataTypeResult_AX;
            }
            else if (DataStr.Equals("X&CY"))
            {
                return DataTypeResult_X_CY;
            }
            else if (DataStr.Equals("Y&CX"))
            {
                return DataTypeResult_Y_CX;
            }
            else if (DataStr.Equals("温漂_X"))
            {
                return DataTypeResult_TC_X;
            }
            else if (DataStr.Equals("温漂_Y"))
            {
                return DataTypeResult_TC_Y;
            }
            else if (DataStr.Equals("温漂_X&Y"))
            {
                return DataTypeResult_TC_X_Y;
            }
            else if (DataStr.Equals("温漂_AX"))
            {
                return DataTypeResult_TC_AX;
            }
            else if (DataStr.Equals("温漂_AY"))
            {
                return DataTypeResult_TC_AY;
            }
            else if (DataStr.Equals("温漂_AX&AY"))
            {
                return DataTypeResult_TC_AX_AY;
            }
            else if (DataStr.Equals("ZERO_X"))
            {
                return DataTypeResult_ZERO_X;
            }
            else if (DataStr.Equals("ZERO_Y"))
            {
                return DataTypeResult_ZERO_Y;
            }
            else if (DataStr.Equals("ZERO_XY"))
            {
                return DataTypeResult_ZERO_XY;
            }
            else if (DataStr.Equals("开关量_1X"))
            {
                return DataTypeResult_DIStatus_1X;
            }
            else if (DataStr.Equals("开关量_1Y"))
            {
                return DataTypeResult_DIStatus_1Y;
            }
            else if (DataStr.Equals("开关量_2X"))
            {
                return DataTypeResult_DIStatus_2X;
            }
            else if (DataStr.Equals("开关量_2Y"))
            {
                return DataTypeResult_DIStatus_2Y;
            }
            else if (DataStr.Equals("均值零点_X"))
            {
                return DataTypeResult_AverageZERO_X;
            }
            else if (DataStr.Equals("均值零点_Y"))
            {
                return DataTypeResult_AverageZERO_Y;
            }
            else if (DataStr.Equals("均值零点_XY"))
            {
                return DataTypeResult_AverageZERO_XY;
            }
            else if (DataStr.Equals("初值漂移_X"))
            {
                return DataTypeResult_StartAngleDrift_X;
            }
            else if (DataStr.Equals("初值漂移_Y"))
            {
                return DataTypeResult_StartAngleDrift_Y;
            }
            else if (DataStr.Equals("区间最大值(绝)_X"))
            {
                return DataTypeResult_MaxInSection_Fabs_X;
            }
            else if (DataStr.Equals("区间最大值(绝)_Y"))
            {
                return DataTypeResult_MaxInSection_Fabs_Y;
            }
            else if (DataStr.Equals("区间极值差_X"))
            {
                return DataTypeResult_DiffMinMaxInSection_X;
            }
            else if (DataStr.Equals("区间极值差_Y"))
            {
                return DataTypeResult_DiffMinMaxInSection_Y;
            }
            else if (DataStr.Equals("双区间最大值差_X"))
            {
                return DataTypeResult_DiffMaxIn2Section_X;
            }
            else if (DataStr.Equals("双区间最大值差_Y"))
            {
                return DataTypeResult_DiffMaxIn2Section_Y;
            }
            else if (DataStr.Equals("双区间最大值(绝)差_X"))
            {
                return DataTypeResult_DiffMaxIn2Section_Fabs_X;
            }
            else if (DataStr.Equals("双区间最大值(绝)差_Y"))
            {
                return DataTypeResult_DiffMaxIn2Section_Fabs_Y;
            }
            else if (DataStr.Equals("均值区间漂移_X"))
            {
                return DataTypeResult_SectionAverageDrift_X;
            }
            else if (DataStr.Equals("均值区间漂移_Y"))
            {
                return DataTypeResult_SectionAverageDrift_Y;
            }
            else if (DataStr.Equals("双区间差最大值(绝)_X"))
            {
                return DataTypeResult_MaxDiffIn2Section_Fabs_X;
            }
            else if (DataStr.Equals("双区间差最大值(绝)_Y"))
            {
                return DataTypeResult_MaxDiffIn2Section_Fabs_Y;
            }
            else if (DataStr.Equals("AY_X"))
            {
                return DataTypeResult_AY_X;
            }
            else if (DataStr.Equals("AY_Y"))
            {
                return DataTypeResult_AY_Y;
            }
            else if (DataStr.Equals("AY"))
            {
                return DataTypeResult_AY;
            }
            else if (DataStr.Equals("双轴差值_X_Y"))
            {
                return DataTypeResult_DiffIn1Channel_X_Y;
            }
            else if (DataStr.Equals("双通道差值_X"))
            {
                return DataTypeResult_DiffIn2Channel_X;
            }
            else if (DataStr.Equals("双通道差值_Y"))
            {
                return DataTypeResult_DiffIn2Channel_Y;
            }
            else if (DataStr.Equals("双轴差值_AX_AY"))
            {
                return DataTypeResult_DiffIn1Channel_AX_AY;
            }
            else if (DataStr.Equals("双通道差值_AX"))
            {
                return DataTypeResult_DiffIn2Channel_AX;
            }
            else if (DataStr.Equals("双通道差值_AY"))
            {
                return DataTypeResult_DiffIn2Channel_AY;
            }
            // Fallback for any unmatched name, including an empty string or one with extra spaces;
            // 0 is not assigned to any data type, so callers can test for it.
            return 0;
        }

        /// <summary>
        /// Takes the code as decimal text and returns its display name, e.g. "26" gives
        /// "区间最大值(绝)_X". The match is exact text, so "08" or " 8" does not match and is returned
        /// unchanged.
        /// </summary>
        public static String GetDataTypeStr(String TestTypeStr)
        {
            switch (TestTypeStr)
            {
                // The case labels are string literals because the DataTypeResult_ fields are not
                // constants; each literal must be kept equal to the field value it stands for.
                case "1":
                    return "X";
                case "2":
                    return "Y";
                case "3":
                    return "AX_X";
                case "4":
                    return "AX_Y";
                case "5":
                    return "AX";
                case "6":
                    return "X&CY";
                case "7":
                    return "Y&CX";
                case "8":
                    return "温漂_X";
                case "9":
                    return "温漂_Y";
                case "10":
                    return "温漂_X&Y";
                case "11":
                    return "温漂_AX";
                case "12":
                    return "温漂_AY";
                case "13":
                    return "温漂_AX&AY";
                case "14":
                    return "ZERO_X";
                case "15":
                    return "ZERO_Y";
                case "16":
                    return "ZERO_XY";
                case "17":
                    return "开关量_1X";
                case "18":
                    return "开关量_1Y";
                case "19":
                    return "开关量_2X";
                case "20":
                    return "开关量_2Y";
                case "21":
                    return "均值零点_X";
                case "22":
                    return "均值零点_Y";
                case "23":
                    return "均值零点_XY";
                case "24":
                    return "初值漂移_X";
                case "25":
                    return "初值漂移_Y";
                case "26":
                    return "区间最大值(绝)_X";
                case "27":
                    return "区间最大值(绝)_Y";
                case "28":
                    return "区间极值差_X";
                case "29":
                    return "区间极值差_Y";
                case "30":
                    return "双区间最大值差_X";
                case "31":
                    return "双区间最大值差_Y";
                case "32":
                    return "双区间最大值(绝)差_X";
                case "33":
                    return "双区间最大值(绝)差_Y";
                case "34":
                    return "均值区间漂移_X";
                case "35":
                    return "均值区间漂移_Y";
                case "36":
                    return "双区间差最大值(绝)_X";
                case "37":
                    return "双区间差最大值(绝)_Y";
                case "38":
                    return "AY_X";
                case "39":
                    return "AY_Y";
                case "40":
                    return "AY";
                case "41":
                    return "双轴差值_X_Y";
                case "42":
                    return "双通道差值_X";
                case "43":
                    return "双通道差值_Y";
                case "44":
                    return "双轴差值_AX_AY";
                case "45":
                    return "双通道差值_AX";
                case "46":
                    return "双通道差值_AY";
                // Unknown codes are echoed back, so "116" returns "116" and a null argument
                // returns null rather than throwing. A caller cannot tell an unknown code from a
                // name without checking the result.
                default:
                    return TestTypeStr;
            }
        }

        /// <summary>
        /// Converts the int to text and reuses the string table, e.g. 41 becomes "41" and then
        /// "双轴差值_X_Y"; 0 or any code outside 1–46 comes back as its own digits.
        /// </summary>
        public static String GetDataTypeStr(int TestType)
        {
            return GetDataTypeStr("" + TestType);
        }

        /// <summary>
        /// Rebuilds the list of selectable names and returns the same object it stores in
        /// m_ListStr_DataTypeName. Changes a caller makes to the returned list are therefore
        /// visible through the field until the next call replaces it. The list holds 40 names: the
        /// six temperature drift codes 8–13 and the cached codes 116 and 117 are not included.
        /// </summary>
        public static List<String> GetListStr_DataTypeName()
        {
            // A fresh list on every call means repeated calls do not pile up duplicate names.
            m_ListStr_DataTypeName = new List<String>();
            //数据计算类型列表
            int Temp_Int;
            String Temp_Str;

            //数据计算类型_X
            Temp_Int = DataTypeResult_X;
            // The name is taken from GetDataTypeStr rather than written out, so the list always
            // agrees with the code-to-name table.
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_Y
            Temp_Int = DataTypeResult_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AX
            Temp_Int = DataTypeResult_AX;
            // List order is not numeric order: AX (code 5) is placed before AX_X (3) and AX_Y (4).
            // A list index therefore never equals the code; index 2 holds code 5, so a chosen name
            // must be mapped back with GetDataType.
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AX-X
            Temp_Int = DataTypeResult_AX_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AX-Y
            Temp_Int = DataTypeResult_AX_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AY
            Temp_Int = DataTypeResult_AY;
            // The AY group, codes 38–40, is placed here next to the AX group, ahead of X&CY (6),
            // even though its codes are defined later.
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AY_X
            Temp_Int = DataTypeResult_AY_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据AY_Y
            Temp_Int = DataTypeResult_AY_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据X&CY
            Temp_Int = DataTypeResult_X_CY;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据Y&CX
            Temp_Int = DataTypeResult_Y_CX;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据_ZERO_X
            Temp_Int = DataTypeResult_ZERO_X;
            // The list skips straight from Y&CX (7) to ZERO_X (14), leaving the temperature drift
            // names 8–13 out of the selection.
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据_ZERO_Y
            Temp_Int = DataTypeResult_ZERO_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //测量数据_ZERO_XY
            Temp_Int = DataTypeResult_ZERO_XY;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DIStatus_1X
            Temp_Int = DataTypeResult_DIStatus_1X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DIStatus_1Y
            Temp_Int = DataTypeResult_DIStatus_1Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DIStatus_2X
            Temp_Int = DataTypeResult_DIStatus_2X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DIStatus_2Y
            Temp_Int = DataTypeResult_DIStatus_2Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_AverageZERO_X
            Temp_Int = DataTypeResult_AverageZERO_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_AverageZERO_Y
            Temp_Int = DataTypeResult_AverageZERO_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_AverageZERO_XY
            Temp_Int = DataTypeResult_AverageZERO_XY;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_StartAngleDrift_X
            Temp_Int = DataTypeResult_StartAngleDrift_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_StartAngleDrift_Y
            Temp_Int = DataTypeResult_StartAngleDrift_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_MaxInSection_Fabs_X
            Temp_Int = DataTypeResult_MaxInSection_Fabs_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_MaxInSection_Fabs_Y
            Temp_Int = DataTypeResult_MaxInSection_Fabs_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMinMaxInSection_X
            Temp_Int = DataTypeResult_DiffMinMaxInSection_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMinMaxInSection_Y
            Temp_Int = DataTypeResult_DiffMinMaxInSection_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMaxIn2Section_X
            Temp_Int = DataTypeResult_DiffMaxIn2Section_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMaxIn2Section_Y
            Temp_Int = DataTypeResult_DiffMaxIn2Section_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMaxIn2Section_Fabs_X
            Temp_Int = DataTypeResult_DiffMaxIn2Section_Fabs_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_DiffMaxIn2Section_Fabs_Y
            Temp_Int = DataTypeResult_DiffMaxIn2Section_Fabs_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_SectionAverageDrift_X
            Temp_Int = DataTypeResult_SectionAverageDrift_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_SectionAverageDrift_Y
            Temp_Int = DataTypeResult_SectionAverageDrift_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_MaxDiffIn2Section_Fabs_X
            Temp_Int = DataTypeResult_MaxDiffIn2Section_Fabs_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //数据计算类型_MaxDiffIn2Section_Fabs_Y
            Temp_Int = DataTypeResult_MaxDiffIn2Section_Fabs_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双轴差值_X_Y
            Temp_Int = DataTypeResult_DiffIn1Channel_X_Y;
            // The six difference types, codes 41–46, are appended last in numeric order, which
            // makes this the final block of the 40 entries.
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双通道差值_X
            Temp_Int = DataTypeResult_DiffIn2Channel_X;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双通道差值_Y
            Temp_Int = DataTypeResult_DiffIn2Channel_Y;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双轴差值_AX_AY
            Temp_Int = DataTypeResult_DiffIn1Channel_AX_AY;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双通道差值_AX
            Temp_Int = DataTypeResult_DiffIn2Channel_AX;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            //双通道差值_AY
            Temp_Int = DataTypeResult_DiffIn2Channel_AY;
            Temp_Str = GetDataTypeStr("" + Temp_Int);
            m_ListStr_DataTypeName.Add(Temp_Str);

            // Returns the stored field itself, not a copy.
            return m_ListStr_DataTypeName;
        }
    }
    #endregion

    #region 计算方式定义

    /// <summary>
    /// Codes and names for how a result is calculated, with the same two-way mapping pattern as
    /// ADCDataType but only five entries, 1 through 5.
    /// </summary>
    public class ADCTestWay
    {
        public ADCTestWay()
        {
        }
        /// <summary>
        /// Maps a name to its calculation-way code by exact ordinal comparison, e.g. "线性度&amp;灵敏度"
        /// gives 5; a null argument throws NullReferenceException.
        /// </summary>
        public static int GetTestWay(String DataStr)
        {
            if (DataStr.Equals("准确度"))
            {
                return TestWayResult_Accuracy;
            }
            else if (DataStr.Equals("精度"))
            {
                return TestWayResult_Precision;
            }
            else if (DataStr.Equals("线性度"))
            {
                return TestWayResult_FS;
            }
            else if (DataStr.Equals("灵敏度"))
            {
                return TestWayResult_Sen;
            }
            else if (DataStr.Equals("线性度&灵敏度"))
            {
                return TestWayResult_FS_Sen;
            }
            // Unlike GetDataType, an unmatched name here falls back to TestWayResult_Accuracy (1)
            // rather than 0. A misspelt name therefore cannot be told apart from a real "准确度".
            return TestWayResult_Accuracy;
        }

        /// <summary>
        /// Takes the code as decimal text and returns its name; the case labels must match the
        /// TestWayResult_ field values.
        /// </summary>
        public static String GetTestWayStr(String TestWayStr)
        {
            switch (TestWayStr)
            {
                case "1":
                    return "准确度";
                case "2":
                    return "精度";
                case "3":
                    return "线性度";
                case "4":
                    return "灵敏度";
                case "5":
                    return "线性度&灵敏度";
                // Any other text, including "0", "6" or null, is returned unchanged.
                default:
                    return TestWayStr;
            }
        }

        /// <summary>
        /// Int overload; 3 becomes "3" and then "线性度", and an out-of-range value comes back as its
        /// own digits.
        /// </summary>
        public static String GetTestWayStr(int TestWay)
        {
            return GetTestWayStr("" + TestWay);
        }

        //计算方式：准确度
        public static int TestWayResult_Accuracy = 1;
        //计算方式：精度
        public static int TestWayResult_Precision = 2;
        //计算方式：线性度
        public static int TestWayResult_FS = 3;
        //计算方式：灵敏度
        public static int TestWayResult_Sen = 4;
        //计算方式：线性度、灵敏度
        public static int TestWayResult_FS_Sen = 5;
    }
    #endregion

    #region 数据转换处理
    /// <summary>
    /// Static helpers that swap commas and CRLF pairs for substitute strings and back again. The
    /// instance constructor and Reset hold no state.
    /// </summary>
    public class DataConvert
    {
        public DataConvert()
        {
        }

        /// <summary>
        /// Has an empty body; calling it has no effect on any data.
        /// </summary>
        public void Reset()
        {
        }
        #region public
        //字符串转换，逗号、换行转换为替代字符
        public static String GetStr_Replace(String DataStr)
        {
            // Commas are replaced first, then "\r\n" pairs. A lone "\n" or "\r" is left untouched,
            // e.g. "a,b\nc" keeps its "\n" while its comma is replaced. A null argument throws
            // NullReferenceException.
            String Temp_Str = DataStr.Replace(",", DalriDor_GalralixStr.m_DataStr_Comma);
            // Only the two-character CRLF sequence is matched, so text with Unix line endings
            // keeps its breaks after conversion.
            Temp_Str = Temp_Str.Replace("\r\n", DalriDor_GalralixStr.m_DataStr_Enter);
            return Temp_Str;
        }
        //字符串转换，替代字符还原为逗号、换行
        public static String GetStr_UnReplace(String DataStr)
        {
            // Reverses GetStr_Replace using the same two substitute strings from
            // DalriDor_GalralixStr. The round trip gives back the original only when that original
            // did not already contain either substitute string, since such text is also turned
            // into a comma or CRLF here.
            String Temp_Str = DataStr.Replace(DalriDor_GalralixStr.m_DataStr_Comma, ",");
            // Restores CRLF after commas, the same order of steps as in GetStr_Replace.
            Temp_Str = Temp_Str.Replace(DalriDor_GalralixStr.m_DataStr_Enter, "\r\n");
            return Temp_Str;
        }
        #endregion

    }
    #endregion

    #region 步骤各参数名定义
    /// <summary>
    /// Key names for step parameters. Each value equals its field name with the SPN_ prefix
    /// removed, and changing a value changes the key text used by every piece of code that reads or
    /// writes with that field.
    /// </summary>
    public class StepParamName
    {
        public StepParamName()
        {
        }

        /// <summary>
        /// The key for the step type entry; the remaining keys follow the same one-to-one name
        /// pattern.
        /// </summary>
        public static String SPN_StepCBT = "StepCBT";
        public static String SPN_StepName = "StepName";
        public static String SPN_StepSubType = "StepSubType";
        public static String SPN_StepNote = "StepNote";
        public static String SPN_SectionName = "SectionName";
        public static String SPN_IsCanLoop = "IsCanLoop";
        public static String SPN_LoopType = "LoopType";
        public static String SPN_CycleCount = "CycleCount";
        public static String SPN_CycleTimes = "CycleTimes";
        public static String SPN_FileVersion = "FileVersion";
        public static String SPN_FileNote = "FileNote";
        /// <summary>
        /// Key for the error handling entry of a step.
        /// </summary>
        public static String SPN_ErrorGo = "ErrorGo";
        /// <summary>
        /// Nine numbered user command keys, UserCMD1 through UserCMD9, each paired with a matching
        /// CmdName_ key below.
        /// </summary>
        public static String SPN_UserCMD1 = "UserCMD1";
        public static String SPN_UserCMD2 = "UserCMD2";
        public static String SPN_UserCMD3 = "UserCMD3";
        public static String SPN_UserCMD4 = "UserCMD4";
        public static String SPN_UserCMD5 = "UserCMD5";
        public static String SPN_UserCMD6 = "UserCMD6";
        public static String SPN_UserCMD7 = "UserCMD7";
        public static String SPN_UserCMD8 = "UserCMD8";
        public static String SPN_UserCMD9 = "UserCMD9";
        /// <summary>
        /// Name keys for the nine user commands, numbered in the same way so that entry n here goes
        /// with UserCMD n above.
        /// </summary>
        public static String SPN_CmdName_UserCMD1 = "CmdName_UserCMD1";
        public static String SPN_CmdName_UserCMD2 = "CmdName_UserCMD2";
        public static String SPN_CmdName_UserCMD3 = "CmdName_UserCMD3";
        public static String SPN_CmdName_UserCMD4 = "CmdName_UserCMD4";
        public static String SPN_CmdName_UserCMD5 = "CmdName_UserCMD5";
        public static String SPN_CmdName_UserCMD6 = "CmdName_UserCMD6";
        public static String SPN_CmdName_UserCMD7 = "CmdName_UserCMD7";
        public static String SPN_CmdName_UserCMD8 = "CmdName_UserCMD8";
        public static String SPN_CmdName_UserCMD9 = "CmdName_UserCMD9";

        /// <summary>
        /// Power parameter keys, kept apart from the command keys.
        /// </summary>
        public static String SPN_PowerSource = "PowerSource";
        public static String SPN_VoltageRange = "VoltageRange";

        //RS指令通用
        public static String SPN_CMD_CMD_Normal = "CMD_CMD_Normal";
        /// <summary>
        /// Further keys in the CMD_CMD_ family started by CMD_CMD_Normal, each taken literally from
        /// its field name.
        /// </summary>
        public static String SPN_CMD_CMD_Can = "CMD_CMD_Can";
        public static String SPN_CMD_CMD_Return = "CMD_CMD_Return";

        /// <summary>
        /// Two more keys in the same CMD_CMD_ family, named after their fields in the same way.
        /// </summary>
        public static String SPN_CMD_CMD_Analog = "CMD_CMD_Analog";
        public static String SPN_CMD_CMD_Correct = "CMD_CMD_Correct";


        //运行参数帧-方向指令对应的特殊指令
        public static String SPN_Param_DirControl_SpecialCMD = "Param_DirControl_SpecialCMD";
        //特殊指令发送
        public static String SPN_CMD_PSNSend_SpecialCMD = "CMD_PSNSend_SpecialCMD";
        //特殊指令返回
        public static String SPN_CMD_PSNReturn_SpecialCMD = "CMD_PSNReturn_SpecialCMD";
        //假指令
        public static String SPN_CMD_TestCMD_SpecialCMD = "CMD_TestCMD_SpecialCMD";
    }
    #endregion
}
