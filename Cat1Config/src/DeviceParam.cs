/*
 * Keeps a device's configuration as the text values read from "key:value" lines, plus 0/1 indexes
 * derived from some of those texts. LoadData splits each line at the colon, matches the key
 * against fixed labels and stores the value text in the matching string field. It then calls
 * LoadData_Index to turn the choice fields into indexes. Reset clears every string to empty and
 * every index to 0, and the constructor calls it, so a new object starts with empty, non-null
 * strings.
 */
using System;
using System.Collections.Generic;

namespace Cat1Config
{
    public class DeviceParam
    {
        /// <summary>
        /// Each string holds the raw text after the colon of its line, with no parsing or range
        /// checks.
        /// </summary>
        public string m_DataStr_SoftVersion = "";
        public string m_DataStr_PN = "";
        public string m_DataStr_Model = "";
        public string m_DataStr_HeartBeatInterval = "";
        public string m_DataStr_ZeroType = "";
        public string m_DataStr_RunMode = "";
        public string m_DataStr_AlarmEnabled = "";
        public string m_DataStr_ProtocolType = "";
        public string m_DataStr_DomainName = "";
        public string m_DataStr_ServerPort = "";
        public string m_DataStr_Server2Enabled = "";
        public string m_DataStr_DomainName2 = "";
        public string m_DataStr_ServerPort2 = "";
        public string m_DataStr_DNS = "";
        public string m_DataStr_WaitTime_PowerOn = "";
        public string m_DataStr_WaitTime_CmdTx = "";
        public string m_DataStr_ClientID_MQTT = "";
        public string m_DataStr_Username_MQTT = "";
        public string m_DataStr_Password_MQTT = "";
        public string m_DataStr_Topic_Pub = "";
        public string m_DataStr_Topic_Sub = "";
        public string m_DataStr_AlarmAngle_Angle = "";
        public string m_DataStr_AlarmDelay_Angle = "";
        public string m_DataStr_AlarmFrameData_Angle = "";
        public string m_DataStr_ReportWhileExitAlarm_Angle = "";
        public string m_DataStr_AlarmFrameInterval_Angle = "";
        public string m_DataStr_Threshold_Acc_Shock = "";
        public string m_DataStr_AlarmDelay_Shock = "";
        public string m_DataStr_AlarmCount_Shock = "";
        public string m_DataStr_AlarmInterval_Shock = "";
        public string m_DataStr_GPSEnable = "";
        public string m_DataStr_GPSInterval = "";
        public string m_DataStr_MountType = "";
        public string m_DataStr_G_Acc = "";

        /// <summary>
        /// Each index is 0 or 1, set by LoadData_Index from the string field of the same suffix.
        /// </summary>
        public int m_Index_ZeroType = 0;
        public int m_Index_RunMode = 0;
        public int m_Index_AlarmEnabled = 0;
        public int m_Index_ProtocolType = 0;
        public int m_Index_Server2Enabled = 0;
        public int m_Index_AlarmFrameData_Angle = 0;
        public int m_Index_ReportWhileExitAlarm_Angle = 0;
        public int m_Index_GPSEnable = 0;
        public int m_Index_MountType = 0;

        public DeviceParam()
        {
            Reset();
        }

