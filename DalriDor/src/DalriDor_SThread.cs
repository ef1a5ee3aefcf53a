/*
 * Runs a polling loop for a serial port. Each pass sends a pending one-shot command or the
 * repeating normal data, then drains any received bytes. Sends, receives and errors are reported
 * to the owner through the delegates declared here. DataReceviedHandler has the serial
 * DataReceived signature and is also called from the loop, so its reads share one lock.
 * Notifications start with the port name and run on the owner's UI thread when an owner is set.
 */
using System;
using System.IO.Ports;
using System.Threading;
//======================================================================
namespace DalriDor
{
    //==========================================
    public delegate void SThread_DataRecievedEventHandler(string PortName, string DataStr, byte[] ArrayData);//串口接收数据的通知
    public delegate void SThread_DataSendEventHandler(string PortName, string DataStr, byte[] ArrayData);//串口发送数据的通知
    public delegate void SThread_StatusChangedEventHandler(string PortName, bool ThreadStatus);//串口状态改变的通知
    public delegate void SThread_TipInforEventHandler(string PortName, string TipInforStr, int TipInforType);//串口提示信息的通知
    //==========================================
    public partial class DalriDor_SThread
    {
        /// <summary>
        /// Serializes DataReceviedHandler so two callers never read the port at the same time and
        /// split one burst of bytes.
        /// </summary>
        private readonly object m_Lock_Recevied = new object();//接收锁

        //============================================================
        private void OnThread_Send()
        {
            // The flag is read once per pass, so stopping waits for the current pass and its
            // sleep.
            while (m_Started_SendThread == true)
            {
                try
                {
                    if (m_IsSendCMD == true)
                    {
                        // The flag is also up while a direct SendCMD writes its own bytes: only a stored
                        // command that has not gone out yet is sent here, once.
                        if (m_DataSendType_CMD == DalriDor_DataSendType.SThread_DSType_ASCII && m_SendData_CMD_ASCII.Length > 0)
                        {
                            m_SerialPort.Write(m_SendData_CMD_ASCII);
                            Send_SendData_ToParent(m_SendData_CMD_ASCII);
                            // Clearing the buffer and the flag after the write makes the command
                            // one-shot. If Write throws, the catch drops the flag and the text
                            // stays stored but unsent.
                            m_SendData_CMD_ASCII = "";
                            m_IsSendCMD = false;
                        }//文本指令
                        else if (m_DataSendType_CMD == DalriDor_DataSendType.SThread_DSType_Hex && m_SendData_CMD_Hex.Length > 0)
                        {
                            m_SerialPort.Write(m_SendData_CMD_Hex, 0, m_SendData_CMD_Hex.Length);
                            Send_SendData_ToParent(m_SendData_CMD_Hex);
                            m_SendData_CMD_Hex = new byte[0];
                            m_IsSendCMD = false;
                        }//Hex指令
                    }//发送指令
                    else if (m_DataSendType_Normal == DalriDor_DataSendType.SThread_DSType_ASCII && m_SendData_Normal_ASCII.Length > 0)
                    {
                        // Normal data is not cleared here, so the same text is written again on
                        // every pass until it is emptied elsewhere; a pending command takes
                        // precedence over it.
                        m_SerialPort.Write(m_SendData_Normal_ASCII);
                        Send_SendData_ToParent(m_SendData_Normal_ASCII);
                    }//普通文本数据
                    else if (m_DataSendType_Normal == DalriDor_DataSendType.SThread_DSType_Hex && m_SendData_Normal_Hex.Length > 0)
                    {
                        m_SerialPort.Write(m_SendData_Normal_Hex, 0, m_SendData_Normal_Hex.Length);
                        Send_SendData_ToParent(m_SendData_Normal_Hex);
                    }//普通Hex数据

                    // Mono's SerialPort never raises DataReceived, so the loop also hands on
                    // whatever is waiting in the port.
                    if (m_SerialPort.BytesToRead > 0)
                    {
                        // Null event args are fine because the handler reads only m_SerialPort.
                        DataReceviedHandler(m_SerialPort, null);
                    }//接收数据
                }//try块检查异常
                catch (System.Exception x)//处理异常
                {
                    // Dropping the flag keeps a failing command from being retried on every pass.
                    m_IsSendCMD = false;
                    m_Galralix_LastError = x.Message.ToString();
                    Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                }//处理异常

                // The sleep paces both resends of normal data and receive polling. It also runs
                // after an exception, so a lasting error is reported once per interval.
                Thread.Sleep(m_ReadInterval);
            }

        }//发送线程
        //============================================================
        private void DataReceviedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            lock (m_Lock_Recevied)
            {
                try
                {
                    // Zero can occur when the other caller drained the port first.
                    int count = m_SerialPort.BytesToRead;
                    if (count <= 0)
                    {
                        return;
                    }//无数据

                    byte[] ArrayData = new byte[count];
                    count = m_SerialPort.Read(ArrayData, 0, count);
                    // Read may return fewer bytes than requested, so the array is cut to the count
                    // read: 12 waiting and 10 read gives a 10-byte array.
                    Array.Resize(ref ArrayData, count);

                    Send_ReceviedData_ToParent(ArrayData);
                }//try块检查异常
                catch (System.Exception x)//处理异常
                {
                    m_Galralix_LastError = x.Message.ToString();
                    Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                }//处理异常
            }

        }//接收数据
        //============================================================
        public void Send_TipInfor_ToParent(string TipInforStr, int TipInforType)
        {
            Send_ToParent(m_SThread_TipInforEventHandler, TipInforStr, TipInforType);
        }//向客户端发送信息
        //============================================================
        public void Send_StatusChanged_ToParent(bool ThreadStatus)
        {
            Send_ToParent(m_SThread_StatusChangedEventHandler, ThreadStatus);
        }//向客户端发送状态
        //============================================================
        public void Send_SendData_ToParent(string DataStr, byte[] ArrayData)
        {
            Send_ToParent(m_SThread_DataSendEventHandler, DataStr, ArrayData);
        }//向客户端发送消息
        //============================================================
        public void Send_ReceviedData_ToParent(string DataStr, byte[] ArrayData)
        {
            Send_ToParent(m_SThread_DataRecievedEventHandler, DataStr, ArrayData);
        }//向客户端发送消息
        //============================================================
        // 串口名在前，其后为通知内容；有所属窗体时在其线程中通知 (BeginInvoke)，否则直接通知
        private void Send_ToParent(Delegate EventHandler, params object[] Args)
        {
            if (EventHandler == null)
            {
                return;
            }//未设置

            try
            {
                // Puts the port name first: ("timeout", 1) becomes (PortName, "timeout", 1),
                // matching the delegate signatures above.
                object[] ArrayArgs = new object[Args.Length + 1];
                ArrayArgs[0] = m_SerialPort.PortName;
                Args.CopyTo(ArrayArgs, 1);
                if (m_Owner != null)
                {
                    // BeginInvoke throws if the owner has no window handle; that failure ends in
                    // the catch below.
                    m_Owner.BeginInvoke(EventHandler, ArrayArgs);
                }//在所属窗体线程中通知
                else
                {
                    EventHandler.DynamicInvoke(ArrayArgs);
                }//直接通知
            }//try块检查异常
            catch (System.Exception x)//处理异常
            {
                // Failures here, including exceptions from a directly invoked handler, go only to
                // debug output and never reach the caller.
                System.Diagnostics.Debug.WriteLine(x.ToString());
            }//处理异常

        }//向所属窗体通知
        //============================================================
    }//类SThread 结束
}//命名空间结束
