namespace DalriDor
{
    /// <summary>
    /// 消息框类型
    /// </summary>
    public class DalriDor_MsgBoxType
    {
        /// <summary>
        /// 错误
        /// </summary>
        public static int MsgBoxType_Error = 0;

        /// <summary>
        /// 信息
        /// </summary>
        public static int MsgBoxType_Infor = 1;

        /// <summary>
        /// 警告
        /// </summary>
        public static int MsgBoxType_Warning = 2;

        /// <summary>
        /// 提问
        /// </summary>
        public static int MsgBoxType_Question = 3;
    }
}