        /// <summary>
        /// LoadData never calls this, so a key missing from a later load keeps the value from an
        /// earlier load unless Reset is called first.
        /// </summary>
        public void Reset()
        {
            m_DataStr_SoftVersion = "";
            m_DataStr_PN = "";
            m_DataStr_Model = "";
            m_DataStr_HeartBeatInterval = "";
            m_DataStr_ZeroType = "";
            m_DataStr_RunMode = "";
            m_DataStr_AlarmEnabled = "";
            m_DataStr_ProtocolType = "";
            m_DataStr_DomainName = "";
            m_DataStr_ServerPort = "";
            m_DataStr_Server2Enabled = "";
            m_DataStr_DomainName2 = "";
            m_DataStr_ServerPort2 = "";
            m_DataStr_DNS = "";
            m_DataStr_WaitTime_PowerOn = "";
            m_DataStr_WaitTime_CmdTx = "";
            m_DataStr_ClientID_MQTT = "";
            m_DataStr_Username_MQTT = "";
            m_DataStr_Password_MQTT = "";
            m_DataStr_Topic_Pub = "";
            m_DataStr_Topic_Sub = "";
            m_DataStr_AlarmAngle_Angle = "";
            m_DataStr_AlarmDelay_Angle = "";
            m_DataStr_AlarmFrameData_Angle = "";
            m_DataStr_ReportWhileExitAlarm_Angle = "";
            m_DataStr_AlarmFrameInterval_Angle = "";
            m_DataStr_Threshold_Acc_Shock = "";
            m_DataStr_AlarmDelay_Shock = "";
            m_DataStr_AlarmCount_Shock = "";
            m_DataStr_AlarmInterval_Shock = "";
            m_DataStr_GPSEnable = "";
            m_DataStr_GPSInterval = "";
            m_DataStr_MountType = "";
            m_DataStr_G_Acc = "";

            m_Index_ZeroType = 0;
            m_Index_RunMode = 0;
            m_Index_AlarmEnabled = 0;
            m_Index_ProtocolType = 0;
            m_Index_Server2Enabled = 0;
            m_Index_AlarmFrameData_Angle = 0;
            m_Index_ReportWhileExitAlarm_Angle = 0;
            m_Index_GPSEnable = 0;
            m_Index_MountType = 0;
        }


        /// <summary>
        /// Lines with an unknown key, no colon or more than one colon are ignored without error.
        /// </summary>
        public void LoadData(List<string> ListStr)
        {
            for (int i = 0; i < ListStr.Count; i++)
            {
                String[] cSplit = { ":" };
                // Only the whole line is trimmed, so spaces around the colon stay: "SV: 1.0"
                // stores " 1.0", and "SV :1.0" has the key "SV " and matches nothing.
                String[] strSplit = ListStr[i].Trim().Split(cSplit, StringSplitOptions.None);
                // Split keeps every part, so a value that contains its own colon, as in "a:b:c",
                // gives three parts and the line is dropped.
                if (strSplit != null && strSplit.Length == 2)
                {
                    // Keys are compared exactly and case-sensitively, so "sv" does not match. If a
                    // key appears on two lines, the later line wins. The labels are all different,
                    // so at most one branch below applies to a line.
                    if (strSplit[0].Equals("SV")) m_DataStr_SoftVersion = strSplit[1];
                    if (strSplit[0].Equals("PN")) m_DataStr_PN = strSplit[1];
                    if (strSplit[0].Equals("model")) m_DataStr_Model = strSplit[1];
                    if (strSplit[0].Equals("Heartbeat period")) m_DataStr_HeartBeatInterval = strSplit[1];
                    if (strSplit[0].Equals("Zero Type")) m_DataStr_ZeroType = strSplit[1];
                    if (strSplit[0].Equals("Mode")) m_DataStr_RunMode = strSplit[1];
                    if (strSplit[0].Equals("Alarm")) m_DataStr_AlarmEnabled = strSplit[1];
                    if (strSplit[0].Equals("Protocol")) m_DataStr_ProtocolType = strSplit[1];
                    if (strSplit[0].Equals("ServerAddr")) m_DataStr_DomainName = strSplit[1];
                    if (strSplit[0].Equals("ServerPort")) m_DataStr_ServerPort = strSplit[1];
                    if (strSplit[0].Equals("BackupServerEnable")) m_DataStr_Server2Enabled = strSplit[1];
                    if (strSplit[0].Equals("BackupServerAddr")) m_DataStr_DomainName2 = strSplit[1];
                    if (strSplit[0].Equals("BackupServerPort")) m_DataStr_ServerPort2 = strSplit[1];
                    if (strSplit[0].Equals("DNS")) m_DataStr_DNS = strSplit[1];
                    if (strSplit[0].Equals("Waiting time of connect network")) m_DataStr_WaitTime_PowerOn = strSplit[1];
                    if (strSplit[0].Equals("Waiting time of receive command")) m_DataStr_WaitTime_CmdTx = strSplit[1];
                    if (strSplit[0].Equals("MQTT ClientID")) m_DataStr_ClientID_MQTT = strSplit[1];
                    if (strSplit[0].Equals("MQTT Username")) m_DataStr_Username_MQTT = strSplit[1];
                    if (strSplit[0].Equals("MQTT Password")) m_DataStr_Password_MQTT = strSplit[1];
                    if (strSplit[0].Equals("SUB TOPIC")) m_DataStr_Topic_Sub = strSplit[1];
                    if (strSplit[0].Equals("PUB TOPIC")) m_DataStr_Topic_Pub = strSplit[1];
                    if (strSplit[0].Equals("Alarm angle")) m_DataStr_AlarmAngle_Angle = strSplit[1];
                    if (strSplit[0].Equals("Alarm delay time")) m_DataStr_AlarmDelay_Angle = strSplit[1];
                    if (strSplit[0].Equals("Alarm exit msg")) m_DataStr_ReportWhileExitAlarm_Angle = strSplit[1];
                    if (strSplit[0].Equals("Alarm data mode")) m_DataStr_AlarmFrameData_Angle = strSplit[1];
                    if (strSplit[0].Equals("Alarm interval")) m_DataStr_AlarmFrameInterval_Angle = strSplit[1];
                    if (strSplit[0].Equals("Acc Threshold")) m_DataStr_Threshold_Acc_Shock = strSplit[1];
                    if (strSplit[0].Equals("Shock Delay")) m_DataStr_AlarmDelay_Shock = strSplit[1];
                    if (strSplit[0].Equals("Shock Counts")) m_DataStr_AlarmCount_Shock = strSplit[1];
                    if (strSplit[0].Equals("Shock Alarm Interval")) m_DataStr_AlarmInterval_Shock = strSplit[1];
                    if (strSplit[0].Equals("GNSS Enable")) m_DataStr_GPSEnable = strSplit[1];
                    if (strSplit[0].Equals("Positioning interval")) m_DataStr_GPSInterval = strSplit[1];
                    if (strSplit[0].Equals("Mounting Type")) m_DataStr_MountType = strSplit[1];
                    if (strSplit[0].Equals("G")) m_DataStr_G_Acc = strSplit[1];
                }
            }
            // Runs after every load, even one that matched nothing, so the indexes always follow
            // the current strings.
            LoadData_Index();
        }

