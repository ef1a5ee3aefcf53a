/*
 * Holds a large set of interface strings for a Cat.1 configuration tool in public string fields
 * and fills them in either Simplified Chinese or English. A constructor or a later call to
 * SetLanguageType stores the chosen language code in m_LanguageType and then runs the matching
 * private loader, which overwrites the fields with literal text. Other code reads the fields
 * directly, so a switch only shows where the text is read again after the call. Several strings
 * carry composite-format placeholders such as {0} and embedded line breaks, but the class itself
 * neither formats nor validates anything.
 */
namespace Cat1Config
{
    /// <summary>
    /// A plain holder with no properties and no change notification. The loaders overwrite the
    /// public fields in place, so any text already copied into a control or a variable stays in the
    /// old language until it is read again from this instance after SetLanguageType returns.
    /// </summary>
    public class LanguageParam
    {
        /// <summary>
        /// Language code last passed to SetLanguageType. The 0 initializer never survives
        /// construction, because both constructors call SetLanguageType, which writes this field
        /// before anything else. The value is stored even when it matches neither
        /// DataStruct.Language_CH nor DataStruct.Language_EN; in that case no loader runs and the
        /// text fields keep whatever they held before.
        /// </summary>
        public int m_LanguageType = 0;

        public string m_SystemTitle;                             // 主窗口标题

        /// <summary>
        /// Texts for the communication data display and the tips on its toolbar. Pause and resume
        /// have separate fields, so each state carries its own text in both languages.
        /// </summary>
        public string m_GpB_ProductInfor;                        // 数据显示框
        public string m_Tips_TS_ProductInfor_Save;               // Tips：保存数据
        public string m_Tips_TS_ProductInfor_Clear;              // Tips：清除数据
        public string m_Tips_TS_ShowData_Pause;                  // Tips：暂停显示内容
        public string m_Tips_TS_ShowData_Resume;                 // Tips：继续显示内容
        public string m_Tips_TS_ShowDataType_Set;                // Tips：设置内容类型
        /// <summary>
        /// Names of the three kinds of displayed data. Both loaders assign them in the same order:
        /// sent data, received debug information, received real-time data.
        /// </summary>
        public string m_TS_ShowDataType_Send;                    // 发送数据
        public string m_TS_ShowDataType_Debug;                   // 接收数据（调试信息）
        public string m_TS_ShowDataType_Real;                    // 接收数据（实时数据）

        /// <summary>
        /// A heading plus five time-stamp choices, numbered 1 to 5, running from no time stamp up
        /// to full date and time with milliseconds. The bracketed values are display text only;
        /// nothing in this class passes them to date formatting.
        /// </summary>
        public string m_TS_DateTimeFormat;                       // 时间格式：
        public string m_TS_DateTimeFormat1;                      // 不显示时间
        public string m_TS_DateTimeFormat2;                      // [时-分-秒]
        public string m_TS_DateTimeFormat3;                      // [时-分-秒:毫秒]
        public string m_TS_DateTimeFormat4;                      // [年-月-日 时-分-秒]
        public string m_TS_DateTimeFormat5;                      // [年-月-日 时-分-秒:毫秒]


        /// <summary>
        /// Group title and six row labels for the live readings X, Y, Z, T0, T1 and V. The labels
        /// end in a colon, full-width in the Chinese loader and ASCII in the English one.
        /// </summary>
        public string m_GpB_RealData;                 // 角度数据
        public string m_Label_Data_X_RealData;        // 数据 X ：
        public string m_Label_Data_Y_RealData;        // 数据 Y ：
        public string m_Label_Data_Z_RealData;        // 数据 Z ：
        public string m_Label_Data_T0_RealData;       // 数据T0：
        public string m_Label_Data_T1_RealData;       // 数据T1：
        public string m_Label_Data_V_RealData;        // 数据 V ：

        // 设备连接
        public string m_GpB_ConnectParam;                                  // 设备连接
        /// <summary>
        /// Connection panel texts: labels for the port and the baud rate, a tip for refreshing the
        /// port list, and the captions of the connect and disconnect buttons.
        /// </summary>
        public string m_Label_PortName_ConnectParam;                       // 串口号：
        public string m_Label_Baudrate_ConnectParam;                       // 波特率：
        public string m_Tips_BtnRefresh_PortNameList_ConnectParam;         // 刷新串口列表
        public string m_BtnConnect_ConnectParam;                           // 开始连接
        public string m_BtnDisConnect_ConnectParam;                        // 停止连接


        // 数据保存
        public string m_GpB_DataSave;                                      // 数据保存
        /// <summary>
        /// Save panel texts. The file-split label gives its period in hours in both languages; this
        /// class holds only the label, not the period value.
        /// </summary>
        public string m_Label_SaveContent_DataSave;                        // 保存内容：
        public string m_Label_Interval_FileSplit_DataSave;                 // 分割周期(时)：
        public string m_ChKProductInfor_DataSave;                          // 角度数据
        public string m_ChKDebugInfor_DataSave;                            // 配置信息
        public string m_BtnStart_DataSave;                                  // 保存数据
        public string m_BtnStop_DataSave;                                   // 停止保存
        public string m_Tips_BtnOpenDir_DataSave;                           // 打开数据存储文件夹

        // 指令发送
        public string m_GpB_CmdSend;                                       // 指令发送
        /// <summary>
        /// Labels and checkbox captions for the command panel. The two checkbox fields get
        /// identical text in each loader but remain separate fields, so either one can change
        /// without affecting the other.
        /// </summary>
        public string m_Label_SendCmdByHex_CmdSend;                        // Hex发送：
        public string m_Label_CmdAppendEnter_CmdSend;                      // 追加回车换行：
        public string m_Label_SendData_CmdSend;                            // 发送内容：
        public string m_ChKSendCmdByHex_CmdSend;                           // 启用
        public string m_ChKCmdAppendEnter_CmdSend;                         // 启用
        public string m_BtnSendData_CmdSend;                               // 发送

        // 参数设置
        public string m_GpB_ParamSet;                                      // 参数设置
        /// <summary>
        /// Captions for the standby, debug and admin mode buttons, together with the label and
        /// button for parameter sync.
        /// </summary>
        public string m_Label_RunModeSwitch;                               // 模式切换：
        public string m_BtnRunMode_Normal;                                 // 待机模式
        public string m_BtnRunMode_Debug;                                  // 调试模式
        public string m_BtnRunMode_Admin;                                  // 管理员模式
        public string m_Label_ParamSyn;                                    // 参数同步：
        public string m_BtnGetAllParam;                                    // 获取参数

