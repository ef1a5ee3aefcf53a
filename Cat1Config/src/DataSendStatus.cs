/*
 * Integer codes for the state of a data send. Values 0 to 3 and 10 to 11 describe progress and
 * timer-driven sending, and 100 and 101 are grouped as timeout results.
 */
namespace Cat1Config
{
    public class DataSendStatus
    {
        // ####################################################################################################
        // #
        // #                                             最终数据发送结果
        // #
        // ####################################################################################################
        public const int DSS_Sending = 0;
        public const int DSS_SendOK = 1;
        public const int DSS_WaitAck = 2;
        public const int DSS_AckOK = 3;
        public const int DSS_StartSendByTimer = 10;
        public const int DSS_StopSendByTimer = 11;

        // ####################################################################################################
        // #
        // #                                             数据发送超时的结果
        // #
        // ####################################################################################################
        public const int DSS_SendFail = 100;
        public const int DSS_AckFail = 101;

        /// <summary>
        /// The private constructor keeps the class from being instantiated, so its members are used
        /// only as const values.
        /// </summary>
        private DataSendStatus()
        {
        }
    }
}
