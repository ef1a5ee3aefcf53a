/*
 * Drives one USB CAN adapter through Galralix_ECanToolsDll and moves frames between it and a
 * Windows Forms owner. OpenDevice turns a device-type index and a baud-rate index into driver
 * settings. It then opens, initializes, starts and clears the channel in that order, and closes
 * the device if any step after the open fails. StartRun then allocates two ring buffers and starts
 * three threads: a reader fills the receive ring from the driver, a dispatcher drains it into
 * per-frame callbacks, and a sender drains the send ring that SendCMD fills. Each ring index is
 * written by one side only, and each thread stops when its boolean flag is cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

/*
1.1     添加 ECan USB 收发函数
*/

namespace DalriDor
{
    //单个 ECAN 操作类
    public partial class DalriDor_ECan : IDisposable 
    {
        /// <summary>
        /// Set by StartRun_ByThread and cleared by StopRun_ByThread. SendCMD accepts frames only
        /// while it is true, and IsThreadRunning returns it.
        /// </summary>
        public bool m_Started = false;                      //线程启动标志

        public int m_DeviceType = 3;                        // 设备类型，3--USBCan-V5, 4--USBCAN II
        public int m_DeviceIndex = 0;                       // 设备索引，用于区分同一硬件上多个设备
        public int m_CanIndex = 0;                          // CAN 索引值 0：CAN0， 1：CAN1
        /// <summary>
        /// Passed as the wait argument of every Receive call in the read loops.
        /// </summary>
        public int m_WaitTime = 1;                          // 超时参数 0xFFFFFFFF 表示无限等待
        public int m_Reserved = 0;                          //保留参数，通常为 NULL 或 0
        /// <summary>
        /// Used twice: as the array length allocated at the next StartRun, and as the wrap point
        /// that the read and dispatch loops test on every frame. The two uses must agree, so change
        /// it only while the threads are stopped.
        /// </summary>
        public int BufferMaxSize_Rec = 10000;               //接收缓冲区数据大小
        public int BufferMaxSize_Send = 10000;              //发送缓冲区数据大小
        /// <summary>
        /// Ring of received frames. The read thread writes at head and the dispatcher reads from
        /// tail, and equal indices mean empty. For example, with size 10000, tail 9998 and head 3,
        /// the slots 9998, 9999, 0, 1 and 2 are pending.
        /// </summary>
        public ECan_Obj[] m_Array_RecBuf;
        /// <summary>
        /// Advanced only by the read thread, after a slot is filled.
        /// </summary>
        public int m_Index_RecBuf_Head;
        /// <summary>
        /// Moved only by the dispatcher thread, after it has delivered a range of slots.
        /// </summary>
        public int m_Index_RecBuf_Tail;
        /// <summary>
        /// Ring of queued outgoing frames. SendCMD writes at head and OnThread_Send reads at tail,
        /// and equal indices mean nothing is waiting.
        /// </summary>
        public ECan_Obj[] m_Array_SendBuf;
        public int m_Index_SendBuf_Head;
        public int m_Index_SendBuf_Tail;
        /// <summary>
        /// Holds the latest message text. It is set by the already-opened and already-closed
        /// refusals, overwritten on a failed transmit or a dispatcher exception, and cleared to
        /// empty on each successful transmit. GetLastError returns it.
        /// </summary>
        public string m_Galralix_LastError = "";               //保存被修改后的错误信息
        /// <summary>
        /// Set to ECanStatus_OK by InitObj. Afterwards only GetLastErrorCode sets it, to either
        /// ECanStatus_ReadError or the ErrCode that the driver reported.
        /// </summary>
        public int m_ErrorCode;                             //表示Can故障帧，以下故障发生后，建议复位CAN。
        /// <summary>
        /// Filled by ReadErrInfo inside GetLastErrorCode. GetLastErrorInfor returns this stored
        /// copy without querying the driver.
        /// </summary>
        public ECan_ErrorInfo m_ECan_ErrorInfo;             //通常找不到什么原因的错误都应该读取此结构体的信息，此结构体描述了Can总线的错误信息。以供识别故障的具体成因。
        /// <summary>
        /// Position matters: OpenDevice maps index 0 to type 3 and index 1 to type 4, and the
        /// string overloads of OpenDevice look names up here.
        /// </summary>
        private List<string> m_ListStr_DeviceType;
        /// <summary>
        /// Positions 0 to 14 must match the case numbers in OpenDevice's switch. An entry with no
        /// matching case would leave Timing0 and Timing1 as the config was constructed.
        /// </summary>
        private List<string> m_ListStr_BaudRate;
        /// <summary>
        /// Guards OpenDevice and CloseDevice against repeated calls. It becomes true only after
        /// open, init, start and clear all succeed.
        /// </summary>
        private bool m_HasDeviceOpened;
        private Thread m_Thread_Read;
        /// <summary>
        /// Each loop reads its flag on every pass, so clearing the flag ends that loop the next
        /// time it checks.
        /// </summary>
        private bool m_Started_ReadThread;
        private Thread m_Thread_Send;
        private bool m_Started_SendThread;
        private Thread m_Thread_ReceviedDataDeal;
        private bool m_Started_ReceviedDataDealThread;

        private Control m_Owner = null ;
        /// <summary>
        /// The constructors set three of these callbacks, and each SetEventHandler overload
        /// replaces the one that matches its delegate type.
        /// </summary>
        private ECan_SingleDataRecievedEventHandler m_SingleDataRecievedEventHandler;
        private ECan_SingleDataSendEventHandler m_SingleDataSendEventHandler;
        private ECan_MultipleDataRecievedEventHandler m_MultipleDataRecievedEventHandler;
        private ECan_MultipleDataSendEventHandler m_MultipleDataSendEventHandler;
        private ECan_StatusChangedEventHandler m_StatusChangedEventHandler;
        private ECan_TipInforEventHandler m_TipInforEventHandler;

