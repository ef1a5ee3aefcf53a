/*
 * Registers an ActiveX control file on demand. TryReg checks an exception's text for one specific
 * COM exception code and only then calls the file's exported DllRegisterServer. The outcome goes
 * into a static last-error string that GetLastError returns.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace DalriDor
{
    public class RegOCX_IPlotLibrary
    {
        /// <summary>
        /// DllImport finds the file through the normal DLL search order the first time a function
        /// is called; if it cannot be loaded, the call throws and TryReg's catch records it.
        /// </summary>
        [DllImport("iPlotLibrary.ocx")]
        public static extern int DllRegisterServer();//Point at the method in the .dll file
        [DllImport("iPlotLibrary.ocx")]
        public static extern int DllUnregisterServer();//Point at the method in the .dll file

        public static string m_Galralix_LastError;

        public RegOCX_IPlotLibrary()
        {

        }

        /// <summary>
        /// 尝试注册控件
        /// </summary>
        /// <param name="Ex"></param>
        /// <returns></returns>
        public static Boolean TryReg(Exception Ex)
        {
            Boolean Rst;
            Exception ExCaught = null;

            // Exception.ToString includes inner exceptions, so a matching COM exception nested
            // inside another also triggers registration.
            if (Ex.ToString().Contains("System.Runtime.InteropServices.COMException (0x80040154)"))
            {
                try
                {
                    // DllRegisterServer returns an HRESULT, where zero or above means success.
                    if (DllRegisterServer() >= 0)
                    {
                        m_Galralix_LastError = "控件注册成功！";
                        Rst = true;
                    }
                    else
                    {
                        m_Galralix_LastError = "控件注册失败！";
                        Rst = false;
                    }
                }
                catch (Exception ExReg)
                {
                    ExCaught = ExReg;
                    m_Galralix_LastError = ExCaught.ToString();
                    return false;
                }
                return Rst;
            }
            m_Galralix_LastError = Ex.ToString();
            return false;
        }

        /// <summary>
        /// 获取：记录最后一次的错误信息
        /// </summary>
        /// <returns></returns>
        public static String GetLastError()
        {
            return m_Galralix_LastError;
        }

    }


}
