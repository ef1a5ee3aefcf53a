/*
 * Builds the step records that make up a test program. Each public static method takes values a
 * caller has already gathered, usually as an ordered list of strings. It returns a new
 * StepParamItem whose m_ListStr_Name and m_ListStr_Data lists are filled side by side, so the
 * value at each position belongs to the name at the same position. Every StepParamItem builder
 * stores the step's ClickedButtonType first, often loop settings next, then a display name and a
 * sub-type number, then the caller's values in a fixed order; methods taking StepSubType pick the
 * parameter set from it, and several return null for a sub-type they do not know. The two
 * ProParamItem builders instead return a freshly defaulted product-parameter object, and the class
 * keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalriDor
{
    /// <summary>
    /// Holds only static factory methods and no fields, so calls do not affect one another and each
    /// caller owns the new item it gets back.
    /// </summary>
    public class GenerateSPI
    {
        #region 文件信息
        /// <summary>
        /// Builds the file-information step. After three fixed values, the whole caller list is
        /// appended in order. Each value lines up with its name only when the list holds exactly 20
        /// strings in name order: file version, file note, the nine user commands, then the nine
        /// command names.
        /// </summary>
        public static StepParamItem GetSPI_FileInfor(List<string> ListDataStr)
        {
            // The name list is filled completely first, 23 entries, before any value is added; the
            // value list is then built to follow the same order.
            StepParamItem STPrItem_FileInfor = new StepParamItem();
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_FileVersion);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_FileNote);

            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD1);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD2);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD3);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD4);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD5);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD6);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD7);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD8);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_UserCMD9);

            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD1);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD2);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD3);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD4);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD5);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD6);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD7);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD8);
            STPrItem_FileInfor.m_ListStr_Name.Add(StepParamName.SPN_CmdName_UserCMD9);

            // Fixed values for the first three names: the step type in string form, a constant
            // display name, and sub-type "0".
            STPrItem_FileInfor.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_FileInfor));
            STPrItem_FileInfor.m_ListStr_Data.Add("文件信息");
            STPrItem_FileInfor.m_ListStr_Data.Add("0");

            // Copies every caller value. The Count check means an empty list adds nothing and
            // returns an item with only the three fixed values; a null list throws
            // NullReferenceException at Count.
            int i = 0;
            if (0 < ListDataStr.Count)
            {
                do
                {
                    STPrItem_FileInfor.m_ListStr_Data.Add(ListDataStr[i]);
                    i++;
                }
                while (i < ListDataStr.Count);
            }
            return STPrItem_FileInfor;
        }
        #endregion

        #region 产品参数
        /// <summary>
        /// 生成 产品参数 项
        /// </summary>
        public static ProParamItem GetPPI_ProParam(List<string> ListDataStr)
        {
            // Each call returns a new ProParamItem holding whatever LoadDefaultData puts in it, so
            // separate calls never share one instance.
            ProParamItem ProParam_Item = new ProParamItem();

            ProParam_Item.LoadDefaultData();

            return ProParam_Item;
        }
        #endregion

        #region 电源控制
        /// <summary>
        /// 生成 电源控制 项
        /// </summary>
        public static StepParamItem GetSPI_PowerControl(List<string> ListDataStr, int StepSubType)
        {
            // Filled as name/value pairs in step: the step type, then loop type and cycle count,
            // then step name and sub-type, then the parameters of the chosen sub-type.
            StepParamItem STPrItem_PowerControl = new StepParamItem();
            STPrItem_PowerControl.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_PowerControl.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_PowerControl));

            STPrItem_PowerControl.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            STPrItem_PowerControl.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            // Only sub-type 3 stores loop type 0; sub-types 0, 1 and 2, and any unknown value,
            // store -100. The following line stores cycle count 0 whatever the sub-type is.
            if (StepSubType != 3)
            {
                STPrItem_PowerControl.m_ListStr_Data.Add(string.Format("{0}", -100));
            }
            else
            {
                STPrItem_PowerControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
            }
            STPrItem_PowerControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));

            STPrItem_PowerControl.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_PowerControl.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);
            // Sub-type 0 needs two values: [0] for PowerSource and [1] for VoltageRange. [0] also
            // forms the display name, and a list shorter than two throws
            // ArgumentOutOfRangeException from the indexer.
            if (StepSubType == 0)
            {
                STPrItem_PowerControl.m_ListStr_Name.Add("PowerSource_PowerParam_PowerControl");
                STPrItem_PowerControl.m_ListStr_Name.Add("VoltageRange_PowerParam_PowerControl");

                STPrItem_PowerControl.m_ListStr_Data.Add("电源参数：" + ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add("0");

                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[1]);
            }
            else if (StepSubType == 1)
            {
                // Sub-type 1, covering all channels, takes [0] operate type and [1] delay, and
                // stores sub-type "1".
                STPrItem_PowerControl.m_ListStr_Name.Add("OperateType_AllChannel_PowerControl");
                STPrItem_PowerControl.m_ListStr_Name.Add("Delay_AllChannel_PowerControl");

                STPrItem_PowerControl.m_ListStr_Data.Add("所有通道电源：" + ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add("1");

                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[1]);
            }
            else if (StepSubType == 2)
            {
                // Sub-type 2 targets one channel and needs three values: [0] channel ID, [1]
                // operate type, [2] delay. For example ["3", "1", "500"] gives the step name 通道 3
                // 电源：1, sub-type "2", then the three values as given.
                STPrItem_PowerControl.m_ListStr_Name.Add("ChannelID_SingleChannel_PowerControl");
                STPrItem_PowerControl.m_ListStr_Name.Add("OperateType_SingleChannel_PowerControl");
                STPrItem_PowerControl.m_ListStr_Name.Add("Delay_SingleChannel_PowerControl");

                STPrItem_PowerControl.m_ListStr_Data.Add("通道 " + ListDataStr[0] + " 电源：" + ListDataStr[1]);
                STPrItem_PowerControl.m_ListStr_Data.Add("2");

                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[2]);
            }
            else if (StepSubType == 3)
            {
                // Sub-type 3 takes [0] operate type and [1] delay; it is the one sub-type whose
                // loop type was stored as 0 above.
                STPrItem_PowerControl.m_ListStr_Name.Add("OperateType_CurChannel_PowerControl");
                STPrItem_PowerControl.m_ListStr_Name.Add("Delay_CurChannel_PowerControl");

                STPrItem_PowerControl.m_ListStr_Data.Add("通道电源循环：" + ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add("3");

                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_PowerControl.m_ListStr_Data.Add(ListDataStr[1]);
            }
            else
            {
                // Any other sub-type drops the partly built item and returns null, so callers have
                // to check the result before using it.
                STPrItem_PowerControl = null;
            }
            return STPrItem_PowerControl;
        }
        #endregion

        #region 开关产品
        /// <summary>
        /// 生成 开关产品 项
        /// </summary>
        public static ProParamItem GetSPI_ProParam_Switch(List<string> ListDataStr)
        {
            // Like GetPPI_ProParam, each call returns a new ProParamItem filled by
            // LoadDefaultData.
            ProParamItem ProParam_Item = new ProParamItem();

            ProParam_Item.LoadDefaultData();

            return ProParam_Item;
        }
        #endregion

        #region 转台控制
        /// <summary>
        /// 生成 转台控制 项
        /// </summary>
        public static StepParamItem GetSPI_MotorControl(List<string> ListDataStr, int StepSubType)
        {
            // Same layout as the power step: step type, loop type, cycle count, step name,
            // sub-type, then the sub-type's own parameters.
            StepParamItem STPrItem_MotorControl = new StepParamItem();
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_MotorControl));

            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            // Sub-type 0 stores loop type -100; every other value, including ones not handled
            // below, stores 1. Cycle count is 0 in every case.
            if (StepSubType == 0)
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", -100));
            }
            else
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", 1));
            }
            STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));


            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);
            // Sub-type 1 needs only [0], the angle. For example "90" gives the step name 转台旋转：90°
            // and sub-type "1".
            if (StepSubType == 1)
            {
                STPrItem_MotorControl.m_ListStr_Name.Add("Angle_Motor_Run");

                STPrItem_MotorControl.m_ListStr_Data.Add("转台旋转：" + ListDataStr[0] + "°");
                STPrItem_MotorControl.m_ListStr_Data.Add("1");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
            }
            else if (StepSubType == 2)
            {
                // Sub-type 2 also takes only [0], the angle, stored under Angle_Motor_RunTo with a
                // different step-name prefix and sub-type "2".
                STPrItem_MotorControl.m_ListStr_Name.Add("Angle_Motor_RunTo");

                STPrItem_MotorControl.m_ListStr_Data.Add("转台旋转至：" + ListDataStr[0] + "°");
                STPrItem_MotorControl.m_ListStr_Data.Add("2");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
            }
            else if (StepSubType == 3)
            {
                // Sub-type 3 needs four values in name order: [0] axis, [1] angle, [2] deviation,
                // [3] wait time. The step name is built from [0] and [1].
                STPrItem_MotorControl.m_ListStr_Name.Add("Axis_Motor_RunDigital");
                STPrItem_MotorControl.m_ListStr_Name.Add("Angle_Motor_RunDigital");
                STPrItem_MotorControl.m_ListStr_Name.Add("Deviation_Motor_RunDigital");
                STPrItem_MotorControl.m_ListStr_Name.Add("WaitTime_Motor_RunDigital");

                STPrItem_MotorControl.m_ListStr_Data.Add("使产品 " + ListDataStr[0] + " 输出：" + ListDataStr[1] + "°");
                STPrItem_MotorControl.m_ListStr_Data.Add("3");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
            }
            else if (StepSubType == 4)
            {
                // Sub-type 4 needs five values, and the order differs from sub-type 3: [0] axis,
                // [1] output value, [2] deviation, [3] angle, [4] wait time.
                STPrItem_MotorControl.m_ListStr_Name.Add("Axis_Motor_RunAnalog");
                STPrItem_MotorControl.m_ListStr_Name.Add("OutputValue_Motor_RunAnalog");
                STPrItem_MotorControl.m_ListStr_Name.Add("Deviation_Motor_RunAnalog");
                STPrItem_MotorControl.m_ListStr_Name.Add("Angle_Motor_RunAnalog");
                STPrItem_MotorControl.m_ListStr_Name.Add("WaitTime_Motor_RunAnalog");

                STPrItem_MotorControl.m_ListStr_Data.Add("使模拟量 " + ListDataStr[0] + " 输出：" + ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add("4");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[4]);
            }
            else
            {
                // Sub-type 0 and any value not matched above end here, and this method never
                // returns null. The result is a zeroing step stored as sub-type "0" with no extra
                // parameters, and the list is never read on this path, so it may be empty or null.
                STPrItem_MotorControl.m_ListStr_Data.Add("转台清零");
                STPrItem_MotorControl.m_ListStr_Data.Add("0");
            }
            return STPrItem_MotorControl;
        }
        #endregion

        #region 指令控制
        /// <summary>
        /// 生成 指令控制 项
        /// </summary>
        public static StepParamItem GetSPI_RSCMDControl(List<string> ListDataStr, int StepSubType)
        {
            // Command steps start with their type, then loop type and cycle count, like the power
            // and turntable steps.
            StepParamItem STPrItem_MotorControl = new StepParamItem();
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_RSCMDControl));

            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            // Only sub-type 1 stores loop type -100; all other values store 0, and cycle count is
            // always 0.
            if (StepSubType == 1)
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", -100));
            }
            else
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
            }
            STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));

            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);
            // Sub-type 0 needs three values: [0] the command, also shown in the step name, [1] for
            // HexEnabled_CMD_Normal and [2] for SendCount_CMD_Normal.
            if (StepSubType == 0)
            {
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_CMD_Normal);
                STPrItem_MotorControl.m_ListStr_Name.Add("HexEnabled_CMD_Normal");
                STPrItem_MotorControl.m_ListStr_Name.Add("SendCount_CMD_Normal");

                STPrItem_MotorControl.m_ListStr_Data.Add("常规指令：" + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("0");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
            }
            else if (StepSubType == 1)
            {
                // Sub-type 1 needs five values, matching in order the command name
                // SPN_CMD_CMD_Can, then CanID, CanDLC, CanType and CanFormat.
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_CMD_Can);
                STPrItem_MotorControl.m_ListStr_Name.Add("CanID_CMD_Can");
                STPrItem_MotorControl.m_ListStr_Name.Add("CanDLC_CMD_Can");
                STPrItem_MotorControl.m_ListStr_Name.Add("CanType_CMD_Can");
                STPrItem_MotorControl.m_ListStr_Name.Add("CanFormat_CMD_Can");

                STPrItem_MotorControl.m_ListStr_Data.Add("Can指令：" + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("1");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[4]);
            }
            else if (StepSubType == 2)
            {
                // Sub-type 2 pairs [0] with SPN_CMD_CMD_Return and [1] with SPN_ErrorGo, and shows
                // [0] in the step name.
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_CMD_Return);
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_ErrorGo);

                STPrItem_MotorControl.m_ListStr_Data.Add("指令返回：" + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("2");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
            }
            else if (StepSubType == 3)
            {
                // Sub-type 3 takes three values: [0] command, [1] value, [2] axis. Its step-name
                // prefix carries a space after the colon, unlike sub-types 0 to 2.
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_CMD_Analog);
                STPrItem_MotorControl.m_ListStr_Name.Add("Value_CMD_Analog");
                STPrItem_MotorControl.m_ListStr_Name.Add("Axis_CMD_Analog");

                STPrItem_MotorControl.m_ListStr_Data.Add("模拟指令： " + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("3");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
            }
            else if (StepSubType == 4)
            {
                // Sub-type 4 takes four values in name order: command, value, default value and
                // resolution.
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_CMD_Correct);
                STPrItem_MotorControl.m_ListStr_Name.Add("Value_CMD_Correct");
                STPrItem_MotorControl.m_ListStr_Name.Add("DefaultValue_CMD_Correct");
                STPrItem_MotorControl.m_ListStr_Name.Add("Resolution_CMD_Correct");

                STPrItem_MotorControl.m_ListStr_Data.Add("修正指令： " + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("4");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
            }
            else
            {
                // Sub-types outside 0 to 4 return null, as in the power step.
                STPrItem_MotorControl = null;
            }
            return STPrItem_MotorControl;
        }
        #endregion

        #region 数据监测
        /// <summary>
        /// 生成 数据监测 项
        /// </summary>
        public static StepParamItem GetSPI_DataMonitor(List<string> ListDataStr)
        {
            // Has no loop fields and no sub-type choice: the step type, a step name built from
            // [0], sub-type "0", then four values. The list must hold at least four entries or the
            // indexer throws ArgumentOutOfRangeException.
            StepParamItem STPrItem_DataMonitor = new StepParamItem();
            STPrItem_DataMonitor.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_DataMonitor.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_DataMonitor.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_DataMonitor.m_ListStr_Name.Add("Axis_DataMonitor");
            STPrItem_DataMonitor.m_ListStr_Name.Add("Value_DataMonitor");
            STPrItem_DataMonitor.m_ListStr_Name.Add("Deviation_DataMonitor");
            STPrItem_DataMonitor.m_ListStr_Name.Add(StepParamName.SPN_ErrorGo);

            STPrItem_DataMonitor.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_DataMonitor));

            // The step name is the prefix plus [0]; for example "2" gives 数据监测：2.
            STPrItem_DataMonitor.m_ListStr_Data.Add(string.Format("数据监测：{0}", ListDataStr[0]));
            STPrItem_DataMonitor.m_ListStr_Data.Add("0");

            // [0] to [3] go under Axis, Value, Deviation and SPN_ErrorGo, in that order.
            STPrItem_DataMonitor.m_ListStr_Data.Add(ListDataStr[0]);
            STPrItem_DataMonitor.m_ListStr_Data.Add(ListDataStr[1]);
            STPrItem_DataMonitor.m_ListStr_Data.Add(ListDataStr[2]);
            STPrItem_DataMonitor.m_ListStr_Data.Add(ListDataStr[3]);
            return STPrItem_DataMonitor;
        }
        #endregion

        #region 数据保存
        /// <summary>
        /// 生成 数据保存 项
        /// </summary>
        public static StepParamItem GetSPI_DataSave(List<string> ListDataStr, string Name_SaveType)
        {
            // The step name comes from Name_SaveType rather than from the list, so the text shown
            // can differ from the save-type value stored from [0].
            StepParamItem STPrItem_DataSave = new StepParamItem();
            STPrItem_DataSave.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_DataSave.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_DataSave.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_DataSave.m_ListStr_Name.Add("SaveType_DataSave");
            STPrItem_DataSave.m_ListStr_Name.Add("SaveWay_DataSave");
            STPrItem_DataSave.m_ListStr_Name.Add("SaveDiff_DataSave");
            STPrItem_DataSave.m_ListStr_Name.Add("SaveChannel_DataSave");

            STPrItem_DataSave.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_DataSave));

            STPrItem_DataSave.m_ListStr_Data.Add(string.Format("数据保存：{0}", Name_SaveType));
            STPrItem_DataSave.m_ListStr_Data.Add("0");

            // [0] to [3] go under SaveType, SaveWay, SaveDiff and SaveChannel; four entries are
            // required.
            STPrItem_DataSave.m_ListStr_Data.Add(ListDataStr[0]);
            STPrItem_DataSave.m_ListStr_Data.Add(ListDataStr[1]);
            STPrItem_DataSave.m_ListStr_Data.Add(ListDataStr[2]);
            STPrItem_DataSave.m_ListStr_Data.Add(ListDataStr[3]);
            return STPrItem_DataSave;
        }
        #endregion

        #region 结果计算
        /// <summary>
        /// 生成 结果计算 项
        /// </summary>
        public static StepParamItem GetSPI_ResultCalculate(List<string> ListDataStr)
        {
            // Builds the result-calculation step with a fixed step name and sub-type "0".
            StepParamItem STPrItem_ResultCalculate = new StepParamItem();
            STPrItem_ResultCalculate.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_ResultCalculate.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_ResultCalculate.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            // The three fixed values come first; the caller's values then line up with the
            // remaining 24 names.
            STPrItem_ResultCalculate.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_ResultCalculate));

            STPrItem_ResultCalculate.m_ListStr_Data.Add("结果计算");
            STPrItem_ResultCalculate.m_ListStr_Data.Add("0");

            // After the fixed three come data type, test type, test standard and a section-enable
            // flag, then five sections of four names each (enabled, min, max, standard), 24 in
            // all. The caller's list has to follow exactly this order, section 1 first.
            STPrItem_ResultCalculate.m_ListStr_Name.Add("DataType_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("TestType_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("TestStandard_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("SectionEnabled_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("Enabled_Section1_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Min_Section1_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Max_Section1_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Standard_Section1_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("Enabled_Section2_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Min_Section2_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Max_Section2_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Standard_Section2_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("Enabled_Section3_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Min_Section3_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Max_Section3_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Standard_Section3_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("Enabled_Section4_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Min_Section4_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Max_Section4_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Standard_Section4_ResultCalculate");

            STPrItem_ResultCalculate.m_ListStr_Name.Add("Enabled_Section5_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Min_Section5_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Max_Section5_ResultCalculate");
            STPrItem_ResultCalculate.m_ListStr_Name.Add("Standard_Section5_ResultCalculate");

            // Copies every caller value after the fixed three; an empty list adds none, and a null
            // list throws at Count.
            int i = 0;
            if (0 < ListDataStr.Count)
            {
                do
                {
                    STPrItem_ResultCalculate.m_ListStr_Data.Add(ListDataStr[i]);
                    i++;
                }
                while (i < ListDataStr.Count);
            }
            return STPrItem_ResultCalculate;
        }
        #endregion

        #region 参数备份
        /// <summary>
        /// 生成 参数备份 项 
        /// </summary>
        public static StepParamItem GetSPI_ParamBackup(List<string> ListDataStr)
        {
            // Has no sub-type choice; loop type and cycle count are both fixed at "0".
            StepParamItem STPrItem_ParamBackup = new StepParamItem();
            STPrItem_ParamBackup.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_ParamBackup.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            STPrItem_ParamBackup.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);

            STPrItem_ParamBackup.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_ParamBackup.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_ParamBackup.m_ListStr_Name.Add("StartStr_ParamBackup");
            STPrItem_ParamBackup.m_ListStr_Name.Add("LineCount_ParamBackup");

            STPrItem_ParamBackup.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_ParamBackup));

            STPrItem_ParamBackup.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
            STPrItem_ParamBackup.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));

            // The step name uses [1]: for example "12" gives 参数备份：12 行. The values are then stored
            // as [0] under StartStr and [1] under LineCount, so the list needs two entries.
            STPrItem_ParamBackup.m_ListStr_Data.Add(string.Format("参数备份：{0} 行", ListDataStr[1]));
            STPrItem_ParamBackup.m_ListStr_Data.Add("0");

            STPrItem_ParamBackup.m_ListStr_Data.Add(ListDataStr[0]);
            STPrItem_ParamBackup.m_ListStr_Data.Add(ListDataStr[1]);

            return STPrItem_ParamBackup;
        }
        #endregion

        #region 特殊指令
        /// <summary>
        /// 生成 特殊指令 项
        /// </summary>
        public static StepParamItem GetSPI_SpecialCMD(List<string> ListDataStr, int StepSubType)
        {
            // Special-command steps follow the same header layout as the other sub-type builders.
            StepParamItem STPrItem_MotorControl = new StepParamItem();
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_SpecialCMD));

            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            // Sub-types 0 and 2 store loop type -100, while 1, 3 and unknown values store 0. Both
            // branches store cycle count 0.
            if (StepSubType == 0 || StepSubType == 2)
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", -100));
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
            }
            else
            {
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
                STPrItem_MotorControl.m_ListStr_Data.Add(string.Format("{0}", Convert.ToInt32(0)));
            }

            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);
            if (StepSubType == 0)
            {
                // Sub-type 0 takes three values in name order: monitored value name, monitor way
                // and monitor standard; [0] is also shown in the step name.
                STPrItem_MotorControl.m_ListStr_Name.Add("MonitorValueName_ValueMonitor_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add("MonitorWay_ValueMonitor_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add("MonitorStandard_ValueMonitor_SpecialCMD");

                STPrItem_MotorControl.m_ListStr_Data.Add("变量监控：" + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("0");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
            }
            else if (StepSubType == 1)
            {
                STPrItem_MotorControl.m_ListStr_Name.Add("PSNType_PSNSend_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_PSNSend_SpecialCMD);
                STPrItem_MotorControl.m_ListStr_Name.Add("HexEnabled_PSNSend_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add("SendCount_PSNSend_SpecialCMD");

                // Sub-types 1 and 2 read [0] as a selector. Exactly "0" picks the product-serial
                // wording and stores "0" as the type; any other string picks the customer-SN
                // wording and stores "1". The stored type is therefore always "0" or "1", never
                // the raw [0], and a null [0] throws NullReferenceException at Equals.
                if (ListDataStr[0].Equals("0"))
                {
                    STPrItem_MotorControl.m_ListStr_Data.Add("发送产品序列号：" + ListDataStr[1]);
                    STPrItem_MotorControl.m_ListStr_Data.Add("1");

                    STPrItem_MotorControl.m_ListStr_Data.Add("0");
                }
                else
                {
                    STPrItem_MotorControl.m_ListStr_Data.Add("发送客户SN码：" + ListDataStr[1]);
                    STPrItem_MotorControl.m_ListStr_Data.Add("1");

                    STPrItem_MotorControl.m_ListStr_Data.Add("1");
                }

                // The rest of the list goes in unchanged: [1] command, which is also in the step
                // name, [2] hex flag and [3] send count, so four entries are needed.
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
            }
            else if (StepSubType == 2)
            {
                STPrItem_MotorControl.m_ListStr_Name.Add("PSNType_PSNReturn_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_PSNReturn_SpecialCMD);
                STPrItem_MotorControl.m_ListStr_Name.Add("ReturnType_PSNReturn_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_ErrorGo);

                // Uses the same selector rule as sub-type 1; only the wording and the stored
                // sub-type "2" differ.
                if (ListDataStr[0].Equals("0"))
                {
                    STPrItem_MotorControl.m_ListStr_Data.Add("产品序列号返回：" + ListDataStr[1]);
                    STPrItem_MotorControl.m_ListStr_Data.Add("2");

                    STPrItem_MotorControl.m_ListStr_Data.Add("0");
                }
                else
                {
                    STPrItem_MotorControl.m_ListStr_Data.Add("客户SN码返回：" + ListDataStr[1]);
                    STPrItem_MotorControl.m_ListStr_Data.Add("2");

                    STPrItem_MotorControl.m_ListStr_Data.Add("1");
                }

                // [1] command, [2] return type, [3] SPN_ErrorGo, in name order.
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[3]);
            }
            else if (StepSubType == 3)
            {
                // Sub-type 3 takes three values: [0] command, also in the step name, [1] hex flag
                // and [2] send count.
                STPrItem_MotorControl.m_ListStr_Name.Add(StepParamName.SPN_CMD_TestCMD_SpecialCMD);
                STPrItem_MotorControl.m_ListStr_Name.Add("HexEnabled_TestCMD_SpecialCMD");
                STPrItem_MotorControl.m_ListStr_Name.Add("SendCount_TestCMD_SpecialCMD");

                STPrItem_MotorControl.m_ListStr_Data.Add("特殊指令：" + ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add("3");

                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[0]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[1]);
                STPrItem_MotorControl.m_ListStr_Data.Add(ListDataStr[2]);
            }
            else
            {
                // Sub-types outside 0 to 3 return null.
                STPrItem_MotorControl = null;
            }
            return STPrItem_MotorControl;
        }
        #endregion

        #region 延时
        /// <summary>
        /// 生成 延时 项
        /// </summary>
        public static StepParamItem GetSPI_TimeDelay(List<string> ListDataStr)
        {
            // Has no loop fields. It takes one value, the delay: for example "500" gives 延时：500 ms
            // and stores "500" under DelayTime_TimeDelay.
            StepParamItem STPrItem_TimeDelay = new StepParamItem();
            STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_TimeDelay.m_ListStr_Name.Add("DelayTime_TimeDelay");

            STPrItem_TimeDelay.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_TimeDelay));

            STPrItem_TimeDelay.m_ListStr_Data.Add(string.Format("延时：{0} ms", ListDataStr[0]));
            STPrItem_TimeDelay.m_ListStr_Data.Add("0");

            STPrItem_TimeDelay.m_ListStr_Data.Add(ListDataStr[0]);
            return STPrItem_TimeDelay;
        }
        #endregion

        #region 暂停并提示
        /// <summary>
        /// 生成 暂停并提示 项
        /// </summary>
        public static StepParamItem GetSPI_ShowTip(List<string> ListDataStr)
        {
            // The step name is always 程序暂停; the caller's [0] is stored under PauseNote_ShowTip,
            // and that is the only list entry read.
            StepParamItem STPrItem_PauseNote = new StepParamItem();
            STPrItem_PauseNote.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_PauseNote.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_PauseNote.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_PauseNote.m_ListStr_Name.Add("PauseNote_ShowTip");

            STPrItem_PauseNote.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_ShowTip));

            STPrItem_PauseNote.m_ListStr_Data.Add("程序暂停");
            STPrItem_PauseNote.m_ListStr_Data.Add("0");

            STPrItem_PauseNote.m_ListStr_Data.Add(ListDataStr[0]);
            return STPrItem_PauseNote;
        }
        #endregion

        #region 寻零清除
        /// <summary>
        /// 生成 寻零清除 项 
        /// </summary>
        public static StepParamItem GetSPI_ZeroClear(List<string> ListDataStr, int StepSubType)
        {
            // Neither sub-type adds loop fields; only step type, step name, sub-type and, for
            // sub-type 1, one parameter are stored.
            StepParamItem STPrItem_MonitorXL = new StepParamItem();
            STPrItem_MonitorXL.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_MonitorXL.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_ZeroClear));

            STPrItem_MonitorXL.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_MonitorXL.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            // Sub-type 0 reads nothing from the list. That is what lets the parameterless overload
            // below pass null without failing.
            if (StepSubType == 0)
            {
                STPrItem_MonitorXL.m_ListStr_Data.Add("清除寻零角度");
                STPrItem_MonitorXL.m_ListStr_Data.Add("0");
            }
            else if (StepSubType == 1)
            {
                // Sub-type 1 stores [0] under Mode_ZeroMode_ZeroClear and also shows it in the
                // step name.
                STPrItem_MonitorXL.m_ListStr_Name.Add("Mode_ZeroMode_ZeroClear");

                STPrItem_MonitorXL.m_ListStr_Data.Add("寻零模式：" + ListDataStr[0]);
                STPrItem_MonitorXL.m_ListStr_Data.Add("1");
                STPrItem_MonitorXL.m_ListStr_Data.Add(ListDataStr[0]);
            }
            else
            {
                // Any other sub-type returns null.
                STPrItem_MonitorXL = null;
            }

            return STPrItem_MonitorXL;
        }

        /// <summary>
        /// 生成 寻零清除 项
        /// </summary>
        public static StepParamItem GetSPI_ZeroClear()
        {
            // Passes null with sub-type 0. If sub-type 0 were changed to read the list, this call
            // would throw NullReferenceException.
            return GetSPI_ZeroClear(null, 0);
        }
        #endregion

        #region 数据接收类型
        /// <summary>
        /// 生成 数据接收类型 项
        /// </summary>
        public static StepParamItem GetSPI_DataRecType(List<string> ListDataStr)
        {
            // Stores [0] both inside the step name and as the DataRecType value. Formatting a
            // string with {0} yields the same text, so the stored value equals [0].
            StepParamItem STPrItem_DataRecType = new StepParamItem();
            STPrItem_DataRecType.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);

            STPrItem_DataRecType.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            STPrItem_DataRecType.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            STPrItem_DataRecType.m_ListStr_Name.Add("DataRecType");

            STPrItem_DataRecType.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBT_DataRecType));

            STPrItem_DataRecType.m_ListStr_Data.Add(string.Format("数据接收方式：{0}", ListDataStr[0]));
            STPrItem_DataRecType.m_ListStr_Data.Add("0");

            STPrItem_DataRecType.m_ListStr_Data.Add(string.Format("{0}", ListDataStr[0]));
            return STPrItem_DataRecType;
        }
        #endregion

        #region 产品参数-指令
        /// <summary>
        /// 生成 产品参数 项 -- 指令
        /// </summary>
        public static StepParamItem GetSPI_PCNF_ProCMD(List<string> ListDataStr)
        {
            // Product-parameter steps share a five-field header (step type, IsCanLoop, loop type,
            // cycle count, cycle times) ahead of step name and sub-type.
            StepParamItem m_STPrItem_ProCMD = new StepParamItem();
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_ProCMD.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            // 19 names in all. With the 7 fixed values plus [0] to [11], the list must hold 12
            // entries: [0] command type, [1] to [6] serial fields, [7] to [11] CAN fields.
            m_STPrItem_ProCMD.m_ListStr_Name.Add("Index_CMDType_ProCMD");

            m_STPrItem_ProCMD.m_ListStr_Name.Add("CmdStr_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("SendTimes_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("SendCmdType_Hex_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("AckStr_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("DelayTime_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("ReceiveCmdType_Hex_ProCMD");

            m_STPrItem_ProCMD.m_ListStr_Name.Add("CanID_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("Index_CanType_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("Index_CanFormat_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("Index_CanDLC_ProCMD");
            m_STPrItem_ProCMD.m_ListStr_Name.Add("CmdStr_Can_ProCMD");

            // Header values: IsCanLoop "0", loop type "0", cycle count "0", cycle times "1".
            m_STPrItem_ProCMD.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_ProCMD));
            m_STPrItem_ProCMD.m_ListStr_Data.Add("0");
            m_STPrItem_ProCMD.m_ListStr_Data.Add("0");
            m_STPrItem_ProCMD.m_ListStr_Data.Add("0");
            m_STPrItem_ProCMD.m_ListStr_Data.Add("1");
            // "0" in [0] gives a step name built from [1], the serial command string; any other
            // value uses [11], the CAN command string. Both branches store sub-type "0" and the
            // raw [0], and every one of the 12 entries is read whichever branch runs.
            if (ListDataStr[0].Equals("0"))
            {
                m_STPrItem_ProCMD.m_ListStr_Data.Add(string.Format("发送串口指令：") + ListDataStr[1]);
                m_STPrItem_ProCMD.m_ListStr_Data.Add("0");

                m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[0]);
            }
            else
            {
                m_STPrItem_ProCMD.m_ListStr_Data.Add(string.Format("发送Can指令：") + ListDataStr[11]);
                m_STPrItem_ProCMD.m_ListStr_Data.Add("0");

                m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[0]);
            }

            // Serial fields in name order: command string, send times, send hex flag, acknowledge
            // string, delay time, receive hex flag.
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[1]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[2]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[3]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[4]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[5]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[6]);

            // CAN fields in name order: CAN ID, type index, format index, DLC index, CAN command
            // string.
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[7]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[8]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[9]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[10]);
            m_STPrItem_ProCMD.m_ListStr_Data.Add(ListDataStr[11]);
            return m_STPrItem_ProCMD;
        }
        #endregion

        #region 产品参数-电源-电压设置
        /// <summary>
        /// 生成 产品参数 项 -- 电源-电压设置
        /// </summary>
        public static StepParamItem GetSPI_PCNF_Power_Voltage(List<string> ListDataStr)
        {
            // Uses the shared product-parameter header, followed by one value: the voltage
            // setting.
            StepParamItem m_STPrItem_Power_Voltage = new StepParamItem();
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_Power_Voltage.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            m_STPrItem_Power_Voltage.m_ListStr_Name.Add("SetValue_Voltage_Power_Voltage");

            m_STPrItem_Power_Voltage.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_Power_Voltage));
            // IsCanLoop is "1" here and in the power-switch step, and "0" in the other
            // product-parameter steps; the other header values are the same everywhere.
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add("1");
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add("0");
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add("0");
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add("1");

            // For example "12" gives the step name 设置电源电压 12 V; the raw [0] is then stored under
            // SetValue_Voltage_Power_Voltage.
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add(string.Format("设置电源电压 {0} V", ListDataStr[0]));
            m_STPrItem_Power_Voltage.m_ListStr_Data.Add("0");

            m_STPrItem_Power_Voltage.m_ListStr_Data.Add(ListDataStr[0]);
            return m_STPrItem_Power_Voltage;
        }
        #endregion

        #region 产品参数-电源-开关设置
        /// <summary>
        /// 生成 产品参数 项 -- 电源-开关设置
        /// </summary>
        public static StepParamItem GetSPI_PCNF_Power_Switch(List<string> ListDataStr)
        {
            // Uses the shared header with IsCanLoop "1", followed by one power-status value.
            StepParamItem m_STPrItem_Power_Switch = new StepParamItem();
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_Power_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            m_STPrItem_Power_Switch.m_ListStr_Name.Add("Index_PowerStatus_Power_Switch");

            m_STPrItem_Power_Switch.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_Power_Switch));
            m_STPrItem_Power_Switch.m_ListStr_Data.Add("1");
            m_STPrItem_Power_Switch.m_ListStr_Data.Add("0");
            m_STPrItem_Power_Switch.m_ListStr_Data.Add("0");
            m_STPrItem_Power_Switch.m_ListStr_Data.Add("1");

            // "0" shows 关闭 and any other string shows 开启. Only the step name uses this text; the
            // raw [0] is what gets stored.
            string StateStr = "";
            if (ListDataStr[0].Equals("0")) StateStr = "关闭";
            else StateStr = "开启";
            m_STPrItem_Power_Switch.m_ListStr_Data.Add(string.Format("电源输出：") + StateStr);
            m_STPrItem_Power_Switch.m_ListStr_Data.Add("0");

            m_STPrItem_Power_Switch.m_ListStr_Data.Add(ListDataStr[0]);
            return m_STPrItem_Power_Switch;
        }
        #endregion

        #region 产品参数-延时
        /// <summary>
        /// 生成 产品参数 项 -- 延时
        /// </summary>
        public static StepParamItem GetSPI_PCNF_TimeDelay(List<string> ListDataStr)
        {
            // Uses the same DelayTime_TimeDelay value name as GetSPI_TimeDelay, but adds the
            // five-field header and the CBTL_UC_TimeDelay step type.
            StepParamItem m_STPrItem_TimeDelay = new StepParamItem();
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_TimeDelay.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            m_STPrItem_TimeDelay.m_ListStr_Name.Add("DelayTime_TimeDelay");

            m_STPrItem_TimeDelay.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_TimeDelay));
            m_STPrItem_TimeDelay.m_ListStr_Data.Add("0");
            m_STPrItem_TimeDelay.m_ListStr_Data.Add("0");
            m_STPrItem_TimeDelay.m_ListStr_Data.Add("0");
            m_STPrItem_TimeDelay.m_ListStr_Data.Add("1");

            // For example "200" gives 延时时间 200 ms.
            m_STPrItem_TimeDelay.m_ListStr_Data.Add(string.Format("延时时间 {0} ms", ListDataStr[0]));
            m_STPrItem_TimeDelay.m_ListStr_Data.Add("0");

            m_STPrItem_TimeDelay.m_ListStr_Data.Add(ListDataStr[0]);
            return m_STPrItem_TimeDelay;
        }
        #endregion

        #region 产品参数-监测开关
        /// <summary>
        /// 生成 产品参数 项 -- 监测开关
        /// </summary>
        public static StepParamItem GetSPI_PCNF_Monitor_Switch(List<string> ListDataStr)
        {
            // Uses the shared header with IsCanLoop "0", followed by five monitor settings.
            StepParamItem m_STPrItem_SPI_PCNF_Monitor_Switch = new StepParamItem();
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            // Five value names: monitor switch index, data type index, interval, analog min and
            // analog max, filled from [0] to [4] in that order.
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add("Index_DataMonitor_Monitor_Switch");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add("Index_DataType_Monitor_Switch");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add("Interval_Monitor_Switch");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add("AnalogMin_Monitor_Switch");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Name.Add("AnalogMax_Monitor_Switch");

            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_Monitor_Switch));
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add("1");

            string StateStr = "";
            // "0" in [0] shows 关闭 and anything else 开启; the raw [0] is still the value stored.
            if (ListDataStr[0].Equals("0")) StateStr = "关闭";
            else StateStr = "开启";
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(string.Format("数据监测：") + StateStr);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add("0");

            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(ListDataStr[0]);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(ListDataStr[1]);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(ListDataStr[2]);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(ListDataStr[3]);
            m_STPrItem_SPI_PCNF_Monitor_Switch.m_ListStr_Data.Add(ListDataStr[4]);
            return m_STPrItem_SPI_PCNF_Monitor_Switch;
        }
        #endregion

        #region 产品参数-数据实时读取控制
        /// <summary>
        /// 生成 产品参数 项 -- 数据实时读取控制
        /// </summary>
        public static StepParamItem GetSPI_PCNF_ProReadParam_RealData(List<string> ListDataStr)
        {
            // Uses the shared header with IsCanLoop "0", followed by five real-time read settings.
            StepParamItem m_STPrItem_SPI_PCNF_ProReadParam_RealData = new StepParamItem();
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_IsCanLoop);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_LoopType);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_CycleCount);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_CycleTimes);

            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add(StepParamName.SPN_StepSubType);

            // Five value names: read switch index, data type index, command string, send hex flag
            // and read interval, filled from [0] to [4].
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add("Index_DataReadSwitch_ProReadParam_RealData");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add("Index_DataType_ProReadParam_RealData");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add("CmdStr_ProReadParam_RealData");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add("SendCmdType_Hex_ProReadParam_RealData");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Name.Add("ReadInterval_ProReadParam_RealData");

            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(string.Format("{0}", ClickedButtonType.CBTL_UC_ProReadParam_RealData));
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add("0");
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add("1");

            string StateStr = "";
            // "0" in [0] shows 停止 and anything else 开始. Five entries are needed, or the indexer
            // throws ArgumentOutOfRangeException.
            if (ListDataStr[0].Equals("0")) StateStr = "停止";
            else StateStr = "开始";
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(string.Format("数据连续读取：") + StateStr);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add("0");

            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(ListDataStr[0]);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(ListDataStr[1]);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(ListDataStr[2]);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(ListDataStr[3]);
            m_STPrItem_SPI_PCNF_ProReadParam_RealData.m_ListStr_Data.Add(ListDataStr[4]);
            return m_STPrItem_SPI_PCNF_ProReadParam_RealData;
        }
        #endregion
    }
}
