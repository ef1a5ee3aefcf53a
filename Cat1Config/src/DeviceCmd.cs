/*
 * Collects, as public static strings, the text commands sent to the device over the serial link
 * and the reply text expected back. Names starting TxCmd_ are outgoing lines ending in a carriage
 * return and line feed. The matching RxCmd_ names hold the reply text to look for. Strings
 * containing {0} or {1} are composite format templates that callers fill with string.Format, so a
 * setting's Tx and Rx templates are filled with the same values. The AT-module reads and echo
 * switches also carry a second expected reply in RxCmd2_ fields.
 */
using System;
using System.Collections.Generic;

namespace Cat1Config
{
    /// <summary>
    /// The fields are static but neither const nor readonly, so they are read at run time and any
    /// code can reassign them for the whole process.
    /// </summary>
    public class DeviceCmd
    {

        // ####################################################################################################
        // #
        // #                                             基础指令
        // #
        // ####################################################################################################
        public static String TxCmd_SetRunMode_Normal = "*SLEEP\r\n";
        public static String TxCmd_SetRunMode_Debug = "*DEBUG\r\n";
        public static String TxCmd_SetRunMode_Admin = "*ADMIN\r\n";
        /// <summary>
        /// The reply to #PARMLIST is bracketed by the text in RxCmd_GetAllParam_H and
        /// RxCmd_GetAllParam_T.
        /// </summary>
        public static String TxCmd_GetAllParam = "#PARMLIST\r\n";

        public static String RxCmd_SetRunMode_Normal = "Sleep mode ok";
        public static String RxCmd_SetRunMode_Debug = "Debug mode ok";
        public static String RxCmd_SetRunMode_Admin = "Admin mode ok";
        public static String RxCmd_GetAllParam_H = "Parameter List Beginning";
        public static String RxCmd_GetAllParam_T = "Parameter List End";

        /// <summary>
        /// The value follows the keyword with no separator. string.Format with 60 gives
        /// "#HR60\r\n", and the reply template then gives "Heartbeat period:60".
        /// </summary>
        public static String TxCmd_SetHeartBeatInterval = "#HR{0}\r\n";
        /// <summary>
        /// Abs sends RELATIVERST and Rel sends RELATIVE. Their replies read "reset OK" and "set OK"
        /// respectively.
        /// </summary>
        public static String TxCmd_SetZeroType_Abs = "#RELATIVERST\r\n";
        public static String TxCmd_SetZeroType_Rel = "#RELATIVE\r\n";
        public static String TxCmd_SetRunMode_Angle = "#SMDE_ANG\r\n";
        public static String TxCmd_SetRunMode_Shock = "#SMDE_SHK\r\n";
        public static String TxCmd_SetAlarmEnabled_On = "#ALARM_SET\r\n";
        public static String TxCmd_SetAlarmEnabled_Off = "#ALARM_RESET\r\n";
        public static String TxCmd_SetProtocolType_TLV = "#PRTCL_TLV\r\n";
        public static String TxCmd_SetProtocolType_JSON = "#PRTCL_JSON\r\n";
        public static String RxCmd_SetHeartBeatInterval = "Heartbeat period:{0}";
        public static String RxCmd_SetZeroType_Abs = "Relative zero reset OK";
        public static String RxCmd_SetZeroType_Rel = "Relative zero set OK";
        public static String RxCmd_SetRunMode_Angle = "OK, Set ANG Mode";
        public static String RxCmd_SetRunMode_Shock = "OK, Set SHK Mode";
        public static String RxCmd_SetAlarmEnabled_On = "Alarm enable:1";
        public static String RxCmd_SetAlarmEnabled_Off = "Alarm enable:0";
        public static String RxCmd_SetProtocolType_TLV = "Protocol Type: TLV";
        public static String RxCmd_SetProtocolType_JSON = "Protocol Type: JSON";


        // ####################################################################################################
        // #
        // #                                             运行状态显示状态参数
        // #
        // ####################################################################################################
        public static String TxCmd_ReadParam = "#RP\r\n";
        public static String TxCmd_ReadVersion = "#VR\r\n";
        public static String TxCmd_RestoreFactory = "#FACTORY\r\n";
        public static String TxCmd_ClearSD = "#SDCLR\r\n";

        /// <summary>
        /// The expected #RP reply is a run of asterisks, not a label. RxCmd_ReadVersion holds a
        /// fixed leading fragment, not a whole version string.
        /// </summary>
        public static String RxCmd_ReadParam = "*********************";
        public static String RxCmd_ReadVersion = "PG1128_V";
        /// <summary>
        /// Unlike most replies, this one includes the trailing \r\n, so a comparison against it
        /// needs the line terminator kept.
        /// </summary>
        public static String RxCmd_RestoreFactory = "OK. Please restart\r\n";
        public static String RxCmd_ClearSD = "SDCard Cleaned OK";


        // ####################################################################################################
        // #
        // #                                             工装界面参数
        // #
        // ####################################################################################################
        //服务器IP、域名参数

