/*
 * Relabels the whole main window in Simplified Chinese or English and resizes layout columns to
 * suit the chosen language. A single call reads m_CParam.LanguageType and switches three string
 * sources to that language: the Sunny.UI built-in strings, the DalriDor_SunnyUI tip strings and
 * m_LanParam. It then copies m_LanParam's strings onto group boxes, tab pages, labels, buttons,
 * tool-strip items and tooltips. Buttons whose text depends on runtime state (display paused, port
 * open, data saving) check the form's state flags to pick the right variant. Combo boxes are
 * refilled with localized items while their selected index is carried over, so a language switch
 * keeps every chosen option.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Sunny.UI;
using DalriDor;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Any LanguageType other than Language_CH takes the English branch, so an unrecognised
        /// value still produces a complete UI. Each assignment overwrites the previous value, so
        /// repeated calls with the same language and state give the same result.
        /// </summary>
        private void LoadLanguage()
        {
            // Chinese branch: most fixed widths here are narrower than in the English branch, for
            // example 150 px against 180 px for the parameter-page columns.
            if (m_CParam.LanguageType == DataStruct.Language_CH)// 简体中文
            {
                // Switches the Sunny.UI library's own built-in strings to Chinese, separately from
                // the application strings handled by m_LanParam.
                UILocalizeHelper.SetCH();
                DalriDor_SunnyUI.LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
                // Every text assignment below reads a string field of m_LanParam, so its language
                // has to be set here, before those reads.
                m_LanParam.SetLanguageType(DataStruct.Language_CH);
                // The language button's tooltip offers the other language: the Chinese UI shows
                // the switch-to-English tip, and the English branch shows the switch-to-Chinese
                // tip.
                uiToolTip1.SetToolTip(USBtnLanguage, m_LanParam.m_Tips_SwitchEN_ByBtn);

                // 设置TabControlMenu的ItemSize属性，以便单个Page的标签文本可以完整显示
                TabControlMenu.ItemSize = new Size(100, 35);

                // Each replacement is an absolute pixel width, and the index must already exist in
                // that table's ColumnStyles, otherwise the indexer throws. Both branches replace
                // exactly the same set of columns, so switching back and forth never leaves a
                // width from the other language behind.
                TLP_DeviceParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_ComParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_MQTTParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_AngleMode.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_ShockMode.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_GPSParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_SpecialParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);

                // TLP_SysParam totals 90+90+40+90+10+90 = 410 px here, against
                // 40+135+40+155+10+135 = 515 px in English; columns 2 and 4 stay at 40 and 10 in
                // both.
                TLP_SysParam.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 90);
                TLP_SysParam.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 90);
                TLP_SysParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 40);
                TLP_SysParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 90);
                TLP_SysParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 10);
                TLP_SysParam.ColumnStyles[5] = new ColumnStyle(SizeType.Absolute, 90);
                // Column 3 of TLP_MQTTParam is the one width that is larger in Chinese (266 px)
                // than in English (250 px).
                TLP_MQTTParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 266);

                // Network columns 2, 4 and 6 are 126 px each here, 378 px in total, while English
                // gives them 136, 150 and 169 px, 455 px in total.
                TLP_NetworkParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 126);
                TLP_NetworkParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 126);
                TLP_NetworkParam.ColumnStyles[6] = new ColumnStyle(SizeType.Absolute, 126);
            }
            else// 英语。不是简体中文，就认为其它文字也默认英语
            {
                // The DalriDor language value and the DataStruct value given to m_LanParam must
                // name the same language, or tips and labels would disagree.
                UILocalizeHelper.SetEN();
                DalriDor_SunnyUI.LoadTipStr(DalriDor.Galralix_LanguageType.Language_EN);
                m_LanParam.SetLanguageType(DataStruct.Language_EN);
                uiToolTip1.SetToolTip(USBtnLanguage, m_LanParam.m_Tips_SwitchCH_ByBtn);

                // 设置TabControlMenu的ItemSize属性，以便单个Page的标签文本可以完整显示
                TabControlMenu.ItemSize = new Size(132, 35);

                // English uses 180 px for these columns, 30 px more than the Chinese 150.
                TLP_DeviceParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_ComParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_MQTTParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_AngleMode.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_ShockMode.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_GPSParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 180);
                TLP_SpecialParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 180);

                // Column 0 shrinks from 90 px in Chinese to 40 px here, while columns 1, 3 and 5
                // grow, which shifts space toward those columns.
                TLP_SysParam.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 40);
                TLP_SysParam.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 135);
                TLP_SysParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 40);
                TLP_SysParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 155);
                TLP_SysParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 10);
                TLP_SysParam.ColumnStyles[5] = new ColumnStyle(SizeType.Absolute, 135);
                TLP_MQTTParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 250);

                TLP_NetworkParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 136);
                TLP_NetworkParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_NetworkParam.ColumnStyles[6] = new ColumnStyle(SizeType.Absolute, 169);
            }

            // The title is the localized system title plus a version suffix written as a literal,
            // appended the same way in both languages, so a new version means editing this line.
            Text = m_LanParam.m_SystemTitle + " V1.15.0326";

            //===================  产品参数  ===============================
            GpB_ProductInfor.Text = m_LanParam.m_GpB_ProductInfor;
            // Tool-strip items take ToolTipText directly, whereas the ordinary controls in this
            // method get their tooltips through uiToolTip1.SetToolTip.
            TS_BtnSave_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Save;
            TS_BtnClear_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Clear;
            TS_BtnShowOption.ToolTipText = m_LanParam.m_Tips_TS_ShowDataType_Set;
            TS_BtnSend_ProductInfor.Text = m_LanParam.m_TS_ShowDataType_Send;
            TS_BtnReceive_ProductInfor.Text = m_LanParam.m_TS_ShowDataType_Debug;
            TS_BtnReceive_ProductInfor_Real.Text = m_LanParam.m_TS_ShowDataType_Real;
            TS_Label_DateTimeFormat_ProductInfor.Text = m_LanParam.m_TS_DateTimeFormat;

            //===================  实时数据  ===============================
            GpB_RealData.Text = m_LanParam.m_GpB_RealData; 
            Label_Name_X.Text = m_LanParam.m_Label_Data_X_RealData;
            Label_Name_Y.Text = m_LanParam.m_Label_Data_Y_RealData;
            Label_Name_Z.Text = m_LanParam.m_Label_Data_Z_RealData;
            Label_Name_T0.Text = m_LanParam.m_Label_Data_T0_RealData;
            Label_Name_T1.Text = m_LanParam.m_Label_Data_T1_RealData;
            Label_Name_V.Text = m_LanParam.m_Label_Data_V_RealData;

            //===================  串口连接参数  ===============================
            GpB_ConnectParam.Text = m_LanParam.m_GpB_ConnectParam;
            Label_PortName.Text = m_LanParam.m_Label_PortName_ConnectParam;
            Label_Baudrate.Text = m_LanParam.m_Label_Baudrate_ConnectParam;
            // The refresh button gets only a tooltip here; no caption for it is set in this
            // method.
            uiToolTip1.SetToolTip(BtnRefresh_PortNameList, m_LanParam.m_Tips_BtnRefresh_PortNameList_ConnectParam);

            //===================  数据保存  ===============================
            GpB_DataSave.Text = m_LanParam.m_GpB_DataSave;
            Label_SaveContent_DataSave.Text = m_LanParam.m_Label_SaveContent_DataSave;     // 保存内容
            Label_Interval_FileSplit_DataSave.Text = m_LanParam.m_Label_Interval_FileSplit_DataSave;     // 分割间隔
            ChKProductInfor_DataSave.Text = m_LanParam.m_ChKProductInfor_DataSave;       // 收发参数
            ChKDebugInfor_DataSave.Text = m_LanParam.m_ChKDebugInfor_DataSave;       // 收发日志
            uiToolTip1.SetToolTip(BtnOpenDir_DataSave, m_LanParam.m_Tips_BtnOpenDir_DataSave);

            //===================  命令发送  ===============================
            GpB_CmdSend.Text = m_LanParam.m_GpB_CmdSend;
            // Labels and check boxes of the command-send group are set separately, so each label
            // and its check box can carry different text.
            Label_SendCmdByHex_CmdSend.Text = m_LanParam.m_Label_SendCmdByHex_CmdSend;
            Label_CmdAppendEnter_CmdSend.Text = m_LanParam.m_Label_CmdAppendEnter_CmdSend;
            Label_SendData_CmdSend.Text = m_LanParam.m_Label_SendData_CmdSend;

            ChKSendCmdByHex_CmdSend.Text = m_LanParam.m_ChKSendCmdByHex_CmdSend;
            ChKCmdAppendEnter_CmdSend.Text = m_LanParam.m_ChKCmdAppendEnter_CmdSend;
            BtnSendData_CmdSend.Text = m_LanParam.m_BtnSendData_CmdSend;


            //===================  参数设置  ===============================
            GpB_ParamSet.Text = m_LanParam.m_GpB_ParamSet;

            // The three run-mode buttons get fixed captions; which mode is active is not reflected
            // in any text set here.
            Label_RunModeSwitch.Text = m_LanParam.m_Label_RunModeSwitch;
            BtnRunMode_Normal.Text = m_LanParam.m_BtnRunMode_Normal;
            BtnRunMode_Debug.Text = m_LanParam.m_BtnRunMode_Debug;
            BtnRunMode_Admin.Text = m_LanParam.m_BtnRunMode_Admin;

            Label_ParamSyn.Text = m_LanParam.m_Label_ParamSyn;
            BtnGetAllParam.Text = m_LanParam.m_BtnGetAllParam;

            // 设备参数
            TP_DeviceParam.Text = m_LanParam.m_TP_DeviceParam; 
            Label_HeartBeatInterval.Text = m_LanParam.m_Label_HeartBeatInterval;
            Label_ZeroType.Text = m_LanParam.m_Label_ZeroType;
            Label_RunMode.Text = m_LanParam.m_Label_RunMode;
            Label_AlarmEnabled.Text = m_LanParam.m_Label_AlarmEnabled;
            Label_ProtocolType.Text = m_LanParam.m_Label_ProtocolType;
            // Every set button on every page shares the one string m_Btn_Set, so changing that
            // field relabels all of them at once.
            BtnSet_HeartBeatInterval.Text = m_LanParam.m_Btn_Set;
            BtnSet_ZeroType.Text = m_LanParam.m_Btn_Set;
            BtnSet_RunMode.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmEnabled.Text = m_LanParam.m_Btn_Set;
            BtnSet_ProtocolType.Text = m_LanParam.m_Btn_Set;
            BtnReadParam.Text = m_LanParam.m_BtnReadParam;
            BtnReadVersion.Text = m_LanParam.m_BtnReadVersion;
            BtnRestoreFactory.Text = m_LanParam.m_BtnRestoreFactory;
            BtnClearSD.Text = m_LanParam.m_BtnClearSD;

            // 无线通信参数
            TP_ComParam.Text = m_LanParam.m_TP_ComParam;
            Label_DomainName.Text = m_LanParam.m_Label_DomainName;
            Label_ServerPort.Text = m_LanParam.m_Label_ServerPort;
            Label_DomainName2.Text = m_LanParam.m_Label_DomainName2;
            Label_ServerPort2.Text = m_LanParam.m_Label_ServerPort2;
            Label_Server2Enabled.Text = m_LanParam.m_Label_Server2Enabled;
            Label_DNS.Text = m_LanParam.m_Label_DNS;
            Label_WaitTime_PowerOn.Text = m_LanParam.m_Label_WaitTime_PowerOn;
            Label_WaitTime_CmdTx.Text = m_LanParam.m_Label_WaitTime_CmdTx;
            BtnSet_DomainName.Text = m_LanParam.m_Btn_Set;
            BtnSet_DomainName2.Text = m_LanParam.m_Btn_Set;
            BtnSet_Server2Enabled.Text = m_LanParam.m_Btn_Set;
            BtnSet_DNS.Text = m_LanParam.m_Btn_Set;
            BtnSet_WaitTime_PowerOn.Text = m_LanParam.m_Btn_Set;
            BtnSet_WaitTime_CmdTx.Text = m_LanParam.m_Btn_Set;

            // The same m_Tips_DNS_AllZero string is the DNS box's watermark and the tooltip of its
            // label, text box and button, so the hint appears wherever the pointer rests on that
            // row.
            TxtDNS.Watermark = m_LanParam.m_Tips_DNS_AllZero;
            uiToolTip1.SetToolTip(Label_DNS, m_LanParam.m_Tips_DNS_AllZero);
            uiToolTip1.SetToolTip(TxtDNS, m_LanParam.m_Tips_DNS_AllZero);
            uiToolTip1.SetToolTip(BtnSet_DNS, m_LanParam.m_Tips_DNS_AllZero);
            
            // MQTT参数设置
            TP_MQTTParam.Text = m_LanParam.m_TP_MQTTParam; 
            Label_ClientID_MQTT.Text = m_LanParam.m_Label_ClientID_MQTT;
            Label_Username_MQTT.Text = m_LanParam.m_Label_Username_MQTT;
            Label_Password_MQTT.Text = m_LanParam.m_Label_Password_MQTT;
            Label_Topic_Pub.Text = m_LanParam.m_Label_Topic_Pub;
            Label_Topic_Sub.Text = m_LanParam.m_Label_Topic_Sub;
            BtnSet_ClientID_MQTT.Text = m_LanParam.m_Btn_Set;
            BtnSet_Username_MQTT.Text = m_LanParam.m_Btn_Set;
            BtnSet_Password_MQTT.Text = m_LanParam.m_Btn_Set;
            BtnSet_Topic_Pub.Text = m_LanParam.m_Btn_Set;
            BtnSet_Topic_Sub.Text = m_LanParam.m_Btn_Set;
            
            // 报警参数
            TP_AlarmParam.Text = m_LanParam.m_TP_AlarmParam;
            
            // 角度模式参数
            Line_AngleMode.Text = m_LanParam.m_Line_AngleMode;
            Label_AlarmAngle_Angle.Text = m_LanParam.m_Label_AlarmAngle_Angle;
            Label_AlarmDelay_Angle.Text = m_LanParam.m_Label_AlarmDelay_Angle;
            Label_AlarmFrameData_Angle.Text = m_LanParam.m_Label_AlarmFrameData_Angle;
            Label_ReportWhileExitAlarm_Angle.Text = m_LanParam.m_Label_ReportWhileExitAlarm_Angle;
            Label_AlarmFrameInterval_Angle.Text = m_LanParam.m_Label_AlarmFrameInterval_Angle;
            BtnSet_AlarmAngle_Angle.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmDelay_Angle.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmFrameData_Angle.Text = m_LanParam.m_Btn_Set;
            BtnSet_ReportWhileExitAlarm_Angle.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmFrameInterval_Angle.Text = m_LanParam.m_Btn_Set;
            
            // 敲击模式参数
            Line_ShockMode.Text = m_LanParam.m_Line_ShockMode;
            Label_Threshold_Acc_Shock.Text = m_LanParam.m_Label_Threshold_Acc_Shock;
            Label_AlarmDelay_Shock.Text = m_LanParam.m_Label_AlarmDelay_Shock;
            Label_AlarmCount_Shock.Text = m_LanParam.m_Label_AlarmCount_Shock;
            Label_AlarmInterval_Shock.Text = m_LanParam.m_Label_AlarmInterval_Shock;
            BtnSet_Threshold_Acc_Shock.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmDelay_Shock.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmCount_Shock.Text = m_LanParam.m_Btn_Set;
            BtnSet_AlarmInterval_Shock.Text = m_LanParam.m_Btn_Set;
            
            // GPS参数
            TP_GPSParam.Text = m_LanParam.m_TP_GPSParam; 
            Label_GPSEnable.Text = m_LanParam.m_Label_GPSEnable;
            Label_GPSInterval.Text = m_LanParam.m_Label_GPSInterval; 
            BtnSet_GPSEnable.Text = m_LanParam.m_Btn_Set;
            BtnSet_GPSInterval.Text = m_LanParam.m_Btn_Set;
            
            // 网络参数
            TP_NetworkParam.Text = m_LanParam.m_TP_NetworkParam;
            Line_Explain_NetworkParam.Text = m_LanParam.m_Line_Explain_NetworkParam;

            // The network page gets only read-button captions and an explanation line; no set
            // buttons or combo boxes on it are localized.
            BtnRead_ModuleVersion.Text = m_LanParam.m_BtnRead_ModuleVersion;
            BtnRead_IMEI.Text = m_LanParam.m_BtnRead_IMEI;
            BtnRead_SIM.Text = m_LanParam.m_BtnRead_SIM;
            BtnRead_IMSI.Text = m_LanParam.m_BtnRead_IMSI;
            BtnRead_CSQ.Text = m_LanParam.m_BtnRead_CSQ;
            BtnRead_CGATT.Text = m_LanParam.m_BtnRead_CGATT;
            BtnRead_COPS_Current.Text = m_LanParam.m_BtnRead_COPS_Current;
            BtnRead_COPS_All.Text = m_LanParam.m_BtnRead_COPS_All;
            BtnRead_NetworkTime.Text = m_LanParam.m_BtnRead_NetworkTime;
            
            // 特殊参数
            TP_SpecialParam.Text = m_LanParam.m_TP_SpecialParam;
            Label_MountType.Text = m_LanParam.m_Label_MountType;
            Label_G_Acc.Text = m_LanParam.m_Label_G_Acc;
            Label_GotoSleep.Text = m_LanParam.m_Label_GotoSleep;
            TxtGotoSleep.Text = m_LanParam.m_TxtGotoSleep;
            Label_Charging.Text = m_LanParam.m_Label_Charging;
            Label_Feedback.Text = m_LanParam.m_Label_Feedback;
            Label_ModulePower.Text = m_LanParam.m_Label_ModulePower;
            BtnSet_MountType.Text = m_LanParam.m_Btn_Set;
            BtnSet_G_Acc.Text = m_LanParam.m_Btn_Set;
            BtnSet_GotoSleep.Text = m_LanParam.m_Btn_Set;
            BtnSet_Charging.Text = m_LanParam.m_Btn_Set;
            BtnSet_Feedback.Text = m_LanParam.m_Btn_Set;
            BtnSet_ModulePower.Text = m_LanParam.m_Btn_Set;


            //=================================================

            // Tip 内容具有依赖性，不能弄混
            int selectedIndex_TS_CbBDateTimeFormat_ProductInfor = 0;
            // The pause button's tooltip names the action a click would take: resume while display
            // is paused, pause otherwise. Reading the flag here keeps it correct after a language
            // switch.
            if (m_HasShowPaused_ProductInfor)
            {
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }
            else
            {
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            // Items.Clear resets the selection to -1, so the index is captured first and written
            // back after the five localized formats are added. For example, if the third format
            // (index 2) was chosen, index 2 now selects m_TS_DateTimeFormat3 in the new language.
            selectedIndex_TS_CbBDateTimeFormat_ProductInfor = TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;
            TS_CbBDateTimeFormat_ProductInfor.Items.Clear();
            // The five formats must be added in the same order for both languages, because the
            // restored index selects by position.
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            // When nothing was selected, the saved -1 is written back and the box stays empty.
            TS_CbBDateTimeFormat_ProductInfor.SelectedIndex = selectedIndex_TS_CbBDateTimeFormat_ProductInfor;

            // The connect button shows the action available in the current port state: the
            // disconnect text while m_IsPortOpened_SP is true, the connect text otherwise.
            if (m_IsPortOpened_SP)
            {
                BtnConnect.Text = m_LanParam.m_BtnDisConnect_ConnectParam;
            }
            else
            {
                BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;
            }

            // Data saving follows the same pattern: the stop text while m_Started_DataSave is set,
            // the start text otherwise.
            if (m_Started_DataSave)
            {
                BtnDataSave.Text = m_LanParam.m_BtnStop_DataSave;
            }
            else
            {
                BtnDataSave.Text = m_LanParam.m_BtnStart_DataSave;
            }


            // Each combo box below follows three steps: save SelectedIndex, reload localized items
            // through DalriDor_SunnyUI.LoadCbBItem, then restore the index. The position of each
            // string in its array fixes what an index means. For example, CbBZeroType index 0 is
            // the Abs item and 1 the Rel item in either language, so reordering an array would
            // change which option a saved index selects.
            int selectedIndex_CbBZeroType = CbBZeroType.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBZeroType, new string[] { m_LanParam.m_Item_ZeroType_Abs, m_LanParam.m_Item_ZeroType_Rel });
            CbBZeroType.SelectedIndex = selectedIndex_CbBZeroType;


            // Angle is index 0 and Shock index 1 in both languages.
            int selectedIndex_CbBRunMode = CbBRunMode.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBRunMode, new string[] { m_LanParam.m_Item_RunMode_Angle, m_LanParam.m_Item_RunMode_Shock });
            CbBRunMode.SelectedIndex = selectedIndex_CbBRunMode;

            int selectedIndex_CbBAlarmEnabled = CbBAlarmEnabled.SelectedIndex;
            // On is index 0 and Off index 1 here. CbBReportWhileExitAlarm_Angle and CbBGPSEnable
            // list Off first, so an index cannot be read as on or off without checking its own
            // array.
            DalriDor_SunnyUI.LoadCbBItem(CbBAlarmEnabled, new string[] { m_LanParam.m_Item_AlarmEnabled_On, m_LanParam.m_Item_AlarmEnabled_Off });
            CbBAlarmEnabled.SelectedIndex = selectedIndex_CbBAlarmEnabled;

            int selectedIndex_CbBProtocolType = CbBProtocolType.SelectedIndex;
            // TLV is index 0 and JSON index 1.
            DalriDor_SunnyUI.LoadCbBItem(CbBProtocolType, new string[] { m_LanParam.m_Item_ProtocolType_TLV, m_LanParam.m_Item_ProtocolType_JSON });
            CbBProtocolType.SelectedIndex = selectedIndex_CbBProtocolType;

            int selectedIndex_CbBServer2Enabled = CbBServer2Enabled.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBServer2Enabled, new string[] { m_LanParam.m_Item_Server2Enabled_On, m_LanParam.m_Item_Server2Enabled_Off });
            CbBServer2Enabled.SelectedIndex = selectedIndex_CbBServer2Enabled;

            int selectedIndex_CbBAlarmFrameData_Angle = CbBAlarmFrameData_Angle.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBAlarmFrameData_Angle, new string[] { m_LanParam.m_Item_AlarmFrameData_Angle_New, m_LanParam.m_Item_AlarmFrameData_Angle_Alarm });
            CbBAlarmFrameData_Angle.SelectedIndex = selectedIndex_CbBAlarmFrameData_Angle;

            int selectedIndex_CbBReportWhileExitAlarm_Angle = CbBReportWhileExitAlarm_Angle.SelectedIndex;
            // Off is index 0 and On index 1, the reverse of CbBAlarmEnabled and CbBServer2Enabled.
            DalriDor_SunnyUI.LoadCbBItem(CbBReportWhileExitAlarm_Angle, new string[] { m_LanParam.m_Item_ReportWhileExitAlarm_Angle_Off, m_LanParam.m_Item_ReportWhileExitAlarm_Angle_On });
            CbBReportWhileExitAlarm_Angle.SelectedIndex = selectedIndex_CbBReportWhileExitAlarm_Angle;

            int selectedIndex_CbBGPSEnable = CbBGPSEnable.SelectedIndex;
            // Off is index 0 and On index 1, matching the order used for
            // CbBReportWhileExitAlarm_Angle.
            DalriDor_SunnyUI.LoadCbBItem(CbBGPSEnable, new string[] { m_LanParam.m_Item_GPSEnable_Off, m_LanParam.m_Item_GPSParam_On });
            CbBGPSEnable.SelectedIndex = selectedIndex_CbBGPSEnable;

            int selectedIndex_CbBMountType = CbBMountType.SelectedIndex;
            // H is index 0 and V index 1.
            DalriDor_SunnyUI.LoadCbBItem(CbBMountType, new string[] { m_LanParam.m_Item_MountType_H, m_LanParam.m_Item_MountType_V });
            CbBMountType.SelectedIndex = selectedIndex_CbBMountType;

            int selectedIndex_CbBCharging = CbBCharging.SelectedIndex;
            // NO is index 0 and OK index 1.
            DalriDor_SunnyUI.LoadCbBItem(CbBCharging, new string[] { m_LanParam.m_Item_Charging_NO, m_LanParam.m_Item_Charging_OK });
            CbBCharging.SelectedIndex = selectedIndex_CbBCharging;

            int selectedIndex_CbBFeedback = CbBFeedback.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBFeedback, new string[] { m_LanParam.m_Item_Feedback_On, m_LanParam.m_Item_Feedback_Off });
            CbBFeedback.SelectedIndex = selectedIndex_CbBFeedback;

            int selectedIndex_CbBModulePower = CbBModulePower.SelectedIndex;
            DalriDor_SunnyUI.LoadCbBItem(CbBModulePower, new string[] { m_LanParam.m_Item_ModulePower_On, m_LanParam.m_Item_ModulePower_Off });
            // The restore runs after the reload so that the saved index applies to the new
            // localized list; this is the last step of the method.
            CbBModulePower.SelectedIndex = selectedIndex_CbBModulePower;
        }

    }
}
