namespace DalriDor
{
    /// <summary>
    /// 待显示的消息
    /// </summary>
    public class DalriDor_ComInforMsg
    {
        /// <summary>
        /// 是否新数据
        /// </summary>
        public bool m_IsNewData;

        /// <summary>
        /// 消息文本
        /// </summary>
        public string m_DataStr;

        /// <summary>
        /// 消息文本类型
        /// </summary>
        public int m_DataStrType;
    }
}