        // 页面：设备参数
        public string m_TP_DeviceParam;                                    // 设备参数
        /// <summary>
        /// Labels for the device parameter page, plus the caption of a Set button.
        /// </summary>
        public string m_Label_HeartBeatInterval;                           // 心跳周期:
        public string m_Label_ZeroType;                                    // 零点类型:
        public string m_Label_RunMode;                                     // 运行模式:
        public string m_Label_AlarmEnabled;                                // 报警开关:
        public string m_Label_ProtocolType;                                // 协议类型:
        public string m_Btn_Set;                                           // 设置

        /// <summary>
        /// Choice texts come in pairs, one pair per setting: absolute or relative zero, angle or
        /// vibration mode, alarm on or off, TLV or JSON protocol. This class stores only the
        /// display text for each pair and no numeric codes.
        /// </summary>
        public string m_Item_ZeroType_Abs;                                 // 绝对零点
        public string m_Item_ZeroType_Rel;                                 // 相对零点
        public string m_Item_RunMode_Angle;                                // 倾斜模式
        public string m_Item_RunMode_Shock;                                // 振动模式
        public string m_Item_AlarmEnabled_On;                              // 开启报警
        public string m_Item_AlarmEnabled_Off;                             // 关闭报警
        public string m_Item_ProtocolType_TLV;                             // TLV协议
        public string m_Item_ProtocolType_JSON;                            // JSON协议


        // 页面：特殊功能
        public string m_TP_SpecialParam;                                   // 特殊功能
        /// <summary>
        /// Labels for the special function page. m_TxtGotoSleep is a note rather than a label: both
        /// loaders fill it with text saying that the fast standby item needs no parameters.
        /// </summary>
        public string m_Label_MountType;                                   // 安装方式：
        public string m_Label_G_Acc;                                       // 重力加速度：
        public string m_Label_GotoSleep;                                   // 快速待机：
        public string m_TxtGotoSleep;

        /// <summary>
        /// Buttons for reading the parameter list and the firmware version, restoring factory
        /// settings and clearing the SD card. The last two have matching confirmation questions in
        /// m_Tips_RestoreFactory and m_Tips_ClearSD.
        /// </summary>
        public string m_BtnReadParam;                                      // 读取参数列表
        public string m_BtnReadVersion;                                    // 查看固件版本
        public string m_BtnRestoreFactory;                                 // 恢复出厂设置
        public string m_BtnClearSD;                                        // 清空 SD 卡

        public string m_Item_MountType_H;                                  //水平安装
        public string m_Item_MountType_V;                                  //竖直安装

        // 页面：通讯参数
        public string m_TP_ComParam;                                       // 通讯参数
        /// <summary>
        /// Communication page labels for the primary and backup server address and port, the backup
        /// server switch, DNS and two wait times. Neither loader gives the wait-time labels a unit.
        /// </summary>
        public string m_Label_DomainName;                                  // 服务器域名:
        public string m_Label_ServerPort;                                  // 服务器端口:
        public string m_Label_DomainName2;                                 // 备用服务器域名:
        public string m_Label_ServerPort2;                                 // 备用服务器端口:
        public string m_Label_Server2Enabled;                              // 备用服务器开关:
        public string m_Label_DNS;                                         // DNS:
        public string m_Label_WaitTime_PowerOn;                            // 模组开机等待时间：
        public string m_Label_WaitTime_CmdTx;                              // 命令下发等待时间：


        public string m_Item_Server2Enabled_On;                            // 开启
        public string m_Item_Server2Enabled_Off;                           // 关闭

        /// <summary>
        /// Two separate hint fields, filled with the same automatic-DNS text in each loader.
        /// </summary>
        public string m_Tips_TxtDNS;                                       // 0.0.0.0表示自动获取
        public string m_Tips_DNS_AllZero;                                  // 0.0.0.0表示自动获取

        // 页面：MQTT参数
        public string m_TP_MQTTParam;                                      // MQTT参数
        /// <summary>
        /// MQTT page labels only. The client ID, user name, password and topic values are not held
        /// in this class.
        /// </summary>
        public string m_Label_ClientID_MQTT;                               // MQTT ClientID:
        public string m_Label_Username_MQTT;                               // MQTT username:
        public string m_Label_Password_MQTT;                               // MQTT password:
        public string m_Label_Topic_Pub;                                   // 自动义发布主题:
        public string m_Label_Topic_Sub;                                   // 自定义订阅主题:



        // 页面：报警参数
        public string m_TP_AlarmParam;                                     // 报警参数

        /// <summary>
        /// Angle-mode section of the alarm page: a headline, five labels, and two choice pairs, one
        /// for which frame data to send and one for whether to report on leaving the alarm state.
        /// </summary>
        public string m_Line_AngleMode;                                    // 角度模式
        public string m_Label_AlarmAngle_Angle;                            // 报警角度：
        public string m_Label_AlarmDelay_Angle;                            // 报警延时时间：
        public string m_Label_AlarmFrameData_Angle;                        // 报警帧数据：
        public string m_Label_ReportWhileExitAlarm_Angle;                  // 退出报警上报：
        public string m_Label_AlarmFrameInterval_Angle;                    // 报警帧间隔：

        public string m_Item_AlarmFrameData_Angle_New;                     // 最新数据
        public string m_Item_AlarmFrameData_Angle_Alarm;                   // 报警数据
        public string m_Item_ReportWhileExitAlarm_Angle_Off;               // 不上报
        public string m_Item_ReportWhileExitAlarm_Angle_On;                // 上报

        /// <summary>
        /// Vibration-mode section of the alarm page. In both loaders its headline text equals the
        /// vibration run-mode choice text in m_Item_RunMode_Shock.
        /// </summary>
        public string m_Line_ShockMode;                                    // 振动模式
        public string m_Label_Threshold_Acc_Shock;                         // 加速度阈值
        public string m_Label_AlarmDelay_Shock;                            // 报警单位延时：
        public string m_Label_AlarmCount_Shock;                            // 报警确认次数：
        public string m_Label_AlarmInterval_Shock;                         // 报警触发间隔：


        // 页面：定位功能
        public string m_TP_GPSParam;                                       // 定位功能
        /// <summary>
        /// GPS page: an enable label, an interval label given in seconds, and an off/on choice
        /// pair.
        /// </summary>
        public string m_Label_GPSEnable;                                   // 定位功能(需硬件支持):
        public string m_Label_GPSInterval;                                 // 定位时间间隔(s):

        public string m_Item_GPSEnable_Off;                                // 停用定位
        public string m_Item_GPSParam_On;                                  // 启用定位



