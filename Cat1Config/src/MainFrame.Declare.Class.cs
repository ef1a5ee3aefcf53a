using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;

using System.Xml.Serialization;

using Sunny.UI.Win32;
using Sunny.UI;

using DalriDor;

namespace Cat1Config
{
    /// <summary>
    /// 设置定时任务是否启动
    /// </summary>
    public delegate void Event_SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled);

    public partial class MainFrame : UIForm
    {
        #region 类常量定义
        /// <summary>
        /// Indexes into ImageList_Pause, so their values must match the order of the images in that
        /// list.
        /// </summary>
        const int ImageIndex_Pause = 0;
        const int ImageIndex_Start = 1;

        /// <summary>
        /// Selects which kind of text is being shown or logged: debug output, live readings, or
        /// data sent to the device.
        /// </summary>
        const int ShowDataType_Debug = 0;
        const int ShowDataType_Real = 1;
        const int ShowDataType_Send = 2;

        /// <summary>
        /// Values for m_AckCheckType. The combined kinds are numbered 10 and 11, apart from the
        /// single kinds, so they cannot be mistaken for Status or Rst.
        /// </summary>
        const int AckCheckType_Null = 0;
        const int AckCheckType_Status = 1;
        const int AckCheckType_Rst = 2;
        const int AckCheckType_StatusAndRst = 10;
        const int AckCheckType_StatusAndRst2 = 11;
        #endregion

        #region 类变量定义
        /// <summary>
        /// 参数
        /// </summary>
        private ConfigParam m_CParam;

        /// <summary>
        /// 产品信息数据显示的任务类
        /// </summary>
        private DalriDor_RTxtHelper m_Necly_ProductInfor;

        /// <summary>
        /// 产品信息是否一次性输出完整
        /// </summary>
        private bool m_HasShowPaused_ProductInfor;

        /// <summary>
        /// 是否保存数据到文件
        /// </summary>
        private bool m_Started_DataSave;

        /// <summary>
        /// 数据保存到文件的类
        /// </summary>
        private DalriDor_Data2FileHelper m_Data2FileHelper_ProductInfor;

        /// <summary>
        /// 数据文件保存，系统提示消息
        /// </summary>
        private Event_Data2FileMsgTip m_Event_Data2FileMsgTip_ProductInfor;

        /// <summary>
        /// 串口是否打开
        /// </summary>
        private bool m_IsPortOpened_SP;

        /// <summary>
        /// 串口操作任务类
        /// </summary>
        private DalriDor_SThread m_Necly_SThread;

        /// <summary>
        /// 串口接收数据的通知
        /// </summary>
        private SThread_DataRecievedEventHandler EventHandler_DataRecieved_SThread;

        /// <summary>
        /// 串口发送数据的通知
        /// </summary>
        private SThread_DataSendEventHandler EventHandler_DataSend_SThread;

        /// <summary>
        /// 串口状态改变的通知
        /// </summary>
        private SThread_StatusChangedEventHandler EventHandler_StatusChanged_SThread;

        /// <summary>
        /// 串口异常消息的通知提示
        /// </summary>
        private SThread_TipInforEventHandler EventHandler_TipInfor_SThread;

        /// <summary>
        /// 串口接收线程类
        /// </summary>
        private System.Threading.Thread m_Thread_Read_SP;

        /// <summary>
        /// 是否启动串口接收数据异步读取线程
        /// </summary>
        private bool m_Started_ReadThread_SP;

        /// <summary>
        /// 异步接收数据缓冲区最大个数
        /// </summary>
        private int m_BufferMaxSize_Rec;

        /// <summary>
        /// 从串口读取出来的数据的缓存
        /// </summary>
        private string m_DataStr_Cached_SP;

        /// <summary>
        /// 串口接收数据
        /// 数据来源：从串口读取出来的数据
        /// 数据去向：异步读取线程，接收命令处理线程（需要同步）；数据链路层，解析客户端协议数据帧数据（需要同步）
        /// </summary>
        private string[] m_Array_RecBuf_SP;

        /// <summary>
        /// 接收数据缓冲区头索引
        /// </summary>
        private int m_Index_RecBuf_Head_SP;

        /// <summary>
        /// 接收数据缓冲区尾索引
        /// </summary>
        private int m_Index_RecBuf_Tail_SP;


        /// <summary>
        /// 设置定时任务是否启动
        /// </summary>
        private Event_SetTimerStatus Delegate_SetTimerStatus;

        /// <summary>
        /// 是否需要自动检查应答
        /// </summary>
        private bool m_IsNeedCheckAck;

        /// <summary>
        /// 回应检查的类型
        /// </summary>
        private int m_AckCheckType;

        /// <summary>
        /// 接收到的指令
        /// </summary>
        private string m_Str_RxCmd = "";

        /// <summary>
        /// 接收到的指令2
        /// </summary>
        private string m_Str_RxCmd2 = "";

        /// <summary>
        /// 保存设备参数指令的列表容器
        /// </summary>
        List<string> m_ListStr_DeviceParam = new List<string>();

        /// <summary>
        /// 存储Cat1的连接参数和返回的处理指令的对象
        /// </summary>
        private DeviceParam m_DeviceParam = new DeviceParam();

        /// <summary>
        /// 产品信息集合
        /// </summary>
        List<ProductData> m_List_ProData = new List<ProductData>();

        /// <summary>
        /// 基础语言
        /// </summary>
        private LanguageParam m_LanParam = new LanguageParam();
        #endregion
    }
}
