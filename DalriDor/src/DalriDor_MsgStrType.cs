namespace DalriDor
{
    /// <summary>
    /// 消息文本类型
    /// </summary>
    public class DalriDor_MsgStrType
    {
        /// <summary>
        /// 无类型
        /// </summary>
        public static int MsgStrType_Null = -1;

        /// <summary>
        /// 普通
        /// </summary>
        public static int MsgStrType_Normal = 0;

        /// <summary>
        /// 错误
        /// </summary>
        public static int MsgStrType_Error = 1;

        /// <summary>
        /// 警告
        /// </summary>
        public static int MsgStrType_Warning = 2;

        /// <summary>
        /// 发送
        /// </summary>
        public static int MsgStrType_Send = 3;

        /// <summary>
        /// 接收
        /// </summary>
        public static int MsgStrType_Receive = 4;

        /// <summary>
        /// 系统
        /// </summary>
        public static int MsgStrType_System = 5;

        public static int MsgStrType_Green = 6;
        public static int MsgStrType_Purple = 7;
        public static int MsgStrType_Crimson = 8;
        public static int MsgStrType_Fuchsia = 9;
        public static int MsgStrType_OrangeRed = 10;
    }
}
