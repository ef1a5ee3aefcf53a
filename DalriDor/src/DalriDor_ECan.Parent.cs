/*
 * Passes the ECan worker's notifications (tip text, running state, single sent and received
 * frames) to the handlers stored in the m_…EventHandler fields, through one dispatcher that
 * chooses the thread they run on.
 */
using System;
using System.Windows.Forms;

namespace DalriDor
{
    public partial class DalriDor_ECan
    {
        //-------------------------------------------------
        //*向父窗口发送提示信息、状态、发送与接收的数据*
        // 有父窗口时在其线程上执行 (BeginInvoke)，否则直接调用
        //-------------------------------------------------
        void Send_TipInfor_ToParent(string TipInforStr, int TipInforType)
        {
            Send_ToParent(m_TipInforEventHandler, TipInforStr, TipInforType);
        }
        void Send_StatusChanged_ToParent(bool ThreadStatus)
        {
            Send_ToParent(m_StatusChangedEventHandler, ThreadStatus);
        }
        void Send_SingleSendData_ToParent(ECan_Obj ItemParam, int Status)
        {
            Send_ToParent(m_SingleDataSendEventHandler, ItemParam, Status);
        }
        void Send_SingleReceviedData_ToParent(ECan_Obj ItemParam, int Status)
        {
            Send_ToParent(m_SingleDataRecievedEventHandler, ItemParam, Status);
        }
        /// <summary>
        /// With no owner the handler runs at once on the calling thread, and its exceptions reach
        /// the caller. With an owner, BeginInvoke queues it on the owner's UI thread and returns
        /// without waiting.
        /// </summary>
        void Send_ToParent(Delegate EventHandler, params object[] Args)
        {
            if (EventHandler == null)
            {
                return;
            }
            if (m_Owner == null)
            {
                EventHandler.DynamicInvoke(Args);
            }
            else
            {
                m_Owner.BeginInvoke(EventHandler, Args);
            }
        }
    }
}
