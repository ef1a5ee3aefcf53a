/*
 * Provides shared static values: two integer language codes and several Windows Forms Padding
 * values for margins and paddings. The constructor only calls an empty Reset, so instances hold no
 * state.
 */
using System.Windows.Forms;

namespace Cat1Config
{
    class DataStruct
    {
        public static int Language_CH = 0;
        public static int Language_EN = 1;

        public static Padding Margin_0 = new Padding(0, 0, 0, 0);
        public static Padding Margin_2 = new Padding(2, 2, 2, 2);
        public static Padding Padding_2 = new Padding(2, 2, 2, 2);
        public static Padding Margin_3 = new Padding(3, 3, 3, 3);
        public static Padding Padding_3 = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Padding takes left, top, right and bottom in that order, so this value is 5 on the left
        /// and 3 on the other sides.
        /// </summary>
        public static Padding Padding_5333 = new Padding(5, 3, 3, 3);
        public static Padding Padding_UCbB = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Unlike the uniform values above, this one has a top of 20 and 3 on the other sides.
        /// </summary>
        public static Padding Padding_UGpB = new Padding(3, 20, 3, 3);


        public DataStruct()
        {
            Reset();
        }

        public void Reset()
        {

        }
    }
}