        public static String TxCmd_SetServerIPAndPort = "#IP={0}:{1}\r\n";
        public static String TxCmd_SetDomainName = "#DOMAIN_NAME={0}:{1}\r\n";
        public static String TxCmd_SetDomainName2 = "#BACKUPDNSET={0}:{1}\r\n";
        public static String TxCmd_Server2Enabled_On = "#BACKUPIPSET\r\n";
        public static String TxCmd_Server2Enabled_Off = "#BACKUPIPRESET\r\n";
        /// <summary>
        /// DNS, power-on wait and command wait each take one value placed after '='.
        /// </summary>
        public static String TxCmd_SetDNS = "#DNS={0}\r\n";
        public static String TxCmd_SetWaitTime_PowerOn = "#POWERTIME={0}\r\n";
        public static String TxCmd_SetWaitTime_CmdTx = "#WAITTIME={0}\r\n";

        public static String RxCmd_SetServerIPAndPort = "OK IP={0}:{1}";
        public static String RxCmd_SetDomainName = "OK,domain name:{0}:{1}";
        /// <summary>
        /// This reply separates its two values with a comma, while TxCmd_SetDomainName2 uses a
        /// colon, so each must be formatted from its own template.
        /// </summary>
        public static String RxCmd_SetDomainName2 = "OK,backup domain name:{0},{1}";
        public static String RxCmd_Server2Enabled_On = "Backup ip enable";
        public static String RxCmd_Server2Enabled_Off = "Backup ip disable";
        public static String RxCmd_SetDNS = "DNS:{0}";
        public static String RxCmd_SetWaitTime_PowerOn = "Waiting time of connect network:{0}";
        /// <summary>
        /// This is the only wait-time reply whose text includes a unit.
        /// </summary>
        public static String RxCmd_SetWaitTime_CmdTx = "Waiting time of receive command:{0} seconds";

        // ####################################################################################################
        // #
        // #                                             阿里云界面参数
        // #
        // ####################################################################################################
        public static String TxCmd_SetClientID_MQTT = "#ClientID={0}\r\n";
        public static String TxCmd_SetUsername_MQTT = "#Username={0}\r\n";
        public static String TxCmd_SetPassword_MQTT = "#Password={0}\r\n";
        public static String TxCmd_SetTopic_Pub = "#TOPIC_PUB={0}\r\n";
        public static String TxCmd_SetTopic_Sub = "#TOPIC_SUB={0}\r\n";

        public static String RxCmd_SetClientID_MQTT = "DeviceID={0}";
        public static String RxCmd_SetUsername_MQTT = "Username={0}";
        public static String RxCmd_SetPassword_MQTT = "password={0}";
        public static String RxCmd_SetTopic_Pub = "PubTopic:{0}";
        public static String RxCmd_SetTopic_Sub = "SubTopic:{0}";

        // ####################################################################################################
        // #
        // #                                             AT角度门磁界面参数
        // #
        // ####################################################################################################
        public static String TxCmd_SetAlarmAngle_Angle = "#ALARMA{0}\r\n";
        public static String TxCmd_SetAlarmDelay_Angle = "#ALARMD{0}\r\n";
        public static String TxCmd_SetAlarmFrameData_Angle = "#ALM_UP_NEW={0}\r\n";
        public static String TxCmd_SetReportWhileExitAlarm_Angle = "#ALM_CL_MSG={0}\r\n";
        public static String TxCmd_SetAlarmFrameInterval_Angle = "#ALM_INVL={0}\r\n";

        /// <summary>
        /// {0:F3} gives three decimals, so 12.5 formats as "Alarm angle:12.500". F formatting
        /// follows the current culture's decimal separator.
        /// </summary>
        public static String RxCmd_SetAlarmAngle_Angle = "Alarm angle:{0:F3}";
        /// <summary>
        /// F1 keeps one decimal, so 2 becomes "OK,alarm delay time:2.0".
        /// </summary>
        public static String RxCmd_SetAlarmDelay_Angle = "OK,alarm delay time:{0:F1}";
        public static String RxCmd_SetAlarmFrameData_Angle = "Set ALM_UP_NEW: {0}";
        public static String RxCmd_SetReportWhileExitAlarm_Angle = "Set ALM_CL_MSG: {0}";
        public static String RxCmd_SetAlarmFrameInterval_Angle = "Alarm Interval set:{0}";


        // ####################################################################################################
        // #
        // #                                             AT震动界面参数
        // #
        // ####################################################################################################
        public static String TxCmd_SetThreshold_Acc_Shock = "#SHK_G_TH={0:F4}\r\n";
        public static String TxCmd_SetAlarmDelay_Shock = "#SHK_DELAY={0}\r\n";
        public static String TxCmd_SetAlarmCount_Shock = "#SHK_COUNT={0}\r\n";
        public static String TxCmd_SetAlarmInterval_Shock = "#SHK_INVL={0}\r\n";

        public static String RxCmd_SetThreshold_Acc_Shock = "Set SHK_G_TH: {0:F4}";
        public static String RxCmd_SetAlarmDelay_Shock = "Set SHK_DELAY: {0}";
        public static String RxCmd_SetAlarmCount_Shock = "Set SHK_COUNT: {0}";
        public static String RxCmd_SetAlarmInterval_Shock = "Set SHK_INVL: {0}";

