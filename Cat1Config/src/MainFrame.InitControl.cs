using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

using DalriDor;

using Sunny.UI;
using Sunny.UI.Win32;

namespace Cat1Config
{
    public partial class MainFrame
    {
        /// <summary>
        /// Runs after the designer setup, so the values set here win. For example,
        /// URTxtProductInfor's designer padding of (0,2,0,0) becomes (6,6,3,6), and group-box
        /// margins become (4,5,4,3).
        /// </summary>
        private void InitControl()
        {
            this.TitleHeight = 30;
            // The top padding of 30 equals TitleHeight, so the docked layout starts just below the
            // title bar.
            this.Padding = new Padding(2, 30, 2, 2);
            this.TitleFont = new Font("Microsoft YaHei UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowRadius = true;

            this.TLP_All.Margin = new Padding(3, 3, 3, 3);
            this.TLP_All.Padding = new Padding(6, 0, 6, 6);

            this.Init_TLP_0_0(TLP_Operation);

            this.Init_GpB(GpB_ProductInfor);
            this.Init_GpB(GpB_ParamSet);
            this.Init_GpB(GpB_RealData);

            this.Init_GpB(GpB_ConnectParam);
            this.Init_GpB(GpB_DataSave);
            this.Init_GpB(GpB_CmdSend);

            this.URTxtProductInfor.RadiusSides = UICornerRadiusSides.None;
            this.URTxtProductInfor.RectSides = ToolStripStatusLabelBorderSides.Top;
            this.URTxtProductInfor.Margin = new Padding(3, 2, 3, 2);
            this.URTxtProductInfor.Padding = new Padding(6, 6, 3, 6);

            // DropDownList means only listed ports and rates can be chosen, so a saved PortName or
            // Baudrate is either matched to an item or not selected.
            this.CbBPortName.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBBaudrate.DropDownStyle = UIDropDownStyle.DropDownList;

            this.Init_CbB(CbBPortName);
            this.Init_CbB(CbBBaudrate);

            this.Init_UBtn(BtnConnect);
            this.Init_USBtn(BtnRefresh_PortNameList);

            this.Init_UChK(ChKProductInfor_DataSave);
            this.Init_UChK(ChKDebugInfor_DataSave);
            this.Init_UTxt(TxtInterval_FileSplit_DataSave);
            this.Init_UBtn(BtnDataSave);
            this.Init_USBtn(BtnOpenDir_DataSave);

            this.Init_UChK(ChKSendCmdByHex_CmdSend);
            this.Init_UChK(ChKCmdAppendEnter_CmdSend);
            // CbBSendData_CmdSend is left editable so new commands can be typed. Its items become
            // the saved history on close.
            this.Init_CbB(CbBSendData_CmdSend);
            this.Init_UBtn(BtnSendData_CmdSend);

            this.Init_UBtn(BtnRunMode_Normal);
            this.Init_UBtn(BtnRunMode_Debug);
            this.Init_UBtn(BtnRunMode_Admin);
            this.Init_UBtn(BtnGetAllParam, UIStyle.Purple);

            this.TabControlMenu.TabSelectedForeColor = Color.FromArgb(255,255,255);
            this.TabControlMenu.TabSelectedHighColor = Color.FromArgb(133, 97, 198);


            //参数设置
            this.CbBZeroType.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBRunMode.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBAlarmEnabled.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBProtocolType.DropDownStyle = UIDropDownStyle.DropDownList;

            this.Init_UTxt(TxtHeartBeatInterval);
            this.Init_CbB(CbBZeroType);
            this.Init_CbB(CbBRunMode);
            this.Init_CbB(CbBAlarmEnabled);
            this.Init_CbB(CbBProtocolType);

            this.Init_UBtn(BtnSet_HeartBeatInterval);
            this.Init_UBtn(BtnSet_ZeroType);
            this.Init_UBtn(BtnSet_RunMode);
            this.Init_UBtn(BtnSet_AlarmEnabled);
            this.Init_UBtn(BtnSet_ProtocolType);

            this.Init_UBtn(BtnReadParam);
            this.Init_UBtn(BtnReadVersion);
            // Red sets these two device-changing buttons apart from the blue default.
            this.Init_UBtn(BtnRestoreFactory, UIStyle.Red);
            this.Init_UBtn(BtnClearSD, UIStyle.Red);

            //网络设置
            this.CbBServer2Enabled.DropDownStyle = UIDropDownStyle.DropDownList;
            this.Init_UTxt(TxtServerPort);
            this.Init_UTxt(TxtDomainName);

            this.Init_UTxt(TxtServerPort2);
            this.Init_UTxt(TxtDomainName2);

            this.Init_CbB(CbBServer2Enabled);

            this.Init_UTxt(TxtDNS);
            this.Init_UTxt(TxtWaitTime_PowerOn);
            this.Init_UTxt(TxtWaitTime_CmdTx);

            this.Init_UBtn(BtnSet_DomainName);
            this.Init_UBtn(BtnSet_DomainName2);
            this.Init_UBtn(BtnSet_Server2Enabled);
            this.Init_UBtn(BtnSet_DNS);
            this.Init_UBtn(BtnSet_WaitTime_PowerOn);
            this.Init_UBtn(BtnSet_WaitTime_CmdTx);

            this.Init_UTxt(TxtClientID_MQTT);
            this.Init_UTxt(TxtUsername_MQTT);
            this.Init_UTxt(TxtPassword_MQTT);
            this.Init_URichTxt(TxtTopic_Pub);
            this.Init_URichTxt(TxtTopic_Sub);
            this.Init_UBtn(BtnSet_ClientID_MQTT);
            this.Init_UBtn(BtnSet_Username_MQTT);
            this.Init_UBtn(BtnSet_Password_MQTT);
            this.Init_UBtn(BtnSet_Topic_Pub);
            this.Init_UBtn(BtnSet_Topic_Sub);

            //检测参数
            this.CbBAlarmFrameData_Angle.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBReportWhileExitAlarm_Angle.DropDownStyle = UIDropDownStyle.DropDownList;

            this.Init_UTxt(TxtAlarmAngle_Angle);
            this.Init_UTxt(TxtAlarmDelay_Angle);
            
            this.Init_CbB(CbBAlarmFrameData_Angle);
            this.Init_CbB(CbBReportWhileExitAlarm_Angle);
            this.Init_UTxt(TxtAlarmFrameInterval_Angle);

            this.Init_UTxt(TxtThreshold_Acc_Shock);
            this.Init_UTxt(TxtAlarmDelay_Shock);
            this.Init_UTxt(TxtAlarmCount_Shock);
            this.Init_UTxt(TxtAlarmInterval_Shock);

            this.Init_UBtn(BtnSet_AlarmAngle_Angle);
            this.Init_UBtn(BtnSet_AlarmDelay_Angle);
            this.Init_UBtn(BtnSet_AlarmFrameData_Angle);
            this.Init_UBtn(BtnSet_ReportWhileExitAlarm_Angle);
            this.Init_UBtn(BtnSet_AlarmFrameInterval_Angle);

            this.Init_UBtn(BtnSet_Threshold_Acc_Shock);
            this.Init_UBtn(BtnSet_AlarmDelay_Shock);
            this.Init_UBtn(BtnSet_AlarmCount_Shock);
            this.Init_UBtn(BtnSet_AlarmInterval_Shock);

            this.CbBGPSEnable.DropDownStyle = UIDropDownStyle.DropDownList;
            this.Init_CbB(CbBGPSEnable);
            this.Init_UTxt(TxtGPSInterval);

            this.Init_UBtn(BtnSet_GPSEnable);
            this.Init_UBtn(BtnSet_GPSInterval);

            this.Init_UBtn(BtnRead_ModuleVersion);
            this.Init_UBtn(BtnRead_IMEI);
            this.Init_UBtn(BtnRead_SIM);
            this.Init_UBtn(BtnRead_IMSI);
            this.Init_UBtn(BtnRead_CSQ);
            this.Init_UBtn(BtnRead_CGATT);
            this.Init_UBtn(BtnRead_COPS_Current);
            this.Init_UBtn(BtnRead_COPS_All);
            this.Init_UBtn(BtnRead_NetworkTime);

            this.CbBMountType.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBCharging.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBModulePower.DropDownStyle = UIDropDownStyle.DropDownList;
            this.CbBFeedback.DropDownStyle = UIDropDownStyle.DropDownList;

            this.Init_CbB(CbBMountType);
            this.Init_UTxt(TxtG_Acc);
            this.Init_CbB(CbBCharging);
            this.Init_CbB(CbBModulePower);
            this.Init_CbB(CbBFeedback);

            this.Init_UBtn(BtnSet_MountType);
            this.Init_UBtn(BtnSet_G_Acc);
            this.Init_UBtn(BtnSet_Charging);
            this.Init_UBtn(BtnSet_GotoSleep);
            this.Init_UBtn(BtnSet_ModulePower);
            this.Init_UBtn(BtnSet_Feedback);

            // The handler ignores its arguments. It is called once here so the language button is
            // placed before any resize happens.
            OnSizeChanged(null, null);
        }

        private void InitControlValue()
        {
            // The designer's Chinese items are replaced with m_LanParam texts. The box must end
            // with exactly five items so that a saved index of 0 to 4 stays valid. This must run
            // before SelectedIndex is assigned below.
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Clear();
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            this.TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);


            // The lists are filled before the saved values are selected; with nothing to match,
            // the selection would be left empty.
            DalriDor_SunnyUI.LoadPortName(this.CbBPortName);
            DalriDor_SunnyUI.LoadBaudRate(this.CbBBaudrate);

            DalriDor_SunnyUI.SetSelectedItem_UIComboBox(this.CbBPortName, m_CParam.PortName);
            DalriDor_SunnyUI.SetSelectedItem_UIComboBox(this.CbBBaudrate, m_CParam.Baudrate);


            this.ChKProductInfor_DataSave.Checked = (m_CParam.Checked_ProductInfor_DataSave == 1);
            this.ChKDebugInfor_DataSave.Checked = (m_CParam.Checked_DebugInfor_DataSave == 1);
            // Formatted with the current culture, so 0.5 shows as "0,5" where the decimal
            // separator is a comma.
            this.TxtInterval_FileSplit_DataSave.Text = string.Format("{0}", m_CParam.Interval_FileSplit_DataSave);

            this.ChKSendCmdByHex_CmdSend.Checked = (m_CParam.Checked_SendCmdByHex_CmdSend == 1);
            this.ChKCmdAppendEnter_CmdSend.Checked = (m_CParam.Checked_CmdAppendEnter_CmdSend == 1);
            // Shows m_ListStr_SendData_CmdSend, which is empty unless LoadListCmd_FromStr has
            // filled it from the stored string.
            DalriDor_SunnyUI.LoadCbBItem(this.CbBSendData_CmdSend, m_CParam.m_ListStr_SendData_CmdSend);


            TS_BtnSend_ProductInfor.Checked = (m_CParam.Checked_TS_BtnSend_ProductInfor == 1);
            TS_BtnReceive_ProductInfor.Checked = (m_CParam.Checked_TS_BtnReceive_ProductInfor == 1);
            TS_BtnReceive_ProductInfor_Real.Checked = (m_CParam.Checked_TS_BtnReceive_ProductInfor_Real == 1);
            // ComboBox throws ArgumentOutOfRangeException for an index outside -1 to
            // Items.Count-1, so a hand-edited INI value of 5 or more fails here.
            TS_CbBDateTimeFormat_ProductInfor.SelectedIndex = m_CParam.Index_CbBDateTimeFormat_ProductInfor;


            //参数设置
            DalriDor_SunnyUI.LoadCbBItem(this.CbBZeroType, new string[] { m_LanParam.m_Item_ZeroType_Abs, m_LanParam.m_Item_ZeroType_Rel });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBRunMode, new string[] { m_LanParam.m_Item_RunMode_Angle, m_LanParam.m_Item_RunMode_Shock });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBAlarmEnabled, new string[] { m_LanParam.m_Item_AlarmEnabled_On, m_LanParam.m_Item_AlarmEnabled_Off });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBProtocolType, new string[] { m_LanParam.m_Item_ProtocolType_TLV, m_LanParam.m_Item_ProtocolType_JSON});


            //网络设置
            DalriDor_SunnyUI.LoadCbBItem(this.CbBServer2Enabled, new string[] { m_LanParam.m_Item_Server2Enabled_On, m_LanParam.m_Item_Server2Enabled_Off });

            //检测参数
            DalriDor_SunnyUI.LoadCbBItem(this.CbBAlarmFrameData_Angle, new string[] { m_LanParam.m_Item_AlarmFrameData_Angle_New, m_LanParam.m_Item_AlarmFrameData_Angle_Alarm });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBReportWhileExitAlarm_Angle, new string[] { m_LanParam.m_Item_ReportWhileExitAlarm_Angle_Off, m_LanParam.m_Item_ReportWhileExitAlarm_Angle_On });

            DalriDor_SunnyUI.LoadCbBItem(this.CbBGPSEnable, new string[] { m_LanParam.m_Item_GPSEnable_Off, m_LanParam.m_Item_GPSParam_On });

            DalriDor_SunnyUI.LoadCbBItem(this.CbBMountType, new string[] { m_LanParam.m_Item_MountType_H, m_LanParam.m_Item_MountType_V });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBCharging, new string[] { m_LanParam.m_Item_Charging_NO, m_LanParam.m_Item_Charging_OK });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBModulePower, new string[] { m_LanParam.m_Item_ModulePower_On, m_LanParam.m_Item_ModulePower_Off });
            DalriDor_SunnyUI.LoadCbBItem(this.CbBFeedback, new string[] { m_LanParam.m_Item_Feedback_On, m_LanParam.m_Item_Feedback_Off });

        }
        private void InitControlEnabled()
        {
            // Read-only, so the communication log changes only through code.
            this.URTxtProductInfor.ReadOnly = true;
        }
        private void InitControlVisible()
        {
            this.BtnTest.Visible = false;
            this.BtnReadParam.Visible = false;
            // A null Parent removes the tab page from TabControlMenu without disposing it, so
            // OnDoubleClick_Label_RunModeSwitch can attach it again.
            this.TP_SpecialParam.Parent = null;


            this.Label_Feedback.Visible = false;
            this.CbBFeedback.Visible = false;
            this.BtnSet_Feedback.Visible = false;

            //未知参数，先暂时隐藏吧
            this.Label_ModulePower.Visible = false;
            this.CbBModulePower.Visible = false;
            this.BtnSet_ModulePower.Visible = false;

        }

       
        private void Init_TLP_0_0(TableLayoutPanel Item)
        {
            Item.Margin = new Padding(0);
            Item.Padding = new Padding(0);
        }

        private void Init_GpB(UIGroupBox Item)
        {
            Item.TitleTop = 10;
            Item.Margin = new Padding(4, 5, 4, 3);
            Item.Padding = DalriDor_Layout.Padding_UGpB;
            Item.TabStop = true;
        }
        private void Init_UTxt(UITextBox Item)
        {
            Item.Margin = DalriDor_Layout.Margin_3;
            Item.Padding = new Padding(0);
        }
        private void Init_URichTxt(UIRichTextBox Item)
        {
            Item.Margin = new Padding(3, 2, 3, 2);
            Item.Padding = DalriDor_Layout.Padding_2;
        }
        private void Init_CbB(UIComboBox Item)
        {
            Item.Margin = new Padding(3, 3, 3, 3);
            Item.Padding = new Padding(0, 2, 30, 2);
        }
        private void Init_UChK(UICheckBox Item)
        {
            Item.Margin = new Padding(3);
            Item.Padding = new Padding(0);
        }
        private void Init_URBtn(UIRadioButton Item)
        {
            Item.Margin = new Padding(3);
            Item.Padding = new Padding(0);
        }
        private void Init_UBtn(UIButton Item)
        {
            Init_UBtn(Item, UIStyle.Blue);
        }
        private void Init_UBtn(UIButton Item, UIStyle Style)
        {
            Item.Margin = new Padding(3);
            Item.Padding = new Padding(0);
            Item.Style = Style;
            Item.ShowFocusColor = false;
        }
        private void Init_USBtn(UISymbolButton Item)
        {
            Init_USBtn(Item, UIStyle.Blue);
        }
        private void Init_USBtn(UISymbolButton Item, UIStyle Style)
        {
            Item.Margin = new Padding(2);
            Item.Padding = new Padding(0);
            Item.Style = Style;
            Item.ShowFocusColor = false;
        }


        
    }

    public partial class MainFrame
    {
        private void OnLoad(object sender, EventArgs e)
        {
            // This turns off the cross-thread access check for every control in the process, not
            // just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            m_Necly_ProductInfor.StartRun();
            Timer_ShowRealData.Start();
        }
        
        private void OnKeyDown_ThisDlg(object sender, KeyEventArgs e)
        {
        }
        private void OnKeyUp_ThisDlg(object sender, KeyEventArgs e)
        {
        }


        private void OnClosed(object sender, EventArgs e)
        {
            DoClosed();
        }
        /// <summary>
        /// Each handler is called only while its flag shows that feature running. This happens
        /// before the display task and timer stop and before the parameters are saved.
        /// </summary>
        private void DoClosed()
        {
            if (m_IsPortOpened_SP)
            {
                OnBtnConnect(null, null);
            }
            if (m_Started_DataSave)
            {
                OnBtnDataSave(null, null);
            }

            m_Necly_ProductInfor.StopRun();
            Timer_ShowRealData.Stop();

            // Must come before Save, or changes made in the window are not written to
            // ConfigParam.ini.
            LoadDataToCParam();
            m_CParam.Save();
        }
        /// <summary>
        /// Only the command-send and display-option settings are copied back. The rest of m_CParam
        /// is saved as it currently stands.
        /// </summary>
        private void LoadDataToCParam()
        {
            m_CParam.Checked_SendCmdByHex_CmdSend = (ChKSendCmdByHex_CmdSend.Checked ? 1 : 0);
            m_CParam.Checked_CmdAppendEnter_CmdSend = (ChKCmdAppendEnter_CmdSend.Checked ? 1 : 0);
            // The list must be rebuilt from the combo box before it is joined into
            // SendData_CmdSend, because that property is what the INI stores.
            m_CParam.LoadListCmd_FromCbB(CbBSendData_CmdSend);
            m_CParam.LoadCmdStr_FromList();


            m_CParam.Checked_TS_BtnSend_ProductInfor = (TS_BtnSend_ProductInfor.Checked ? 1 : 0);
            m_CParam.Checked_TS_BtnReceive_ProductInfor = (TS_BtnReceive_ProductInfor.Checked ? 1 : 0);
            m_CParam.Checked_TS_BtnReceive_ProductInfor_Real = (TS_BtnReceive_ProductInfor_Real.Checked ? 1 : 0);
            m_CParam.Index_CbBDateTimeFormat_ProductInfor = TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;
        }
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form open, so OnClosed and DoClosed run only after the user
            // confirms.
            bool YesOrNo = DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_ExitContent, m_LanParam.m_Tips_ExitTitle, UIStyle.Blue);
            if (!YesOrNo) e.Cancel = true;
        }

        
        /// <summary>
        /// Showing the special-parameter tab needs an OK from the login dialog; hiding it needs
        /// nothing.
        /// </summary>
        private void OnDoubleClick_Label_RunModeSwitch(object sender, EventArgs e)
        {
            if (TP_SpecialParam.Parent == null)
            {
                DalriDor_LoginDLg dlg = new DalriDor_LoginDLg();
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    TP_SpecialParam.Parent = TabControlMenu;
                }
            }
            else
            {
                TP_SpecialParam.Parent = null;
            }
        }
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The button sits 146 px in from the right edge and 4 px down, inside the 30 px title
            // bar. With a width of 1000 it lands at x = 854.
            USBtnLanguage.Location = new Point(this.Width - 146, 4);
        }
        private void OnUSBtnLanguage(object sender, EventArgs e)
        {
            if (m_CParam.LanguageType == DataStruct.Language_CH)
            {
                m_CParam.LanguageType = DataStruct.Language_EN;
            }
            else
            {
                m_CParam.LanguageType = DataStruct.Language_CH;
            }
            // Saved immediately, so the chosen language is stored even if the window is never
            // closed normally.
            m_CParam.Save();

            LoadLanguage();
        }
    }
}
