/*
 * Builds the main window's control tree by creating every control, suspending layout, setting up
 * the two-column outer grid and the right-hand panel groups, then chaining to the numbered part
 * methods.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.Win32;
using System.IO.Ports;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Security;
using DalriDor;

namespace Cat1Config
{
    /// <summary>
    /// Cat1Config主界面
    /// </summary>
    public partial class MainFrame : UIForm
    {
        #region 主界面内容
        /// <summary>
        /// Every control is created before any property is set, so cross-references between
        /// controls, such as a grid placing its children, find existing objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.GpB_ProductInfor = new Sunny.UI.UIGroupBox();
            this.UTLP_ProductInfor = new Sunny.UI.UITableLayoutPanel();
            this.TS_ProductInfor = new System.Windows.Forms.ToolStrip();
            this.TS_BtnSave_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnClear_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_Separator_ProductInfor = new System.Windows.Forms.ToolStripSeparator();
            this.TS_BtnPause_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_CbBDateTimeFormat_ProductInfor = new System.Windows.Forms.ToolStripComboBox();
            this.TS_Label_DateTimeFormat_ProductInfor = new System.Windows.Forms.ToolStripLabel();
            this.TS_BtnShowOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.TS_BtnSend_ProductInfor = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_BtnReceive_ProductInfor = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_BtnReceive_ProductInfor_Real = new System.Windows.Forms.ToolStripMenuItem();
            this.URTxtProductInfor = new Sunny.UI.UIRichTextBox();
            this.TLP_Operation = new System.Windows.Forms.TableLayoutPanel();
            this.GpB_DataSave = new Sunny.UI.UIGroupBox();
            this.TLP_DataSave = new System.Windows.Forms.TableLayoutPanel();
            this.BtnOpenDir_DataSave = new Sunny.UI.UISymbolButton();
            this.TxtInterval_FileSplit_DataSave = new Sunny.UI.UITextBox();
            this.Label_Interval_FileSplit_DataSave = new Sunny.UI.UILabel();
            this.Label_SaveContent_DataSave = new Sunny.UI.UILabel();
            this.ChKDebugInfor_DataSave = new Sunny.UI.UICheckBox();
            this.ChKProductInfor_DataSave = new Sunny.UI.UICheckBox();
            this.BtnDataSave = new Sunny.UI.UIButton();
            this.GpB_CmdSend = new Sunny.UI.UIGroupBox();
            this.TLP_CmdSend = new System.Windows.Forms.TableLayoutPanel();
            this.ChKCmdAppendEnter_CmdSend = new Sunny.UI.UICheckBox();
            this.Label_CmdAppendEnter_CmdSend = new Sunny.UI.UILabel();
            this.CbBSendData_CmdSend = new Sunny.UI.UIComboBox();
            this.Label_SendData_CmdSend = new Sunny.UI.UILabel();
            this.ChKSendCmdByHex_CmdSend = new Sunny.UI.UICheckBox();
            this.Label_SendCmdByHex_CmdSend = new Sunny.UI.UILabel();
            this.BtnSendData_CmdSend = new Sunny.UI.UIButton();
            this.GpB_ConnectParam = new Sunny.UI.UIGroupBox();
            this.TLP_ConnectParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnConnect = new Sunny.UI.UIButton();
            this.CbBBaudrate = new Sunny.UI.UIComboBox();
            this.Label_Baudrate = new Sunny.UI.UILabel();
            this.BtnRefresh_PortNameList = new Sunny.UI.UISymbolButton();
            this.CbBPortName = new Sunny.UI.UIComboBox();
            this.Label_PortName = new Sunny.UI.UILabel();
            this.GpB_RealData = new Sunny.UI.UIGroupBox();
            this.TLP_RealData = new System.Windows.Forms.TableLayoutPanel();
            this.Label_Name_X = new Sunny.UI.UILabel();
            this.Label_Name_Y = new Sunny.UI.UILabel();
            this.Label_Name_Z = new Sunny.UI.UILabel();
            this.Label_Name_T0 = new Sunny.UI.UILabel();
            this.Label_Data_X = new Sunny.UI.UILabel();
            this.Label_Data_Y = new Sunny.UI.UILabel();
            this.Label_Data_Z = new Sunny.UI.UILabel();
            this.Label_Data_T0 = new Sunny.UI.UILabel();
            this.Label_Name_T1 = new Sunny.UI.UILabel();
            this.Label_Name_V = new Sunny.UI.UILabel();
            this.Label_Data_T1 = new Sunny.UI.UILabel();
            this.Label_Data_V = new Sunny.UI.UILabel();
            this.GpB_ParamSet = new Sunny.UI.UIGroupBox();
            this.TLP_ParamSet = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Separate1 = new Sunny.UI.UILine();
            this.TabControlMenu = new Sunny.UI.UITabControlMenu();
            this.TP_DeviceParam = new System.Windows.Forms.TabPage();
            this.TLP_DeviceParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line_DeviceParam = new Sunny.UI.UILine();
            this.Label_HeartBeatInterval = new Sunny.UI.UILabel();
            this.Label_ZeroType = new Sunny.UI.UILabel();
            this.Label_RunMode = new Sunny.UI.UILabel();
            this.Label_AlarmEnabled = new Sunny.UI.UILabel();
            this.Label_ProtocolType = new Sunny.UI.UILabel();
            this.TxtHeartBeatInterval = new Sunny.UI.UITextBox();
            this.CbBZeroType = new Sunny.UI.UIComboBox();
            this.CbBRunMode = new Sunny.UI.UIComboBox();
            this.CbBAlarmEnabled = new Sunny.UI.UIComboBox();
            this.CbBProtocolType = new Sunny.UI.UIComboBox();
            this.BtnSet_HeartBeatInterval = new Sunny.UI.UIButton();
            this.BtnSet_ZeroType = new Sunny.UI.UIButton();
            this.BtnSet_RunMode = new Sunny.UI.UIButton();
            this.BtnSet_AlarmEnabled = new Sunny.UI.UIButton();
            this.BtnSet_ProtocolType = new Sunny.UI.UIButton();
            this.TLP_SysParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Separate2 = new Sunny.UI.UILine();
            this.BtnClearSD = new Sunny.UI.UIButton();
            this.BtnRestoreFactory = new Sunny.UI.UIButton();
            this.BtnReadVersion = new Sunny.UI.UIButton();
            this.BtnReadParam = new Sunny.UI.UIButton();
            this.TP_ComParam = new System.Windows.Forms.TabPage();
            this.TLP_ComParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSet_WaitTime_CmdTx = new Sunny.UI.UIButton();
            this.Line_ComParam = new Sunny.UI.UILine();
            this.Label_DNS = new Sunny.UI.UILabel();
            this.Label_WaitTime_PowerOn = new Sunny.UI.UILabel();
            this.BtnSet_DNS = new Sunny.UI.UIButton();
            this.BtnSet_WaitTime_PowerOn = new Sunny.UI.UIButton();
            this.Label_WaitTime_CmdTx = new Sunny.UI.UILabel();
            this.TxtDNS = new Sunny.UI.UITextBox();
            this.TxtWaitTime_PowerOn = new Sunny.UI.UITextBox();
            this.TxtWaitTime_CmdTx = new Sunny.UI.UITextBox();
            this.BtnSet_DomainName2 = new Sunny.UI.UIButton();
            this.BtnSet_DomainName = new Sunny.UI.UIButton();
            this.Label_Server2Enabled = new Sunny.UI.UILabel();
            this.CbBServer2Enabled = new Sunny.UI.UIComboBox();
            this.BtnSet_Server2Enabled = new Sunny.UI.UIButton();
            this.Label_ServerPort = new Sunny.UI.UILabel();
            this.TxtServerPort = new Sunny.UI.UITextBox();
            this.Label_DomainName = new Sunny.UI.UILabel();
            this.TxtDomainName = new Sunny.UI.UITextBox();
            this.Label_ServerPort2 = new Sunny.UI.UILabel();
            this.TxtServerPort2 = new Sunny.UI.UITextBox();
            this.Label_DomainName2 = new Sunny.UI.UILabel();
            this.TxtDomainName2 = new Sunny.UI.UITextBox();
            this.TP_MQTTParam = new System.Windows.Forms.TabPage();
            this.TLP_MQTTParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line_MQTTParam = new Sunny.UI.UILine();
            this.Label_ClientID_MQTT = new Sunny.UI.UILabel();
            this.Label_Username_MQTT = new Sunny.UI.UILabel();
            this.Label_Password_MQTT = new Sunny.UI.UILabel();
            this.Label_Topic_Pub = new Sunny.UI.UILabel();
            this.Label_Topic_Sub = new Sunny.UI.UILabel();
            this.TxtClientID_MQTT = new Sunny.UI.UITextBox();
            this.BtnSet_Username_MQTT = new Sunny.UI.UIButton();
            this.BtnSet_Password_MQTT = new Sunny.UI.UIButton();
            this.BtnSet_Topic_Pub = new Sunny.UI.UIButton();
            this.BtnSet_Topic_Sub = new Sunny.UI.UIButton();
            this.TxtUsername_MQTT = new Sunny.UI.UITextBox();
            this.TxtPassword_MQTT = new Sunny.UI.UITextBox();
            this.TxtTopic_Pub = new Sunny.UI.UIRichTextBox();
            this.TxtTopic_Sub = new Sunny.UI.UIRichTextBox();
            this.BtnSet_ClientID_MQTT = new Sunny.UI.UIButton();
            this.TP_AlarmParam = new System.Windows.Forms.TabPage();
            this.TLP_AlarmParam = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_ShockMode = new System.Windows.Forms.TableLayoutPanel();
            this.Line_ShockMode = new Sunny.UI.UILine();
            this.Label_Threshold_Acc_Shock = new Sunny.UI.UILabel();
            this.Label_AlarmDelay_Shock = new Sunny.UI.UILabel();
            this.TxtThreshold_Acc_Shock = new Sunny.UI.UITextBox();
            this.TxtAlarmDelay_Shock = new Sunny.UI.UITextBox();
            this.BtnSet_Threshold_Acc_Shock = new Sunny.UI.UIButton();
            this.BtnSet_AlarmDelay_Shock = new Sunny.UI.UIButton();
            this.Label_AlarmCount_Shock = new Sunny.UI.UILabel();
            this.TxtAlarmCount_Shock = new Sunny.UI.UITextBox();
            this.BtnSet_AlarmCount_Shock = new Sunny.UI.UIButton();
            this.Label_AlarmInterval_Shock = new Sunny.UI.UILabel();
            this.TxtAlarmInterval_Shock = new Sunny.UI.UITextBox();
            this.BtnSet_AlarmInterval_Shock = new Sunny.UI.UIButton();
            this.Line_AlarmParam = new Sunny.UI.UILine();
            this.TLP_AngleMode = new System.Windows.Forms.TableLayoutPanel();
            this.Line_AngleMode = new Sunny.UI.UILine();
            this.Label_AlarmAngle_Angle = new Sunny.UI.UILabel();
            this.BtnSet_AlarmFrameData_Angle = new Sunny.UI.UIButton();
            this.BtnSet_AlarmDelay_Angle = new Sunny.UI.UIButton();
            this.TxtAlarmAngle_Angle = new Sunny.UI.UITextBox();
            this.Label_AlarmFrameData_Angle = new Sunny.UI.UILabel();
            this.BtnSet_AlarmAngle_Angle = new Sunny.UI.UIButton();
            this.TxtAlarmDelay_Angle = new Sunny.UI.UITextBox();
            this.Label_AlarmDelay_Angle = new Sunny.UI.UILabel();
            this.CbBAlarmFrameData_Angle = new Sunny.UI.UIComboBox();
            this.Label_ReportWhileExitAlarm_Angle = new Sunny.UI.UILabel();
            this.CbBReportWhileExitAlarm_Angle = new Sunny.UI.UIComboBox();
            this.BtnSet_ReportWhileExitAlarm_Angle = new Sunny.UI.UIButton();
            this.Label_AlarmFrameInterval_Angle = new Sunny.UI.UILabel();
            this.TxtAlarmFrameInterval_Angle = new Sunny.UI.UITextBox();
            this.BtnSet_AlarmFrameInterval_Angle = new Sunny.UI.UIButton();
            this.TP_GPSParam = new System.Windows.Forms.TabPage();
            this.TLP_GPSParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line_GPSParam = new Sunny.UI.UILine();
            this.Label_GPSEnable = new Sunny.UI.UILabel();
            this.Label_GPSInterval = new Sunny.UI.UILabel();
            this.BtnSet_GPSInterval = new Sunny.UI.UIButton();
            this.TxtGPSInterval = new Sunny.UI.UITextBox();
            this.BtnSet_GPSEnable = new Sunny.UI.UIButton();
            this.CbBGPSEnable = new Sunny.UI.UIComboBox();
            this.TP_NetworkParam = new System.Windows.Forms.TabPage();
            this.TLP_NetworkParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Explain_NetworkParam = new Sunny.UI.UILine();
            this.Line_NetworkParam = new Sunny.UI.UILine();
            this.BtnRead_IMEI = new Sunny.UI.UIButton();
            this.BtnRead_SIM = new Sunny.UI.UIButton();
            this.BtnRead_NetworkTime = new Sunny.UI.UIButton();
            this.BtnRead_COPS_All = new Sunny.UI.UIButton();
            this.BtnRead_COPS_Current = new Sunny.UI.UIButton();
            this.BtnRead_CGATT = new Sunny.UI.UIButton();
            this.BtnRead_CSQ = new Sunny.UI.UIButton();
            this.BtnRead_ModuleVersion = new Sunny.UI.UIButton();
            this.BtnRead_IMSI = new Sunny.UI.UIButton();
            this.TP_SpecialParam = new System.Windows.Forms.TabPage();
            this.TLP_SpecialParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSet_Charging = new Sunny.UI.UIButton();
            this.Line_SpecialParam = new Sunny.UI.UILine();
            this.Label_MountType = new Sunny.UI.UILabel();
            this.Label_G_Acc = new Sunny.UI.UILabel();
            this.Label_GotoSleep = new Sunny.UI.UILabel();
            this.Label_ModulePower = new Sunny.UI.UILabel();
            this.Label_Feedback = new Sunny.UI.UILabel();
            this.BtnSet_G_Acc = new Sunny.UI.UIButton();
            this.BtnSet_GotoSleep = new Sunny.UI.UIButton();
            this.BtnSet_ModulePower = new Sunny.UI.UIButton();
            this.BtnSet_Feedback = new Sunny.UI.UIButton();
            this.TxtG_Acc = new Sunny.UI.UITextBox();
            this.BtnSet_MountType = new Sunny.UI.UIButton();
            this.CbBMountType = new Sunny.UI.UIComboBox();
            this.TxtGotoSleep = new Sunny.UI.UILabel();
            this.CbBModulePower = new Sunny.UI.UIComboBox();
            this.CbBFeedback = new Sunny.UI.UIComboBox();
            this.Label_Charging = new Sunny.UI.UILabel();
            this.CbBCharging = new Sunny.UI.UIComboBox();
            this.TLP_RunMode = new System.Windows.Forms.TableLayoutPanel();
            this.Label_RunModeSwitch = new Sunny.UI.UILabel();
            this.BtnRunMode_Normal = new Sunny.UI.UIButton();
            this.BtnRunMode_Debug = new Sunny.UI.UIButton();
            this.BtnRunMode_Admin = new Sunny.UI.UIButton();
            this.Label_ParamSyn = new Sunny.UI.UILabel();
            this.BtnGetAllParam = new Sunny.UI.UIButton();
            this.BtnTest = new Sunny.UI.UIButton();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.USBtnLanguage = new Sunny.UI.UISymbolButton();
            this.uiContextMenuStrip1 = new Sunny.UI.UIContextMenuStrip();
            this.TSMenuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList_Pause = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Timer_CmdAckCheck = new System.Windows.Forms.Timer(this.components);
            this.Timer_LoadParamToControl = new System.Windows.Forms.Timer(this.components);
            this.Timer_ShowRealData = new System.Windows.Forms.Timer(this.components);
            this.TLP_All.SuspendLayout();
            this.GpB_ProductInfor.SuspendLayout();
            this.UTLP_ProductInfor.SuspendLayout();
            this.TS_ProductInfor.SuspendLayout();
            this.TLP_Operation.SuspendLayout();
            this.GpB_DataSave.SuspendLayout();
            this.TLP_DataSave.SuspendLayout();
            this.GpB_CmdSend.SuspendLayout();
            this.TLP_CmdSend.SuspendLayout();
            this.GpB_ConnectParam.SuspendLayout();
            this.TLP_ConnectParam.SuspendLayout();
            this.GpB_RealData.SuspendLayout();
            this.TLP_RealData.SuspendLayout();
            this.GpB_ParamSet.SuspendLayout();
            this.TLP_ParamSet.SuspendLayout();
            this.TabControlMenu.SuspendLayout();
            this.TP_DeviceParam.SuspendLayout();
            this.TLP_DeviceParam.SuspendLayout();
            this.TLP_SysParam.SuspendLayout();
            this.TP_ComParam.SuspendLayout();
            this.TLP_ComParam.SuspendLayout();
            this.TP_MQTTParam.SuspendLayout();
            this.TLP_MQTTParam.SuspendLayout();
            this.TP_AlarmParam.SuspendLayout();
            this.TLP_AlarmParam.SuspendLayout();
            this.TLP_ShockMode.SuspendLayout();
            this.TLP_AngleMode.SuspendLayout();
            this.TP_GPSParam.SuspendLayout();
            this.TLP_GPSParam.SuspendLayout();
            this.TP_NetworkParam.SuspendLayout();
            this.TLP_NetworkParam.SuspendLayout();
            this.TP_SpecialParam.SuspendLayout();
            this.TLP_SpecialParam.SuspendLayout();
            this.TLP_RunMode.SuspendLayout();
            this.uiContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 2;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.TLP_All.Controls.Add(this.GpB_ProductInfor, 0, 0);
            this.TLP_All.Controls.Add(this.TLP_Operation, 1, 0);
            this.TLP_All.Controls.Add(this.GpB_ParamSet, 0, 1);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Location = new System.Drawing.Point(2, 30);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.TLP_All.RowCount = 2;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51F));
            this.TLP_All.Size = new System.Drawing.Size(996, 688);
            this.TLP_All.TabIndex = 0;
            // 
            // GpB_ProductInfor
            // 
            this.GpB_ProductInfor.Controls.Add(this.UTLP_ProductInfor);
            this.GpB_ProductInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ProductInfor.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_ProductInfor.Location = new System.Drawing.Point(10, 5);
            this.GpB_ProductInfor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_ProductInfor.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_ProductInfor.Name = "GpB_ProductInfor";
            this.GpB_ProductInfor.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_ProductInfor.Size = new System.Drawing.Size(696, 324);
            this.GpB_ProductInfor.TabIndex = 1;
            this.GpB_ProductInfor.Text = "通信数据";
            this.GpB_ProductInfor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_ProductInfor.TitleTop = 10;
            this.GpB_ProductInfor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // UTLP_ProductInfor
            // 
            this.UTLP_ProductInfor.ColumnCount = 2;
            this.UTLP_ProductInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.UTLP_ProductInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.UTLP_ProductInfor.Controls.Add(this.TS_ProductInfor, 0, 0);
            this.UTLP_ProductInfor.Controls.Add(this.URTxtProductInfor, 0, 1);
            this.UTLP_ProductInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UTLP_ProductInfor.Location = new System.Drawing.Point(3, 32);
            this.UTLP_ProductInfor.Name = "UTLP_ProductInfor";
            this.UTLP_ProductInfor.RowCount = 2;
            this.UTLP_ProductInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.UTLP_ProductInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UTLP_ProductInfor.Size = new System.Drawing.Size(690, 289);
            this.UTLP_ProductInfor.TabIndex = 1;
            this.UTLP_ProductInfor.TagString = null;
            // 
            // TS_ProductInfor
            // 
            this.UTLP_ProductInfor.SetColumnSpan(this.TS_ProductInfor, 2);
            this.TS_ProductInfor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_ProductInfor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_BtnSave_ProductInfor,
            this.TS_BtnClear_ProductInfor,
            this.TS_Separator_ProductInfor,
            this.TS_BtnPause_ProductInfor,
            this.TS_CbBDateTimeFormat_ProductInfor,
            this.TS_Label_DateTimeFormat_ProductInfor,
            this.TS_BtnShowOption});
            this.TS_ProductInfor.Location = new System.Drawing.Point(3, 0);
            this.TS_ProductInfor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TS_ProductInfor.Name = "TS_ProductInfor";
            this.TS_ProductInfor.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.TS_ProductInfor.Size = new System.Drawing.Size(684, 25);
            this.TS_ProductInfor.TabIndex = 0;
            this.TS_ProductInfor.Text = "toolStrip2";
            // 
            // TS_BtnSave_ProductInfor
            // 
            this.TS_BtnSave_ProductInfor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnSave_ProductInfor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnSave_ProductInfor.Image")));
            this.TS_BtnSave_ProductInfor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnSave_ProductInfor.Name = "TS_BtnSave_ProductInfor";
            this.TS_BtnSave_ProductInfor.Size = new System.Drawing.Size(23, 22);
            this.TS_BtnSave_ProductInfor.Text = "toolStripButton3";
            this.TS_BtnSave_ProductInfor.ToolTipText = "保存通信数据";
            // 
            // TS_BtnClear_ProductInfor
            // 
            this.TS_BtnClear_ProductInfor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnClear_ProductInfor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnClear_ProductInfor.Image")));
            this.TS_BtnClear_ProductInfor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnClear_ProductInfor.Name = "TS_BtnClear_ProductInfor";
            this.TS_BtnClear_ProductInfor.Size = new System.Drawing.Size(23, 22);
            this.TS_BtnClear_ProductInfor.Text = "toolStripButton4";
            this.TS_BtnClear_ProductInfor.ToolTipText = "清空通信数据";
            // 
            // TS_Separator_ProductInfor
            // 
            this.TS_Separator_ProductInfor.Name = "TS_Separator_ProductInfor";
            this.TS_Separator_ProductInfor.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_BtnPause_ProductInfor
            // 
            this.TS_BtnPause_ProductInfor.AutoSize = false;
            this.TS_BtnPause_ProductInfor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnPause_ProductInfor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnPause_ProductInfor.Image")));
            this.TS_BtnPause_ProductInfor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnPause_ProductInfor.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.TS_BtnPause_ProductInfor.Name = "TS_BtnPause_ProductInfor";
            this.TS_BtnPause_ProductInfor.Size = new System.Drawing.Size(24, 20);
            this.TS_BtnPause_ProductInfor.ToolTipText = "暂停显示";
            // 
            // TS_CbBDateTimeFormat_ProductInfor
            // 
            this.TS_CbBDateTimeFormat_ProductInfor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_CbBDateTimeFormat_ProductInfor.AutoSize = false;
            this.TS_CbBDateTimeFormat_ProductInfor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TS_CbBDateTimeFormat_ProductInfor.DropDownWidth = 121;
            this.TS_CbBDateTimeFormat_ProductInfor.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F);
            this.TS_CbBDateTimeFormat_ProductInfor.Items.AddRange(new object[] {
            "不显示时间",
            "[时-分-秒]",
            "[时-分-秒:毫秒]",
            "[年-月-日 时-分-秒]",
            "[年-月-日 时-分-秒:毫秒]"});
            this.TS_CbBDateTimeFormat_ProductInfor.Margin = new System.Windows.Forms.Padding(1, 0, 6, 0);
            this.TS_CbBDateTimeFormat_ProductInfor.Name = "TS_CbBDateTimeFormat_ProductInfor";
            this.TS_CbBDateTimeFormat_ProductInfor.Size = new System.Drawing.Size(166, 24);
            // 
            // TS_Label_DateTimeFormat_ProductInfor
            // 
            this.TS_Label_DateTimeFormat_ProductInfor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_Label_DateTimeFormat_ProductInfor.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F);
            this.TS_Label_DateTimeFormat_ProductInfor.Name = "TS_Label_DateTimeFormat_ProductInfor";
            this.TS_Label_DateTimeFormat_ProductInfor.Size = new System.Drawing.Size(62, 22);
            this.TS_Label_DateTimeFormat_ProductInfor.Text = "时间格式：";
            // 
            // TS_BtnShowOption
            // 
            this.TS_BtnShowOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnShowOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_BtnSend_ProductInfor,
            this.TS_BtnReceive_ProductInfor,
            this.TS_BtnReceive_ProductInfor_Real});
            this.TS_BtnShowOption.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnShowOption.Image")));
            this.TS_BtnShowOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnShowOption.Name = "TS_BtnShowOption";
            this.TS_BtnShowOption.Size = new System.Drawing.Size(29, 22);
            this.TS_BtnShowOption.ToolTipText = "设置数据显示相关内容";
            // 
            // TS_BtnSend_ProductInfor
            // 
            this.TS_BtnSend_ProductInfor.Checked = true;
            this.TS_BtnSend_ProductInfor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TS_BtnSend_ProductInfor.Name = "TS_BtnSend_ProductInfor";
            this.TS_BtnSend_ProductInfor.Size = new System.Drawing.Size(196, 22);
            this.TS_BtnSend_ProductInfor.Text = "发送数据";
            // 
            // TS_BtnReceive_ProductInfor
            // 
            this.TS_BtnReceive_ProductInfor.Checked = true;
            this.TS_BtnReceive_ProductInfor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TS_BtnReceive_ProductInfor.Name = "TS_BtnReceive_ProductInfor";
            this.TS_BtnReceive_ProductInfor.Size = new System.Drawing.Size(196, 22);
            this.TS_BtnReceive_ProductInfor.Text = "接收数据（调试信息）";
            // 
            // TS_BtnReceive_ProductInfor_Real
            // 
            this.TS_BtnReceive_ProductInfor_Real.Name = "TS_BtnReceive_ProductInfor_Real";
            this.TS_BtnReceive_ProductInfor_Real.Size = new System.Drawing.Size(196, 22);
            this.TS_BtnReceive_ProductInfor_Real.Text = "接收数据（实时数据）";
            // 
            // URTxtProductInfor
            // 
            this.UTLP_ProductInfor.SetColumnSpan(this.URTxtProductInfor, 2);
            this.URTxtProductInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.URTxtProductInfor.FillColor = System.Drawing.Color.White;
            this.URTxtProductInfor.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.URTxtProductInfor.Location = new System.Drawing.Point(2, 27);
            this.URTxtProductInfor.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.URTxtProductInfor.MinimumSize = new System.Drawing.Size(1, 1);
            this.URTxtProductInfor.Name = "URTxtProductInfor";
            this.URTxtProductInfor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.URTxtProductInfor.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.URTxtProductInfor.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.URTxtProductInfor.ShowText = false;
            this.URTxtProductInfor.Size = new System.Drawing.Size(686, 260);
            this.URTxtProductInfor.TabIndex = 1;
            this.URTxtProductInfor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.URTxtProductInfor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Operation
            // 
            this.TLP_Operation.ColumnCount = 1;
            this.TLP_Operation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Operation.Controls.Add(this.GpB_DataSave, 0, 2);
            this.TLP_Operation.Controls.Add(this.GpB_CmdSend, 0, 3);
            this.TLP_Operation.Controls.Add(this.GpB_ConnectParam, 0, 1);
            this.TLP_Operation.Controls.Add(this.GpB_RealData, 0, 0);
            this.TLP_Operation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Operation.Location = new System.Drawing.Point(710, 0);
            this.TLP_Operation.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Operation.Name = "TLP_Operation";
            this.TLP_Operation.RowCount = 4;
            this.TLP_All.SetRowSpan(this.TLP_Operation, 2);
            this.TLP_Operation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.TLP_Operation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLP_Operation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.TLP_Operation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Operation.Size = new System.Drawing.Size(280, 682);
            this.TLP_Operation.TabIndex = 0;
            // 
            // GpB_DataSave
            // 
            this.GpB_DataSave.Controls.Add(this.TLP_DataSave);
            this.GpB_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_DataSave.Location = new System.Drawing.Point(4, 355);
            this.GpB_DataSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_DataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_DataSave.Name = "GpB_DataSave";
            this.GpB_DataSave.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_DataSave.Size = new System.Drawing.Size(272, 150);
            this.GpB_DataSave.Style = Sunny.UI.UIStyle.Custom;
            this.GpB_DataSave.TabIndex = 2;
            this.GpB_DataSave.Text = "数据保存";
            this.GpB_DataSave.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_DataSave.TitleTop = 10;
            this.GpB_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_DataSave
            // 
            this.TLP_DataSave.ColumnCount = 3;
            this.TLP_DataSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_DataSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataSave.Controls.Add(this.BtnOpenDir_DataSave, 2, 3);
            this.TLP_DataSave.Controls.Add(this.TxtInterval_FileSplit_DataSave, 1, 2);
            this.TLP_DataSave.Controls.Add(this.Label_Interval_FileSplit_DataSave, 0, 2);
            this.TLP_DataSave.Controls.Add(this.Label_SaveContent_DataSave, 0, 0);
            this.TLP_DataSave.Controls.Add(this.ChKDebugInfor_DataSave, 1, 1);
            this.TLP_DataSave.Controls.Add(this.ChKProductInfor_DataSave, 1, 0);
            this.TLP_DataSave.Controls.Add(this.BtnDataSave, 1, 3);
            this.TLP_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DataSave.Location = new System.Drawing.Point(3, 32);
            this.TLP_DataSave.Name = "TLP_DataSave";
            this.TLP_DataSave.RowCount = 5;
            this.TLP_DataSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataSave.Size = new System.Drawing.Size(266, 115);
            this.TLP_DataSave.TabIndex = 0;
            // 
            // BtnOpenDir_DataSave
            // 
            this.BtnOpenDir_DataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOpenDir_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnOpenDir_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOpenDir_DataSave.IsCircle = true;
            this.BtnOpenDir_DataSave.Location = new System.Drawing.Point(238, 92);
            this.BtnOpenDir_DataSave.Margin = new System.Windows.Forms.Padding(2);
            this.BtnOpenDir_DataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnOpenDir_DataSave.Name = "BtnOpenDir_DataSave";
            this.BtnOpenDir_DataSave.Size = new System.Drawing.Size(26, 26);
            this.BtnOpenDir_DataSave.Symbol = 61564;
            this.BtnOpenDir_DataSave.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnOpenDir_DataSave.SymbolSize = 18;
            this.BtnOpenDir_DataSave.TabIndex = 4;
            this.BtnOpenDir_DataSave.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiToolTip1.SetToolTip(this.BtnOpenDir_DataSave, "打开数据存储文件夹");
            this.BtnOpenDir_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtInterval_FileSplit_DataSave
            // 
            this.TxtInterval_FileSplit_DataSave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtInterval_FileSplit_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtInterval_FileSplit_DataSave.DoubleValue = 0.5D;
            this.TxtInterval_FileSplit_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.TxtInterval_FileSplit_DataSave.Location = new System.Drawing.Point(114, 65);
            this.TxtInterval_FileSplit_DataSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtInterval_FileSplit_DataSave.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtInterval_FileSplit_DataSave.Name = "TxtInterval_FileSplit_DataSave";
            this.TxtInterval_FileSplit_DataSave.ShowText = false;
            this.TxtInterval_FileSplit_DataSave.Size = new System.Drawing.Size(118, 20);
            this.TxtInterval_FileSplit_DataSave.TabIndex = 2;
            this.TxtInterval_FileSplit_DataSave.Text = "0.5";
            this.TxtInterval_FileSplit_DataSave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtInterval_FileSplit_DataSave.Watermark = "";
            this.TxtInterval_FileSplit_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Interval_FileSplit_DataSave
            // 
            this.Label_Interval_FileSplit_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Interval_FileSplit_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Interval_FileSplit_DataSave.Location = new System.Drawing.Point(3, 60);
            this.Label_Interval_FileSplit_DataSave.Name = "Label_Interval_FileSplit_DataSave";
            this.Label_Interval_FileSplit_DataSave.Size = new System.Drawing.Size(104, 30);
            this.Label_Interval_FileSplit_DataSave.TabIndex = 7;
            this.Label_Interval_FileSplit_DataSave.Text = "分割周期(时)：";
            this.Label_Interval_FileSplit_DataSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Interval_FileSplit_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SaveContent_DataSave
            // 
            this.Label_SaveContent_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SaveContent_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_SaveContent_DataSave.Location = new System.Drawing.Point(3, 0);
            this.Label_SaveContent_DataSave.Name = "Label_SaveContent_DataSave";
            this.Label_SaveContent_DataSave.Size = new System.Drawing.Size(104, 30);
            this.Label_SaveContent_DataSave.TabIndex = 6;
            this.Label_SaveContent_DataSave.Text = "保存内容：";
            this.Label_SaveContent_DataSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SaveContent_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ChKDebugInfor_DataSave
            // 
            this.ChKDebugInfor_DataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChKDebugInfor_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChKDebugInfor_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.ChKDebugInfor_DataSave.Location = new System.Drawing.Point(113, 33);
            this.ChKDebugInfor_DataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.ChKDebugInfor_DataSave.Name = "ChKDebugInfor_DataSave";
            this.ChKDebugInfor_DataSave.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChKDebugInfor_DataSave.Size = new System.Drawing.Size(120, 24);
            this.ChKDebugInfor_DataSave.TabIndex = 1;
            this.ChKDebugInfor_DataSave.Text = "配置信息";
            this.ChKDebugInfor_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ChKProductInfor_DataSave
            // 
            this.ChKProductInfor_DataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChKProductInfor_DataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChKProductInfor_DataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.ChKProductInfor_DataSave.Location = new System.Drawing.Point(113, 3);
            this.ChKProductInfor_DataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.ChKProductInfor_DataSave.Name = "ChKProductInfor_DataSave";
            this.ChKProductInfor_DataSave.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChKProductInfor_DataSave.Size = new System.Drawing.Size(120, 24);
            this.ChKProductInfor_DataSave.TabIndex = 0;
            this.ChKProductInfor_DataSave.Text = "角度数据";
            this.ChKProductInfor_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnDataSave
            // 
            this.BtnDataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDataSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnDataSave.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.BtnDataSave.Location = new System.Drawing.Point(113, 93);
            this.BtnDataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDataSave.Name = "BtnDataSave";
            this.BtnDataSave.Size = new System.Drawing.Size(120, 24);
            this.BtnDataSave.TabIndex = 3;
            this.BtnDataSave.Text = "保存数据";
            this.BtnDataSave.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // GpB_CmdSend
            // 
            this.GpB_CmdSend.Controls.Add(this.TLP_CmdSend);
            this.GpB_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_CmdSend.Location = new System.Drawing.Point(4, 515);
            this.GpB_CmdSend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_CmdSend.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_CmdSend.Name = "GpB_CmdSend";
            this.GpB_CmdSend.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_CmdSend.Size = new System.Drawing.Size(272, 162);
            this.GpB_CmdSend.TabIndex = 3;
            this.GpB_CmdSend.Text = "指令发送";
            this.GpB_CmdSend.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_CmdSend
            // 
            this.TLP_CmdSend.ColumnCount = 3;
            this.TLP_CmdSend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_CmdSend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_CmdSend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_CmdSend.Controls.Add(this.ChKCmdAppendEnter_CmdSend, 1, 1);
            this.TLP_CmdSend.Controls.Add(this.Label_CmdAppendEnter_CmdSend, 0, 1);
            this.TLP_CmdSend.Controls.Add(this.CbBSendData_CmdSend, 1, 2);
            this.TLP_CmdSend.Controls.Add(this.Label_SendData_CmdSend, 0, 2);
            this.TLP_CmdSend.Controls.Add(this.ChKSendCmdByHex_CmdSend, 1, 0);
            this.TLP_CmdSend.Controls.Add(this.Label_SendCmdByHex_CmdSend, 0, 0);
            this.TLP_CmdSend.Controls.Add(this.BtnSendData_CmdSend, 1, 3);
            this.TLP_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_CmdSend.Location = new System.Drawing.Point(3, 32);
            this.TLP_CmdSend.Name = "TLP_CmdSend";
            this.TLP_CmdSend.RowCount = 5;
            this.TLP_CmdSend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_CmdSend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_CmdSend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_CmdSend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_CmdSend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_CmdSend.Size = new System.Drawing.Size(266, 127);
            this.TLP_CmdSend.TabIndex = 0;
            // 
            // ChKCmdAppendEnter_CmdSend
            // 
            this.ChKCmdAppendEnter_CmdSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChKCmdAppendEnter_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChKCmdAppendEnter_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.ChKCmdAppendEnter_CmdSend.Location = new System.Drawing.Point(113, 33);
            this.ChKCmdAppendEnter_CmdSend.MinimumSize = new System.Drawing.Size(1, 1);
            this.ChKCmdAppendEnter_CmdSend.Name = "ChKCmdAppendEnter_CmdSend";
            this.ChKCmdAppendEnter_CmdSend.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChKCmdAppendEnter_CmdSend.Size = new System.Drawing.Size(120, 24);
            this.ChKCmdAppendEnter_CmdSend.TabIndex = 1;
            this.ChKCmdAppendEnter_CmdSend.Text = "启用";
            this.ChKCmdAppendEnter_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_CmdAppendEnter_CmdSend
            // 
            this.Label_CmdAppendEnter_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_CmdAppendEnter_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_CmdAppendEnter_CmdSend.Location = new System.Drawing.Point(3, 30);
            this.Label_CmdAppendEnter_CmdSend.Name = "Label_CmdAppendEnter_CmdSend";
            this.Label_CmdAppendEnter_CmdSend.Size = new System.Drawing.Size(104, 30);
            this.Label_CmdAppendEnter_CmdSend.TabIndex = 14;
            this.Label_CmdAppendEnter_CmdSend.Text = "追加回车换行：";
            this.Label_CmdAppendEnter_CmdSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_CmdAppendEnter_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBSendData_CmdSend
            // 
            this.CbBSendData_CmdSend.DataSource = null;
            this.CbBSendData_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBSendData_CmdSend.FillColor = System.Drawing.Color.White;
            this.CbBSendData_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBSendData_CmdSend.Location = new System.Drawing.Point(114, 65);
            this.CbBSendData_CmdSend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBSendData_CmdSend.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBSendData_CmdSend.Name = "CbBSendData_CmdSend";
            this.CbBSendData_CmdSend.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBSendData_CmdSend.Size = new System.Drawing.Size(118, 20);
            this.CbBSendData_CmdSend.TabIndex = 2;
            this.CbBSendData_CmdSend.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBSendData_CmdSend.Watermark = "";
            this.CbBSendData_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SendData_CmdSend
            // 
            this.Label_SendData_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SendData_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_SendData_CmdSend.Location = new System.Drawing.Point(3, 60);
            this.Label_SendData_CmdSend.Name = "Label_SendData_CmdSend";
            this.Label_SendData_CmdSend.Size = new System.Drawing.Size(104, 30);
            this.Label_SendData_CmdSend.TabIndex = 12;
            this.Label_SendData_CmdSend.Text = "发送内容：";
            this.Label_SendData_CmdSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SendData_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ChKSendCmdByHex_CmdSend
            // 
            this.ChKSendCmdByHex_CmdSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChKSendCmdByHex_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChKSendCmdByHex_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.ChKSendCmdByHex_CmdSend.Location = new System.Drawing.Point(113, 3);
            this.ChKSendCmdByHex_CmdSend.MinimumSize = new System.Drawing.Size(1, 1);
            this.ChKSendCmdByHex_CmdSend.Name = "ChKSendCmdByHex_CmdSend";
            this.ChKSendCmdByHex_CmdSend.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChKSendCmdByHex_CmdSend.Size = new System.Drawing.Size(120, 24);
            this.ChKSendCmdByHex_CmdSend.TabIndex = 0;
            this.ChKSendCmdByHex_CmdSend.Text = "启用";
            this.ChKSendCmdByHex_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SendCmdByHex_CmdSend
            // 
            this.Label_SendCmdByHex_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SendCmdByHex_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_SendCmdByHex_CmdSend.Location = new System.Drawing.Point(3, 0);
            this.Label_SendCmdByHex_CmdSend.Name = "Label_SendCmdByHex_CmdSend";
            this.Label_SendCmdByHex_CmdSend.Size = new System.Drawing.Size(104, 30);
            this.Label_SendCmdByHex_CmdSend.TabIndex = 10;
            this.Label_SendCmdByHex_CmdSend.Text = "Hex发送：";
            this.Label_SendCmdByHex_CmdSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SendCmdByHex_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSendData_CmdSend
            // 
            this.BtnSendData_CmdSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendData_CmdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSendData_CmdSend.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.BtnSendData_CmdSend.Location = new System.Drawing.Point(113, 93);
            this.BtnSendData_CmdSend.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSendData_CmdSend.Name = "BtnSendData_CmdSend";
            this.BtnSendData_CmdSend.Size = new System.Drawing.Size(120, 24);
            this.BtnSendData_CmdSend.TabIndex = 3;
            this.BtnSendData_CmdSend.Text = "发送";
            this.BtnSendData_CmdSend.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSendData_CmdSend.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // GpB_ConnectParam
            // 
            this.GpB_ConnectParam.Controls.Add(this.TLP_ConnectParam);
            this.GpB_ConnectParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ConnectParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_ConnectParam.Location = new System.Drawing.Point(4, 225);
            this.GpB_ConnectParam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_ConnectParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_ConnectParam.Name = "GpB_ConnectParam";
            this.GpB_ConnectParam.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_ConnectParam.Size = new System.Drawing.Size(272, 120);
            this.GpB_ConnectParam.TabIndex = 1;
            this.GpB_ConnectParam.Text = "设备连接";
            this.GpB_ConnectParam.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_ConnectParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_ConnectParam
            // 
            this.TLP_ConnectParam.ColumnCount = 3;
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.Controls.Add(this.BtnConnect, 1, 2);
            this.TLP_ConnectParam.Controls.Add(this.CbBBaudrate, 1, 1);
            this.TLP_ConnectParam.Controls.Add(this.Label_Baudrate, 0, 1);
            this.TLP_ConnectParam.Controls.Add(this.BtnRefresh_PortNameList, 2, 0);
            this.TLP_ConnectParam.Controls.Add(this.CbBPortName, 1, 0);
            this.TLP_ConnectParam.Controls.Add(this.Label_PortName, 0, 0);
            this.TLP_ConnectParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ConnectParam.Location = new System.Drawing.Point(3, 32);
            this.TLP_ConnectParam.Name = "TLP_ConnectParam";
            this.TLP_ConnectParam.RowCount = 4;
            this.TLP_ConnectParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ConnectParam.Size = new System.Drawing.Size(266, 85);
            this.TLP_ConnectParam.TabIndex = 0;
            // 
            // BtnConnect
            // 
            this.BtnConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnConnect.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
        #endregion
    }
}
