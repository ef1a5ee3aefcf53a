using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvdaTo
{
    /// <summary>
    /// The loading screen EvdaTo_API shows on its own thread: a borderless box holding one
    /// PictureBox with the loading picture.
    /// </summary>
    public class EvdaTo_LoadingDlg : Form
    {
        private readonly PictureBox m_PictureBox_Loading;
        private volatile bool m_IsStopRequested = false;//已请求关闭

        public EvdaTo_LoadingDlg()
        {
            m_PictureBox_Loading = new PictureBox();
            m_PictureBox_Loading.Dock = DockStyle.Fill;
            m_PictureBox_Loading.SizeMode = PictureBoxSizeMode.CenterImage;
            m_PictureBox_Loading.BackColor = Color.White;

            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(128, 128);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Controls.Add(m_PictureBox_Loading);
        }

        //设置加载图片,失败时 ErrorMsg 给出原因
        public bool SetLoadingPicture(string PicFullPath, ref string ErrorMsg)
        {
            if (!File.Exists(PicFullPath))
            {
                ErrorMsg = "加载图片不存在! Loading Picture Not Found: " + PicFullPath;
                return false;
            }
            try
            {
                m_PictureBox_Loading.Image = Image.FromFile(PicFullPath);
                ErrorMsg = "";
                return true;
            }
            catch (System.Exception ex)
            {
                ErrorMsg = (ex.Message).ToString();
                return false;
            }
        }

        public PictureBox GetLoadingPictureBox()
        {
            return m_PictureBox_Loading;
        }

        public void SetShowInTaskbar(bool IsShow)
        {
            this.ShowInTaskbar = IsShow;
        }

        public bool GetShowInTaskbar()
        {
            return this.ShowInTaskbar;
        }

        /// <summary>
        /// Called from the timer's thread: the close is posted to the dialog's own thread. A request
        /// that comes before the dialog is shown closes it as soon as it shows. It ends the modal loop
        /// through DialogResult, since a Close is ignored while a modal box on another thread keeps
        /// this one disabled.
        /// </summary>
        public void StopShow()
        {
            m_IsStopRequested = true;
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(() => this.DialogResult = DialogResult.Cancel));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (m_IsStopRequested)
            {
                this.Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_IsStopRequested = false;
            base.OnFormClosed(e);
        }
    }
}
