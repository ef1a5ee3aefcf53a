/*
 * Defines three integer codes: RTT_Debug is 0, RTT_Product is 1 and RTT_All is 100. Its Reset does
 * nothing.
 */
namespace Cat1Config
{
    public class RTxtType
    {
        public static int RTT_Debug = 0;
        public static int RTT_Product = 1;
        public static int RTT_All = 100;

        public RTxtType()
        {
            Reset();
        }

        public void Reset()
        {

        }
    }
}