        // 页面：运营商网络
        public string m_TP_NetworkParam;                                   // 运营商网络页
        /// <summary>
        /// Network operator page. The explanation line and m_Tips_Enabled_OnlyAdmin get identical
        /// admin-only text in each loader.
        /// </summary>
        public string m_Line_Explain_NetworkParam;                         // 该页面中的功能仅在管理员模式下有效
        public string m_BtnRead_ModuleVersion;                             // 读取模组版本号
        public string m_BtnRead_IMEI;                                      // 读取 IMEI
        public string m_BtnRead_SIM;                                       // 读取 SIM 卡号
        public string m_BtnRead_IMSI;                                      // 读取 IMSI
        public string m_BtnRead_CSQ;                                       // 查询信号质量
        public string m_BtnRead_CGATT;                                     // 查询是否附着网络
        public string m_BtnRead_COPS_Current;                              // 查询当前运营商
        public string m_BtnRead_COPS_All;                                  // 查询支持的运营商
        public string m_BtnRead_NetworkTime;                               // 查询网络时间
        public string m_Tips_Enabled_OnlyAdmin;                            // 提示信息：仅在管理员模式下有效！



        /// <summary>
        /// Labels and choice pairs for charging support, echo and module power. Each loader fills
        /// the charging and module power choices together with the special function texts, and
        /// these labels later together with the network page texts.
        /// </summary>
        public string m_Label_Charging;                                    // 充电支持:
        public string m_Label_Feedback;                                    // 回显开关:
        public string m_Label_ModulePower;                                 // 模块开关:
        public string m_Item_Charging_NO;                                  // 不可充电
        public string m_Item_Charging_OK;                                  // 可充电
        public string m_Item_ModulePower_On;                               // 开机
        public string m_Item_ModulePower_Off;                              // 关机
        
        public string m_Item_Feedback_On;                                  // 开启
        public string m_Item_Feedback_Off;                                 // 关闭


        /// <summary>
        /// Body and caption for the exit confirmation.
        /// </summary>
        public string m_Tips_ExitContent;                                    // 确认退出应用程序
        public string m_Tips_ExitTitle;                                      // 退出程序

        // 通讯数据
        public string m_Tips_SP_NotExistCondition;                          // 不存在
        public string m_Tips_SP_NotExist;                                   // 产品串口：不存在!
        public string m_Tips_SP_Connecting;                                 // 产品串口：正在连接，请稍候...
        public string m_Tips_SP_Connect_OK;                                 // 产品串口：连接成功！
        public string m_Tips_SP_Connect_Fail;                               // 产品串口：连接失败！
        public string m_Tips_SP_Connect_Fail2;                              // 产品串口：连接失败！
        public string m_Tips_SP_DisConnecting;                              // 产品串口：正在断开连接，请稍候...
        public string m_Tips_SP_DisConnect_OK;                              // 产品串口：连接已断开！
        public string m_Tips_SP_DisConnect_Fail;                            // 产品串口：断开连接失败！
        public string m_Tips_SP_NeedConnect;                                // 请先连接产品！

        /// <summary>
        /// Errors for command sending: empty input, failed conversion, and zero-length data.
        /// </summary>
        public string m_Tips_Cmd_NullValue;                                 // 发送数据不能为空！
        public string m_Tips_Cmd_DataTransError;                            // 数据输入错误！转换失败！
        public string m_Tips_Cmd_DataLengthZero;                            // 数据发送失败！数据长度不能为 0

        /// <summary>
        /// Prefixes put in front of logged lines. The English prefixes end in a space after the
        /// colon; the Chinese ones end in a full-width colon with no space.
        /// </summary>
        public string m_Tips_DataType_Send;                                 // [发送]：
        public string m_Tips_DataType_Error;                                // 错误信息：
        public string m_Tips_DataType_Warning;                              // 警告信息：
        public string m_Tips_DataType_Tips;                                 // 提示信息：
        public string m_Tips_DataType_Receive;                              // [接收]：

        /// <summary>
        /// Command acknowledgement messages. SendFail takes the timeout in seconds as {0}; the
        /// trailing comment shows that slot as XX.
        /// </summary>
        public string m_Tips_AckType_Status_OK;                             // [系统]：收到命令状态：命令发送成功！
        public string m_Tips_AckType_Rst_OK;                                // [系统]：收到命令结果：命令发送成功！
        public string m_Tips_AckType_NeedWaiting;                           // [系统]：该命令需要较长的响应时间，请耐心等待返回值！
        public string m_Tips_AckType_SendFail;                              // [系统]：命令发送失败：XX 秒内未检测到正确的命令返回值！

        /// <summary>
        /// Confirmation questions for factory reset and SD clearing, and a message about a limit of
        /// 32. The limit exists only as text; nothing in this class checks a length.
        /// </summary>
        public string m_Tips_RestoreFactory;                                // 确定要恢复出厂设置吗？
        public string m_Tips_ClearSD;                                       // 确定要清空 SD 卡吗？\r\n清空后数据将无法恢复！
        public string m_Tips_DataLengthOver32;                              // 数据长度不能超过32个！

        /// <summary>
        /// System-tagged command texts for the states not connected, sent successfully, and
        /// sending.
        /// </summary>
        public string m_Tips_Cmd_NeedConnect;                               //[系统]：请先连接产品！
        public string m_Tips_Cmd_SendOK;                                    //[系统]：命令已成功发送！
        public string m_Tips_Cmd_Sending;                                   //[系统]：命令已发送...

        /// <summary>
        /// File save error text. In both languages it ends in a line break, so any text appended
        /// after it starts on a new line.
        /// </summary>
        public string m_Tips_DataSaveError;                                 // 文件保存出错！\r\n


        /// <summary>
        /// Input validation messages. LessThan and PN_LessThan take one value, OutOfRange takes
        /// two, OutOfRange2 takes four, and the rest take none. The templates contain no literal
        /// braces, so any brace added later must be doubled for string.Format to keep it.
        /// </summary>
        public string m_Tips_InputError_Null;                               // 输入错误！数据不能为空，请重新输入！
        public string m_Tips_InputError_Format;                             // 输入错误！请重新输入！
        public string m_Tips_InputError_LessThan;                           // 输入错误！请重新输入！\r\n数据不能小于：
        public string m_Tips_InputError_OutOfRange;                         // 输入错误！请重新输入！\r\n数据范围：[ , ]
        public string m_Tips_InputError_OutOfRange2;                        // 输入错误！请重新输入！\r\n数据范围：[ , ] 或 [ , ] 
        public string m_Tips_InputError_DA;                                 // 解析顺序输入错误！
        public string m_Tips_InputError_FormatHex;                          // 输入格式错误！\r\n请输入正确的Hex数据！
        public string m_Tips_InputError_PN_LessThan;                        // 产品编号：数据长度错误！\r\n数据长度不能小于：
        public string m_Tips_InputError_PN_ShouldBe1;                       //数据长度错误！\r\n数据长度应该为：10位或者12位
        public string m_Tips_InputError_OutOfRange3;                        //数据输入错误！\r\n数据超出正常范围！
        public string m_Tips_InputError_ShouBeNumber;                       //数据输入错误！\r\n数据应该全为数字！
        public string m_Tips_InputError_PN_ShouldBe2;                       //产品编号输入错误！\r\n产品编号应为10位数字或12位数字；







