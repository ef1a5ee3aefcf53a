/*
 * Builds the main configuration window. The constructor subscribes every button, form event, timer
 * and serial-worker callback, then InitObj prepares shared state: it loads the saved settings,
 * sets up the product-information log view and its file saver, creates the serial worker and
 * registers its four notification handlers, and allocates the receive ring buffer. It then fills,
 * enables and shows the controls, and applies the interface language last. Call order matters
 * here, because InitObj hands on delegate fields that only InitEvent creates.
 */
using System.IO.Ports;
using System.Windows.Forms;

using DalriDor;

namespace Cat1Config
{
    public partial class MainFrame : Sunny.UI.UIForm
    {

        public MainFrame()
        {
            InitializeComponent();

            // InitEvent must run before InitObj, because InitObj passes the delegates built in
            // InitEvent (the serial notifications and the file-save tip) to helper objects; in the
            // reverse order those fields would still be null when handed over.
            InitEvent();
            InitObj();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += OnLoad;
            this.KeyDown += new KeyEventHandler(OnKeyDown_ThisDlg);
            this.KeyUp += new KeyEventHandler(OnKeyUp_ThisDlg);
            this.Closed += OnClosed;
            this.FormClosing += OnFormClosing;
            this.SizeChanged += OnSizeChanged;
            this.Label_RunModeSwitch.DoubleClick += OnDoubleClick_Label_RunModeSwitch;
            this.USBtnLanguage.Click += OnUSBtnLanguage;

            this.BtnConnect.Click += OnBtnConnect;
            this.BtnRefresh_PortNameList.Click += OnBtnRefresh_PortNameList;
            this.BtnDataSave.Click += OnBtnDataSave;
            this.BtnOpenDir_DataSave.Click += OnBtnOpenDir_DataSave;
            this.BtnSendData_CmdSend.Click += OnBtnSendData_CmdSend;

            // The four serial callbacks are kept in fields rather than subscribed directly,
            // because the serial worker they belong to is only created later, in InitObj, where
            // they are registered one by one.
            this.EventHandler_DataRecieved_SThread = new SThread_DataRecievedEventHandler(OnEventHandler_DataRecieved_SThread);
            this.EventHandler_DataSend_SThread = new SThread_DataSendEventHandler(OnEventHandler_DataSend_SThread);
            this.EventHandler_StatusChanged_SThread = new SThread_StatusChangedEventHandler(OnEventHandler_StatusChanged_SThread);
            this.EventHandler_TipInfor_SThread = new SThread_TipInforEventHandler(OnEventHandler_TipInfor_SThread);
            // The parameter-loading and real-data display timers get their Tick handlers here; the
            // display timer's interval is set at the end of InitObj.
            this.Timer_LoadParamToControl.Tick += OnTimer_LoadParamToControl;
            this.Timer_ShowRealData.Tick += OnTimer_ShowRealData;

            this.BtnRunMode_Normal.Click += this.OnBtnRunMode_Normal;
            this.BtnRunMode_Debug.Click += this.OnBtnRunMode_Debug;
            this.BtnRunMode_Admin.Click += this.OnBtnRunMode_Admin;
            this.BtnGetAllParam.Click += OnBtnGetAllParam;
            this.BtnTest.Click += OnBtnTest;

            this.BtnSet_HeartBeatInterval.Click += OnBtnSet_HeartBeatInterval;
            this.BtnSet_ZeroType.Click += OnBtnSet_ZeroType;
            this.BtnSet_RunMode.Click += OnBtnSet_RunMode;
            this.BtnSet_AlarmEnabled.Click += OnBtnSet_AlarmEnabled;
            this.BtnSet_ProtocolType.Click += OnBtnSet_ProtocolType;

            this.BtnReadParam.Click += OnBtnReadParam;
            this.BtnReadVersion.Click += OnBtnReadVersion;
            this.BtnRestoreFactory.Click += OnBtnRestoreFactory;
            this.BtnClearSD.Click += OnBtnClearSD;

            this.BtnSet_DomainName.Click += OnBtnSet_DomainName;
            this.BtnSet_DomainName2.Click += OnBtnSet_DomainName2;
            this.BtnSet_Server2Enabled.Click += OnBtnSet_Server2Enabled;
            this.BtnSet_DNS.Click += OnBtnSet_DNS;
            this.BtnSet_WaitTime_PowerOn.Click += OnBtnSet_WaitTime_PowerOn;
            this.BtnSet_WaitTime_CmdTx.Click += OnBtnSet_WaitTime_CmdTx;

            this.BtnSet_ClientID_MQTT.Click += OnBtnSet_ClientID_MQTT;
            this.BtnSet_Username_MQTT.Click += OnBtnSet_Username_MQTT;
            this.BtnSet_Password_MQTT.Click += OnBtnSet_Password_MQTT;
            this.BtnSet_Topic_Pub.Click += OnBtnSet_Topic_Pub;
            this.BtnSet_Topic_Sub.Click += OnBtnSet_Topic_Sub;

            this.BtnSet_AlarmAngle_Angle.Click += OnBtnSet_AlarmAngle_Angle;
            this.BtnSet_AlarmDelay_Angle.Click += OnBtnSet_AlarmDelay_Angle;
            this.BtnSet_AlarmFrameData_Angle.Click += OnBtnSet_AlarmFrameData_Angle;
            this.BtnSet_ReportWhileExitAlarm_Angle.Click += OnBtnSet_ReportWhileExitAlarm_Angle;
            this.BtnSet_AlarmFrameInterval_Angle.Click += OnBtnSet_AlarmFrameInterval_Angle;
            this.BtnSet_Threshold_Acc_Shock.Click += OnBtnSet_Threshold_Acc_Shock;
            this.BtnSet_AlarmDelay_Shock.Click += OnBtnSet_AlarmDelay_Shock;
            this.BtnSet_AlarmCount_Shock.Click += OnBtnSet_AlarmCount_Shock;
            this.BtnSet_AlarmInterval_Shock.Click += OnBtnSet_AlarmInterval_Shock;

            this.BtnSet_GPSEnable.Click += OnBtnSet_GPSEnable;
            this.BtnSet_GPSInterval.Click += OnBtnSet_GPSInterval;

            this.BtnRead_ModuleVersion.Click += OnBtnRead_ModuleVersion;
            this.BtnRead_IMEI.Click += OnBtnRead_IMEI;
            this.BtnRead_SIM.Click += OnBtnRead_SIM;
            this.BtnRead_IMSI.Click += OnBtnRead_IMSI;
            this.BtnRead_CSQ.Click += OnBtnRead_CSQ;
            this.BtnRead_CGATT.Click += OnBtnRead_CGATT;
            this.BtnRead_COPS_Current.Click += OnBtnRead_COPS_Current;
            this.BtnRead_COPS_All.Click += OnBtnRead_COPS_All;
            this.BtnRead_NetworkTime.Click += OnBtnRead_NetworkTime;

            this.BtnSet_MountType.Click += OnBtnSet_MountType;
            this.BtnSet_G_Acc.Click += OnBtnSet_G_Acc;
            this.BtnSet_GotoSleep.Click += OnBtnSet_GotoSleep;
            this.BtnSet_Charging.Click += OnBtnSet_Charging;
            this.BtnSet_ModulePower.Click += OnBtnSet_ModulePower;
            this.BtnSet_Feedback.Click += OnBtnSet_Feedback;


            this.TS_BtnSave_ProductInfor.Click += OnTS_BtnSave_ProductInfor;
            this.TS_BtnClear_ProductInfor.Click += OnTS_BtnClear_ProductInfor;
            this.TS_BtnPause_ProductInfor.Click += OnTS_BtnPause_ProductInfor;
            this.TS_BtnSend_ProductInfor.Click += OnTS_BtnSend_ProductInfor;
            this.TS_BtnReceive_ProductInfor.Click += OnTS_BtnReceive_ProductInfor;
            this.TS_BtnReceive_ProductInfor_Real.Click += OnTS_BtnReceive_ProductInfor_Real;
            this.TS_CbBDateTimeFormat_ProductInfor.SelectedIndexChanged += OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor;


            // This tip delegate is stored so InitObj can give it to the product-information file
            // saver.
            this.m_Event_Data2FileMsgTip_ProductInfor = new Event_Data2FileMsgTip(this.OnEvent_Data2FileMsgTip_ProductInfor);
            // Subscribed with +=, so the delegate can have more than one target; here it gets one,
            // which other code can invoke to switch a timer on or off.
            this.Delegate_SetTimerStatus += OnEvent_SetTimerStatus;
            this.Timer_CmdAckCheck.Tick += OnTimer_CmdAckCheck;

            CbBRunMode.SelectedIndexChanged += OnSelectedIndexChanged_CbBRunMode;
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        private void InitObj()
        {
            // 加载用户设置参数
            this.m_CParam = ConfigParam.Current;
            // Settings are read first; the data directory is then overwritten, so any loaded value
            // for it is replaced by a "Data" folder under the current working directory.
            this.m_CParam.Load();
            this.m_CParam.Dir_DataSave = System.IO.Directory.GetCurrentDirectory() + "\\Data";
            // Rebuilds the command list from its string form; it runs after Load and after the
            // directory override.
            this.m_CParam.LoadListCmd_FromStr();

            // 产品信息
            this.m_Necly_ProductInfor = new DalriDor_RTxtHelper(this.URTxtProductInfor.RichTextBox);
            // Caps the product-information view at 1500 lines.
            this.m_Necly_ProductInfor.SetLineCount_Max(1500);
            // The initial timestamp format comes from the combo box's current selection, so the
            // designer's preselected index decides it; later changes go through the
            // SelectedIndexChanged handler subscribed in InitEvent.
            this.m_Necly_ProductInfor.SetDateTimeFormat(DalriDor_API.GetDateTimeFormatStr(this.TS_CbBDateTimeFormat_ProductInfor.SelectedIndex));
            this.m_HasShowPaused_ProductInfor = false;

            // 数据保存
            this.m_Started_DataSave = false;
            this.m_Data2FileHelper_ProductInfor = new DalriDor_Data2FileHelper();
            // Saved product-information files get the "ProductInfor_" name prefix.
            this.m_Data2FileHelper_ProductInfor.SetFileName_DataSaved("ProductInfor_");
            this.m_Data2FileHelper_ProductInfor.SetEvent_Data2FileMsgTip(this.m_Event_Data2FileMsgTip_ProductInfor);

            // 串口相关
            this.m_IsPortOpened_SP = false;

            // 串口操作任务类
            this.m_Necly_SThread = new DalriDor_SThread(this);
            // SetEventHandler is called with four different delegate types, so each call picks the
            // overload for one kind of notification: received data, sent data, status change and
            // tip message.
            this.m_Necly_SThread.SetEventHandler(this.EventHandler_DataRecieved_SThread);// 串口接收数据的通知
            this.m_Necly_SThread.SetEventHandler(this.EventHandler_DataSend_SThread);// 串口发送数据的通知
            this.m_Necly_SThread.SetEventHandler(this.EventHandler_StatusChanged_SThread);
            this.m_Necly_SThread.SetEventHandler(this.EventHandler_TipInfor_SThread);

            // 读取串口数据的异步缓冲区
            this.m_BufferMaxSize_Rec = 2000;
            // Holds serial text read but not yet split into buffer entries; it starts empty.
            this.m_DataStr_Cached_SP = "";
            // The ring buffer's size comes from the value set just above, so changing the capacity
            // means changing only that number (2000 slots here).
            this.m_Array_RecBuf_SP = new string[this.m_BufferMaxSize_Rec];
            // Head and tail both at 0 mark the ring buffer as empty before any data arrives.
            this.m_Index_RecBuf_Head_SP = 0;
            this.m_Index_RecBuf_Tail_SP = 0;


            // Control setup runs only after the settings, log view, file saver and serial worker
            // exist, in this order: fill the controls, set their values, then their enabled and
            // visible states.
            this.InitControl();
            this.InitControlValue();
            this.InitControlEnabled();
            this.InitControlVisible();

            // 参数界面受控计时器

            this.Timer_ShowRealData.Interval = 100;//Cat1参数刷新界面延时


            // The language is applied last, after every control has been set up.
            LoadLanguage();// 加载界面语言
        }
    }
}
