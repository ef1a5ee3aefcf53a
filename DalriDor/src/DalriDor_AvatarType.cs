namespace DalriDor
{
    /// <summary>
    /// 图像类型
    /// </summary>
    public class DalriDor_AvatarType
    {
        /// <summary>
        /// 静态图
        /// </summary>
        public static int AvatarType_Static = 0;

        /// <summary>
        /// 动态GIF图
        /// </summary>
        public static int AvatarType_Gif = 1;
    }
}