        /// <summary>
        /// Message box captions, plus a generic text for a finished operation.
        /// </summary>
        public string m_Title_Tip;                                          // 提示
        public string m_Title_Error;                                        // 错误
        public string m_Title_Warning;                                      // 警告

        public string m_Tips_OperateOK;                                     // 操作完成

        /// <summary>
        /// Texts for busy states, and the results of loading parameters.
        /// </summary>
        public string m_Tips_Handling;                                      // 正在处理数据，请稍候...
        public string m_Tips_Loading;                                       // 正在加载数据，请稍后...
        public string m_Tips_CFG_LoadOK;                                    // [系统]：参数加载成功！
        public string m_Tips_CFG_LoadFail;                                  // [系统]：参数加载失败！

        /// <summary>
        /// Captions and button tooltips for switching between the two languages.
        /// </summary>
        public string m_Tips_SwitchCH;                                      // 切换成中文
        public string m_Tips_SwitchEN;                                      // 切换成英文

        public string m_Tips_SwitchCH_ByBtn;                                      //  切换系统语言（中文）
        public string m_Tips_SwitchEN_ByBtn;                                      // 切换系统语言（英文）


        /// <summary>
        /// Defaults to Chinese by passing DataStruct.Language_CH, so a new instance has its text
        /// fields filled before any caller reads them.
        /// </summary>
        public LanguageParam()
        {
            SetLanguageType(DataStruct.Language_CH);

        }

        /// <summary>
        /// Stores LanguageType and loads the matching text. On this fresh instance an unknown code
        /// runs neither loader, so every string field stays null.
        /// </summary>
        public LanguageParam(int LanguageType)
        {
            SetLanguageType(LanguageType);
        }


        /// <summary>
        /// Stores the code first, then picks a loader by comparing the code with the two DataStruct
        /// constants in turn. A code that matches neither leaves the strings from the previous load
        /// in place, so m_LanguageType and the text can then disagree. Calling it again with the
        /// current code just reassigns the same literals.
        /// </summary>
        public void SetLanguageType(int LanguageType)
        {
            m_LanguageType = LanguageType;
            if (LanguageType == DataStruct.Language_CH)
            {
                LoadSimpleChinese();
            }
            else if (LanguageType == DataStruct.Language_EN)
            {
                LoadEnglish();
            }
        }



        //  加载语言数据

