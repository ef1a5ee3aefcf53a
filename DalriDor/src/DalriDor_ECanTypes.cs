/*
 * Declares the layouts exchanged with the ECanVci native interface for frames, init settings,
 * errors and device info, plus a 50-frame read buffer and the delegate signatures used to report
 * to a parent window. Sequential layout keeps the fields in declaration order, so the native side
 * finds each one at the offset it expects.
 */
using System;
using System.Runtime.InteropServices;

namespace DalriDor
{
    //-------------------------------------------------
    // ECanVci 数据帧结构体
    //-------------------------------------------------
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_Obj
    {
        public uint ID;                     //帧ID
        public uint TimeStamp;              //时间标识
        public byte TimeFlag;               //是否使用时间标识
        public byte SendType;               //发送帧类型 0：正常发送
        public byte RemoteFlag;             //0：数据帧 1：远程帧
        public byte ExternFlag;             //0：标准帧 1：扩展帧
        public byte DataLen;                //数据长度 (<=8)
        /// <summary>
        /// Marshaled inline as exactly 8 bytes, so the array should be allocated with 8 elements
        /// before the struct goes to native code; only the first DataLen bytes carry frame data.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ArrayData;            //数据
        /// <summary>
        /// Inline 3-byte block; like ArrayData, it needs an array of the declared length when
        /// marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] ArrayReserved;        //保留
    }

    //-------------------------------------------------
    // ECanVci 初始化参数结构体
    //-------------------------------------------------
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_Config
    {
        public uint AccCode;                //验收码
        public uint AccMask;                //屏蔽码
        public uint Reserved;               //保留
        public byte Filter;                 //滤波方式
        public byte Timing0;                //定时器0
        public byte Timing1;                //定时器1
        public byte Mode;                   //模式 0：正常
    }

    //-------------------------------------------------
    // ECanVci 错误信息结构体
    //-------------------------------------------------
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_ErrorInfo
    {
        public uint ErrCode;                //错误码
        /// <summary>
        /// Inline 3-byte array of passive-error data, marshaled the same way as the frame's byte
        /// arrays.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Passive_ErrData;      //消极错误数据
        public byte ArLost_ErrData;         //仲裁丢失错误数据
    }

    //-------------------------------------------------
    // ECanVci 设备信息结构体
    //-------------------------------------------------
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ECan_BoardInfo
    {
        public ushort hw_Version;
        public ushort fw_Version;
        public ushort dr_Version;
        public ushort in_Version;
        public ushort irq_Num;
        public byte can_Num;
        /// <summary>
        /// ByValTStr with the Ansi char set stores the string inline in a fixed 20-byte buffer;
        /// with its terminating null, at most 19 characters come back.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string str_Serial_Num;
        /// <summary>
        /// Same inline scheme with a 40-byte buffer, so up to 39 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string str_hw_Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public ushort[] Reserved;
    }

    //-------------------------------------------------
    // 一次读取多个数据帧的缓冲区 (Receive 一次最多读 50 帧)
    //-------------------------------------------------
    [StructLayout(LayoutKind.Sequential)]
    public struct DalriDor_ReadArray
    {
        /// <summary>
        /// Fifty ECan_Obj records laid back to back inline, so a single buffer can take a whole
        /// batch of frames.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public ECan_Obj[] m_ArrayData;
    }

    //-------------------------------------------------
    // 向父窗口发送数据、状态、提示信息的委托
    //-------------------------------------------------
    public delegate void ECan_SingleDataRecievedEventHandler(ECan_Obj ItemParam, int Status);
    public delegate void ECan_SingleDataSendEventHandler(ECan_Obj ItemParam, int Status);
    /// <summary>
    /// The Multiple variants pass a batch of frames in one call rather than one notification per
    /// frame.
    /// </summary>
    public delegate void ECan_MultipleDataRecievedEventHandler(ECan_Obj[] ArrayItemParam, int Status);
    public delegate void ECan_MultipleDataSendEventHandler(ECan_Obj[] ArrayItemParam, int Status);
    public delegate void ECan_StatusChangedEventHandler(bool ThreadStatus);
    public delegate void ECan_TipInforEventHandler(string TipInforStr, int TipInforType);
}
