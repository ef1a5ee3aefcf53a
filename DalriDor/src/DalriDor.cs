/*
 * Wraps a System.IO.Ports.SerialPort in DalriDor_SThread, which owns the port, a background send
 * thread, a stopped delay timer and a 10000-slot string ring buffer for received data. It reports
 * tips, status changes, sent data and received data back to a client through four replaceable
 * delegate handlers. A client constructs it, configures the port through SetParam and the Set*
 * methods (often with combo box indexes filled by the Load* methods), opens it with
 * OpenSerialPort, and then starts the send thread with StartRun; StopRun or CloseSerialPort stop
 * that thread before reporting the status as false. Commands go out at once through SendCMD, or
 * are staged by SendCMD_ByCurrentThread, which only stores the data and sets m_IsSendCMD. Several
 * small classes hold integer codes for message box icons, button sets, languages, return modes and
 * send modes, and namespace b declares a serializable exception type.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Common ;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
//======================================================================
namespace DalriDor
{
    //==========================================
    public class DalriDor_MsgBoxIconIndex
    {
        /// <summary>
        /// The constructor does nothing; the codes are read through the static fields, which number
        /// the icons from 0 to 12, with -1 meaning no icon.
        /// </summary>
        public DalriDor_MsgBoxIconIndex()
        {
            
        }

        public static int MsgBoxIconIndex_Null = -1;
        /// <summary>
        /// Written as 00, which is the integer 0, so Round_Question is the first index.
        /// </summary>
        public static int MsgBoxIconIndex_Round_Question = 00;

        public static int MsgBoxIconIndex_Round_Error = 1;

        public static int MsgBoxIconIndex_Round_Warning = 2;
        public static int MsgBoxIconIndex_Round_Information = 3;
        public static int MsgBoxIconIndex_Shield_Question = 4;
        public static int MsgBoxIconIndex_Shield_Error = 5;
        public static int MsgBoxIconIndex_Shield_Warning = 6;
        public static int MsgBoxIconIndex_Shield_Right = 7;
        public static int MsgBoxIconIndex_Other_Error = 8;
        public static int MsgBoxIconIndex_Other_Warning = 9;
        public static int MsgBoxIconIndex_Other_Right = 10;
        public static int MsgBoxIconIndex_Other_Refresh = 11;
        public static int MsgBoxIconIndex_Other_Stop = 12;

    }
    //==========================================
    public class DalriDor_MsgBoxBtnType
    {
        /// <summary>
        /// Button-set codes run from 1 to 6 and no code 0 is defined, so a zero from an unset int
        /// matches none of them.
        /// </summary>
        public DalriDor_MsgBoxBtnType()
        {

        }

        //显示取消、重试、忽略按钮
        public static int MsgBoxBtnType_AbortRetryIgnore = 1;
        //只显示OK按钮
        public static int MsgBoxBtnType_OK = 2;
        //显示OK和取消按钮
        public static int MsgBoxBtnType_OKCancel = 3;
        //显示重试、取消按钮
        public static int MsgBoxBtnType_RetryCancel = 4;
        //显示是和否按钮
        public static int MsgBoxBtnType_YesNo = 5;
        //显示是、否和取消按钮
        public static int MsgBoxBtnType_YesNoCancel = 6;
    }
    //==========================================
    public class DalriDor_MsgBoxBtnLanguageType
    {
        /// <summary>
        /// Language codes for button captions are 1 and 2, with no zero value.
        /// </summary>
        public DalriDor_MsgBoxBtnLanguageType()
        {

        }

        //汉语
        public static int MsgBoxBtnLanguageType_Chinese = 1;
        //英语
        public static int MsgBoxBtnLanguageType_English = 2;

    }
    //==========================================
    public class DalriDor_DataReturnType
    {
        /// <summary>
        /// Selects how Send_ReceviedData_ToParent hands received bytes to the client; InitObj
        /// chooses the delegate mode by default.
        /// </summary>
        public DalriDor_DataReturnType()
        {

        }

        /// <summary>
        /// Buffer mode: each received block is converted to a string and stored in m_Array_RecBuf
        /// at m_Index_RecBuf_Head instead of going to a handler.
        /// </summary>
        public static int SThread_DRType_Buff = 0;

        /// <summary>
        /// Delegate mode: received bytes go to the two-argument Send_ReceviedData_ToParent together
        /// with their hex text. Any value other than this one, not only 0, takes the buffer path.
        /// </summary>
        public static int SThread_DRType_Delegate = 1;

    }
    //==========================================
    public class DalriDor_DataSendType
    {
        /// <summary>
        /// Codes for whether staged data is held as a string (ASCII) or as a byte array (Hex); the
        /// SetSendData_Normal and SendCMD_ByCurrentThread overloads pick the code from the argument
        /// type.
        /// </summary>
        public DalriDor_DataSendType()
        {

        }

        /// <summary>
        /// -1 marks no send type, but InitObj starts both the command data and the normal data as
        /// Hex with zero-length arrays.
        /// </summary>
        public static int SThread_DSType_Null = -1;

        public static int SThread_DSType_Hex = 0;

        public static int SThread_DSType_ASCII = 1;

 
    }
    //==========================================
    public partial class DalriDor_SThread:IDisposable
    {
        //==========================================
        public int BufferMaxSize_Rec;
        /// <summary>
        /// Ring buffer of received strings in buffer mode, sized to BufferMaxSize_Rec by InitObj;
        /// it is public, so the client reads it directly.
        /// </summary>
        public String[] m_Array_RecBuf;//接收数据缓冲区
        
        /// <summary>
        /// Next slot to write; Send_ReceviedData_ToParent stores a string there and then advances
        /// it, wrapping to 0 at BufferMaxSize_Rec.
        /// </summary>
        public int m_Index_RecBuf_Head;//缓冲区入数据标识

        /// <summary>
        /// Read position paired with m_Index_RecBuf_Head; InitObj resets both to 0.
        /// </summary>
        public int m_Index_RecBuf_Tail;//缓冲区出数据标识
        //==========================================

        System.Threading.Timer m_TimerDelay;//延时处理定时器

        //==========================================
        private Form m_Owner;//所属窗体
        /// <summary>
        /// Created once in InitSerialPort and disposed in Dispose(bool). Every Set* method writes
        /// to it directly, so it must exist before any of them runs, which both constructors ensure
        /// through InitObj.
        /// </summary>
        private System.IO.Ports.SerialPort m_SerialPort;//串口对象
        /// <summary>
        /// Milliseconds that the one-argument SendCMD overloads sleep before writing; InitObj sets
        /// it to 1.
        /// </summary>
        private int m_ReadInterval;//读取间隔时间
        private int m_DataReturnType;//返回数据方式
        private System.Threading.Thread m_Thread_Send;//发送线程
        /// <summary>
        /// True from the moment a send thread is started until StopSend_ByThread clears it;
        /// StartRun_ByThread refuses to start another thread while it is set.
        /// </summary>
        private bool m_Started_SendThread;//发送线程是否运行
        /// <summary>
        /// Run state reported to the client and returned by IsThreadRunning. StartRun_ByThread sets
        /// it and the stop and close methods clear it, and each of them raises the status handler
        /// only when the value actually changes.
        /// </summary>
        private bool m_Started;//是否运行
        /// <summary>
        /// Raised while a command is pending or being written. SendCMD holds it true only around
        /// its own write, SendCMD_ByCurrentThread sets it and leaves it set, and StartRun_ByThread
        /// clears it.
        /// </summary>
        private bool m_IsSendCMD;//是否发送指令
        /// <summary>
        /// Set to true by StartRun_ByThread each time a run begins.
        /// </summary>
        private bool m_IsFirstData;//是否首个数据
        /// <summary>
        /// Send type of the staged command, read together with m_SendData_CMD_ASCII or
        /// m_SendData_CMD_Hex; each staging overload updates only the data field that matches the
        /// code it sets.
        /// </summary>
        private int m_DataSendType_CMD;//指令发送方式
        private string m_SendData_CMD_ASCII;
        private byte[] m_SendData_CMD_Hex;
        /// <summary>
        /// Send type for data set through SetSendData_Normal; each overload replaces only its own
        /// field, so the other form keeps its old contents.
        /// </summary>
        private int m_DataSendType_Normal;//普通数据发送方式
        private string m_SendData_Normal_ASCII;
        private byte[] m_SendData_Normal_Hex;
        /// <summary>
        /// Message of the last caught exception from the port name, baud rate, open or close paths.
        /// A later success does not reset it, so GetLastError returns the most recent failure even
        /// after later calls succeed.
        /// </summary>
        private string m_Galralix_LastError;//最后错误信息
        /// <summary>
        /// Client callbacks; each is replaced, not combined, by the matching SetEventHandler
        /// overload, and stays null until set.
        /// </summary>
        private SThread_DataRecievedEventHandler m_SThread_DataRecievedEventHandler;
        private SThread_DataSendEventHandler m_SThread_DataSendEventHandler;
        private SThread_StatusChangedEventHandler m_SThread_StatusChangedEventHandler;
        private SThread_TipInforEventHandler m_SThread_TipInforEventHandler;

        //==========================================

        public DalriDor_SThread(Form Owner)
        {
            // Stores the owning form before InitObj runs; the parameterless constructor leaves
            // m_Owner null until SetOwner is called.
            m_Owner = Owner;

            InitObj();

        }//构造函数重载，客户端调用

        //============================================================
        public DalriDor_SThread()
        {

            InitObj();

        }//构造函数重载，客户端调用

        //============================================================
        private void er()
        {

        }//解决重复命名问题
        //============================================================
        public void SetParam(string PortName, int BaudRate, int DataBitsIndex, int ParityBitsIndex, int StopBitsIndex)
        {
            

            // Port name and baud rate failures are reported through the tip handler instead of
            // thrown, so the data, parity and stop-bit setters still run after a rejected name or
            // rate.
            SetPortName(PortName);

            SetBaudRate(BaudRate);
            
            SetDataBitsIndex(DataBitsIndex);           

            SetParityBitsIndex(ParityBitsIndex);

            SetStopBitsIndex( StopBitsIndex);
  

        }//设置参数
        //============================================================
        public void SetParam(int DataBitsIndex, int ParityBitsIndex, int StopBitsIndex)
        {

            // Only the framing changes here; the port name and baud rate keep their current
            // values.
            SetDataBitsIndex(DataBitsIndex);

            SetParityBitsIndex(ParityBitsIndex);

            SetStopBitsIndex(StopBitsIndex);

        }//设置参数
        //============================================================
        public void SetParam(string PortName, int BaudRate)
        {

            SetPortName(PortName);

            SetBaudRate(BaudRate);

        }//设置参数
        //============================================================
        public void SetParam_DTRAndRTS(int DTRIndex, int RTSIndex)
        {

            // Any nonzero index enables the line, so 1, 2 or -1 all set DtrEnable to true and only
            // 0 clears it; RTS below follows the same rule.
            if (DTRIndex == 0)
            {
                m_SerialPort.DtrEnable = false;
            }
            else
            {
                m_SerialPort.DtrEnable = true;
            }
            
            if (RTSIndex == 0)
            {
                m_SerialPort.RtsEnable = false;
            }
            else
            {
                m_SerialPort.RtsEnable = true;
            }

        }//设置参数
        //============================================================
        public void SetParam_BufferSize(int ReadBufferSize, int WriteBufferSize)
        {
            // SerialPort rejects a buffer size change while the port is open, and this method does
            // not catch that exception, so call it before OpenSerialPort.
            m_SerialPort.ReadBufferSize = ReadBufferSize;
            m_SerialPort.WriteBufferSize = WriteBufferSize;
        }

        //============================================================
        public void SetPortName(string PortName)
        {

            // SerialPort throws if the name is invalid or is changed while the port is open. The
            // exception message is kept in m_Galralix_LastError and sent as an error tip, and the
            // method returns normally with the old name still in place.
            try
            {
                m_SerialPort.PortName = PortName; 
  
            }//try块检查异常
            catch (System.Exception x)//处理异常
            {
                m_Galralix_LastError = x.Message.ToString();
                Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return;
            }//处理异常

        }//设置端口号
        //============================================================
        public void SetBaudRate(int BaudRate)
        {
            // SerialPort refuses a rate of zero or less with an exception, which is caught and
            // reported the same way as in SetPortName, leaving the previous rate in effect.
            try
            {
                m_SerialPort.BaudRate = BaudRate;
            }//try块检查异常
            catch (System.Exception x)//处理异常
            {
                m_Galralix_LastError = x.Message.ToString();
                Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return;
            }//处理异常
            
        }//设置波特率

        //============================================================
        public void SetDataBitsIndex(int DataBitsIndex)
        {
            // The index is the combo position from LoadDataBits, so index n gives n + 5 bits;
            // index 2, for example, gives 7 data bits. Out-of-range indexes such as -1 or 4 fall
            // back to 8.
            if (DataBitsIndex == 0)
            {
                m_SerialPort.DataBits = 5;
            }//5位
            else if (DataBitsIndex == 1)
            {
                m_SerialPort.DataBits = 6;
            }//6位
            else if (DataBitsIndex == 2)
            {
                m_SerialPort.DataBits = 7;
            }//7位
            else if (DataBitsIndex == 3)
            {
                m_SerialPort.DataBits = 8;
            }//8位
            else
            {
                m_SerialPort.DataBits = 8;
            }//默认

        }//设置数据位
        //============================================================
        public void SetParityBitsIndex(int ParityBitsIndex)
        {
            // Indexes follow LoadParityBits: 0 none, 1 odd, 2 even, 3 mark, 4 space. Any other
            // index, including -1 from a combo with no selection, gives none.
            if (ParityBitsIndex == 0)
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.None;
            }//无校验
            else if (ParityBitsIndex == 1)
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.Odd;
            }//奇校验
            else if (ParityBitsIndex == 2)
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.Even;
            }//偶校验
            else if (ParityBitsIndex == 3)
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.Mark;
            }//标志
            else if (ParityBitsIndex == 4)
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.Space;
            }//空格
            else
            {
                m_SerialPort.Parity = System.IO.Ports.Parity.None;
            }//默认
        }//设置校验位
        //============================================================
        public void SetStopBitsIndex( int StopBitsIndex)
        {
            // Indexes follow LoadStopBits: 0 gives one stop bit, 1 gives one and a half and 2
            // gives two; anything else gives one.
            if (StopBitsIndex == 0)
            {
                m_SerialPort.StopBits = System.IO.Ports.StopBits.One;
            }//1停止位
            else if (StopBitsIndex == 1)
            {
                m_SerialPort.StopBits = System.IO.Ports.StopBits.OnePointFive;
            }//1.5停止位
            else if (StopBitsIndex == 2)
            {
                m_SerialPort.StopBits = System.IO.Ports.StopBits.Two;
            }//2停止位
            else
            {
                m_SerialPort.StopBits = System.IO.Ports.StopBits.One;
            }//默认

        }//设置停止位

        //============================================================
        public void SetDtrEnable(int DTRIndex)
        {
            // Same rule as SetParam_DTRAndRTS: 0 disables the line and any other value enables it.
            if (DTRIndex == 0)
            {
                m_SerialPort.DtrEnable = false;
            }
            else
            {
                m_SerialPort.DtrEnable = true;
            }
        }//设置DTR
        //============================================================
        public void SetRtsEnable(int RTSIndex)
        {
            if (RTSIndex == 0)
            {
                m_SerialPort.RtsEnable = false;
            }
            else
            {
                m_SerialPort.RtsEnable = true;
            }
        }//设置RTS
        //============================================================
        public void SetReadBufferSize(int ReadBufferSize)
        {
            // Like SetParam_BufferSize, this writes straight to the port with no try block.
            m_SerialPort.ReadBufferSize = ReadBufferSize;
        }//设置ReadBuffer
        //============================================================
        public void SetWriteBufferSize(int WriteBufferSize)
        {
            m_SerialPort.WriteBufferSize = WriteBufferSize;
        }//设置WriteBuffer

        //============================================================
        public void SetReadInterval(int ReadInterval)
        {
            // Only stored here; it takes effect on the next one-argument SendCMD call.
            m_ReadInterval = ReadInterval;
        }//读取间隔时间

        //============================================================
        public void SetDataReturnType(int DataReturnType)
        {
            // Any value other than SThread_DRType_Delegate makes Send_ReceviedData_ToParent fill
            // the ring buffer.
            m_DataReturnType = DataReturnType;
        }//返回数据方式
        //============================================================
        public void SetSendData_Normal(string CMDDataStr)
        {
            // The string overload marks the normal data as ASCII and the byte-array overload below
            // marks it as Hex, so the last call decides which form is current.
            m_DataSendType_Normal = DalriDor_DataSendType.SThread_DSType_ASCII;

            m_SendData_Normal_ASCII = CMDDataStr;

        }//设置发送数据
        //============================================================
        public void SetSendData_Normal(byte[] ArrayCMDData)
        {
            m_DataSendType_Normal = DalriDor_DataSendType.SThread_DSType_Hex;

            m_SendData_Normal_Hex = ArrayCMDData;
        }//设置发送数据
        //============================================================
        public void SetOwner(Form Owner)
        {
            m_Owner = Owner;
        }//设置所属窗体
        //============================================================
        public void SetEventHandler(SThread_TipInforEventHandler EventHandler)
        {
            // Assignment replaces any earlier handler of the same type, and passing null removes
            // it.
            m_SThread_TipInforEventHandler = EventHandler;
        }//设置事件处理机制 

        //============================================================
        public void SetEventHandler(SThread_StatusChangedEventHandler EventHandler)
        {
            m_SThread_StatusChangedEventHandler = EventHandler;
        }//设置事件处理机制 
        //============================================================
        public void SetEventHandler(SThread_DataSendEventHandler EventHandler)
        {
            m_SThread_DataSendEventHandler = EventHandler;
        }//设置事件处理机制 

        //============================================================
        public void SetEventHandler(SThread_DataRecievedEventHandler EventHandler)
        {
            m_SThread_DataRecievedEventHandler = EventHandler;
        }//设置事件处理机制 

        //============================================================
        public void LoadDataBits(ComboBox CbBControl)
        {
            // Item order matches SetDataBitsIndex, so SelectedIndex can be passed back unchanged;
            // index 3 selects 8 bits, the same as the default in InitSerialPort.
            CbBControl.Items.Clear();
            
            CbBControl.Items.Add("5");
            CbBControl.Items.Add("6");
            CbBControl.Items.Add("7");
            CbBControl.Items.Add("8");

            CbBControl.SelectedIndex = 3;
        }

        //============================================================
        public void LoadParityBits(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();

            // Items follow the indexes 0 to 4 used by SetParityBitsIndex; the Chinese captions are
            // what the user sees.
            CbBControl.Items.Add("无");
            CbBControl.Items.Add("奇校验");
            CbBControl.Items.Add("偶校验");
            CbBControl.Items.Add("标志校验");
            CbBControl.Items.Add("空格校验");

            CbBControl.SelectedIndex = 0;
        }

        //============================================================
        public void LoadStopBits(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();

            // Index 1 is 1.5, matching SetStopBitsIndex.
            CbBControl.Items.Add("1");
            CbBControl.Items.Add("1.5");
            CbBControl.Items.Add("2");

            CbBControl.SelectedIndex = 0;
        }


        //============================================================
        public void LoadDtrEnable(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();

            // Index 0 maps to a disabled line in SetDtrEnable and SetParam_DTRAndRTS, while
            // InitSerialPort starts with DTR enabled, so the default selection and the port differ
            // until the index is applied.
            CbBControl.Items.Add("Disabled");
            CbBControl.Items.Add("Enabled");

            CbBControl.SelectedIndex = 0;
        }

        //============================================================
        public void LoadRtsEnable(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();

            CbBControl.Items.Add("Disabled");
            CbBControl.Items.Add("Enabled");

            CbBControl.SelectedIndex = 0;
        }

        //============================================================
        public void LoadFlowControl(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();

            CbBControl.Items.Add("无");
            CbBControl.Items.Add("硬件");
            CbBControl.Items.Add("Xon/Xoff");

            CbBControl.SelectedIndex = 0;
        }
        //============================================================
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsThreadRunning()
        {
            // Returns the run flag, not the send-thread flag; the U1 attribute marshals the bool
            // as one byte for unmanaged callers.
            return m_Started;
 
        }//线程是否运行
        //============================================================
        public SerialPort GetSerialPort()
        {
            // Returns the live port object, so settings changed through it skip this class's error
            // reporting.
            return m_SerialPort;

        }//获取串口对象
        //============================================================
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetSerialPortState()
        {
            // Reads IsOpen directly, so the result reflects the port even when it was opened or
            // closed outside this class.
            return m_SerialPort.IsOpen;
        }//获取端口状态
        //============================================================
        public string GetLastError()
        {
            return m_Galralix_LastError;
        }//返回最后错误信息
        //============================================================

        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenSerialPort()
        {
            // The result comes from SerialPortOpen: true when the port is open afterwards,
            // including when it was already open.
            return SerialPortOpen();

        }//打开串口
        //============================================================

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CloseSerialPort()
        {
            // The send thread is stopped before the port closes, and the status handler hears
            // false only if a run was active, so a second close reports no duplicate status
            // change.
            StopSend_ByThread();
            if (m_Started == true)
            {
                m_Started = false;
                Send_StatusChanged_ToParent(false);
            }
            return SerialPortClose();
            
        }//关闭串口

        //============================================================
        public void StartRun()
        {
            // Same as StartRun_ByThread, so the port must already be open.
            StartRun_ByThread();
        }//开始运行
        //============================================================
        public void StopRun()
        {
            // Stops the send thread and drops the run state without closing the port, so StartRun
            // can resume on the same connection.
            StopSend_ByThread();
            if (m_Started == true)
            {
                m_Started = false;
                Send_StatusChanged_ToParent(false);
            }

        }//停止运行
        //============================================================

        public void StartRun_ByThread()
        {
            // On a closed port it refuses to run, sends an error tip and changes no state.
            if (!m_SerialPort.IsOpen)
            {
                Send_TipInfor_ToParent("请先打开串口！", DalriDor_TipInforType.TipInforType_Error);
                return;
            }

            // A send thread that is already running is kept, and no second one is started.
            if (m_Started_SendThread == true)
            {
                return;
            }

            // Per-run state is reset first: no pending command, first-data set to true, run flag
            // on. Setting m_Started_SendThread before Start means the flag is already true when
            // the thread begins.
            m_IsSendCMD = false;
            m_IsFirstData = true;
            m_Started = true;

            //发送状态改变
            Send_StatusChanged_ToParent(true);
            //================
            //开启发送线程
            m_Started_SendThread = true;
            // The thread runs OnThread_Send. It is created as a foreground thread, so it can keep
            // the process alive until it ends.
            m_Thread_Send = new System.Threading.Thread(OnThread_Send);
            m_Thread_Send.Start();
           
        }//线程开始运行

        //============================================================
        public void StopRun_ByThread()
        {
            // Identical to StopRun.
            StopSend_ByThread();
            if (m_Started == true)
            {
                m_Started = false;
                Send_StatusChanged_ToParent(false);
            }
            
        }//线程停止运行      

        //============================================================
        public void StartSend_ByThread()
        {
            // Unlike StartRun_ByThread, this checks neither the port nor an existing send thread,
            // and it leaves m_Started and the status handler untouched.
            m_Started_SendThread = true;
            m_Thread_Send = new System.Threading.Thread(OnThread_Send);
            m_Thread_Send.Start();

        }//线程开始发送
        //============================================================
        public void StopSend_ByThread()
        {
            // Nothing happens when no send thread was started, which lets the stop, close and
            // dispose methods call this unconditionally.
            if (m_Started_SendThread == true)
            {
                m_Started_SendThread = false;//停止发送线程运行
                // A due time of Timeout.Infinite keeps the delay timer from firing while the thread
                // winds down.
                m_TimerDelay.Change(System.Threading.Timeout.Infinite, 5000);//核心防假死
                // The 100 ms sleep and the Join capped at 100 ms bound the wait to about 200 ms;
                // if the thread has not ended by then, this method returns anyway.
                System.Threading.Thread.Sleep(100);
                m_Thread_Send.Join(100);//核心防假死
                
            }

 
        }//线程停止发送 

        //============================================================
        public void SendCMD(String CMDDataStr, int SleepTime)
        {
            // m_IsSendCMD stays true for the sleep and the write and is then cleared; SleepTime is
            // in milliseconds. On a closed port nothing is written or reported, but the flag still
            // toggles.
            m_IsSendCMD = true;
            if (m_SerialPort.IsOpen == true)
            {
                System.Threading.Thread.Sleep(SleepTime);
                // SerialPort.Write(string) encodes the text with the port's Encoding, and the
                // sent-data report carries the text with a zero-length byte array.
                m_SerialPort.Write(CMDDataStr);

                //发送提示                
                Byte[] ArrayData = new byte[0];
                Send_SendData_ToParent(CMDDataStr, ArrayData);

            }//端口打开
            m_IsSendCMD = false;
            

        }//不开启线程发送数据        

        //============================================================
        public void SendCMD(byte[] ArrayCMDData, int SleepTime)
        {
            // The byte-array version writes all of ArrayCMDData and reports it with its hex text
            // from DalriDor_API.ConvertHexArray2HexStr.
            m_IsSendCMD = true;
            if (m_SerialPort.IsOpen == true)
            {
                System.Threading.Thread.Sleep(SleepTime);
                m_SerialPort.Write(ArrayCMDData,0, ArrayCMDData.Length);

                //发送提示                
                string dataStr = DalriDor_API.ConvertHexArray2HexStr(ArrayCMDData, true);
                Send_SendData_ToParent(dataStr, ArrayCMDData);

            }//端口打开
            m_IsSendCMD = false;
        }//不开启线程发送数据    
        //============================================================
        public void SendCMD(String CMDDataStr)
        {
            // Delays by m_ReadInterval, which is 1 ms unless SetReadInterval changed it.
            SendCMD(CMDDataStr, m_ReadInterval);
        }//不开启线程发送数据
        //============================================================
        public void SendCMD(byte[] ArrayCMDData)
        {
            SendCMD(ArrayCMDData, m_ReadInterval);
        }//不开启线程发送数据
        //============================================================
        public void SendCMD_ByCurrentThread(string CMDDataStr, int DelayTime)
        {
            // Returns without staging when the port is closed. Otherwise it blocks the caller for
            // DelayTime milliseconds, then stores the command and sets m_IsSendCMD; nothing is
            // written to the port here.
            if (m_SerialPort.IsOpen == false)
            {
                return;
            }//未启动

            Thread.Sleep(DelayTime);
            
            // The type and data are stored before m_IsSendCMD is raised.
            m_DataSendType_CMD = DalriDor_DataSendType.SThread_DSType_ASCII;

            m_SendData_CMD_ASCII = CMDDataStr;

            m_IsSendCMD = true;

        }//在所属线程中延迟后发送数据
        //============================================================
        public void SendCMD_ByCurrentThread(Byte[] ArrayCMDData)
        {


            if (m_SerialPort.IsOpen == false)
            {
                return;
            }//未启动


            // This overload has no delay, and the staged bytes replace any earlier staged command,
            // whether ASCII or Hex.
            m_DataSendType_CMD = DalriDor_DataSendType.SThread_DSType_Hex;

            m_SendData_CMD_Hex = ArrayCMDData;

            m_IsSendCMD = true;

        }//在所属线程中发送数据
        //============================================================
        public void SendCMD_ByCurrentThread(Byte[] ArrayCMDData, int DelayTime)
        {


            if (m_SerialPort.IsOpen == false)
            {
                return;
            }//未启动

            // Sleeps on the calling thread before staging, not on the send thread.
            Thread.Sleep(DelayTime);

            m_DataSendType_CMD = DalriDor_DataSendType.SThread_DSType_Hex;

            m_SendData_CMD_Hex = ArrayCMDData;

            m_IsSendCMD = true;

        }//在所属线程中延迟后发送数据

        //============================================================
        public void SendCMD_ByCurrentThread(string CMDDataStr)
        {


            if (m_SerialPort.IsOpen == false)
            {
                return;
            }//未启动

            m_DataSendType_CMD = DalriDor_DataSendType.SThread_DSType_ASCII;

            m_SendData_CMD_ASCII = CMDDataStr;

            m_IsSendCMD = true;

        }//在所属线程中发送数据

        //============================================================
        public void Send_ReceviedData_ToParent(Byte[] ArrayData)
        {
            //二种返回方式
            if (m_DataReturnType == DalriDor_DataReturnType.SThread_DRType_Delegate)
            {
                
                // Delegate mode: the two-argument overload receives both the hex text and the
                // original bytes.
                string dataStr = DalriDor_API.ConvertHexArray2HexStr(ArrayData, true);
                Send_ReceviedData_ToParent(dataStr, ArrayData);

            }//通过委托返回数据
            else//通过缓冲区返回数据
            {
                //数据转换
                string dataStr = DalriDor_API.ConvertHexArray2EncodeStr(ArrayData, DalriDor_EncodeType.EncodeType_Default);

                // Buffer mode writes the slot at the head and then advances the head. With 10000
                // slots, a head of 9999 stores the string there, NewHead becomes 10000, and the
                // head wraps to 0.
                m_Array_RecBuf[m_Index_RecBuf_Head] = dataStr;//复制数据
                int NewHead = m_Index_RecBuf_Head;//标识改变
                NewHead = NewHead + 1;
                m_Index_RecBuf_Head = NewHead;
                
                if (NewHead >= BufferMaxSize_Rec)//超出缓冲区标识，返回开始位置
                {
                    m_Index_RecBuf_Head = 0;
                }//标识

            }//通过缓冲区返回数据
            
        }//向客户端发送消息
        //============================================================
        public void Send_SendData_ToParent(Byte[] ArrayData)
        {
            // Raw bytes are reported together with their hex text from
            // DalriDor_API.ConvertHexArray2HexStr.
            string dataStr = DalriDor_API.ConvertHexArray2HexStr(ArrayData, true);
                Send_SendData_ToParent(dataStr, ArrayData);

            
        }//向客户端发送消息
   
        //============================================================
        public void Send_SendData_ToParent(string DataStr)
        {
            // A text-only report passes a zero-length byte array along with the string.
            Byte[] ArrayData = new byte[0];

            Send_SendData_ToParent(DataStr,ArrayData);
            


        }//向客户端发送消息
        //============================================================
        public void Send_TipInfor_ToParent(string TipInforStr)
        {
            // The tip type defaults to normal.
            Send_TipInfor_ToParent(TipInforStr, DalriDor_TipInforType.TipInforType_Normal);
        }//向客户端发送信息
        //============================================================
        public void OnTimerDelay(Object e)
        {


        }//定时器
        //============================================================
        //初始化所有对象
        private void InitObj()
        {

            
            // The port is created first, and everything after it only sets fields.
            InitSerialPort();

            
            
           
            m_ReadInterval = 1;//读取间隔时间
            // Delegate return is the default, so buffer mode needs a call to SetDataReturnType.
            m_DataReturnType = DalriDor_DataReturnType.SThread_DRType_Delegate;

            // A due time of Timeout.Infinite creates the timer stopped. It fires only after Change
            // gives a due time.
            m_TimerDelay = new System.Threading.Timer(OnTimerDelay, null, System.Threading.Timeout.Infinite, 5000);

            // Command data and normal data both start as Hex with zero-length arrays, so neither
            // send form holds null before anything is staged.
            m_DataSendType_CMD = DalriDor_DataSendType.SThread_DSType_Hex;//设置指令发送方式
            m_SendData_CMD_ASCII = "";
            m_SendData_CMD_Hex = new byte[0];



            //非CMD状态发送设置
            m_DataSendType_Normal = DalriDor_DataSendType.SThread_DSType_Hex;//设置普通数据发送方式
            m_SendData_Normal_ASCII = "";
            m_SendData_Normal_Hex = new byte[0];

            

            m_Galralix_LastError = "";

            //=====
            BufferMaxSize_Rec = 10000;
            // The buffer starts as 10000 null slots, with the head and tail both at slot 0.
            m_Array_RecBuf = new String[BufferMaxSize_Rec];

            m_Index_RecBuf_Head = 0;
            m_Index_RecBuf_Tail = 0;
            //=====


        }//初始化所有对象
        //============================================================
        private void InitSerialPort()
        {
            m_SerialPort = new System.IO.Ports.SerialPort();
            m_SerialPort.PortName = "COM1";//端口号
            m_SerialPort.BaudRate = 9600;//波特率
            m_SerialPort.DataBits = 8;//数据位
            m_SerialPort.Parity = System.IO.Ports.Parity.None;//奇偶校验位
            m_SerialPort.StopBits = System.IO.Ports.StopBits.One;//停止位
            m_SerialPort.DtrEnable = true;//DTR使能
            m_SerialPort.RtsEnable = true;//RTS使能
            m_SerialPort.ReadBufferSize = 40960;//设置缓冲
            m_SerialPort.WriteBufferSize = 2048;//设置缓冲
            // DataReceviedHandler is attached here, once per port object; SerialPort raises
            // DataReceived on a secondary thread, not on the UI thread.
            m_SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceviedHandler);
            

        }//初始化串口对象
      

        
        //============================================================
        [return: MarshalAs(UnmanagedType.U1)]
        private bool SerialPortOpen()
        {
            // Exceptions from Open are captured into e and handled after the try, so every failure
            // path sets m_Galralix_LastError and returns false with an error tip.
            System.Exception e = null;

            if (m_SerialPort.IsOpen == false)
            {
                try
                {
                    m_SerialPort.Open();
                }//try块检查异常
                catch (System.Exception x)//处理异常
                {
                    e = x;
                }//处理异常
                if (e != null)
                {
                    m_Galralix_LastError = e.Message.ToString();

                    Send_TipInfor_ToParent("串口打开失败！\r\n" + m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                    return false;

                }//异常存在
                else//成功
                {
                    // IsOpen is checked again after Open returns without an exception, so a port
                    // that still reports closed counts as a failure.
                    if (m_SerialPort.IsOpen == false)
                    {
                        Send_TipInfor_ToParent("串口打开失败！", DalriDor_TipInforType.TipInforType_Error);
                        return false;
                    }//失败
                    else
                    {
                        Send_TipInfor_ToParent("串口打开成功！", DalriDor_TipInforType.TipInforType_Normal);
                        return true;
                    }//成功

                }//成功
            }//端口已经关闭
            else
            {
                // An already open port returns true, but the tip is sent with the error type.
                Send_TipInfor_ToParent("串口已经打开！", DalriDor_TipInforType.TipInforType_Error);
                return true;

            }//端口已经打开
      


        }//打开串口
        //============================================================

        [return: MarshalAs(UnmanagedType.U1)]
        private bool SerialPortClose()
        {
            // Mirrors SerialPortOpen: an exception from Close is stored and reported, and the
            // method returns false.
            System.Exception e = null;
            if (m_SerialPort.IsOpen == true)
            {

                try
                {
                    m_SerialPort.Close();
            
                }//try块检查异常
                catch (System.Exception x)//处理异常
                {
                    e = x;
                }//处理异常
                if (e != null)
                {
                    m_Galralix_LastError = e.Message.ToString();

                    Send_TipInfor_ToParent("串口关闭失败！\r\n" + m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                    return false;

                }//异常存在
                else//成功
                {
                    if (m_SerialPort.IsOpen == true)
                    {
                        Send_TipInfor_ToParent("串口关闭失败！", DalriDor_TipInforType.TipInforType_Error);
                        return false;
                    }//失败
                    else
                    {
                        Send_TipInfor_ToParent("串口关闭成功！", DalriDor_TipInforType.TipInforType_Normal);
                        return true;
                    }//成功

                }//成功
            }//端口已经打开
            else
            {
                // Closing a port that is already closed returns true with an error-type tip, so
                // CloseSerialPort can be called twice.
                Send_TipInfor_ToParent("串口已经关闭！", DalriDor_TipInforType.TipInforType_Error);
                return true;

            }//端口已经关闭
            
        }//关闭串口
        //============================================================

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the disposing path releases anything: the send thread is stopped first, then
            // the timer and the port are disposed. When disposing is false, nothing is released.
            if (disposing)
            {
                StopSend_ByThread();
                m_TimerDelay.Dispose();
                m_SerialPort.Dispose();
            }
        }//释放资源
        //============================================================
        public void Dispose()
        {
            // SuppressFinalize after the cleanup tells the runtime that no finalization is needed
            // for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }//释放资源
        //============================================================

    }//类SThread 结束
    //==========================================
    class DalriDor_Timer
    {
        //============================================================
        public DalriDor_Timer()
        {

        }//类
    }//类
    //======================================================================
}//命名空间结束

namespace b
{
    /// <summary>
    /// Exception type in namespace b; [Serializable] together with the protected constructor lets
    /// formatters that use SerializationInfo serialize and rebuild it. global:: pins the base type
    /// to the root System namespace.
    /// </summary>
    [Serializable]
    class Exception : global:: System.Exception
    {
        /// <summary>
        /// Deserialization constructor that restores the base exception state from info and
        /// context.
        /// </summary>
        protected Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Keeps innerException so the original cause stays reachable through InnerException.
        /// </summary>
        public Exception(string message, System.Exception innerException) : base(message, innerException) { }

        public Exception(string message) : base(message) { }
    }
}
