/*
 * Holds a shared palette of text, hover, rectangle and tab colors as public static Color fields.
 * Any control reads them without an instance, and assigning to a field changes it for every later
 * reader. Galralix_Rect_Blue and Galralix_TabBackColor start with the same value, as do
 * Galralix_TabSelectedColor and Galralix_TabSelectedHighColor. Each is still a separate field, so
 * changing one leaves its twin as it was.
 */
using System.Windows.Forms;
using System.Drawing;
namespace DalriDor
{
    /// <summary>
    /// Necly控件库 - 颜色类
    /// </summary>
    public class DalriDor_Color
    {
        public DalriDor_Color()
        {

        }

        /// <summary>
        /// Has no body, so it does not put reassigned static colors back to their starting values;
        /// the instance holds no state for it to reset.
        /// </summary>
        public void Reset()
        {

        }

        #region 字体颜色
        /// <summary>
        /// 字体颜色：黑色
        /// </summary>
        public static System.Drawing.Color Galralix_TextColor_Black = Color.FromArgb(48, 48, 48);

        /// <summary>
        /// 矩形颜色：深蓝
        /// </summary>
        public static System.Drawing.Color Galralix_Rect_DarkBlue = Color.FromArgb(50, 108, 243);

        /// <summary>
        /// 移过颜色：深蓝
        /// </summary>
        public static System.Drawing.Color Galralix_Hover_DarkBlue = Color.FromArgb(85, 128, 243);

        /// <summary>
        /// 矩形颜色：浅蓝
        /// </summary>
        public static System.Drawing.Color Galralix_Rect_Blue = Color.FromArgb(80, 160, 255);

        /// <summary>
        /// 移过颜色：浅蓝
        /// </summary>
        public static System.Drawing.Color Galralix_Hover_Blue = Color.FromArgb(115, 179, 255);

        /// <summary>
        /// 移过颜色：红色
        /// </summary>
        public static System.Drawing.Color Galralix_Hover_Red = Color.FromArgb(230, 80, 80);

        /// <summary>
        /// TabControl背景色：浅蓝
        /// </summary>
        public static System.Drawing.Color Galralix_TabBackColor = Color.FromArgb(80, 160, 255);

        /// <summary>
        /// TabControl选中色：深蓝
        /// </summary>
        public static System.Drawing.Color Galralix_TabSelectedColor = Color.FromArgb(0, 90, 171);

        /// <summary>
        /// TabControl选中前景色：白色
        /// </summary>
        public static System.Drawing.Color Galralix_TabSelectedForeColor = Color.White;

        /// <summary>
        /// TabControl选中高亮色：深蓝
        /// </summary>
        public static System.Drawing.Color Galralix_TabSelectedHighColor = Color.FromArgb(0, 90, 171);

        /// <summary>
        /// TabControl未选中前景色：白色
        /// </summary>
        public static System.Drawing.Color Galralix_TabUnSelectedForeColor = Color.FromArgb(224, 224, 224);
        #endregion
    }
}
