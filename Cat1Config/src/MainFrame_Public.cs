/*
 * Sends text commands to a connected product and routes every status line to one shared text
 * display and an optional file saver. SendCmdToProduct refuses to send while the port flag is
 * false. When an acknowledgement check type is set, it starts the check timer before handing the
 * string to the send thread object. The toolbar handlers flip Checked states and a pause flag, and
 * the SaveAndShowDataStr overloads read those states to decide, for each kind of text, whether it
 * is shown, saved to file, or both. The remaining handlers swap alarm panels by run mode and write
 * a text box to a chosen .txt file.
 */
using DalriDor;
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace Cat1Config
{
    public partial class MainFrame
    {
        /// <summary>
        /// 发送命令（通用）
        /// </summary>
        private void SendCmdToProduct(string DataStr, int Interval)
        {
            // Clears any leftover error markers on the form before each send attempt, including
            // attempts that end without sending.
            errorProvider1.Clear();

            // With no open port, nothing is sent: the need-to-connect message is logged as an
            // error and the acknowledgement-check state is reset through ResetAckCheckParam.
            if (!m_IsPortOpened_SP)
            {
                // 显示AT命令
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            // An empty string sends nothing and arms no timer, though the port check above has
            // already run for it.
            if (DataStr.Length > 0)
            {
                // 显示AT命令
                SaveAndShowDataStr("\r\n");

                // With no reply check, the command is reported as sent straight away; the three
                // check types report it only as being sent.
                if (m_AckCheckType == AckCheckType_Null)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_SendOK, DalriDor_MsgStrType.MsgStrType_Send);
                }
                else if (m_AckCheckType == AckCheckType_Status)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
                }
                else if (m_AckCheckType == AckCheckType_Rst)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
                }
                else if (m_AckCheckType == AckCheckType_StatusAndRst)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
                }




                // The acknowledgement timer is armed with Interval only when a reply check is
                // wanted, and it is started before the send call.
                if (m_AckCheckType != AckCheckType_Null)
                {
                    SetTimerStatus(Timer_CmdAckCheck, true, Interval);
                }

                // 发送操作主线程调用该函数
                m_Necly_SThread.SendCMD_ByCurrentThread(DataStr);
            }
        }

        private void OnTS_BtnSave_ProductInfor(object sender, EventArgs e)
        {
            SaveControlTextToTXT(URTxtProductInfor, "ProductInfor");
        }

        private void OnTS_BtnClear_ProductInfor(object sender, EventArgs e)
        {
            URTxtProductInfor.Text = "";
        }

        private void OnTS_BtnPause_ProductInfor(object sender, EventArgs e)
        {
            // The button image and tooltip always show the action the next click will take: while
            // paused they offer resume, otherwise pause.
            if (m_HasShowPaused_ProductInfor == true)
            {
                m_HasShowPaused_ProductInfor = false;
                TS_BtnPause_ProductInfor.Image = ImageList_Pause.Images[ImageIndex_Pause];
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            else
            {
                m_HasShowPaused_ProductInfor = true;
                TS_BtnPause_ProductInfor.Image = ImageList_Pause.Images[ImageIndex_Start];
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }

            // The new pause state is passed on to the display object so it can act on it.
            m_Necly_ProductInfor.SetShowPaused(m_HasShowPaused_ProductInfor);
        }

        private void OnTS_BtnSend_ProductInfor(object sender, EventArgs e)
        {
            // These buttons behave as toggles; SaveAndShowDataStr reads their Checked state to
            // decide which kinds of text reach the display.
            TS_BtnSend_ProductInfor.Checked = !TS_BtnSend_ProductInfor.Checked;
        }

        private void OnTS_BtnReceive_ProductInfor(object sender, EventArgs e)
        {
            TS_BtnReceive_ProductInfor.Checked = !TS_BtnReceive_ProductInfor.Checked;
        }

        private void OnTS_BtnReceive_ProductInfor_Real(object sender, EventArgs e)
        {
            TS_BtnReceive_ProductInfor_Real.Checked = !TS_BtnReceive_ProductInfor_Real.Checked;
        }

        private void OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor(object sender, EventArgs e)
        {
            try
            {
                // The index is stored in m_CParam before it is converted to a format string; any
                // exception is swallowed, so a failed conversion leaves the display's previous
                // format in place.
                m_CParam.Index_CbBDateTimeFormat_ProductInfor = TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;

                m_Necly_ProductInfor.SetDateTimeFormat(DalriDor_API.GetDateTimeFormatStr
                    (TS_CbBDateTimeFormat_ProductInfor.SelectedIndex));
            }
            catch (Exception)
            {

            }
        }

        private void OnSelectedIndexChanged_CbBRunMode(object sender, EventArgs e)
        {
            // Index 0 shows the angle panel and any other index shows the shock panel. Rows 1 and
            // 2 are sized 190/0 or 0/160, so the hidden panel takes no height.
            if (CbBRunMode.SelectedIndex == 0)
            {
                TLP_AngleMode.Visible = true;
                TLP_ShockMode.Visible = false;
                TLP_AlarmParam.RowStyles[1] = new RowStyle(SizeType.Absolute, 190);
                TLP_AlarmParam.RowStyles[2] = new RowStyle(SizeType.Absolute, 0);
            }
            else
            {
                TLP_AngleMode.Visible = false;
                TLP_ShockMode.Visible = true;
                TLP_AlarmParam.RowStyles[1] = new RowStyle(SizeType.Absolute, 0);
                TLP_AlarmParam.RowStyles[2] = new RowStyle(SizeType.Absolute, 160);
            }
        }

        private void OnEvent_Data2FileMsgTip_ProductInfor(string Msg, bool Rst)
        {
            // Every save message is shown with the error style, whatever Rst holds.
            SaveAndShowDataStr("ProductInfor Save：" + Msg, DalriDor_MsgStrType.MsgStrType_Error);
        }

        private void SaveData2File_ProductInfor(string DataStr)
        {
            // Text is queued only after saving has been started, and empty strings are dropped.
            if (!m_Data2FileHelper_ProductInfor.IsStartedDataSaving())
            {
                return;
            }

            if (DataStr.Equals(""))
            {
                return;
            }

            m_Data2FileHelper_ProductInfor.SaveDataToArray(DataStr);
        }

        private void SaveControlTextToTXT(UIRichTextBox URTxt, string DefaultTxtName)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The default name joins the given base name and the current time, for example
            // ProductInfor_yyyy-MM-dd_HH-mm-ss.
            sfd.FileName = DefaultTxtName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            sfd.DefaultExt = "txt";
            sfd.Filter = "Txt File(*.txt)|*.txt";

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    System.IO.FileInfo FInfo = new System.IO.FileInfo(sfd.FileName);

                    // Missing folders on the chosen path are created before the file is opened.
                    if (!System.IO.Directory.Exists(FInfo.DirectoryName))
                    {
                        System.IO.Directory.CreateDirectory(FInfo.DirectoryName);
                    }

                    // The second argument true opens the file in append mode, so choosing an
                    // existing file adds the text to its end.
                    System.IO.StreamWriter Sw = new System.IO.StreamWriter(
                        FInfo.FullName, true, System.Text.Encoding.UTF8)
                    {
                        AutoFlush = true
                    };

                    // Bare "\n" breaks from the text box are converted to the platform line ending
                    // before the text is written.
                    Sw.WriteLine(URTxt.Text.Replace("\n", System.Environment.NewLine));
                    Sw.Close();
                }
                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is appended to the
                    // localized error message shown in the dialog.
                    DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_DataSaveError + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 保存并显示传送的数据
        /// </summary>
        private void SaveAndShowDataStr(string DataStr)
        {
            // Every overload ends in the four-argument version; the defaults are the normal style,
            // no direct add, and the Debug data type.
            SaveAndShowDataStr(DataStr, DalriDor_MsgStrType.MsgStrType_Normal);
        }
        private void SaveAndShowDataStr(string DataStr, int StrType)
        {
            SaveAndShowDataStr(DataStr, StrType, false);
        }

        /// <summary>
        /// 保存并显示传送的数据
        /// </summary>
        private void SaveAndShowDataStr(string DataStr, bool IsDirectAdd)
        {
            SaveAndShowDataStr(DataStr, DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd);
        }
        private void SaveAndShowDataStr(string DataStr, int StrType, bool IsDirectAdd)
        {
            SaveAndShowDataStr(DataStr, StrType, IsDirectAdd, ShowDataType_Debug);
        }

        /// <summary>
        /// 保存并显示传送的数据
        /// </summary>
        private void SaveAndShowDataStr(string DataStr, int StrType, int ShowDataType)
        {
            SaveAndShowDataStr(DataStr, StrType, false, ShowDataType);
        }
        /// <summary>
        /// 保存并显示传送的数据
        /// </summary>
        /// <param name="IsDirectAdd">是否直接将窗口内的文本追加到窗口后面</param>
        /// <param name="ShowDataType">0-调试信息,1-产品信息,2-发送信息</param>
        private void SaveAndShowDataStr(string DataStr, int StrType, bool IsDirectAdd, int ShowDataType)
        {
            // Each data type goes to the display only when its own toolbar toggle is checked: Real
            // uses the real-receive button, Send uses the send button, and Debug uses the receive
            // button.
            if (ShowDataType == ShowDataType_Real && TS_BtnReceive_ProductInfor_Real.Checked == true)
            {
                m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
            }

            if (ShowDataType == ShowDataType_Send && TS_BtnSend_ProductInfor.Checked == true)
            {
                m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
            }

            if (ShowDataType == ShowDataType_Debug && TS_BtnReceive_ProductInfor.Checked == true)
            {
                m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
            }

            // For saving, Debug and Send text both follow the debug-save checkbox, while Real text
            // follows the product-info checkbox. A data type matches only one branch, so the early
            // returns just skip checks that could not match.
            if (ShowDataType == ShowDataType_Debug && ChKDebugInfor_DataSave.Checked == true)
            {
                SaveData2File_ProductInfor(DataStr);
                return;
            }
            if (ShowDataType == ShowDataType_Send && ChKDebugInfor_DataSave.Checked == true)
            {
                SaveData2File_ProductInfor(DataStr);
                return;
            }
            if (ShowDataType == ShowDataType_Real && ChKProductInfor_DataSave.Checked == true)
            {
                SaveData2File_ProductInfor(DataStr);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on the managed path, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
