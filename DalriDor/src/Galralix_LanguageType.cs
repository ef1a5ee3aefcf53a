namespace DalriDor
{
    /// <summary>
    /// 语言类型
    /// </summary>
    public class Galralix_LanguageType
    {
        /// <summary>
        /// 无语言
        /// </summary>
        public static int Language_Null = 0;

        /// <summary>
        /// 简体中文枚举值
        /// </summary>
        public static int Language_CH = 10;

        /// <summary>
        /// 英文枚举值
        /// </summary>
        public static int Language_EN = 11;
    }
}