        /// <summary>
        /// Each index is 0 only when its text equals one exact, case-sensitive value, and 1
        /// otherwise, including for empty text. For example, "Enable" gives AlarmEnabled 1, because
        /// only "enable" gives 0. It is public, so it can also be called after the strings are
        /// edited directly.
        /// </summary>
        public void LoadData_Index()
        {
            m_Index_ZeroType = m_DataStr_ZeroType.Equals("Abs") ? 0 : 1;
            m_Index_RunMode = m_DataStr_RunMode.Equals("ANG") ? 0 : 1;
            m_Index_AlarmEnabled = m_DataStr_AlarmEnabled.Equals("enable") ? 0 : 1;
            m_Index_ProtocolType = m_DataStr_ProtocolType.Equals("TLV") ? 0 : 1;
            // Here the text "1" maps to index 0, so BackupServerEnable:1 gives 0 and
            // BackupServerEnable:0 gives 1. The three fields below map "0" to 0 instead.
            m_Index_Server2Enabled = m_DataStr_Server2Enabled.Equals("1") ? 0 : 1;
            m_Index_AlarmFrameData_Angle = m_DataStr_AlarmFrameData_Angle.Equals("0") ? 0 : 1;
            m_Index_ReportWhileExitAlarm_Angle = m_DataStr_ReportWhileExitAlarm_Angle.Equals("0") ? 0 : 1;
            m_Index_GPSEnable = m_DataStr_GPSEnable.Equals("0") ? 0 : 1;
            m_Index_MountType = m_DataStr_MountType.Equals("Horizontal") ? 0 : 1;
        }
    }
}
