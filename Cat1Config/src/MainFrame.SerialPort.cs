/*
 * Runs the serial-port side of the main form: connecting and disconnecting through
 * m_Necly_SThread, sending typed commands as text or hex, toggling data saving, and turning
 * received bytes into text lines. Received chunks go from the port thread's data event into a
 * circular string buffer in ProcessData_SP. A background thread in OnThread_SP drains that buffer,
 * AnalyseData_SP cuts the text at "\r\n", and DealData_SP either queues a line as a measurement
 * for OnTimer_ShowRealData or checks it against the pending acknowledgement. Command buttons set
 * m_IsNeedCheckAck, the expected reply text and an ack type before sending, and a matching line or
 * Timer_CmdAckCheck expiry clears that state through ResetAckCheckParam. Timer changes are posted
 * with BeginInvoke so the reader thread can request them.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalriDor;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Toggles the connection. While the port is closed the first block opens it and always
        /// returns; only an already open port reaches the disconnect part below it.
        /// </summary>
        private void OnBtnConnect(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            // AnalyseData_SP appends to this cache, so clearing it stops a fragment left from the
            // last session from being joined to the first line of the new one.
            this.m_DataStr_Cached_SP = "";
            if (!m_IsPortOpened_SP)
            {
                // The port-name text is lowercased and searched for m_Tips_SP_NotExistCondition; a
                // match is rejected before any open attempt.
                if (this.CbBPortName.Text.ToLower().Contains(m_LanParam.m_Tips_SP_NotExistCondition))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_NotExist, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    DalriDor_SunnyUI.ShowErrorTip(m_LanParam.m_Tips_SP_NotExist, 1000, true);
                    return;
                }
                try
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connecting, true);
                    // SelectedItem is null when nothing is selected, and ToString then throws.
                    // That exception, and a FormatException from a non-numeric baud rate in
                    // Convert.ToInt32, land in the catch block below.
                    m_CParam.PortName = this.CbBPortName.SelectedItem.ToString();
                    m_CParam.Baudrate = this.CbBBaudrate.SelectedItem.ToString();
                    m_Necly_SThread.SetParam(this.CbBPortName.SelectedItem.ToString(), Convert.ToInt32(this.CbBBaudrate.SelectedItem.ToString()));
                    if (m_Necly_SThread.OpenSerialPort())
                    {
                        // ProcessData_SP is only reached once m_IsPortOpened_SP is true, because
                        // OnEventHandler_DataRecieved_SThread checks that flag.
                        m_Necly_SThread.StartRun();
                        m_IsPortOpened_SP = true;
                        this.CbBPortName.Enabled = false;
                        this.CbBBaudrate.Enabled = false;
                        this.BtnRefresh_PortNameList.Enabled = false;
                        this.BtnConnect.Text = m_LanParam.m_BtnDisConnect_ConnectParam;
                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_OK, m_Necly_SThread.GetSerialPort().BaudRate), DalriDor.DalriDor_MsgStrType.MsgStrType_Warning, true);
                        // Drops measurements queued before this connection so the display timer
                        // does not show values from the previous session.
                        m_List_ProData.Clear();
                        // If the reader thread is still flagged as running, the existing thread,
                        // buffer and indexes are kept and nothing new is created.
                        if (m_Started_ReadThread_SP)
                        {
                            return;
                        }
                        // A fresh buffer of m_BufferMaxSize_Rec slots. Head equal to tail means
                        // empty, so both are reset before the thread starts and the new thread
                        // sees no pending data.
                        m_Array_RecBuf_SP = new string[m_BufferMaxSize_Rec];
                        m_Index_RecBuf_Head_SP = 0;
                        m_Index_RecBuf_Tail_SP = 0;
                        // The flag is set before Start because OnThread_SP loops only while it is
                        // true; setting it afterwards could let the thread exit at once.
                        m_Started_ReadThread_SP = true;
                        m_Thread_Read_SP = new System.Threading.Thread(new System.Threading.ThreadStart(OnThread_SP));
                        // A background thread does not keep the process alive when the form
                        // closes.
                        m_Thread_Read_SP.IsBackground = true;
                        m_Thread_Read_SP.Start();
                        return;
                    }
                    else
                    {
                        // The failure text is formatted with the port object's baud rate and the
                        // library's last error appended, followed by a separate blank line.
                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_Fail, m_Necly_SThread.GetSerialPort().BaudRate) + m_Necly_SThread.GetLastError(), DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                        SaveAndShowDataStr("\r\n", DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // The controls are put back into their unconnected state so the user can pick
                    // another port or baud rate.
                    this.CbBPortName.Enabled = true;
                    this.CbBBaudrate.Enabled = true;
                    this.BtnRefresh_PortNameList.Enabled = true;
                    this.BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connect_Fail2 + ex.Message.ToString(), DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                    return;
                }
            }
            SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnecting, true);
            try
            {
                // StopRun comes before CloseSerialPort, so the port thread is halted before its
                // port is closed.
                m_Necly_SThread.StopRun();
                if (m_Necly_SThread.CloseSerialPort())
                {
                    m_IsPortOpened_SP = false;
                    this.CbBPortName.Enabled = true;
                    this.CbBBaudrate.Enabled = true;
                    this.BtnRefresh_PortNameList.Enabled = true;
                    this.BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Warning, true);
                    if (!m_Started_ReadThread_SP)
                    {
                        return;
                    }
                    // Clearing the flag ends the OnThread_SP loop. The 100 ms sleep and Join of up
                    // to 200 ms give the thread time to leave, but Join returns after 200 ms even
                    // if it is still running.
                    m_Started_ReadThread_SP = false;
                    System.Threading.Thread.Sleep(100);
                    m_Thread_Read_SP.Join(200);
                    return;
                }
                else
                {
                    // On a failed close m_IsPortOpened_SP stays true and the controls stay
                    // disabled, so the next click tries to disconnect again.
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + m_Necly_SThread.GetLastError(), DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                }
            }
            catch (Exception ex2)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + ex2.Message.ToString(), DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
                SaveAndShowDataStr("\r\n", DalriDor.DalriDor_MsgStrType.MsgStrType_Error, true);
            }
        }

        private void OnBtnRefresh_PortNameList(object sender, EventArgs e)
        {
            DalriDor_SunnyUI.LoadPortName(CbBPortName);
        }

        /// <summary>
        /// Toggles data saving. The start branch validates and stores the settings and always
        /// returns; the stop branch follows it.
        /// </summary>
        private void OnBtnDataSave(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            if (!m_Started_DataSave)
            {
                // The split interval must be a float in the range 0.1 to 500. On failure the
                // method returns with nothing stored or started.
                if (!DalriDor_SunnyUI.IsDataValid_Float(this.errorProvider1, TxtInterval_FileSplit_DataSave, 0.1f, 500f, Label_Interval_FileSplit_DataSave.Text))
                {
                    return;
                }
                // Checkbox states are stored in m_CParam as 1 or 0.
                m_CParam.Checked_ProductInfor_DataSave = (ChKProductInfor_DataSave.Checked ? 1 : 0);
                m_CParam.Checked_DebugInfor_DataSave = (ChKDebugInfor_DataSave.Checked ? 1 : 0);
                m_CParam.Interval_FileSplit_DataSave = Convert.ToSingle(TxtInterval_FileSplit_DataSave.Text);
                // Hours are converted to milliseconds. For example 0.5 becomes 0.5*60*60*1000 =
                // 1,800,000 ms, and the upper limit of 500 gives 1,800,000,000 ms, which still
                // fits in an int.
                m_Data2FileHelper_ProductInfor.SetInterval_FileSplit(Convert.ToInt32(m_CParam.Interval_FileSplit_DataSave * 60f * 60f * 1000f));
                m_Data2FileHelper_ProductInfor.SetEnabled_FileSplit(true);
                // The helper is only started if at least one checkbox is ticked, but
                // m_Started_DataSave is set either way, so the button always switches to its stop
                // state.
                if (ChKDebugInfor_DataSave.Checked || ChKProductInfor_DataSave.Checked)
                {
                    m_Data2FileHelper_ProductInfor.StartRun();
                }
                m_Started_DataSave = true;
                this.ChKDebugInfor_DataSave.Enabled = false;
                this.ChKProductInfor_DataSave.Enabled = false;
                this.TxtInterval_FileSplit_DataSave.Enabled = false;
                this.BtnDataSave.Text = m_LanParam.m_BtnStop_DataSave;
                return;
            }
            // StopRun is called here even when the start branch skipped StartRun because no
            // checkbox was ticked.
            m_Data2FileHelper_ProductInfor.StopRun();
            m_Started_DataSave = false;
            this.ChKDebugInfor_DataSave.Enabled = true;
            this.ChKProductInfor_DataSave.Enabled = true;
            this.TxtInterval_FileSplit_DataSave.Enabled = true;
            this.BtnDataSave.Text = m_LanParam.m_BtnStart_DataSave;
        }

        private void OnBtnOpenDir_DataSave(object sender, EventArgs e)
        {
            // The folder is created when missing so that RunApplication is always handed a
            // directory that exists.
            string dir_DataSave = m_CParam.Dir_DataSave;
            if (!System.IO.Directory.Exists(dir_DataSave))
            {
                System.IO.Directory.CreateDirectory(dir_DataSave);
            }
            DalriDor.DalriDor_API.RunApplication(dir_DataSave);
        }

        /// <summary>
        /// Validates the typed command, records it in the drop-down history, then sends it as bytes
        /// in hex mode or as a string in text mode.
        /// </summary>
        private void OnBtnSendData_CmdSend(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            string text = this.CbBSendData_CmdSend.Text.Trim();
            // Starts empty and is filled only in hex mode; the send step checks its length.
            byte[] array = new byte[0];
            if (!m_IsPortOpened_SP)
            {
                DalriDor_SunnyUI.SetError(errorProvider1, CbBSendData_CmdSend, m_LanParam.m_Tips_SP_NeedConnect);
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_NeedConnect, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            // The check uses the trimmed text, so input made only of whitespace is rejected.
            if (this.CbBSendData_CmdSend.Text.Trim().Equals(""))
            {
                DalriDor_SunnyUI.SetError(errorProvider1, CbBSendData_CmdSend, m_LanParam.m_Tips_Cmd_NullValue);
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NullValue, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            if (this.ChKSendCmdByHex_CmdSend.Checked)
            {
                bool flag = false;
                // The flag comes back false when the hex text cannot be converted, and the method
                // then returns without sending.
                array = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(text, ref flag);
                if (!flag)
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, CbBSendData_CmdSend, m_LanParam.m_Tips_Cmd_DataTransError);
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataTransError, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }
            }
            else
            {
                // Literal escape sequences typed by the user become control characters; for
                // example typing AT\r\n sends "AT" followed by CR LF. Only the four-character pair
                // \r\n is replaced, not a lone \r or \n.
                text = text.Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
                // The optional CR LF is added after the escape replacement, so it is never doubled
                // by it.
                if (ChKCmdAppendEnter_CmdSend.Checked)
                {
                    text += "\r\n";
                }
            }
            // History holds the trimmed text as typed, not the converted form. A new entry goes to
            // the top, and the list is cut to 20 by removing index 20. This happens before the
            // zero-length checks, so an entry can be recorded even when nothing is sent.
            if (this.CbBSendData_CmdSend.Items.IndexOf(this.CbBSendData_CmdSend.Text.Trim()) < 0)
            {
                this.CbBSendData_CmdSend.Items.Insert(0, this.CbBSendData_CmdSend.Text.Trim());
                if (this.CbBSendData_CmdSend.Items.Count > 20)
                {
                    this.CbBSendData_CmdSend.Items.RemoveAt(20);
                }
            }
            if (this.ChKSendCmdByHex_CmdSend.Checked)
            {
                // A hex conversion can succeed and still yield zero bytes, which is reported
                // instead of sent.
                if (array.Length != 0)
                {
                    m_Necly_SThread.SendCMD_ByCurrentThread(array);
                    return;
                }
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            else
            {
                // The length is checked after trimming, so input that becomes only whitespace or
                // CR LF, such as a literal \r\n, is reported as zero length.
                if (text.Trim().Length > 0)
                {
                    m_Necly_SThread.SendCMD_ByCurrentThread(text);
                    return;
                }
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
        }

        /// <summary>
        /// Runs when the port thread raises a data event. Only data for the current port, and only
        /// while the form regards the port as open, reaches the ring buffer.
        /// </summary>
        private void OnEventHandler_DataRecieved_SThread(string PortName, string DataStr, byte[] ArrayData)
        {
            if (PortName == m_Necly_SThread.GetSerialPort().PortName && m_IsPortOpened_SP)
            {
                ProcessData_SP(DataStr, ArrayData);
            }
        }
        private void OnEventHandler_DataSend_SThread(string PortName, string DataStr, byte[] ArrayData)
        {
            // The echo is shown with ShowDataType_Send as the display switch, and only for the
            // current port.
            if (PortName == this.m_Necly_SThread.GetSerialPort().PortName && m_AckCheckType == AckCheckType_Null)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send + DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Send, ShowDataType_Send);
            }
        }

        private void OnEventHandler_StatusChanged_SThread(string PortName, bool ThreadStatus)
        {
        }
        /// <summary>
        /// Maps the port thread's tip type to a text prefix and message type. Any type other than
        /// Error or Warning is shown as a normal tip.
        /// </summary>
        private void OnEventHandler_TipInfor_SThread(string PortName, string TipInforStr, int TipInforType)
        {
            if (TipInforType == DalriDor.DalriDor_TipInforType.TipInforType_Error)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Error + TipInforStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            if (TipInforType == DalriDor.DalriDor_TipInforType.TipInforType_Warning)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Warning + TipInforStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);
                return;
            }
            SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Tips + TipInforStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// Producer side of the ring buffer. An empty string or byte array is ignored, and the
        /// string actually stored is re-encoded from ArrayData, so the incoming DataStr only
        /// matters for that emptiness check.
        /// </summary>
        private void ProcessData_SP(string DataStr, byte[] ArrayData)
        {
            if (DataStr.Equals("") || ArrayData.Length < 1)
            {
                return;
            }
            DataStr = DalriDor.DalriDor_API.ConvertHexArray2EncodeStr(ArrayData);
            m_Array_RecBuf_SP[m_Index_RecBuf_Head_SP] = DataStr;
            // Head advances and wraps to 0 at m_BufferMaxSize_Rec. With a size of 100 and head at
            // 99, slot 99 is written and head becomes 0.
            m_Index_RecBuf_Head_SP++;
            if (m_Index_RecBuf_Head_SP >= m_BufferMaxSize_Rec)
            {
                m_Index_RecBuf_Head_SP = 0;
            }
        }

        /// <summary>
        /// Consumer side of the ring buffer, running on the background thread. Each pass joins
        /// every slot from tail up to a snapshot of head into one string and hands it to
        /// AnalyseData_SP.
        /// </summary>
        private void OnThread_SP()
        {
            while (m_Started_ReadThread_SP)
            {
                if (!m_Started_ReadThread_SP)
                {
                    break;
                }
                try
                {
                    // Equal indexes mean nothing is pending; the 1 ms sleep keeps the loop from
                    // spinning.
                    if (m_Index_RecBuf_Tail_SP == m_Index_RecBuf_Head_SP)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else if (m_Index_RecBuf_Tail_SP < m_Index_RecBuf_Head_SP)
                    {
                        // Head is read once, so chunks written during the concatenation are left
                        // for the next pass.
                        int index_RecBuf_Head_SP = m_Index_RecBuf_Head_SP;
                        string text = "";
                        for (int i = m_Index_RecBuf_Tail_SP; i < index_RecBuf_Head_SP; i++)
                        {
                            text += m_Array_RecBuf_SP[i];
                        }
                        AnalyseData_SP(text);
                        m_Index_RecBuf_Tail_SP = index_RecBuf_Head_SP;
                    }
                    else if (m_Index_RecBuf_Tail_SP > m_Index_RecBuf_Head_SP)
                    {
                        // Wrapped case: slots from tail to the end of the array come first, then
                        // slots from 0 up to head. With size 100, tail 98 and head 2, slots 98,
                        // 99, 0 and 1 are joined and tail becomes 2.
                        int Index_End = m_BufferMaxSize_Rec;
                        string text2 = "";
                        for (int j = m_Index_RecBuf_Tail_SP; j < Index_End; j++)
                        {
                            text2 += m_Array_RecBuf_SP[j];
                        }
                        // Head is read only after the first loop, so chunks written meanwhile are
                        // included in the second part.
                        Index_End = m_Index_RecBuf_Head_SP;
                        for (int k = 0; k < Index_End; k++)
                        {
                            text2 += m_Array_RecBuf_SP[k];
                        }
                        AnalyseData_SP(text2);
                        // After the wrapped read, tail equals the head captured in Index_End.
                        m_Index_RecBuf_Tail_SP = Index_End;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                }
                catch (Exception)
                {
                    // Exceptions are swallowed with a 1 ms pause. Tail is not advanced then, so
                    // the same range is read again on the next pass.
                    System.Threading.Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Adds the new text to m_DataStr_Cached_SP and passes each complete line, terminator
        /// included, to DealData_SP; an unterminated remainder stays cached. For example, cache ""
        /// plus "AB\r\nC" gives DealData_SP("AB\r\n") and leaves "C", and a later "D\r\n" then
        /// yields "CD\r\n".
        /// </summary>
        private void AnalyseData_SP(string DataStr)
        {
            if (DataStr.Equals(""))
            {
                return;
            }
            m_DataStr_Cached_SP += DataStr;
            string LineEnd = "\r\n";
            int Index_LineEnd = m_DataStr_Cached_SP.IndexOf(LineEnd);
            while (Index_LineEnd >= 0)
            {
                string dataStr = m_DataStr_Cached_SP.Substring(0, Index_LineEnd + LineEnd.Length);
                DealData_SP(dataStr);
                // The handled line is removed from the front, and the search restarts at the new
                // front to pick up further lines in the same chunk.
                m_DataStr_Cached_SP = m_DataStr_Cached_SP.Substring(Index_LineEnd + LineEnd.Length);
                Index_LineEnd = m_DataStr_Cached_SP.IndexOf(LineEnd);
            }
        }

        /// <summary>
        /// Classifies one line. A line counts as a measurement only when its prefix and the number
        /// of floats found by GetListFloat_FromStr both match: "x=" with 9, "x:" with 12, or
        /// "MaxG:"/"MinG:" with 3. Measurements are queued for the display timer, logged and
        /// returned early, so they never take part in the ack check.
        /// </summary>
        private void DealData_SP(string DataStr)
        {
            List<float> listFloat_FromStr = DalriDor.DalriDor_API.GetListFloat_FromStr(DataStr);
            if (DataStr.StartsWith("x=") && listFloat_FromStr.Count == 9)
            {
                ProductData productData = new ProductData();
                productData.LoadData(DataStr, listFloat_FromStr);
                m_List_ProData.Add(productData);
                // The first two measurement forms pass ShowDataType_Real as the display switch;
                // the MaxG/MinG form does not.
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Receive, ShowDataType_Real);
                return;
            }
            if (DataStr.StartsWith("x:") && listFloat_FromStr.Count == 12)
            {
                ProductData productData2 = new ProductData();
                productData2.LoadData(DataStr, listFloat_FromStr);
                m_List_ProData.Add(productData2);
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Receive, ShowDataType_Real);
                return;
            }
            if ((DataStr.StartsWith("MaxG:") || DataStr.StartsWith("MinG:")) && listFloat_FromStr.Count == 3)
            {
                ProductData productData3 = new ProductData();
                productData3.LoadData(DataStr, listFloat_FromStr);
                m_List_ProData.Add(productData3);
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Receive);
                return;
            }
            // A line ending in "\r\r\n" gets an extra CR LF before logging, so "AT\r\r\n" is
            // logged as "AT\r\r\n\r\n".
            if (DataStr.EndsWith("\r\r\n"))
            {
                DataStr += "\r\n";
            }
            SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Receive);
            if (!m_IsNeedCheckAck)
            {
                return;
            }
            // While waiting with ack type Null, any non-measurement line ends the wait and stops
            // the timeout.
            if (m_AckCheckType == AckCheckType_Null)
            {
                ResetAckCheckParam();
                SetTimerStatus(Timer_CmdAckCheck, false);
                return;
            }
            // Status type: the first line containing m_Str_RxCmd completes the wait; other lines
            // leave it pending.
            if (m_AckCheckType == AckCheckType_Status)
            {
                if (DataStr.Contains(m_Str_RxCmd))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Status_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                    ResetAckCheckParam();
                    SetTimerStatus(Timer_CmdAckCheck, false);
                    return;
                }
            }
            else if (m_AckCheckType == AckCheckType_Rst)
            {
                // Parameter dump: collection begins at the first line containing
                // RxCmd_GetAllParam_H, and once the list is non-empty every later line is added.
                // The closing line containing m_Str_RxCmd is therefore stored as well before the
                // check below ends the wait.
                if (m_Str_RxCmd.Equals(DeviceCmd.RxCmd_GetAllParam_T))
                {
                    if (m_ListStr_DeviceParam.Count > 0)
                    {
                        m_ListStr_DeviceParam.Add(DataStr);
                    }
                    else if (DataStr.Contains(DeviceCmd.RxCmd_GetAllParam_H))
                    {
                        m_ListStr_DeviceParam.Add(DataStr);
                    }
                    if (DataStr.Contains(m_Str_RxCmd))
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                        ResetAckCheckParam();
                        SetTimerStatus(Timer_CmdAckCheck, false);
                        // Parsing is left to Timer_LoadParamToControl, which runs on the UI thread
                        // and can fill the controls there.
                        SetTimerStatus(Timer_LoadParamToControl, true);
                        return;
                    }
                }
                else if (DataStr.Contains(m_Str_RxCmd))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                    ResetAckCheckParam();
                    SetTimerStatus(Timer_CmdAckCheck, false);
                    return;
                }
            }
            else if (m_AckCheckType == AckCheckType_StatusAndRst)
            {
                if (DataStr.Contains(m_Str_RxCmd))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Status_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                    m_AckCheckType = AckCheckType_StatusAndRst2;
                    if (m_Str_RxCmd.Equals(DeviceCmd.RxCmd_ReadCOPS_All))
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_AckType_NeedWaiting, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        // RxCmd_ReadCOPS_All gets a 66000 ms wait for the second stage; every
                        // other command gets 10000 ms.
                        SetTimerStatus(Timer_CmdAckCheck, true, 66000);
                        return;
                    }
                    SetTimerStatus(Timer_CmdAckCheck, true, 10000);
                    return;
                }
            }
            else if (m_AckCheckType == AckCheckType_StatusAndRst2 && DataStr.Contains(m_Str_RxCmd2))
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                ResetAckCheckParam();
                SetTimerStatus(Timer_CmdAckCheck, false);
            }
        }
        /// <summary>
        /// A one-shot: it stops itself first, then rebuilds m_DeviceParam from the collected lines
        /// and copies the values into the controls.
        /// </summary>
        private void OnTimer_LoadParamToControl(object sender, EventArgs e)
        {
            Timer_LoadParamToControl.Stop();
            m_DeviceParam.Reset();
            m_DeviceParam.LoadData(m_ListStr_DeviceParam);
            LoadParamToControl();
            SaveAndShowDataStr(m_LanParam.m_Tips_CFG_LoadOK, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
        }
        /// <summary>
        /// Copies the parsed device parameters into the controls. Text fields take strings directly
        /// and combo boxes are set by index through SetSelectedIndex_UIComboBox.
        /// </summary>
        private void LoadParamToControl()
        {
            TxtHeartBeatInterval.Text = m_DeviceParam.m_DataStr_HeartBeatInterval;
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBZeroType, m_DeviceParam.m_Index_ZeroType);
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBRunMode, m_DeviceParam.m_Index_RunMode);
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBAlarmEnabled, m_DeviceParam.m_Index_AlarmEnabled);
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBProtocolType, m_DeviceParam.m_Index_ProtocolType);
            TxtServerPort.Text = m_DeviceParam.m_DataStr_ServerPort;
            TxtDomainName.Text = m_DeviceParam.m_DataStr_DomainName;
            TxtServerPort2.Text = m_DeviceParam.m_DataStr_ServerPort2;
            TxtDomainName2.Text = m_DeviceParam.m_DataStr_DomainName2;
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBServer2Enabled, m_DeviceParam.m_Index_Server2Enabled);
            TxtDNS.Text = m_DeviceParam.m_DataStr_DNS;
            TxtWaitTime_PowerOn.Text = m_DeviceParam.m_DataStr_WaitTime_PowerOn;
            TxtWaitTime_CmdTx.Text = m_DeviceParam.m_DataStr_WaitTime_CmdTx;
            TxtClientID_MQTT.Text = m_DeviceParam.m_DataStr_ClientID_MQTT;
            TxtUsername_MQTT.Text = m_DeviceParam.m_DataStr_Username_MQTT;
            TxtPassword_MQTT.Text = m_DeviceParam.m_DataStr_Password_MQTT;
            TxtTopic_Pub.Text = m_DeviceParam.m_DataStr_Topic_Pub;
            TxtTopic_Sub.Text = m_DeviceParam.m_DataStr_Topic_Sub;
            TxtAlarmAngle_Angle.Text = m_DeviceParam.m_DataStr_AlarmAngle_Angle;
            TxtAlarmDelay_Angle.Text = m_DeviceParam.m_DataStr_AlarmDelay_Angle;
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBAlarmFrameData_Angle, m_DeviceParam.m_Index_AlarmFrameData_Angle);
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBReportWhileExitAlarm_Angle, m_DeviceParam.m_Index_ReportWhileExitAlarm_Angle);
            TxtAlarmFrameInterval_Angle.Text = m_DeviceParam.m_DataStr_AlarmFrameInterval_Angle;

            TxtThreshold_Acc_Shock.Text = m_DeviceParam.m_DataStr_Threshold_Acc_Shock;
            TxtAlarmDelay_Shock.Text = m_DeviceParam.m_DataStr_AlarmDelay_Shock;
            TxtAlarmCount_Shock.Text = m_DeviceParam.m_DataStr_AlarmCount_Shock;
            TxtAlarmInterval_Shock.Text = m_DeviceParam.m_DataStr_AlarmInterval_Shock;
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBGPSEnable, m_DeviceParam.m_Index_GPSEnable);
            TxtGPSInterval.Text = m_DeviceParam.m_DataStr_GPSInterval;
            DalriDor_SunnyUI.SetSelectedIndex_UIComboBox(CbBMountType, m_DeviceParam.m_Index_MountType);
            TxtG_Acc.Text = m_DeviceParam.m_DataStr_G_Acc;
        }

        /// <summary>
        /// Display timer tick. It copies and clears the shared measurement list, then shows only
        /// the fields of the last entry. Each label is assigned only when its text differs, and any
        /// exception is swallowed.
        /// </summary>
        private void OnTimer_ShowRealData(object sender, EventArgs e)
        {
            try
            {
                if (m_List_ProData.Count < 1)
                {
                    return;
                }
                List<ProductData> list_ProData = new List<ProductData>();
                list_ProData.AddRange(m_List_ProData);
                m_List_ProData.Clear();
                if (list_ProData.Count > 0)
                {
                    if (!Label_Data_X.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_X))
                    {
                        Label_Data_X.Text = list_ProData[list_ProData.Count - 1].m_DataStr_X;
                    }
                    if (!Label_Data_Y.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_Y))
                    {
                        Label_Data_Y.Text = list_ProData[list_ProData.Count - 1].m_DataStr_Y;
                    }
                    if (!Label_Data_Z.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_Z))
                    {
                        Label_Data_Z.Text = list_ProData[list_ProData.Count - 1].m_DataStr_Z;
                    }
                    if (!Label_Data_T0.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_T0))
                    {
                        Label_Data_T0.Text = list_ProData[list_ProData.Count - 1].m_DataStr_T0;
                    }
                    if (!Label_Data_T1.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_T1))
                    {
                        Label_Data_T1.Text = list_ProData[list_ProData.Count - 1].m_DataStr_T1;
                    }
                    if (!Label_Data_V.Text.Equals(list_ProData[list_ProData.Count - 1].m_DataStr_V))
                    {
                        Label_Data_V.Text = list_ProData[list_ProData.Count - 1].m_DataStr_V;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts Delegate_SetTimerStatus with the timer and flag to the form's thread through
        /// BeginInvoke and returns without waiting, so the reader thread can call it.
        /// </summary>
        private void SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled)
        {
            base.BeginInvoke(this.Delegate_SetTimerStatus, new object[]
            {
                TimerParam,
                Enabled
            });
        }

        /// <summary>
        /// The interval is assigned at once on the calling thread, before the posted start or stop
        /// runs.
        /// </summary>
        private void SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled, int Interval)
        {
            TimerParam.Interval = Interval;
            base.BeginInvoke(this.Delegate_SetTimerStatus, new object[]
            {
                TimerParam,
                Enabled
            });
        }

        /// <summary>
        /// Stop followed by Start restarts the countdown from the full interval, even if the timer
        /// was already running.
        /// </summary>
        private void OnEvent_SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled)
        {
            TimerParam.Stop();
            if (Enabled)
            {
                TimerParam.Start();
            }
        }

        /// <summary>
        /// Timeout for a pending acknowledgement. The wait is cleared and the message reports the
        /// interval in whole seconds by integer division: 66000 gives 66, 10000 gives 10 and 1500
        /// gives 1.
        /// </summary>
        private void OnTimer_CmdAckCheck(object sender, EventArgs e)
        {
            SetTimerStatus(Timer_CmdAckCheck, false);
            ResetAckCheckParam();
            string text = string.Format(m_LanParam.m_Tips_AckType_SendFail, this.Timer_CmdAckCheck.Interval / 1000);
            SaveAndShowDataStr(text, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
            SaveAndShowDataStr(text, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
            SaveAndShowDataStr(text, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
        }

        /// <summary>
        /// Returns to the no-wait state. Ack type 0 also re-enables the echo of sent data in
        /// OnEventHandler_DataSend_SThread.
        /// </summary>
        private void ResetAckCheckParam()
        {
            m_IsNeedCheckAck = false;
            m_Str_RxCmd = "";
            m_Str_RxCmd2 = "";
            m_AckCheckType = AckCheckType_Null;
        }

        /// <summary>
        /// The expected reply and ack type are set before sending, so a reply that arrives quickly
        /// is already matched. With type Rst, one line containing m_Str_RxCmd completes the wait.
        /// </summary>
        private void OnBtnRunMode_Normal(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_SetRunMode_Normal;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_SetRunMode_Normal);
        }

        private void OnBtnRunMode_Debug(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_SetRunMode_Debug;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_SetRunMode_Debug);
        }

        private void OnBtnRunMode_Admin(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_SetRunMode_Admin;
            m_AckCheckType = AckCheckType_Rst;
            SendCmdToProduct(DeviceCmd.TxCmd_SetRunMode_Admin);
        }

        private void OnBtnGetAllParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd.RxCmd_GetAllParam_T;
            m_AckCheckType = AckCheckType_Rst;
            // The collection list is emptied before sending, so DealData_SP only starts a new list
            // when the header line of this reply arrives.
            m_ListStr_DeviceParam.Clear();
            SendCmdToProduct(DeviceCmd.TxCmd_GetAllParam);
        }

        /// <summary>
        /// Appends a fixed sample containing "\r\r\n" straight to URTxtProductInfor, bypassing
        /// SaveAndShowDataStr and the ending adjustment in DealData_SP.
        /// </summary>
        private void OnBtnTest(object sender, EventArgs e)
        {
            string text = "AAA\r\r\n\r\nBBB\r\n";
            URTxtProductInfor.AppendText(text);
        }
    }
}
