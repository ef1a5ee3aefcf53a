/*
 * Starts the Windows Forms message loop on an STA thread with MainFrame as the main window.
 */
using System;
using System.Windows.Forms;

namespace Cat1Config
{
    static class Program
    {
        /// <summary>
        /// 程序入口：打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrame());
        }
    }
}
