/*
 * Shared Padding presets for WinForms controls, kept as public static fields so all readers share
 * one value; instances and Reset hold no state.
 */
using System.Windows.Forms;
namespace DalriDor
{
    public class DalriDor_Layout
    {
        public static Padding Margin_2 = new Padding(2, 2, 2, 2);
        public static Padding Padding_2 = new Padding(2, 2, 2, 2);
        public static Padding Margin_3 = new Padding(3, 3, 3, 3);
        public static Padding Padding_3 = new Padding(3, 3, 3, 3);
        public static Padding Padding_5333 = new Padding(5, 3, 3, 3);
        public static Padding Padding_UCbB = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Padding takes left, top, right, bottom, so this one adds 20 at the top only.
        /// </summary>
        public static Padding Padding_UGpB = new Padding(3, 20, 3, 3);

        public DalriDor_Layout()
        {

        }

        public void Reset()
        {

        }
    }
}
