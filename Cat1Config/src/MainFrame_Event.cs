/*
 * Builds and sends configuration and query commands to the connected product, one button click at
 * a time. Handlers with free input clear errorProvider1 and check the text through
 * DalriDor_SunnyUI. If a check fails they return before touching anything shared. Valid input is
 * trimmed or parsed and inserted into a DeviceCmd Tx template, and the same value goes into the
 * matching Rx template. Every handler then records the reply it expects in m_IsNeedCheckAck,
 * m_Str_RxCmd, m_AckCheckType and sometimes m_Str_RxCmd2, and only then calls SendCmdToProduct.
 * That method forwards to a two-argument overload with 5000.
 */
using DalriDor;
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Sends the integer typed in TxtHeartBeatInterval, using the same value for the outgoing
        /// command and for the reply it expects.
        /// </summary>
        private void OnBtnSet_HeartBeatInterval(object sender, EventArgs e)
        {
            // ErrorProvider.Clear drops every mark left by an earlier click, so a field the user
            // has since corrected no longer shows an old error.
            errorProvider1.Clear();
            // Here only 1 is passed as a bound, unlike the handlers that pass both a lower and an
            // upper limit. On false the handler returns before any shared field is written, so the
            // expectation from the previous command is left as it was.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtHeartBeatInterval, 1, Label_HeartBeatInterval.Text))
            {
                return;
            }

            // Parsing happens only after the check has passed, and uses the same trimmed text, so
            // " 60 " becomes 60.
            int Val = Convert.ToInt32(TxtHeartBeatInterval.Text.Trim());

            // The expectation fields are written before the send, so the expected reply is already
            // recorded when the command goes out. With Val = 60, both the Rx and the Tx string get
            // 60.
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetHeartBeatInterval, Val);
            // AckCheckType_Rst pairs with m_Str_RxCmd alone. m_Str_RxCmd2 is not written in this
            // handler or in any other Rst handler here, so it keeps whatever value the last
            // StatusAndRst handler stored.
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetHeartBeatInterval, Val));
        }

        private void OnBtnSet_ZeroType(object sender, EventArgs e)
        {
            // Index 0 selects the _Abs command pair. Any other index, including -1 when nothing is
            // selected, falls to the _Rel pair.
            if (CbBZeroType.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetZeroType_Abs;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetZeroType_Abs);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetZeroType_Rel;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetZeroType_Rel);
            }
        }

        private void OnBtnSet_RunMode(object sender, EventArgs e)
        {
            // Index 0 selects the _Angle pair. Every other index, -1 included, sends the _Shock
            // pair.
            if (CbBRunMode.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetRunMode_Angle;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetRunMode_Angle);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetRunMode_Shock;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetRunMode_Shock);
            }
        }

        private void OnBtnSet_AlarmEnabled(object sender, EventArgs e)
        {
            // Index 0 sends the _On pair. Any other index, including -1 when nothing is selected,
            // sends _Off.
            if (CbBAlarmEnabled.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetAlarmEnabled_On;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetAlarmEnabled_On);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetAlarmEnabled_Off;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetAlarmEnabled_Off);
            }
        }

        private void OnBtnSet_ProtocolType(object sender, EventArgs e)
        {
            // Index 0 picks the _TLV pair and any other index picks _JSON. The two branches differ
            // only in which fixed strings they use.
            if (CbBProtocolType.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetProtocolType_TLV;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetProtocolType_TLV);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetProtocolType_JSON;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetProtocolType_JSON);
            }
        }

        /// <summary>
        /// Takes no input, so there is no validation or error clearing. The fixed Rx string is the
        /// expected reply.
        /// </summary>
        private void OnBtnReadParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadParam;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadParam);
        }

        private void OnBtnReadVersion(object sender, EventArgs e)
        {
            // Like the parameter read, this is a fixed request with a fixed expected reply under
            // AckCheckType_Rst.
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadVersion;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadVersion);
        }

        private void OnBtnRestoreFactory(object sender, EventArgs e)
        {
            // ShowAskDlg gates the command. If it returns false, nothing is written to the shared
            // fields and nothing is sent.
            if (DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_RestoreFactory))
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_RestoreFactory;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_RestoreFactory);
            }
        }

        private void OnBtnClearSD(object sender, EventArgs e)
        {
            // Uses the same confirmation gate as the factory restore, with its own prompt text
            // from m_LanParam.
            if (DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_ClearSD))
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_ClearSD;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_ClearSD);
            }
        }

        private void OnBtnSet_DomainName(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The domain text is checked before the port. Either failure returns, and the port is
            // only checked once the domain has passed.
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtDomainName, Label_DomainName.Text))
            {
                return;
            }
            // The port must lie between the bounds 0 and 65535 that are passed here.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtServerPort, 0, 65535, Label_ServerPort.Text))
            {
                return;
            }

            // This runs only after both checks have passed.
            int Port = Convert.ToInt32(TxtServerPort.Text.Trim());

            m_IsNeedCheckAck = true;
            // The trimmed domain and then the port fill the template arguments in that order. The
            // Rx and the Tx string get identical arguments.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetDomainName, TxtDomainName.Text.Trim(), Port);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetDomainName, TxtDomainName.Text.Trim(), Port));
        }

        /// <summary>
        /// Mirrors the first domain handler but reads the second set of controls and uses
        /// DeviceCmd's ...2 templates. A change to one handler's validation has to be repeated in
        /// the other.
        /// </summary>
        private void OnBtnSet_DomainName2(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtDomainName2, Label_DomainName2.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtServerPort2, 0, 65535, Label_ServerPort2.Text))
            {
                return;
            }

            int Port = Convert.ToInt32(TxtServerPort2.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetDomainName2, TxtDomainName2.Text.Trim(), Port);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetDomainName2, TxtDomainName2.Text.Trim(), Port));
        }

        private void OnBtnSet_Server2Enabled(object sender, EventArgs e)
        {
            // Index 0 sends _On. Any other index, including -1, sends _Off.
            if (CbBServer2Enabled.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_Server2Enabled_On;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_Server2Enabled_On);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_Server2Enabled_Off;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_Server2Enabled_Off);
            }
        }

        private void OnBtnSet_DNS(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The DNS text must pass the IP-address check. The trimmed text is then sent as it
            // stands, without being parsed into numbers.
            if (!DalriDor_SunnyUI.IsDataValid_IPAdress(errorProvider1, TxtDNS, Label_DNS.Text))
            {
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetDNS, TxtDNS.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetDNS, TxtDNS.Text.Trim()));
        }

        private void OnBtnSet_WaitTime_PowerOn(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Same pattern as the heartbeat handler, with 1 as the only bound and the parsed
            // integer put into both templates.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtWaitTime_PowerOn, 1, Label_WaitTime_PowerOn.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtWaitTime_PowerOn.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetWaitTime_PowerOn, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetWaitTime_PowerOn, Val));
        }

        private void OnBtnSet_WaitTime_CmdTx(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Validated and formatted exactly like the power-on wait time, but with its own
            // templates.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtWaitTime_CmdTx, 1, Label_WaitTime_CmdTx.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtWaitTime_CmdTx.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetWaitTime_CmdTx, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetWaitTime_CmdTx, Val));
        }

        private void OnBtnSet_ClientID_MQTT(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtClientID_MQTT, Label_ClientID_MQTT.Text))
            {
                return;
            }

            // This limit is applied after the general string check and counts the trimmed text.
            // Surrounding spaces are not counted: 32 characters are accepted and 33 are rejected.
            if (TxtClientID_MQTT.Text.Trim().Length > 32)
            {
                // SetError marks the box with the m_Tips_DataLengthOver32 text. The handler then
                // returns without sending.
                DalriDor_SunnyUI.SetError(errorProvider1, TxtClientID_MQTT, m_LanParam.m_Tips_DataLengthOver32);
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetClientID_MQTT, TxtClientID_MQTT.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetClientID_MQTT, TxtClientID_MQTT.Text.Trim()));
        }

        private void OnBtnSet_Username_MQTT(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtUsername_MQTT, Label_Username_MQTT.Text))
            {
                return;
            }

            // Same 32-character limit on the trimmed username, checked after the string check.
            if (TxtUsername_MQTT.Text.Trim().Length > 32)
            {
                DalriDor_SunnyUI.SetError(errorProvider1, TxtUsername_MQTT, m_LanParam.m_Tips_DataLengthOver32);
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetUsername_MQTT, TxtUsername_MQTT.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetUsername_MQTT, TxtUsername_MQTT.Text.Trim()));
        }

        private void OnBtnSet_Password_MQTT(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtPassword_MQTT, Label_Password_MQTT.Text))
            {
                return;
            }

            // Same limit again, for the password. The trimmed text goes into both the Rx and the
            // Tx template.
            if (TxtPassword_MQTT.Text.Trim().Length > 32)
            {
                DalriDor_SunnyUI.SetError(errorProvider1, TxtPassword_MQTT, m_LanParam.m_Tips_DataLengthOver32);
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetPassword_MQTT, TxtPassword_MQTT.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetPassword_MQTT, TxtPassword_MQTT.Text.Trim()));
        }

        private void OnBtnSet_Topic_Pub(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The topic handlers have only the string check. Unlike the MQTT client ID, username
            // and password, they have no 32-character limit.
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtTopic_Pub, Label_Topic_Pub.Text))
            {
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetTopic_Pub, TxtTopic_Pub.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetTopic_Pub, TxtTopic_Pub.Text.Trim()));
        }

        private void OnBtnSet_Topic_Sub(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_String(errorProvider1, TxtTopic_Sub, Label_Topic_Sub.Text))
            {
                return;
            }

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetTopic_Sub, TxtTopic_Sub.Text.Trim());
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetTopic_Sub, TxtTopic_Sub.Text.Trim()));
        }

        private void OnBtnSet_AlarmAngle_Angle(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The value must lie between 0 and 360, the float bounds passed here.
            if (!DalriDor_SunnyUI.IsDataValid_Float(errorProvider1, TxtAlarmAngle_Angle, 0f, 360f, Label_AlarmAngle_Angle.Text))
            {
                return;
            }

            float Val = Convert.ToSingle(TxtAlarmAngle_Angle.Text.Trim());

            m_IsNeedCheckAck = true;
            // The Rx template gets the float Val as it is, while the Tx command gets Val × 1000 as
            // an integer. For 12.5, the Rx string shows 12.5 and 12500 is sent.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmAngle_Angle, Val);
            m_AckCheckType = AckCheckType_Rst;
            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even value,
            // instead of truncating. 12.345f × 1000 is about 12345.0004 and becomes 12345, and 360
            // becomes 360000.
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmAngle_Angle, Convert.ToInt32(Val * 1000)));
        }

        private void OnBtnSet_AlarmDelay_Angle(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The bounds are 0.3 and 25.5, so after scaling by 10 the sent value spans 3 to 255.
            if (!DalriDor_SunnyUI.IsDataValid_Float(errorProvider1, TxtAlarmDelay_Angle, 0.3f, 25.5f, Label_AlarmDelay_Angle.Text))
            {
                return;
            }

            float Val = Convert.ToSingle(TxtAlarmDelay_Angle.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmDelay_Angle, Val);
            m_AckCheckType = AckCheckType_Rst;
            // Val × 10 is rounded half to even. 2.25 gives exactly 22.5 and is sent as 22, while
            // 0.3f × 10 comes out as 3.
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmDelay_Angle, Convert.ToInt32(Val * 10)));
        }

        private void OnBtnSet_AlarmFrameData_Angle(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // The combo box's SelectedIndex itself is the value sent, so the order of its items
            // decides the number. With nothing selected, -1 is formatted.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmFrameData_Angle, CbBAlarmFrameData_Angle.SelectedIndex);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmFrameData_Angle, CbBAlarmFrameData_Angle.SelectedIndex));
        }

        private void OnBtnSet_ReportWhileExitAlarm_Angle(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Like the frame-data setter, this sends the raw selected index in both strings, with
            // no validation.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetReportWhileExitAlarm_Angle, CbBReportWhileExitAlarm_Angle.SelectedIndex);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetReportWhileExitAlarm_Angle, CbBReportWhileExitAlarm_Angle.SelectedIndex));
        }

        private void OnBtnSet_AlarmFrameInterval_Angle(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The bounds are 60 and 86400 (3600 × 24), and the value is sent unscaled.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtAlarmFrameInterval_Angle, 60, 3600 * 24, Label_AlarmFrameInterval_Angle.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtAlarmFrameInterval_Angle.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmFrameInterval_Angle, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmFrameInterval_Angle, Val));
        }

        private void OnBtnSet_Threshold_Acc_Shock(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Accepts 0 to 1. Unlike the angle settings, the float is put into both templates
            // without scaling.
            if (!DalriDor_SunnyUI.IsDataValid_Float(errorProvider1, TxtThreshold_Acc_Shock, 0f, 1f, Label_Threshold_Acc_Shock.Text))
            {
                return;
            }

            float Val = Convert.ToSingle(TxtThreshold_Acc_Shock.Text.Trim());

            m_IsNeedCheckAck = true;
            // Convert.ToSingle and string.Format both follow the current culture, so the decimal
            // separator in both strings matches the one used when parsing.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetThreshold_Acc_Shock, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetThreshold_Acc_Shock, Val));
        }

        private void OnBtnSet_AlarmDelay_Shock(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The shock alarm delay and count are each limited to 1–600. A zero is rejected here.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtAlarmDelay_Shock, 1, 600, Label_AlarmDelay_Shock.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtAlarmDelay_Shock.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmDelay_Shock, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmDelay_Shock, Val));
        }

        private void OnBtnSet_AlarmCount_Shock(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Same 1–600 range as the shock delay, with the integer sent as it is.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtAlarmCount_Shock, 1, 600, Label_AlarmCount_Shock.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtAlarmCount_Shock.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmCount_Shock, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmCount_Shock, Val));
        }

        private void OnBtnSet_AlarmInterval_Shock(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The lower bound here is 0, unlike the delay and count, so 0 passes. The upper bound
            // is 3600.
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtAlarmInterval_Shock, 0, 3600, Label_AlarmInterval_Shock.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtAlarmInterval_Shock.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetAlarmInterval_Shock, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetAlarmInterval_Shock, Val));
        }

        private void OnBtnSet_GPSEnable(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Sends the raw selected index with no validation. An empty selection gives -1.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetGPSEnable, CbBGPSEnable.SelectedIndex);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetGPSEnable, CbBGPSEnable.SelectedIndex));
        }

        private void OnBtnSet_GPSInterval(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The bounds are 3600 and 1,296,000 (3600 × 24 × 15).
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtGPSInterval, 3600, 3600 * 24 * 15, Label_GPSInterval.Text))
            {
                return;
            }

            int Val = Convert.ToInt32(TxtGPSInterval.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetGPSInterval, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetGPSInterval, Val));
        }

        private void OnBtnRead_ModuleVersion(object sender, EventArgs e)
        {
            // The read handlers below use AckCheckType_StatusAndRst. They set two expected
            // strings, m_Str_RxCmd and m_Str_RxCmd2, both before sending.
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadModuleVersion;
            // Every StatusAndRst handler writes m_Str_RxCmd2, so a value left by an earlier
            // command is replaced before it is used with this type.
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadModuleVersion;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadModuleVersion);
        }

        private void OnBtnRead_IMEI(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Same two-string setup as the module-version read, with no input and no validation.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadIMEI;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadIMEI;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadIMEI);
        }

        private void OnBtnRead_SIM(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Fixed request with two fixed expected strings under StatusAndRst.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadSIM;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadSIM;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadSIM);
        }

        private void OnBtnRead_IMSI(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Follows the same StatusAndRst pattern, with all four assignments before the send.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadIMSI;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadIMSI;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadIMSI);
        }

        private void OnBtnRead_CSQ(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Same two-string expectation, with both strings taken from DeviceCmd as they stand.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadCSQ;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadCSQ;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadCSQ);
        }

        private void OnBtnRead_CGATT(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Same StatusAndRst setup as the other reads in this group.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadCGATT;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadCGATT;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadCGATT);
        }

        private void OnBtnRead_COPS_Current(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Sets both expected strings for the current-operator request before sending it.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadCOPS_Current;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadCOPS_Current;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadCOPS_Current);
        }

        private void OnBtnRead_COPS_All(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Same as the current-operator read but with the _All command and reply strings.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadCOPS_All;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadCOPS_All;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadCOPS_All);
        }

        private void OnBtnRead_NetworkTime(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // Last of the StatusAndRst reads, with both expected strings set before the send.
            m_Str_RxCmd = DeviceCmd.RxCmd_ReadNetworkTime;
            m_Str_RxCmd2 = DeviceCmd.RxCmd2_ReadNetworkTime;
            m_AckCheckType = AckCheckType_StatusAndRst;
            SendCmdToProduct(DeviceCmd.TxCmd_ReadNetworkTime);
        }

        private void OnBtnSet_MountType(object sender, EventArgs e)
        {
            // Index 0 sends the _H pair. Any other index, including -1, sends the _V pair.
            if (CbBMountType.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetMountType_H;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetMountType_H);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetMountType_V;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetMountType_V);
            }
        }

        private void OnBtnSet_G_Acc(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The value must lie between 9 and 10, and the float is sent unscaled in both strings.
            if (!DalriDor_SunnyUI.IsDataValid_Float(errorProvider1, TxtG_Acc, 9f, 10f, Label_G_Acc.Text))
            {
                return;
            }

            float Val = Convert.ToSingle(TxtG_Acc.Text.Trim());

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_SetG_Acc, Val);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_SetG_Acc, Val));
        }

        private void OnBtnSet_GotoSleep(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // The command takes no parameter, so the expected reply is used as it is, with no
            // placeholder to fill.
            m_Str_RxCmd = DeviceCmd.RxCmd_SetGotoSleep;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_SetGotoSleep);
        }

        private void OnBtnSet_Charging(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            // The raw selected index fills both templates without validation, so -1 is sent when
            // nothing is selected.
            m_Str_RxCmd = string.Format(DeviceCmd.RxCmd_Set_Charging, CbBCharging.SelectedIndex);
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(string.Format(DeviceCmd.TxCmd_Set_Charging, CbBCharging.SelectedIndex));
        }

        private void OnBtnSet_ModulePower(object sender, EventArgs e)
        {
            // Index 0 sends _On. Every other index, -1 included, sends _Off.
            if (CbBModulePower.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetModulePower_On;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetModulePower_On);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetModulePower_Off;
                m_AckCheckType = AckCheckType_Rst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetModulePower_Off);
            }
        }

        private void OnBtnSet_Feedback(object sender, EventArgs e)
        {
            // This is the only two-choice setter here that uses StatusAndRst. Each branch sets its
            // own second expected string.
            if (CbBFeedback.SelectedIndex == 0)
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetFeedback_On;
                m_Str_RxCmd2 = DeviceCmd.RxCmd2_SetFeedback_On;
                m_AckCheckType = AckCheckType_StatusAndRst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetFeedback_On);
            }
            else
            {
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd.RxCmd_SetFeedback_Off;
                m_Str_RxCmd2 = DeviceCmd.RxCmd2_SetFeedback_Off;
                m_AckCheckType = AckCheckType_StatusAndRst;
                SendCmdToProduct(DeviceCmd.TxCmd_SetFeedback_Off);
            }
        }

        /// <summary>
        /// Every handler in this file sends through this one-argument overload, which always
        /// supplies 5000 to the two-argument form. Changing it here changes that value for all of
        /// them.
        /// </summary>
        private void SendCmdToProduct(string DataStr)
        {
            SendCmdToProduct(DataStr, 5000);
        }
    }
}
