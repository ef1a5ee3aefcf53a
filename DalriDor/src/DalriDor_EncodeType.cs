namespace DalriDor
{
    /// <summary>
    /// 编码类型
    /// </summary>
    public class DalriDor_EncodeType
    {
        /// <summary>
        /// 默认编码
        /// </summary>
        public static int EncodeType_Default = 0;

        /// <summary>
        /// UTF8编码
        /// </summary>
        public static int EncodeType_UTF8 = 1;

        /// <summary>
        /// Unicode编码
        /// </summary>
        public static int EncodeType_Unicode = 2;

        /// <summary>
        /// GB2312编码
        /// </summary>
        public static int EncodeType_GB2312 = 4;
    }
}
