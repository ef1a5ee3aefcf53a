/*
 * Shows a loading dialog on its own thread and asks it to close after a delay. StartShow starts a
 * new thread that blocks in the dialog's ShowDialog. The m_IsThreadExited flag is set false before
 * that thread starts and true when ShowDialog returns, so a second thread is not started while one
 * is running. StopShow arms a timer instead of closing the dialog at once; when the timer fires,
 * its callback disarms it and asks the dialog to stop showing. Failures on these threads are kept
 * as a message for GetLastError or ShowErrorMSG rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace EvdaTo
{
    public class EvdaTo_API : IDisposable
    {
        private void ds()
        { }
   
        #region Modifier 池化存储
        /// <summary>
        /// This value is passed as the period in every Change call, but each firing disarms the
        /// timer in OnTimerDelay, so the timer fires once per arming.
        /// </summary>
        private int m_Interval_TimerDelay = 5000;//延时退出,单位是ms
        private System.Threading.Timer m_TimerDelay = null;
        /// <summary>
        /// Starts true so that the first StartShow launches a thread. It is written both by the
        /// caller's thread and by the display thread.
        /// </summary>
        private bool m_IsThreadExited = true;

        private string m_Galralix_LastError = "";
        private readonly EvdaTo_LoadingDlg m_LoadingDlg;
        #endregion



        public EvdaTo_API()
        {
            m_LoadingDlg = new EvdaTo_LoadingDlg();
            //定时器先不启动,StopShow 时才开始计时
            m_TimerDelay = new System.Threading.Timer(new TimerCallback(OnTimerDelay), null, System.Threading.Timeout.Infinite, m_Interval_TimerDelay);
        }

        #region API 导出
        /// <summary>
        /// U1 marshals the bool as a single byte for native callers; the same holds for every
        /// method and parameter marked this way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitSDK()
        {
 
           return true;
        }

        public void UnInitSDK()
        {
           
        }
        
             

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StartShow()
        {


            if (m_IsThreadExited==false)//没退出前,Loading保持,就认为成功了
            {
                return true;
            }
            try
            {
                //关闭定时
                m_TimerDelay.Change(System.Threading.Timeout.Infinite, m_Interval_TimerDelay);
                // Cleared before the thread starts, so a StartShow that arrives while the thread
                // is still spinning up returns early.
                m_IsThreadExited=false;
                //启动线程
                Thread thread = new Thread(new ThreadStart(OnThreadWaiting));
                // A Thread is a foreground thread unless IsBackground is set, so the process stays
                // alive while the dialog is up.
                thread.Start();
             
                return true;
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = (ex.Message).ToString();
                return false;
            }
        }
        /// <summary>
        /// Returns true at once, and the dialog is asked to stop only after m_Interval_TimerDelay,
        /// for example 5000 ms. Calling this again before then restarts the full countdown, because
        /// Change resets the due time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool StopShow()
        {

            //重置定时器,开启定时器,启动延时退出
            m_TimerDelay.Change(m_Interval_TimerDelay, m_Interval_TimerDelay);
         
            return true;
        }


        public void ShowErrorMSG()
        {
            MessageBox.Show(m_Galralix_LastError);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsThreadExited()
        {
            return m_IsThreadExited;
        }

        public string GetLastError()
        {
            return m_Galralix_LastError;
        }

        //应用设置
        //设置或显示加载图片
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetLoadingPicture(string PicFullPath, ref string ErrorMsg)
        {
            return m_LoadingDlg.SetLoadingPicture(PicFullPath,ref ErrorMsg);
        }

        public System.Windows.Forms.PictureBox GetLoadingPictureBox()
        {
            return m_LoadingDlg.GetLoadingPictureBox();
        }

        public void SetShowInTaskbar([MarshalAs(UnmanagedType.U1)] bool IsShow)
        {
            m_LoadingDlg.SetShowInTaskbar(IsShow);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetShowInTaskbar()
        {
            return m_LoadingDlg.GetShowInTaskbar();
        }

        

      
       
        #endregion

        #region 主要功能实现
        private void StartTimer()
        {
            //启动定时延时退出
            m_TimerDelay.Change(m_Interval_TimerDelay, m_Interval_TimerDelay);
        }

        private void StopTimer()
        {
            //关闭定时
            m_TimerDelay.Change(System.Threading.Timeout.Infinite, m_Interval_TimerDelay);
        }

        //线程等待函数1----阻塞模式
        private void OnThreadWaiting()
        {
            //显示Dialog
            try
            {
                // Blocks this thread until the dialog closes, so the flag stays false for as long
                // as the dialog is shown.
                m_LoadingDlg.ShowDialog();

            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = (ex.Message).ToString();
                // A failed show still arms the delayed stop.
                this.StopShow();
            }
            // Reached after ShowDialog returns or fails, which lets the next StartShow start a new
            // thread.
            m_IsThreadExited=true;
        }

        //定时退出函数回调
        private void OnTimerDelay(object obj)
        {
            //关闭定时
            m_TimerDelay.Change(System.Threading.Timeout.Infinite, m_Interval_TimerDelay);
            //退出线程waiting
            StopThread();
        }

        /// <summary>
        /// Runs on the timer's thread-pool thread, so failures are stored in m_Galralix_LastError
        /// instead of being thrown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool StopThread()
        {
            //退出线程waiting
            try
            {
                m_LoadingDlg.StopShow();
                Thread.Sleep(10);
                return true;
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = (ex.Message).ToString();
                return false;
            }
        }
        
        #endregion

        #region Standard IDisposable pattern

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The dialog is released only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing)
            {
                m_LoadingDlg.Dispose();
            }
        }

    
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