        // ####################################################################################################
        // #
        // #                                             定位界面参数
        // #
        // ####################################################################################################
        public static String TxCmd_SetGPSEnable = "#POS={0}\r\n";
        public static String TxCmd_SetGPSInterval = "#POS_INVL={0}\r\n";

        public static String RxCmd_SetGPSEnable = "Set GNSS Enable: {0}";
        public static String RxCmd_SetGPSInterval = "Positioning Interval set:{0}";

        // ####################################################################################################
        // #
        // #                                             AT模块状态界面参数
        // #
        // ####################################################################################################
        public static String TxCmd_ReadModuleVersion = "ATI\r\n";
        public static String TxCmd_ReadIMEI = "AT+CGSN=1\r\n";
        public static String TxCmd_ReadSIM = "AT+QCCID\r\n";
        public static String TxCmd_ReadIMSI = "AT+CIMI\r\n";
        public static String TxCmd_ReadCSQ = "AT+CSQ\r\n";
        public static String TxCmd_ReadCGATT = "AT+CGATT?\r\n";
        public static String TxCmd_ReadCOPS_Current = "AT+COPS?\r\n";
        public static String TxCmd_ReadCOPS_All = "AT+COPS=?\r\n";
        public static String TxCmd_ReadNetworkTime = "AT+QLTS=1\r\n";

        /// <summary>
        /// Each expected first reply is the echoed AT command text after a fixed prefix and a
        /// colon, without the \r\n.
        /// </summary>
        public static String RxCmd_ReadModuleVersion = "ToEC200:ATI";
        public static String RxCmd_ReadIMEI = "ToEC200:AT+CGSN=1";
        public static String RxCmd_ReadSIM = "ToEC200:AT+QCCID";
        public static String RxCmd_ReadIMSI = "ToEC200:AT+CIMI";
        public static String RxCmd_ReadCSQ = "ToEC200:AT+CSQ";
        public static String RxCmd_ReadCGATT = "ToEC200:AT+CGATT?";
        public static String RxCmd_ReadCOPS_Current = "ToEC200:AT+COPS?";
        public static String RxCmd_ReadCOPS_All = "ToEC200:AT+COPS=?";
        public static String RxCmd_ReadNetworkTime = "ToEC200:AT+QLTS=1";

        /// <summary>
        /// All nine second replies are the same text "OK", so an OK on its own cannot tell which
        /// read it answers.
        /// </summary>
        public static String RxCmd2_ReadModuleVersion = "OK";
        public static String RxCmd2_ReadIMEI = "OK";
        public static String RxCmd2_ReadSIM = "OK";
        public static String RxCmd2_ReadIMSI = "OK";
        public static String RxCmd2_ReadCSQ = "OK";
        public static String RxCmd2_ReadCGATT = "OK";
        public static String RxCmd2_ReadCOPS_Current = "OK";
        public static String RxCmd2_ReadCOPS_All = "OK";
        public static String RxCmd2_ReadNetworkTime = "OK";

        // ####################################################################################################
        // #
        // #                                             AT设置指令
        // #
        // ####################################################################################################
        public static String TxCmd_SetMountType_H = "#MNT_H\r\n";
        public static String TxCmd_SetMountType_V = "#MNT_V\r\n";
        /// <summary>
        /// This uses a % prefix and four decimals like the shock threshold, so 1 becomes
        /// "%G1.0000\r\n".
        /// </summary>
        public static String TxCmd_SetG_Acc = "%G{0:F4}\r\n";
        public static String TxCmd_SetGotoSleep = "*GOTOSLEEP\r\n";
        public static String TxCmd_Set_Charging = "#CHARGING={0}\r\n";
        public static String TxCmd_SetModulePower_On = "*PWRON\r\n";
        public static String TxCmd_SetModulePower_Off = "*PWROFF\r\n";
        public static String TxCmd_SetFeedback_On = "ATE1\r\n";
        public static String TxCmd_SetFeedback_Off = "ATE0\r\n";



        public static String RxCmd_SetMountType_H = "MountingType: Horizontal";
        public static String RxCmd_SetMountType_V = "MountingType: Vertical";
        public static String RxCmd_SetG_Acc = "Set G={0:F4}";
        public static String RxCmd_SetGotoSleep = "Go to sleep";
        public static String RxCmd_Set_Charging = "Set ChargeSupport: {0}";
        /// <summary>
        /// The expected power replies are identical to the commands, including the \r\n.
        /// </summary>
        public static String RxCmd_SetModulePower_On = "*PWRON\r\n";
        public static String RxCmd_SetModulePower_Off = "*PWROFF\r\n";
        /// <summary>
        /// The echo switches follow the same two-reply pattern as the module reads: first the
        /// prefixed echo, then OK.
        /// </summary>
        public static String RxCmd_SetFeedback_On = "ToEC200:ATE1";
        public static String RxCmd_SetFeedback_Off = "ToEC200:ATE0";
        public static String RxCmd2_SetFeedback_On = "OK";
        public static String RxCmd2_SetFeedback_Off = "OK";


    }
}