        /// <summary>
        /// Read only when StartRead_ByThread picks the read loop, so a change takes effect at the
        /// next StartRun.
        /// </summary>
        private int m_DataReadType = DalriDor_ECanDataReadType.ECanDRType_Single;
        //---------------------------------------------------------------
        // 构造函数
        //---------------------------------------------------------------
        public DalriDor_ECan(Control Owner, ECan_SingleDataRecievedEventHandler EventHandler_SingleDataRecieved, ECan_SingleDataSendEventHandler EventHandler_SingleDataSend, ECan_StatusChangedEventHandler EventHandler_StatusChanged)
        {
            // InitObj builds the name lists that OpenDevice and the Load methods index into, so
            // every constructor calls it first.
            InitObj();
            m_Owner = Owner ;
            m_SingleDataRecievedEventHandler = EventHandler_SingleDataRecieved;
            m_SingleDataSendEventHandler = EventHandler_SingleDataSend;
            m_StatusChangedEventHandler = EventHandler_StatusChanged; 
        } 
        /// <summary>
        /// Leaves every callback null. Set them with the SetEventHandler overloads before StartRun.
        /// </summary>
        public DalriDor_ECan(Control Owner)
        {
            InitObj();
            m_Owner = Owner ; 
        }
        /// <summary>
        /// Owner and callbacks all stay null until the setters are called.
        /// </summary>
        public DalriDor_ECan()
        {
            InitObj(); 
        } 
        private void StopRunInternal()
        {
            StopRun_ByThread(); 
        }
        //--------------------------------------------------------------------------------------------
        // 函数介绍：对象初始化函数
        //--------------------------------------------------------------------------------------------
        public void InitObj()
        {
            // Resets fields only: it stops no thread and closes nothing, yet it clears
            // m_HasDeviceOpened. Call it only before OpenDevice or after CloseDevice.
            m_Started = false;

            m_DeviceType = 3;                        // 设备类型，3--USBCan-V5, 4--USBCAN II
            m_DeviceIndex = 0;                       // 设备索引，用于区分同一硬件上多个设备
            m_CanIndex = 0;                          // CAN 索引值 0：CAN0， 1：CAN1
            m_WaitTime = 1;                          // 超时参数 0xFFFFFFFF 表示无限等待
            m_Reserved = 0;                          //保留参数，通常为 NULL 或 0
            BufferMaxSize_Rec = 10000;               //接收缓冲区数据大小
            BufferMaxSize_Send = 10000 ;              //发送缓冲区数据大小
            m_Galralix_LastError = "";               //保存被修改后的错误信息
            m_ErrorCode = DalriDor_ECanStatus.ECanStatus_OK;                             //表示Can故障帧，以下故障发生后，建议复位CAN。

            // The lists are recreated on every call, so repeated InitObj calls do not duplicate
            // entries.
            m_ListStr_DeviceType = new List<string>();
            m_ListStr_BaudRate = new List<string>();
            m_ListStr_DeviceType.Add("USBCan-V5");
            m_ListStr_DeviceType.Add("USBCAN II");
            // Entries run from fastest to slowest, and their positions are the Index_BaudRate
            // values. For example, "250 kBit / sec" is index 5, which LoadECanBaudRate(ComboBox)
            // selects by default.
            m_ListStr_BaudRate.Add("1 MBit / sec");
            m_ListStr_BaudRate.Add("800 kBit / sec");
            m_ListStr_BaudRate.Add("666 kBit / sec");
            m_ListStr_BaudRate.Add("500 kBit / sec");
            m_ListStr_BaudRate.Add("400 kBit / sec");
            m_ListStr_BaudRate.Add("250 kBit / sec");
            m_ListStr_BaudRate.Add("200 kBit / sec");
            m_ListStr_BaudRate.Add("125 kBit / sec");
            m_ListStr_BaudRate.Add("100 kBit / sec");
            m_ListStr_BaudRate.Add("80 kBit / sec");
            m_ListStr_BaudRate.Add("50 kBit / sec");
            m_ListStr_BaudRate.Add("40 kBit / sec");
            m_ListStr_BaudRate.Add("20 kBit / sec");
            m_ListStr_BaudRate.Add("10 kBit / sec");
            m_ListStr_BaudRate.Add("5 kBit / sec");

            m_HasDeviceOpened = false;
            m_DataReadType = DalriDor_ECanDataReadType.ECanDRType_Single ;
        }
        //--------------------------------------------------------------------------------------------
        // 函数介绍：设置设备相关参数函数
        //--------------------------------------------------------------------------------------------
        public void SetDeviceType(int DeviceType)
        {
            // OpenDevice replaces this with 3 or 4 taken from its own index argument, so a value
            // set here lasts only until the next OpenDevice call that passes validation.
            m_DeviceType = DeviceType;
        }
        public void SetDeviceIndex(int DeviceIndex)
        {
            // Used by every driver call, including the close in CloseDevice, so change it only
            // while the device is closed.
            m_DeviceIndex = DeviceIndex;
        }
        public void SetCanIndex(int CanIndex)
        {
            // Passed to InitCAN, StartCAN, ClearBuffer, Receive and Transmit. CloseDevice does not
            // take it.
            m_CanIndex = CanIndex;
        }
        public void SetOwner(Control Owner)
        {
            m_Owner = Owner ;
        }
        public void SetEventHandler(ECan_TipInforEventHandler EventHandler)
        {
            m_TipInforEventHandler = EventHandler ;
        }
        public void SetEventHandler(ECan_StatusChangedEventHandler EventHandler)
        {
            m_StatusChangedEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_MultipleDataSendEventHandler EventHandler)
        {
            m_MultipleDataSendEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_MultipleDataRecievedEventHandler EventHandler)
        {
            m_MultipleDataRecievedEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_SingleDataSendEventHandler EventHandler)
        {
            m_SingleDataSendEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_SingleDataRecievedEventHandler EventHandler)
        {
            m_SingleDataRecievedEventHandler = EventHandler;
        }
        /// <summary>
        /// Set this before StartRun. Any value other than ECanDRType_Array selects the single-frame
        /// read loop.
        /// </summary>
        public void SetDataReadType(int DRType )
        {
            m_DataReadType = DRType;
        }
        //--------------------------------------------------------------------------------------------
        // 函数介绍：加载设备相关函数
        //--------------------------------------------------------------------------------------------
        public void LoadECanDeviceType(ListBox.ObjectCollection Items)
        {
            // Replaces the existing items rather than appending to them.
            Items.Clear();
            Items.AddRange(m_ListStr_DeviceType.ToArray());
        }
        public void LoadECanDeviceType(ComboBox CbBControl, int SIndex, bool ControlEnabled)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(m_ListStr_DeviceType.ToArray());
            // An out-of-range index falls back to 0. For example, SIndex 5 against the two device
            // names selects the first entry.
            if (SIndex < 0 || SIndex >= CbBControl.Items.Count)
            {
                SIndex = 0;
            }
            CbBControl.SelectedIndex = SIndex;
            CbBControl.Enabled = ControlEnabled;
        }
        public void LoadECanDeviceType(ComboBox CbBControl, int SIndex)
        {
            // The combo box is disabled unless the three-argument overload is used with true.
            LoadECanDeviceType(CbBControl, SIndex, false);
        }
        public void LoadECanDeviceType(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(m_ListStr_DeviceType.ToArray());
            // Same as the three-argument overload with index 0 and disabled.
            CbBControl.SelectedIndex = 0;
            CbBControl.Enabled = false;
        }
        public void LoadECanBaudRate(ListBox.ObjectCollection Items)
        {
            Items.Clear();
            Items.AddRange(m_ListStr_BaudRate.ToArray());
        }
        public void LoadECanBaudRate(ComboBox CbBControl, int SIndex)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(m_ListStr_BaudRate.ToArray());
            // An out-of-range index falls back to 0. For example, SIndex 20 against 15 rates
            // selects "1 MBit / sec".
            if (SIndex < 0 || SIndex >= CbBControl.Items.Count)
            {
                SIndex = 0;
            }
            CbBControl.SelectedIndex = SIndex;
        }
        public void LoadECanBaudRate(ComboBox CbBControl)
        {
            // SIndex is the constant 5 here, so only the upper bound needs checking.
            int SIndex = 5;     //选择 250 kBit / sec
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(m_ListStr_BaudRate.ToArray());
            if (SIndex >= CbBControl.Items.Count)
            {
                SIndex = 0;
            }
            CbBControl.SelectedIndex = SIndex;
        }
        //--------------------------------------------------------------------------------------------
        // 函数介绍：USB Can设备操作函数
        //--------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenDevice(int Index_DeviceType, int Index_BaudRate)
        {
            // Validates both indices, maps the device index to a driver type, and builds the
            // config. It then runs open, init, start and clear in order, and each must return
            // ECanStatus_OK before the next runs. No thread is started here.
            uint u32TempRst;
            ECan_Config ECan_Config_ParamObj = new ECan_Config();
            string TipInforStr;
            string TipInforStr_1;
            string TipInforStr_2;

            // The checks are nested, so when both indices are out of range only the device-type
            // error message is sent.
            if (Index_DeviceType >= 0 && Index_DeviceType < m_ListStr_DeviceType.Count)
            {
                if (Index_BaudRate >= 0 && Index_BaudRate < m_ListStr_BaudRate.Count)
                {
                    // Only 0 and 1 can reach this point, because the range check above limits the
                    // index to the two list entries.
                    if(Index_DeviceType == 0)
                    {
                        m_DeviceType = 3 ;
                    }
                    else if (Index_DeviceType == 1)
                    {
                        m_DeviceType = 4 ;
                    }

                    if (m_HasDeviceOpened == false)
                    {
                        // Acceptance code, mask, filter and mode are fixed. Only the two timing
                        // bytes vary with the baud index.
                        ECan_Config_ParamObj.AccCode = 0 ;
                        ECan_Config_ParamObj.AccMask = 0x00FFFFFF ;
                        ECan_Config_ParamObj.Filter = 0 ;
                        ECan_Config_ParamObj.Mode = 0 ;

                        // The case number is the position in m_ListStr_BaudRate, and each case
                        // sets the timing pair for the rate in its label. The range check above
                        // ensures that one of cases 0 to 14 is taken.
                        switch(Index_BaudRate)
                        {
                            case 0://1 MBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x00 ;
                                ECan_Config_ParamObj.Timing1 = 0x14 ;
                                break ;
                            case 1://800 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x00 ;
                                ECan_Config_ParamObj.Timing1 = 0x16 ;
                                break;
                            case 2://666 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x80 ;
                                ECan_Config_ParamObj.Timing1 = 0xB6 ;
                                break;
                            case 3://500 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x00 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 4://400 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x80 ;
                                ECan_Config_ParamObj.Timing1 = 0xFA ;
                                break;
                            case 5://250 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x01 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 6://200 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x81 ;
                                ECan_Config_ParamObj.Timing1 = 0xFA ;
                                break;
                            case 7://	125 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x03 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 8://100 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x04 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 9://80 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x83 ;
                                ECan_Config_ParamObj.Timing1 = 0xFF ;
                                break;
                            case 10://50 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x09 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 11://40 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x87 ;
                                ECan_Config_ParamObj.Timing1 = 0xFF ;
                                break;
                            case 12://20 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x18 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 13://10 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0x31 ;
                                ECan_Config_ParamObj.Timing1 = 0x1C ;
                                break;
                            case 14://5 kBit / sec
                                ECan_Config_ParamObj.Timing0 = 0xBF ;
                                ECan_Config_ParamObj.Timing1 = 0xFF ;
                                break;
                        }
                        // 1 打开设备
                        u32TempRst = (uint)Galralix_ECanToolsDll.OpenDevice((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_Reserved);
                        // If the open fails, the method returns at once, because there is nothing
                        // to close yet.
                        if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK )
                        {
                            Send_TipInfor_ToParent("Can工装打开失败！", DalriDor_TipInforType.TipInforType_Error);
                            return false;
                        }
                        else
                        {
                            TipInforStr = "Can工装打开成功！";
                            Send_TipInfor_ToParent(TipInforStr, DalriDor_TipInforType.TipInforType_Normal);
                        }

                        // 3 初始化设备
                        u32TempRst = (uint)Galralix_ECanToolsDll.InitCAN((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex, ref ECan_Config_ParamObj);
                        // The device is open from here on, so each failure branch closes it before
                        // returning false. m_HasDeviceOpened stays false, and OpenDevice can be
                        // retried.
                        if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            Send_TipInfor_ToParent("Can工装初始化失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)m_DeviceType, (uint)m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            TipInforStr_1 = "Can工装初始化成功！";
                            Send_TipInfor_ToParent(TipInforStr_1, DalriDor_TipInforType.TipInforType_Normal);
                        } 

                        //4 启动设备
                        u32TempRst = (uint)Galralix_ECanToolsDll.StartCAN((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex);
                        if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            Send_TipInfor_ToParent("Can工装启用失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)m_DeviceType, (uint)m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            TipInforStr_2 = "Can工装启用成功！";
                            Send_TipInfor_ToParent(TipInforStr_2, DalriDor_TipInforType.TipInforType_Normal);
                        }

                        //5清除接收缓存
                        u32TempRst = (uint)Galralix_ECanToolsDll.ClearBuffer((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex);
                        if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            Send_TipInfor_ToParent("通道缓存清除失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)m_DeviceType, (uint)m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            string TipInforStr_3 = "通道缓存清除成功！";
                            Send_TipInfor_ToParent(TipInforStr_3, DalriDor_TipInforType.TipInforType_Normal);
                        }

                        // The open flag is set only here, after all four steps succeed. StartRun
                        // must still follow before SendCMD accepts frames or any frame is read.
                        m_HasDeviceOpened = true;
                        return true;
                    }
                    else
                    {
                        // Opening again requires CloseDevice first. A refused call does not touch
                        // the running threads.
                        m_Galralix_LastError = "The Device Has Been Already Opened~!";
                        Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                        return false;
                    }
                }
                else
                {
                    Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
            }
            else
            {
                Send_TipInfor_ToParent("DeviceType Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenDevice(int Index_BaudRate)
        {
            // Always opens device-type index 0. The range check sends the same message the
            // two-index overload would.
            if (Index_BaudRate >= 0 && Index_BaudRate < m_ListStr_BaudRate.Count)
            {
                return OpenDevice(0, Index_BaudRate);
            }
            else
            {
                Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error) ;
                return false;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenDevice(string DeviceTypeStr, string BaudRateStr)
        {
            int Index_DeviceType, Index_BaudRate;
            // Names must match a list entry exactly after trimming. For example, " 500 kBit / sec
            // " finds index 3, but "500 kbit/sec" gives -1. A null argument throws at Trim.
            Index_DeviceType = m_ListStr_DeviceType.IndexOf(DeviceTypeStr.Trim());
            Index_BaudRate = m_ListStr_BaudRate.IndexOf(BaudRateStr.Trim());
            // When both names are unknown, one combined message is sent instead of two.
            if (Index_DeviceType < 0)
            {
                if (Index_BaudRate < 0)
                {
                    Send_TipInfor_ToParent("DeviceType And BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false ;
                }
                else
                {
                    Send_TipInfor_ToParent("DeviceType Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false ;
                }
            }
            else
            {
                if (Index_BaudRate < 0)
                {
                    Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false ;
                }
                else
                {
                    return OpenDevice(Index_DeviceType, Index_BaudRate);
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenDevice(string BaudRateStr)
        {
            int Index_BaudRate;
            // Device-type index 0 is used, as in OpenDevice(int).
            Index_BaudRate = m_ListStr_BaudRate.IndexOf(BaudRateStr.Trim());
            if (Index_BaudRate < 0)
            {
                Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                return false ;
            }
            else
            {
                return OpenDevice(0, Index_BaudRate);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CloseDevice()
        {
            // The threads are stopped before the driver close, so the loops stop calling Receive
            // and Transmit before the handle is closed.
            if (m_HasDeviceOpened)
            {
                uint u32TempRst ;
                string TipInforStr;

                StopRun_ByThread();

                u32TempRst = (uint)Galralix_ECanToolsDll.CloseDevice((uint)m_DeviceType, (uint)m_DeviceIndex);
                // If the close fails, m_HasDeviceOpened stays true, so a later CloseDevice tries
                // again and OpenDevice keeps refusing.
                if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                {
                    Send_TipInfor_ToParent("Can工装关闭失败！", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
                else
                {
                    TipInforStr = "Can工装关闭成功！";
                    Send_TipInfor_ToParent(TipInforStr, DalriDor_TipInforType.TipInforType_Normal);
                }
                m_HasDeviceOpened = false;
                return true;
            }
            else
            {
                m_Galralix_LastError = "The Device Has Been Already Closed~!";
                Send_TipInfor_ToParent(m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
        }
        public void StartRun()
        {
            // Call this after OpenDevice returns true.
            StartRun_ByThread() ;
        }
        public void StopRun()
        {
            StopRun_ByThread() ;
        }
        /// <summary>
        /// The status event is raised before the threads start. Each start allocates new receive and
        /// send arrays and resets their indices to 0, so any frame still queued from an earlier run
        /// is dropped. A call while running starts no new threads. This method does not check
        /// whether the device is open.
        /// </summary>
        public void StartRun_ByThread()
        {
            if (m_Started)
            {
                return;
            }
            m_Started = true;
            Send_StatusChanged_ToParent(true);
            // Each Start method allocates its ring before starting its thread. The read ring is
            // allocated before the dispatcher starts, so the dispatcher never reads a null array.
            StartRead_ByThread();
            StartSend_ByThread();
            StartThread_ReceviedDataDeal() ;
        }
        public void StopRun_ByThread()
        {
            // Each thread is stopped by clearing its flag, sleeping 100 ms so the loop can see the
            // change, and then joining for up to 100 ms. With all three threads running, this
            // takes between 300 and about 600 ms. The result of Join is not checked, so returning
            // from here does not prove that a thread has ended.
            if (m_Started_ReadThread)
            {
                m_Started_ReadThread = false;
                Thread.Sleep(100);
                m_Thread_Read.Join(100);
            }
            if (m_Started_SendThread)
            {
                m_Started_SendThread = false;
                Thread.Sleep(100);
                m_Thread_Send.Join(100);
            }
            if (m_Started_ReceviedDataDealThread)
            {
                m_Started_ReceviedDataDealThread = false;
                Thread.Sleep(100);
                m_Thread_ReceviedDataDeal.Join(100);
            }
            // The false status event is raised only when m_Started was set, so repeated StopRun
            // calls raise nothing.
            if (m_Started)
            {
                m_Started = false ;
                Send_StatusChanged_ToParent(false);
            }
        }
        /*
        ├──────────ExternFlag┬──────────0：标准帧
        │                       └──────────1：扩展帧
        │                       ┌──────────0：数据帧
        └───────────────RemoteFlag ┴──────────1：远程帧
        */
        //--------------------------------------------------------------------------------------------
        // 函数介绍：USB Can发送函数
        // 参数介绍：CanID： 帧ID  ExternFlag：扩展帧标志 ArrayData：待发送的数据
        //--------------------------------------------------------------------------------------------
        public void SendCMD(int CanID, int RemoteFlag, int ExternFlag,byte[] ArrayData, int ArrayLength)
        {
            // Queues one frame and returns. Transmission happens later on the send thread, and the
            // outcome arrives through the single-send callback rather than as a return value.
            int ArrayLength_Must;

            // A frame refused here is only written to debug output, and the caller gets no error.
            if(m_Started == false)
            {
                Debug.WriteLine("---------> Device Not Open~!");
                return;
            }

            // DataLen and the copied bytes are capped separately: DataLen comes from ArrayLength,
            // while the bytes come from ArrayData.Length. For example, ArrayLength 3 with a 5-byte
            // array gives DataLen 3 and copies all 5 bytes, while ArrayLength 8 with 2 bytes gives
            // DataLen 8 with bytes 2 to 7 left zero.
            if (ArrayLength > 8)
            {
                ArrayLength = 8;
            }
            // Each frame gets a new 8-byte array filled by copying, so changing ArrayData after
            // this call does not change the queued frame.
            byte[] ArrayBufferSend = new byte[8];
            int i;
            for(i = 0; i < 8 ; i++ )
            {
                ArrayBufferSend[i] = 0 ;
            }
            // ArrayData must not be null, because its Length is read unconditionally.
            ArrayLength_Must = ArrayData.Length;
            if(ArrayLength_Must > 8)
            {
                ArrayLength_Must = 8;
            }
            if (ArrayLength_Must > 0)
            {
                for (i = 0; i < ArrayLength_Must; i++)
                {
                    ArrayBufferSend[i] = ArrayData[i];
                }
            }
            // The slot at head is filled first and head is advanced after it, because the send
            // thread treats head != tail as a frame ready to read. SendType is always 0 here.
            m_Array_SendBuf[m_Index_SendBuf_Head].ID = (uint)CanID ;
            m_Array_SendBuf[m_Index_SendBuf_Head].SendType = 0;
            m_Array_SendBuf[m_Index_SendBuf_Head].RemoteFlag = (byte)RemoteFlag;
            m_Array_SendBuf[m_Index_SendBuf_Head].ExternFlag = (byte)ExternFlag;
            m_Array_SendBuf[m_Index_SendBuf_Head].DataLen = (byte)ArrayLength ;
            m_Array_SendBuf[m_Index_SendBuf_Head].ArrayData = ArrayBufferSend;

            // Head wraps to 0 after the last slot. For example, with size 10000, head 9999 becomes
            // 0.
            m_Index_SendBuf_Head++;
            if (m_Index_SendBuf_Head >= BufferMaxSize_Send)
            {
                m_Index_SendBuf_Head = 0;
            }
        }
        public void SendCMD(int CanID, int RemoteFlag, int ExternFlag, byte[] ArrayData)
        {
            // DataLen equals the array length, which matches the copied bytes for arrays of up to
            // 8 bytes.
            SendCMD(CanID, RemoteFlag, ExternFlag, ArrayData, ArrayData.Length);
        }
        public void SendCMD(int CanID, int ExternFlag, byte[] ArrayData, int ArrayLength)
        {
            // RemoteFlag is 0 in this overload.
            SendCMD(CanID, 0, ExternFlag, ArrayData, ArrayLength); 
        }
        public void SendCMD(int CanID, int ExternFlag, byte[] ArrayData)
        {
            SendCMD(CanID, 0, ExternFlag, ArrayData, ArrayData.Length); 
        }
        public void SendCMD(int CanID, byte[] ArrayData, int ArrayLength)
        {
            // Both flags are 0: a standard data frame, per the flag chart above.
            SendCMD(CanID, 0, 0, ArrayData, ArrayLength); 
        }
        public void SendCMD(int CanID, byte[] ArrayData)
        {
            SendCMD(CanID, 0, 0, ArrayData, ArrayData.Length); 
        }
        //--------------------------------------------------------------------------------------------
        // 函数介绍：状态函数
        //--------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDeviceOpened()
        {
            // True from a fully successful OpenDevice until a successful CloseDevice, whether or
            // not the threads are running.
            return m_HasDeviceOpened ;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsThreadRunning()
        {
            // SendCMD checks this flag, not the open flag.
            return m_Started ;
        }
        public string GetLastError()
        {
            return m_Galralix_LastError;
        }
        public int GetLastErrorCode()
        {
            uint u32TempRst;
            // Each call queries the driver and refreshes m_ECan_ErrorInfo. The device and CAN
            // indices are passed as the literal 0.
            u32TempRst = (uint)Galralix_ECanToolsDll.ReadErrInfo((uint)m_DeviceType, 0,0, ref m_ECan_ErrorInfo);
            if (u32TempRst != DalriDor_ECanStatus.ECanStatus_OK)
            {
                // When the query fails, the returned value is ECanStatus_ReadError rather than a
                // bus error code.
                m_ErrorCode = DalriDor_ECanStatus.ECanStatus_ReadError;
                Debug.WriteLine("---------> Read  ErrorInfo Error~!");
            }
            else
            {
                m_ErrorCode = (int)m_ECan_ErrorInfo.ErrCode;
                Debug.WriteLine("---------> Read  ErrorInfo OK~~~~~!");
            }

            return m_ErrorCode;
        }
        public ECan_ErrorInfo GetLastErrorInfor()
        {
            // Returns the info from the last GetLastErrorCode call. Call that method first to get
            // current data.
            return m_ECan_ErrorInfo;
        }
        //-------------------------------------------------------------------------------------
        // 函数介绍：USB Can 读操作线程相关函数
        //-------------------------------------------------------------------------------------
        void StartRead_ByThread()
        {
            // Each start gets a new array, and both indices reset to 0, so the dispatcher begins
            // with an empty ring.
            m_Array_RecBuf = new ECan_Obj[BufferMaxSize_Rec];
            m_Index_RecBuf_Head = 0;
            m_Index_RecBuf_Tail = 0;
            m_Started_ReadThread = true;
            // Only ECanDRType_Array selects the batch loop. Every other value runs the
            // single-frame loop.
            if (m_DataReadType == DalriDor_ECanDataReadType.ECanDRType_Array)
            {
                m_Thread_Read = new Thread(OnThread_ReadArray);
                m_Thread_Read.Start();
            }
            else
            {
                m_Thread_Read = new Thread(OnThread_ReadSingle);
                m_Thread_Read.Start();
            } 
        }
        void StopRead_ByThread()
        {
            // Uses the same clear-flag, sleep and join sequence as StopRun_ByThread, for the read
            // thread only.
            if (m_Started_ReadThread)
            {
                m_Started_ReadThread = false;
                Thread.Sleep(100);
                m_Thread_Read.Join(100);
            }
        }
        void OnThread_ReadSingle()
        {
            int TempRst;
            if (m_Started_ReadThread)
            {
                while (m_Started_ReadThread)
                {
                    ECan_Obj ItemParam = new ECan_Obj(); 
                    // Asks for one frame per call. Only a result equal to ECanStatus_OK stores a
                    // frame, and any other result leads to a 1 ms pause and another poll.
                    TempRst = Galralix_ECanToolsDll.Receive((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex, ref ItemParam, 1, (uint)m_WaitTime);
                    if (TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    // Copies the fields one by one into the slot at head. Head moves only
                    // afterwards, and the dispatcher reads only slots between tail and head.
                    m_Array_RecBuf[m_Index_RecBuf_Head].ID = ItemParam.ID ;
                    m_Array_RecBuf[m_Index_RecBuf_Head].TimeStamp = ItemParam.TimeStamp;
                    m_Array_RecBuf[m_Index_RecBuf_Head].TimeFlag = ItemParam.TimeFlag;
                    m_Array_RecBuf[m_Index_RecBuf_Head].RemoteFlag = ItemParam.RemoteFlag;
                    m_Array_RecBuf[m_Index_RecBuf_Head].ExternFlag = ItemParam.ExternFlag;
                    m_Array_RecBuf[m_Index_RecBuf_Head].DataLen = ItemParam.DataLen;
                    m_Array_RecBuf[m_Index_RecBuf_Head].ArrayData = ItemParam.ArrayData;
                    m_Array_RecBuf[m_Index_RecBuf_Head].ArrayReserved = ItemParam.ArrayReserved;

                    // Wraps at BufferMaxSize_Rec. For example, with size 10000, head 9999 becomes
                    // 0.
                    m_Index_RecBuf_Head++;
                    if (m_Index_RecBuf_Head >= BufferMaxSize_Rec)
                    {
                        m_Index_RecBuf_Head = 0;
                    }
                    // The 1 ms sleep after each stored frame paces the loop. The flag is checked
                    // again before the while test.
                    Thread.Sleep(1);
                    if (m_Started_ReadThread == false)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Batch read of up to 50 frames into unmanaged memory laid out as DalriDor_ReadArray. The
        /// result is a frame count: 0 means none, -1 means a driver error, and a positive value is
        /// the number of frames filled.
        /// </summary>
        void OnThread_ReadArray()
        {
            int TempRst;
            DalriDor_ReadArray ArrayData_Read_New;

            // The size is computed once. Each pass allocates that many bytes of unmanaged memory,
            // hands the pointer to Receive, and frees it before each continue and at the end of
            // the pass.
            int SizeOfArrayData = Marshal.SizeOf(typeof(DalriDor_ReadArray)) ;

            if (m_Started_ReadThread)
            {
                while (m_Started_ReadThread)
                {
                    IntPtr ptrArrayData = Marshal.AllocHGlobal(SizeOfArrayData);

                    TempRst = Galralix_ECanToolsDll.Receive((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex, ptrArrayData, 50, (uint)m_WaitTime);

                    if (TempRst == 0)
                    {
                        Thread.Sleep(1);
                        Marshal.FreeHGlobal(ptrArrayData);
                        continue;
                    }
                    if (TempRst == -1 )
                    {
                        Debug.WriteLine("---------> Read Error~! TempRst == 0xFFFFFFFF");
                        Thread.Sleep(1);
                        Marshal.FreeHGlobal(ptrArrayData);
                        continue ;
                    }
                    // Copies the whole unmanaged block into a managed DalriDor_ReadArray. Only the
                    // first TempRst entries of m_ArrayData are read afterwards.
                    ArrayData_Read_New = (DalriDor_ReadArray)Marshal.PtrToStructure(ptrArrayData, typeof(DalriDor_ReadArray));

                    int i;
                    ECan_Obj[] ArrayData_Read_New_1;
                    // Each frame is copied to the slot at head, and head advances with wrap. For
                    // example, TempRst 3 with head 9998 and size 10000 fills slots 9998, 9999 and
                    // 0, and leaves head at 1.
                    if (TempRst > 0)
                    {
                        for (i = 0; i < TempRst; i++)
                        {
                            ArrayData_Read_New_1 = ArrayData_Read_New.m_ArrayData;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ID = ArrayData_Read_New_1[i].ID;
                            m_Array_RecBuf[m_Index_RecBuf_Head].TimeStamp = ArrayData_Read_New_1[i].TimeStamp;
                            m_Array_RecBuf[m_Index_RecBuf_Head].TimeFlag = ArrayData_Read_New_1[i].TimeFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].RemoteFlag = ArrayData_Read_New_1[i].RemoteFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ExternFlag = ArrayData_Read_New_1[i].ExternFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].DataLen = ArrayData_Read_New_1[i].DataLen;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ArrayData = ArrayData_Read_New_1[i].ArrayData;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ArrayReserved = ArrayData_Read_New_1[i].ArrayReserved;

                            m_Index_RecBuf_Head++;
                            if (m_Index_RecBuf_Head >= BufferMaxSize_Rec)
                            {
                                m_Index_RecBuf_Head = 0;
                            }
                        }
                    }
                    // A batch of more than one frame is also reported to the owner as a normal
                    // tip. For example, 4 frames produce "同时读取了多个数据：4".
                    if (TempRst > 1)
                    {
                        string TempRstStr = string.Format("同时读取了多个数据：{0}", TempRst);
                        Debug.WriteLine("---------> " + TempRstStr);
                        Send_TipInfor_ToParent(TempRstStr, DalriDor_TipInforType.TipInforType_Normal);
                    }
                    Thread.Sleep(1);
                    Marshal.FreeHGlobal(ptrArrayData);
                    if (m_Started_ReadThread == false)
                    {
                        break;
                    }
                }
            }
        }
        void OnThread_ReadArray_Old()
        {
            int TempRst;
            if (m_Started_ReadThread)
            {
                while (m_Started_ReadThread)
                {
                    // Receives into a one-element managed array with a limit of 1, so each pass
                    // stores at most one frame. The copy and wrap then work as in
                    // OnThread_ReadArray.
                    ECan_Obj[] ArrayData_Read = new ECan_Obj[1];
                    TempRst = Galralix_ECanToolsDll.Receive((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex, ref ArrayData_Read, 1, (uint)m_WaitTime);
                    if (TempRst == 0)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    if (TempRst == -1 )
                    {
                        Debug.WriteLine("---------> Rend Error~! TempRst == 0xFFFFFFFF");
                        Thread.Sleep(1);
                        continue;
                    }

                    int i;
                    if (TempRst > 0)
                    {
                        for (i = 0; i < TempRst; i++)
                        {
                            m_Array_RecBuf[m_Index_RecBuf_Head].ID = ArrayData_Read[i].ID;
                            m_Array_RecBuf[m_Index_RecBuf_Head].TimeStamp = ArrayData_Read[i].TimeStamp;
                            m_Array_RecBuf[m_Index_RecBuf_Head].TimeFlag = ArrayData_Read[i].TimeFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].RemoteFlag = ArrayData_Read[i].RemoteFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ExternFlag = ArrayData_Read[i].ExternFlag;
                            m_Array_RecBuf[m_Index_RecBuf_Head].DataLen = ArrayData_Read[i].DataLen;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ArrayData = ArrayData_Read[i].ArrayData;
                            m_Array_RecBuf[m_Index_RecBuf_Head].ArrayReserved = ArrayData_Read[i].ArrayReserved;

                            m_Index_RecBuf_Head++;
                            if (m_Index_RecBuf_Head >= BufferMaxSize_Rec)
                            {
                                m_Index_RecBuf_Head = 0;
                            }
                        }
                    }
                    Thread.Sleep(1);
                    if (m_Started_ReadThread == false)
                    {
                        break;
                    }
                }
            }
        }
        //-------------------------------------------------------------------------------------
        // 函数介绍：USB Can 发送操作线程相关函数
        //-------------------------------------------------------------------------------------
        void StartSend_ByThread()
        {
            // Each start gets a new array, and both indices reset to 0, so frames queued during an
            // earlier run are not sent.
            m_Array_SendBuf = new ECan_Obj[BufferMaxSize_Send];
            m_Index_SendBuf_Head = 0;
            m_Index_SendBuf_Tail = 0;

            m_Started_SendThread = true;
            m_Thread_Send = new Thread(OnThread_Send);
            m_Thread_Send.Start();
        }
        void StopSend_ByThread()
        {
            if (m_Started_SendThread)
            {
                m_Started_SendThread = false;
                Thread.Sleep(100);
                m_Thread_Send.Join(100);
            }
        }
        void OnThread_Send()
        {
            int TempRst;
            int i;
            // One array is reused for every frame, because Transmit takes an array together with a
            // count, here 1.
            ECan_Obj[] SendData = new ECan_Obj[1];
            if (m_Started_SendThread)
            {
                while (m_Started_SendThread)
                {
                    // Equal indices mean nothing is queued, and the thread polls again every 1 ms.
                    if (m_Index_SendBuf_Head == m_Index_SendBuf_Tail)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    // The frame is taken and tail advanced before Transmit. A failed frame is
                    // therefore not retried; it is only reported through the single-send callback
                    // with ECanStatus_ERR.
                    i = m_Index_SendBuf_Tail;
                    SendData[0] = m_Array_SendBuf[i];
                    m_Index_SendBuf_Tail++;
                    if (m_Index_SendBuf_Tail >= BufferMaxSize_Send)
                    {
                        m_Index_SendBuf_Tail = 0;
                    }

                    TempRst = Galralix_ECanToolsDll.Transmit((uint)m_DeviceType, (uint)m_DeviceIndex, (uint)m_CanIndex, SendData, 1);

                    if (TempRst != DalriDor_ECanStatus.ECanStatus_OK)
                    {
                        Send_SingleSendData_ToParent(SendData[0], DalriDor_ECanStatus.ECanStatus_ERR);
                        Debug.WriteLine("---------> Send Error~!");
                        // Only the latest transmit outcome is kept. A later success clears this
                        // message, so an earlier failure message no longer appears in
                        // GetLastError.
                        m_Galralix_LastError = "Data Send Error~!"  ;
                    }
                    else
                    {
                        Send_SingleSendData_ToParent(SendData[0], DalriDor_ECanStatus.ECanStatus_OK);
                        Debug.WriteLine("---------> Send OK~~~~~~!");
                        m_Galralix_LastError = "" ;
                    }
                    Thread.Sleep(1);
                    if (m_Started_SendThread == false)
                    {
                        break;
                    }
                }
            }
        }
        //-------------------------------------------------------------------------------------
        // 函数介绍：USB Can 数据处理操作线程相关函数
        //-------------------------------------------------------------------------------------
        void StartThread_ReceviedDataDeal()
        {
            // The flag is set before the thread starts, so the loop's first check sees it true.
            m_Started_ReceviedDataDealThread = true;
            m_Thread_ReceviedDataDeal = new Thread(OnThread_ReceviedDataDeal);
            m_Thread_ReceviedDataDeal.Start();
        }
        void StopThread_ReceviedDataDeal()
        {
            if (m_Started_ReceviedDataDealThread)
            {
                m_Started_ReceviedDataDealThread = false;
                Thread.Sleep(100);
                m_Thread_ReceviedDataDeal.Join(100);
            }
        }
        void OnThread_ReceviedDataDeal()
        {
            int i, j;
            if (m_Started_ReceviedDataDealThread)
            {
                while (m_Started_ReceviedDataDealThread)
                {
                    try
                    {
                        // Tail and head are copied once per pass, so the read thread can keep
                        // advancing head while this pass works on a fixed range.
                        i = m_Index_RecBuf_Tail;
                        j = m_Index_RecBuf_Head;
                        if (i == j)
                        {
                            Thread.Sleep(1);
                            continue;
                        }
                        // With i below j, the range does not wrap. For example, tail 5 and head 9
                        // delivers slots 5 to 8 and then sets tail to 9.
                        if (i < j)
                        {
                            for (int z = i; z < j; z++)
                            {
                                DealWith_ReceviedData(m_Array_RecBuf[z]);
                            }
                            m_Index_RecBuf_Tail = j;
                        }
                        else if (i > j)
                        {
                            // This branch handles a range that has wrapped. For example, with size
                            // 10000, tail 9998 and head 2, slots 9998 and 9999 are delivered
                            // first, then slots from 0 onward.
                            int MaxSize = BufferMaxSize_Rec;
                            for (int z = i; z < MaxSize; z++)
                            {
                                DealWith_ReceviedData(m_Array_RecBuf[z]);
                            }
                            // Head is read again here instead of using j, so frames the reader
                            // added since the copy at the top are also delivered, and tail is set
                            // to that newer head.
                            MaxSize = m_Index_RecBuf_Head;
                            for (int z = 0; z < MaxSize; z++)
                            {
                                DealWith_ReceviedData(m_Array_RecBuf[z]);
                            }
                            m_Index_RecBuf_Tail = MaxSize;
                        }
                        Thread.Sleep(1);
                    }
                    catch (Exception ex)
                    {
                        Thread.Sleep(1);
                        Debug.WriteLine("Error！！\r\n" + ex.ToString());
                        m_Galralix_LastError = ex.ToString() ;
                    }
                }
            }
        }
        //-------------------------------------------------
        /*接收发送来的数据根据需要进行修改*/
        //-------------------------------------------------
        void DealWith_ReceviedData(ECan_Obj ItemParam)
        {
            // Called on the dispatcher thread once per received frame, always with ECanStatus_OK.
            Send_SingleReceviedData_ToParent(ItemParam, DalriDor_ECanStatus.ECanStatus_OK);
        }

        //-------------------------------------------------    
        //*向父窗口发送提示信息*
        //-------------------------------------------------
        void Send_TipInfor_ToParent(string TipInforStr)
        {
            // The one-argument form always sends a Normal tip.
            Send_TipInfor_ToParent(TipInforStr, DalriDor_TipInforType.TipInforType_Normal);
        }

        //-------------------------------------------------
        //析构，释放资源
        //------------------------------------------------- 
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose stops the threads. It does not call CloseDevice, so close
            // the device separately.
            if (disposing)
            {
                StopRun_ByThread(); 
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