        private void LoadSimpleChinese()
        {
            // Assigns the Chinese literals. Many use verbatim @ strings, where a backslash is not
            // an escape, so line breaks in those are added by concatenating a regular "\r\n"
            // literal rather than being written inside the verbatim text.
            m_SystemTitle = "Cat.1 配置工具";

            // 数据显示框
            m_GpB_ProductInfor = @"通信数据";
            m_Tips_TS_ProductInfor_Save = @"保存通信数据";
            m_Tips_TS_ProductInfor_Clear = @"清空通信数据";
            m_Tips_TS_ShowData_Pause = @"暂停显示";
            m_Tips_TS_ShowData_Resume = @"继续显示";
            m_Tips_TS_ShowDataType_Set = @"设置数据显示相关内容";
            m_TS_ShowDataType_Send = "发送数据";
            m_TS_ShowDataType_Debug = "接收数据（调试信息）";
            m_TS_ShowDataType_Real = "接收数据（实时数据）";

            m_TS_DateTimeFormat = "时间格式：";
            m_TS_DateTimeFormat1 = "不显示时间";
            m_TS_DateTimeFormat2 = "[时-分-秒]";
            m_TS_DateTimeFormat3 = "[时-分-秒:毫秒]";
            m_TS_DateTimeFormat4 = "[年-月-日 时-分-秒]";
            m_TS_DateTimeFormat5 = "[年-月-日 时-分-秒:毫秒]";



            m_GpB_RealData = "角度数据";
            m_Label_Data_X_RealData = "数据 X ：";
            m_Label_Data_Y_RealData = "数据 Y ：";
            m_Label_Data_Z_RealData = "数据 Z ：";
            m_Label_Data_T0_RealData = "数据T0 ：";
            m_Label_Data_T1_RealData = "数据T1 ：";
            m_Label_Data_V_RealData = "数据 V ：";

            // 设备连接
            m_GpB_ConnectParam = "设备连接";
            m_Label_PortName_ConnectParam = "串口号：";
            m_Label_Baudrate_ConnectParam = "波特率：";
            m_Tips_BtnRefresh_PortNameList_ConnectParam = "刷新串口列表";
            m_BtnConnect_ConnectParam = "开始连接";
            m_BtnDisConnect_ConnectParam = "停止连接";


            // 数据保存
            m_GpB_DataSave = "数据保存";
            m_Label_SaveContent_DataSave = "保存内容：";
            m_Label_Interval_FileSplit_DataSave = "分割周期(时)：";
            m_ChKProductInfor_DataSave = "角度数据";
            m_ChKDebugInfor_DataSave = "配置信息";
            m_BtnStart_DataSave = "保存数据";
            m_BtnStop_DataSave = "停止保存";
            m_Tips_BtnOpenDir_DataSave = "打开数据存储文件夹";

            // 指令发送
            m_GpB_CmdSend = "指令发送";
            m_Label_SendCmdByHex_CmdSend = "Hex发送：";
            m_Label_CmdAppendEnter_CmdSend = "追加回车换行：";
            m_Label_SendData_CmdSend = "发送内容：";
            m_ChKSendCmdByHex_CmdSend = "启用";
            m_ChKCmdAppendEnter_CmdSend = "启用";
            m_BtnSendData_CmdSend = "发送";

            // 参数设置
            m_GpB_ParamSet = "参数设置";
            m_Label_RunModeSwitch = "模式切换：";
            m_BtnRunMode_Normal = "待机模式";
            m_BtnRunMode_Debug = "调试模式";
            m_BtnRunMode_Admin = "管理员模式";
            m_Label_ParamSyn = "参数同步：";
            m_BtnGetAllParam = "获取参数";


            // 页面：设备参数
            m_TP_DeviceParam =  @"设备参数";				
            m_Label_HeartBeatInterval = @"心跳周期：";				
            m_Label_ZeroType = @"零点类型：";				
            m_Label_RunMode = @"运行模式：";				
            m_Label_AlarmEnabled = @"报警开关：";				
            m_Label_ProtocolType = @"协议类型：";
            m_Btn_Set = @"设置";

            m_Item_ZeroType_Abs = @"绝对零点";
            m_Item_ZeroType_Rel = @"相对零点";
            m_Item_RunMode_Angle = @"倾斜模式";
            m_Item_RunMode_Shock = @"振动模式";
            m_Item_AlarmEnabled_On = @"开启报警";
            m_Item_AlarmEnabled_Off = @"关闭报警";
            m_Item_ProtocolType_TLV = @"TLV协议";
            m_Item_ProtocolType_JSON = @"JSON协议";


            m_BtnReadParam = "读取参数列表";
            m_BtnReadVersion = "查看固件版本";
            m_BtnRestoreFactory = "恢复出厂设置";
            m_BtnClearSD = "清空 SD 卡";

            // 页面：特殊功能
            m_TP_SpecialParam =  @"特殊功能";				
            // The mount type items are assigned before the other special function labels. The
            // order of these assignments has no effect, because each one writes a different field.
            m_Label_MountType = "安装方式：";

            //声明语言中出现的控件文本
            m_Item_MountType_H = "水平安装"; //水平安装
            m_Item_MountType_V = "竖直安装"; //竖直安装


            m_Label_G_Acc = "重力加速度：";			
            m_Label_GotoSleep = "快速待机：";
            m_TxtGotoSleep =  "该项不需要配置参数...";			

            // The charging and module power choices are set here with the special function texts;
            // their labels are assigned later with the network page texts.
            m_Item_Charging_NO = "不可充电";
            m_Item_Charging_OK = "可充电";

            m_Item_ModulePower_On = "开机";
            m_Item_ModulePower_Off = "关机";


            // 页面：通讯参数
            m_TP_ComParam = @"通讯参数";
            m_Label_DomainName = @"服务器地址：";
            m_Label_ServerPort = @"服务器端口：";
            m_Label_DomainName2 = @"备份服务器地址：";
            m_Label_ServerPort2 = @"备份服务器端口：";
            m_Label_Server2Enabled = @"备份服务器开关：";
            m_Label_DNS = @"DNS：";



            m_Item_Server2Enabled_On = "开启";
            m_Item_Server2Enabled_Off = "关闭";


            // Both DNS hint fields get the same literal, so changing one of them does not change
            // the other.
            m_Tips_TxtDNS = @"0.0.0.0 表示为自动获取";
            m_Tips_DNS_AllZero = @"0.0.0.0 表示为自动获取";

            m_Label_WaitTime_PowerOn = "模组开机等待时间：";
            m_Label_WaitTime_CmdTx = "命令下发等待时间：";

            // 页面：MQTT参数
            m_TP_MQTTParam = @"MQTT参数";
            m_Label_ClientID_MQTT = @"MQTT 客户ID：";
            m_Label_Username_MQTT = @"MQTT 用户名称：";
            m_Label_Password_MQTT = @"MQTT 用户密码：";
            m_Label_Topic_Pub = @"自定义发布主题：";
            m_Label_Topic_Sub = @"自定义订阅主题：";



            // 页面：报警参数
            m_TP_AlarmParam = "报警参数";

            m_Line_AngleMode = "角度模式"; // 角度模式

            m_Label_AlarmAngle_Angle = "报警角度：";
            m_Label_AlarmDelay_Angle = "报警延时时间：";
            m_Label_AlarmFrameData_Angle = "报警帧数据：";
            m_Label_ReportWhileExitAlarm_Angle = "退出报警上报：";
            m_Label_AlarmFrameInterval_Angle = "报警帧间隔：";

            m_Item_AlarmFrameData_Angle_New = "最新数据";
            m_Item_AlarmFrameData_Angle_Alarm = "报警数据";
            m_Item_ReportWhileExitAlarm_Angle_Off = "不上报";
            m_Item_ReportWhileExitAlarm_Angle_On = "上报";

            m_Line_ShockMode = "振动模式";          // 振动模式
            m_Label_Threshold_Acc_Shock = "加速度阈值：";
            m_Label_AlarmDelay_Shock = "报警单位延时：";
            m_Label_AlarmCount_Shock = "报警确认次数：";
            m_Label_AlarmInterval_Shock = "报警触发间隔：";


            // 页面：定位功能
            m_TP_GPSParam = "定位功能";                                // 定位功能
            m_Label_GPSEnable = "定位功能(需硬件支持)：";
            m_Label_GPSInterval = "定位时间间隔(s)：";

            m_Item_GPSEnable_Off = "停用定位";
            m_Item_GPSParam_On = "启用定位";



            // 页面：运营商网络
            m_TP_NetworkParam = "运营商网络";                                   // 运营商网络页
            // The explanation line and the admin-only tip get the same sentence in this loader.
            m_Line_Explain_NetworkParam = "该页面中的功能仅在管理员模式下有效！"; // 该页面中的功能仅在管理员模式下有效
            m_Tips_Enabled_OnlyAdmin = "该页面中的功能仅在管理员模式下有效！"; // 提示信息：仅在管理员模式下有效！
            m_BtnRead_ModuleVersion = "读取模组版本号";
            m_BtnRead_IMEI = "读取 IMEI";
            m_BtnRead_SIM = "读取 SIM 卡号";
            m_BtnRead_IMSI = "读取 IMSI";
            m_BtnRead_CSQ = "查询信号质量";
            m_BtnRead_CGATT = "查询是否附着网络";
            m_BtnRead_COPS_Current = "查询当前运营商";
            m_BtnRead_COPS_All = "查询支持的运营商";
            m_BtnRead_NetworkTime = "查询网络时间";

            m_Label_Charging = "充电支持：";
            m_Label_Feedback = "回显开关：";
            m_Label_ModulePower = "模块开关：";
            
            m_Item_Feedback_On = "开启";
            m_Item_Feedback_Off = "关闭"; 



            // 提示、警告、错误信息 
            m_Tips_ExitContent = @"请确认是否退出应用程序?";   // 确认退出应用程序
            m_Tips_ExitTitle = @"退出程序";               // 退出程序

            m_Tips_SP_NotExistCondition = @"不存在";
            m_Tips_SP_NotExist = @"产品串口：不存在!";
            m_Tips_SP_Connecting = @"产品串口：正在连接，请稍候...";
            // Composite format with one slot, followed by two CR LF pairs. For example, formatting
            // it with 9600 gives the connected message ending in baud rate 9600, then a blank
            // line.
            m_Tips_SP_Connect_OK = @"产品串口：连接成功！波特率：{0}" + "\r\n" + "\r\n";
            // Same slot as Connect_OK, but followed by only one CR LF, so no blank line follows
            // the failure message.
            m_Tips_SP_Connect_Fail = @"产品串口：连接失败！波特率：{0}" + "\r\n";
            m_Tips_SP_Connect_Fail2 = @"产品串口：连接失败！";
            m_Tips_SP_DisConnecting = @"产品串口：正在断开连接，请稍候...";
            // Has no placeholder but, like Connect_OK, ends in two CR LF pairs.
            m_Tips_SP_DisConnect_OK = @"产品串口：连接已断开！" + "\r\n" + "\r\n";
            m_Tips_SP_DisConnect_Fail = @"产品串口：断开连接失败！";
            m_Tips_SP_NeedConnect = @"请先连接产品！";

            m_Tips_Cmd_NullValue = @"发送数据不能为空！";
            m_Tips_Cmd_DataTransError = @"数据输入错误！转换失败！";
            m_Tips_Cmd_DataLengthZero = @"数据发送失败！数据长度不能为 0";

            m_Tips_DataType_Send = @"[发送]：";
            m_Tips_DataType_Error = @"错误信息：";
            m_Tips_DataType_Warning = @"警告信息：";
            m_Tips_DataType_Tips = @"提示信息：";
            m_Tips_DataType_Receive = @"[接收]：";

            m_Tips_AckType_Status_OK = @"[系统]：收到命令状态：命令发送成功！";
            m_Tips_AckType_Rst_OK = @"[系统]：收到命令结果：命令发送成功！";
            m_Tips_AckType_NeedWaiting = @"[系统]：该命令需要较长的响应时间，请耐心等待返回值！";
            // One slot for seconds. Formatting it with 5 puts 5 directly before the 秒内 text,
            // giving a message that no correct return value arrived within 5 seconds.
            m_Tips_AckType_SendFail = @"[系统]：命令发送失败：{0} 秒内未检测到正确的命令返回值！";

            m_Tips_RestoreFactory = "确定要恢复出厂设置吗？";
            // A regular literal, so the \r\n inside it is a real line break without any
            // concatenation; the question and its warning appear on two lines.
            m_Tips_ClearSD = "确定要清空 SD 卡吗？\r\n清空后数据将无法恢复！";
            m_Tips_DataLengthOver32 = "数据长度不能超过32个！";

            m_Tips_Cmd_NeedConnect = "[系统]：请先连接产品！";
            m_Tips_Cmd_SendOK = "[系统]：命令已成功发送！";
            m_Tips_Cmd_Sending = "[系统]：命令已发送...";

            m_Tips_DataSaveError  = "文件保存出错！\r\n";

            m_Tips_InputError_Null = @"输入错误！数据不能为空，请重新输入！";
            m_Tips_InputError_Format = @"输入错误！请重新输入！";
            // Formatting it with 0 gives the retry sentence, a line break, and then the minimum
            // text ending in 0.
            m_Tips_InputError_LessThan = @"输入错误！请重新输入！" + "\r\n" + "数据不能小于：{0}";          
            m_Tips_InputError_OutOfRange = @"输入错误！请重新输入！" + "\r\n" + "数据范围：[{0},{1}]";
            // Needs four arguments; passing fewer makes string.Format throw FormatException. For
            // example, 0, 10, 20 and 30 give a second line ending in [0,10] 或 [20,30].
            m_Tips_InputError_OutOfRange2 = @"输入错误！请重新输入！" + "\r\n" + "数据范围：[{0},{1}] 或 [{2},{3}]";
            m_Tips_InputError_DA = @"解析顺序输入错误！";
            m_Tips_InputError_FormatHex = @"输入格式错误！" + "\r\n" + "请输入正确的Hex数据！";
            m_Tips_InputError_PN_LessThan = @"产品编号：数据长度错误！" + "\r\n" + @"数据长度不能小于：{0}";

            // Regular literals with \r\n inside, so each splits into a headline and a detail line
            // with no concatenation.
            m_Tips_InputError_PN_ShouldBe1 = "数据长度错误！\r\n数据长度应该为：10位或者12位";
            m_Tips_InputError_OutOfRange3 = "数据输入错误！\r\n数据超出正常范围！";
            m_Tips_InputError_ShouBeNumber = "数据输入错误！\r\n数据应该全为数字！";
            m_Tips_InputError_PN_ShouldBe2 = "产品编号输入错误！\r\n产品编号应为10位数字或12位数字；";



            m_Title_Tip = @"提示";
            m_Title_Error = @"错误";
            m_Title_Warning = @"警告";
            m_Tips_OperateOK = @"操作完成";

            m_Tips_Handling = @"正在处理数据，请稍候...";
            m_Tips_Loading = @"正在加载数据，请稍后...";
            m_Tips_CFG_LoadOK = @"[系统]：参数加载成功！";
            m_Tips_CFG_LoadFail = @"[系统]：参数加载失败！";


            m_Tips_SwitchCH = @"切换成中文";
            m_Tips_SwitchEN = @"切换成英文";

            // These two tooltips are assigned English sentences in the Chinese loader, while
            // LoadEnglish assigns Chinese sentences to the same fields.
            m_Tips_SwitchCH_ByBtn = "Press the button to switch system language to Chinese."; // 点击按钮，切换系统语言为中文
            m_Tips_SwitchEN_ByBtn = "Press the button to switch system language to English."; // 点击按钮，切换系统语言为英文

        }

        private void LoadEnglish()
        {
            // Overwrites the fields with English text, using the same placeholders as
            // LoadSimpleChinese: Connect_OK and Connect_Fail, SendFail, LessThan, OutOfRange,
            // OutOfRange2 and PN_LessThan each keep their slot count. A format call written for
            // one language therefore also works with the other.
            m_SystemTitle = "Cat.1 Configuration Tool";

            // 数据显示框
            m_GpB_ProductInfor = @"Comm data";
            m_Tips_TS_ProductInfor_Save = @"Save comm data";
            m_Tips_TS_ProductInfor_Clear = @"Clear comm data";
            m_Tips_TS_ShowData_Pause = @"Pause the display";
            m_Tips_TS_ShowData_Resume = @"Continue to display";
            m_Tips_TS_ShowDataType_Set = @"Configure data display";
            m_TS_ShowDataType_Send = "Send data";
            m_TS_ShowDataType_Debug = "Receive data (debug info)";
            m_TS_ShowDataType_Real = "Receive data (real-time)";

            m_TS_DateTimeFormat = "Time format:";
            m_TS_DateTimeFormat1 = "Time hidden";
            m_TS_DateTimeFormat2 = "[hh-mm-ss]";
            m_TS_DateTimeFormat3 = "[hh-mm-ss:ms]";
            m_TS_DateTimeFormat4 = "[yy-mm-dd hh-mm-ss]";
            m_TS_DateTimeFormat5 = "[yy-mm-dd hh-mm-ss:ms]";


            m_GpB_RealData = "Readings";
            m_Label_Data_X_RealData = "X  data:";
            m_Label_Data_Y_RealData = "Y  data:";
            m_Label_Data_Z_RealData = "Z  data:";
            m_Label_Data_T0_RealData = "T0 data:";
            m_Label_Data_T1_RealData = "T1 data:";
            m_Label_Data_V_RealData = "V  data:";

            // 设备连接
            m_GpB_ConnectParam = "Device connection";
            m_Label_PortName_ConnectParam = "Serial port:";
            m_Label_Baudrate_ConnectParam = "Baud rate:";
            m_Tips_BtnRefresh_PortNameList_ConnectParam = "Refresh serial port list";
            m_BtnConnect_ConnectParam = "Connect";
            m_BtnDisConnect_ConnectParam = "Disconnect";


            // 数据保存
            m_GpB_DataSave = "Save data";
            m_Label_SaveContent_DataSave = "Data saved:";
            m_Label_Interval_FileSplit_DataSave = "Cut Intvl (hr):";
            m_ChKProductInfor_DataSave = "Angle data";
            m_ChKDebugInfor_DataSave = "Config info";
            m_BtnStart_DataSave = "Save data";
            m_BtnStop_DataSave = "Stop saving";
            m_Tips_BtnOpenDir_DataSave = "Open data storage folder";

            // 指令发送
            m_GpB_CmdSend = "Send command";
            m_Label_SendCmdByHex_CmdSend = "Send in Hex:";
            m_Label_CmdAppendEnter_CmdSend = "Add CRLF:";
            m_Label_SendData_CmdSend = "Content sent:";
            m_ChKSendCmdByHex_CmdSend = "Enable";
            m_ChKCmdAppendEnter_CmdSend = "Enable";
            m_BtnSendData_CmdSend = "Send";

            // 参数设置
            m_GpB_ParamSet = "Settings";
            m_Label_RunModeSwitch = "Mode change:";
            m_BtnRunMode_Normal = "Standy mode";
            m_BtnRunMode_Debug = "Debug mode";
            m_BtnRunMode_Admin = "Admin mode";
            m_Label_ParamSyn = "Sync param:";
            m_BtnGetAllParam = "Read param";

            // 页面：设备参数
            m_TP_DeviceParam = @"Device param";
            m_Label_HeartBeatInterval = @"Heartbeat Intvl:";
            m_Label_ZeroType = @"Zero-point type:";
            m_Label_RunMode = @"Operating mode:";
            m_Label_AlarmEnabled = @"Alarm on/off:";
            m_Label_ProtocolType = @"Data protocol:";
            m_Btn_Set = @"Set";

            m_Item_ZeroType_Abs = @"Absolute zero";
            m_Item_ZeroType_Rel = @"Relative zero";
            m_Item_RunMode_Angle = @"Angle mode";
            m_Item_RunMode_Shock = @"Vib mode";
            m_Item_AlarmEnabled_On = @"Enable alarm";
            m_Item_AlarmEnabled_Off = @"Disable alarm";
            m_Item_ProtocolType_TLV = @"TLV protocol";
            m_Item_ProtocolType_JSON = @"JSON protocol";

            m_BtnReadParam = "Read param list";
            m_BtnReadVersion = "Read firmware ver";
            m_BtnRestoreFactory = "Restore factory settings";
            m_BtnClearSD = "Clear SD card";



            // 页面：特殊功能
            m_TP_SpecialParam = @"Special func";
            m_Label_MountType = "Installation:";
            m_Item_MountType_H = "Horizontal installed"; //水平安装
            m_Item_MountType_V = "Vertical installed"; //竖直安装

            m_Label_G_Acc = @"G accel:";
            m_Label_GotoSleep = @"Fast standby:";
            m_TxtGotoSleep =  @"No config required...";

            m_Item_Charging_NO = "non-rechargeable";
            m_Item_Charging_OK = "Rechargeable";

            m_Item_ModulePower_On = "Power on";
            m_Item_ModulePower_Off = "Power off";


            // 页面：通讯参数
            m_TP_ComParam = @"Comm param";
            m_Label_DomainName = @"Server add:";
            m_Label_ServerPort = @"Server port:";
            m_Label_DomainName2 = @"Back-up server add:"; 
            m_Label_ServerPort2 = @"Back-up server port:"; 
            m_Label_Server2Enabled = @"Back-up server on/off:"; 
            m_Label_DNS = @"DNS:"; 

            m_Item_Server2Enabled_On = "On";                            // 开启
            m_Item_Server2Enabled_Off = "Off";                           // 关闭


            m_Tips_TxtDNS = @"0.0.0.0 means automatically obtained";
            m_Tips_DNS_AllZero = @"0.0.0.0 means automatically obtained";

            m_Label_WaitTime_PowerOn = "Module power-on wait time:";
            m_Label_WaitTime_CmdTx = "Time to wait for commands:";

            // 页面：MQTT参数
            m_TP_MQTTParam = @"MQTT param";
            m_Label_ClientID_MQTT = @"MQTT ClientID:";
            m_Label_Username_MQTT = @"MQTT username:";
            m_Label_Password_MQTT = @"MQTT password:";
            m_Label_Topic_Pub = @"Custom pub topic:";
            m_Label_Topic_Sub = @"Custom sub topic:";


            // 页面：报警参数
            m_TP_AlarmParam = @"Alarm param";                                     // 报警参数

            m_Line_AngleMode = @"Angle mode";                                    // 角度模式
            m_Label_AlarmAngle_Angle = @"Alarm angle:";
            m_Label_AlarmDelay_Angle = @"Alarm wait time:";
            m_Label_AlarmFrameData_Angle = @"Alarm frame data:";
            m_Label_ReportWhileExitAlarm_Angle = @"Quit alarm reporting:";
            m_Label_AlarmFrameInterval_Angle = @"Alarm intvl:";

            m_Item_AlarmFrameData_Angle_New = @"Latest data";
            m_Item_AlarmFrameData_Angle_Alarm = @"Alarm data";
            m_Item_ReportWhileExitAlarm_Angle_Off = @"Not to report";
            m_Item_ReportWhileExitAlarm_Angle_On = @"To report";

            m_Line_ShockMode = @"Vib mode";                                    // 振动模式
            m_Label_Threshold_Acc_Shock = @"Accel threshold:";
            m_Label_AlarmDelay_Shock = @"Vib alarm wait time:";
            m_Label_AlarmCount_Shock = @"Alarm confirm times:";
            m_Label_AlarmInterval_Shock = @"Alarm trigger intvl:";


            // 页面：定位功能
            m_TP_GPSParam = @"GPS function";                                // 定位功能
            m_Label_GPSEnable = @"GPS function (if available):";
            m_Label_GPSInterval = @"GPS intvl:";

            m_Item_GPSEnable_Off = @"Disable GPS";
            m_Item_GPSParam_On = @"Enable GPS";



            // 页面：运营商网络
            m_TP_NetworkParam = @"Operator network";                                   // 运营商网络页
            m_Line_Explain_NetworkParam = @"The functions on this page are valid in administrator mode only!"; // 该页面中的功能仅在管理员模式下有效
            m_Tips_Enabled_OnlyAdmin = @"The functions on this page are valid in administrator mode only!"; // 提示信息：仅在管理员模式下有效！
            m_BtnRead_ModuleVersion = @"Read module ver";
            m_BtnRead_IMEI = @"Read IMEI";
            m_BtnRead_SIM = @"Read SIM No.";
            m_BtnRead_IMSI = @"Read IMSI";
            m_BtnRead_CSQ = @"Query signal quality";
            m_BtnRead_CGATT = @"Query cellular access";
            m_BtnRead_COPS_Current = @"Query current operator";
            m_BtnRead_COPS_All = @"Query operators available";
            m_BtnRead_NetworkTime = @"Query network time";

            m_Label_Charging = @"Charging support:";
            m_Label_Feedback = @"Echo on/off:";
            m_Label_ModulePower = @"Module on/off:";
            
            m_Item_Feedback_On = @"Enable";
            m_Item_Feedback_Off = @"Disable"; 



            // 提示、警告、错误信息 
            m_Tips_ExitContent = @"Are you sure you need to quit the program?";   // 确认退出应用程序
            m_Tips_ExitTitle = @"Quit program";               // 退出程序

            m_Tips_SP_NotExistCondition = @"exist";
            m_Tips_SP_NotExist = @"Device serial port: unavailable!";
            m_Tips_SP_Connecting = @"Device serial port: connecting, please wait...";
            // For example, formatting it with 115200 gives "Device serial port: connected! baud
            // rate:115200" followed by two CR LF pairs. There is no space between the colon and
            // the number.
            m_Tips_SP_Connect_OK = @"Device serial port: connected! baud rate:{0}" + "\r\n" + "\r\n";
            m_Tips_SP_Connect_Fail = @"Device serial port: connection failed! baud rate:{0}" + "\r\n";
            m_Tips_SP_Connect_Fail2 = @"Device serial port: connection failed!";
            m_Tips_SP_DisConnecting = @"Device serial port: disconnecting, please wait...";
            m_Tips_SP_DisConnect_OK = @"Device serial port: disconnected!" + "\r\n" + "\r\n";
            m_Tips_SP_DisConnect_Fail = @"Device serial port: disconnection failed!";
            m_Tips_SP_NeedConnect = @"Please connect the device first!";

            m_Tips_Cmd_NullValue = @"Data to send should not be empty!";
            m_Tips_Cmd_DataTransError = @"Data input error! Conversion failed!";
            m_Tips_Cmd_DataLengthZero = @"Data sending failed! Data length should not be 0.";

            // Each English prefix ends in a space, so text appended directly after it stays
            // separated from the colon.
            m_Tips_DataType_Send = @"[Tx]: ";
            m_Tips_DataType_Error = @"Error: ";
            m_Tips_DataType_Warning = @"Warning: ";
            m_Tips_DataType_Tips = @"Prompt: ";
            m_Tips_DataType_Receive = @"[Rx]: ";


            m_Tips_AckType_Status_OK = @"[Sys]: command status received: command successfully sent!";
            m_Tips_AckType_Rst_OK = @"[Sys]: command result received: command successfully sent!";
            m_Tips_AckType_NeedWaiting = @"[Sys]: the command requires longer response time, please be patient and wait for the return value!";
            // Formatting it with 5 gives "[Sys]: Command sending failed: no correct command return
            // value received in 5 seconds!".
            m_Tips_AckType_SendFail = @"[Sys]: Command sending failed: no correct command return value received in {0} seconds!";

            m_Tips_RestoreFactory = "Are you sure you need to restore factory settings?";
            m_Tips_ClearSD = "Are you sure you need to clear the SD card?\r\n The data cannot be restored after being cleared.";
            m_Tips_DataLengthOver32 = "Data length should not exceed 32!";

            m_Tips_Cmd_NeedConnect = "[Sys]: please connect the device first!";
            m_Tips_Cmd_SendOK = "[Sys]: command successfully sent!";
            m_Tips_Cmd_Sending = "[Sys]: command sent...";

            m_Tips_DataSaveError  = "File saving error!\r\n";

            m_Tips_InputError_Null = "Input error! Data should not be empty, please input again!";
            m_Tips_InputError_Format = "Input error! Please input again!";
            // The first line keeps a trailing space before the CR LF. Formatting with 0 gives a
            // second line of "Data should not be smaller than:0".
            m_Tips_InputError_LessThan = "Input error! Please input again! " + "\r\n" + "Data should not be smaller than:{0}";
            m_Tips_InputError_OutOfRange = "Input error! Please input again! " + "\r\n" + "Data range:[{0},{1}]";
            // Four slots, as in the Chinese version. Formatting with 0, 10, 20 and 30 gives a
            // second line of "Data range:[0,10] or [20,30]".
            m_Tips_InputError_OutOfRange2 = "Input error! Please input again! " + "\r\n" + "Data range:[{0},{1}] or [{2},{3}]";
            m_Tips_InputError_DA = "Resolution order input error!";
            m_Tips_InputError_FormatHex = "Input format error! " + "\r\n" + "Please input the Hex data correctly!";
            m_Tips_InputError_PN_LessThan = "Product S/N: data length error! " + "\r\n" + "Data length should not be smaller than:{0}";

            // Regular literals whose \r\n follows a space, so the first line of each message ends
            // in a trailing space.
            m_Tips_InputError_PN_ShouldBe1 = "Data length error! \r\nData length should be 10- or 12-digit.";
            m_Tips_InputError_OutOfRange3 = "Data input error! \r\nData exceeds the allowed range!";
            m_Tips_InputError_ShouBeNumber = "Data input error! \r\nData should be all numbers!";
            m_Tips_InputError_PN_ShouldBe2 = "Product S/N input error! \r\nProduct S/N should be 10- or 12-digit.";

            m_Title_Tip = @"Prompt";
            m_Title_Error = @"Error";
            m_Title_Warning = @"Warning";
            m_Tips_OperateOK = @"Operation completed";

            m_Tips_Handling = @"Processing data, please wait...";
            m_Tips_Loading = @"Loading data, please wait...";
            m_Tips_CFG_LoadOK = @"[Sys]: Parameters successfully loaded!";
            m_Tips_CFG_LoadFail = @"[Sys]: Loading parameters failed!";


            m_Tips_SwitchCH = @"Switch to Chinese";
            m_Tips_SwitchEN = @"Switch to English";

            // These two tooltips are assigned Chinese sentences in the English loader, mirroring
            // the English sentences LoadSimpleChinese puts in the same fields.
            m_Tips_SwitchCH_ByBtn = "点击按钮，切换系统语言为中文";
            m_Tips_SwitchEN_ByBtn = "点击按钮，切换系统语言为英文";

        }



    }

}
