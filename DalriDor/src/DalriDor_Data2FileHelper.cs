/*
 * Records text lines to timestamped UTF-8 files. Callers push lines into a 2000-slot ring buffer,
 * and a WinForms timer drains the buffer into the open StreamWriter every 200 ms by default.
 * StartRun clears the buffer and calls StartDataSave, which opens a new file and starts the drain
 * timer. StopRun stops the timers, drains once more and closes the file. With splitting on, a
 * second timer (30 minutes by default) closes the current file and opens another. m_Started gates
 * both buffer writes and drain ticks, and file errors are stored as the last error and passed to
 * the optional tip callback instead of being thrown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace DalriDor
{
    /// <summary>
    /// 必要公用工具类实现
    /// </summary>
    public class DalriDor_Data2FileHelper : IDisposable
    {
        /// <summary>
        /// 文件切分：计时器
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_FileSplit;

        /// <summary>
        /// 存储数据：计时器
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_Data2File;

        /// <summary>
        /// 是否开始存储数据
        /// </summary>
        private Boolean m_Started;

        /// <summary>
        /// 是否启用文件切分
        /// </summary>
        private Boolean m_IsNeedFileSplit;

        /// <summary>
        /// 存储数据时的时间格式：默认"[yyyy-MM-dd HH-mm-ss:fff]"
        /// </summary>
        private string m_DateTimeFormat;

        /// <summary>
        /// 文件切分：间隔时间（单位：毫秒） 默认：30分钟
        /// </summary>
        private Int32 m_Interval_FileSplit;

        /// <summary>
        /// 存储数据：间隔时间（单位：毫秒） 默认200ms
        /// </summary> 
        private Int32 m_Interval_Data2File;

        /// <summary>
        /// 字符串数组长度
        /// </summary>
        private int m_BufferSize_Max;

        /// <summary>
        /// 数据字符串数组
        /// </summary>
        private string[] m_Array_DataStr;

        /// <summary>
        /// 写字符串数组的头下标
        /// </summary>
        private Int32 m_Index_Head_DataStr;

        /// <summary>
        /// 读字符串数组的尾下标
        /// </summary>
        private Int32 m_Index_Tail_DataStr;

        /// <summary>
        /// 文件流
        /// </summary>
        private StreamWriter m_SW_Data2File;

        /// <summary>
        /// 原数据文件名称（需要指定）
        /// </summary>
        private string m_FileName_Original;

        /// <summary>
        /// 实际保存数据文件名称（DataSaved不带切分的时间戳）
        /// </summary>
        private string m_FileName_DataSaved;

        /// <summary>
        /// 保存数据的文件路径（字符串最后加\\）
        /// </summary>
        private string m_FilePath_DataSaved;

        /// <summary>
        /// 最后一个错误提示信息
        /// </summary>
        private string m_Galralix_LastError;

        /// <summary>
        /// 数据文件记录：TipTxt相关的事件
        /// </summary>
        private Event_Data2FileMsgTip m_Event_Data2FileMsgTip;

        #region 构造和释放
        /// <summary>
        /// Only builds state through InitObj; neither timer runs until StartDataSave starts it.
        /// </summary>
        public DalriDor_Data2FileHelper()
        {
            InitObj();
        }
        #endregion        

        /// <summary>
        /// Stops both timers without a final drain and without closing the file, so lines still in
        /// the buffer stay there and the writer stays open.
        /// </summary>
        private void StopAllTimers()
        {
            m_Timer_FileSplit.Stop();
            m_Timer_Data2File.Stop();
        }

        /// <summary>
        ///  初始化：Event事件
        /// </summary>
        public void InitEvent()
        {

        }

        /// <summary>
        /// 初始化：成员变量
        /// </summary>
        public void InitObj()
        {
            // Each Tick handler is attached here; WinForms timers raise Tick on the thread running
            // the message loop, so drain and split ticks run between other UI messages.
            m_Timer_FileSplit = new Timer();
            m_Timer_Data2File = new Timer();
            m_Timer_FileSplit.Tick += new EventHandler(OnTimer_FileSplit);
            m_Timer_Data2File.Tick += new EventHandler(OnTimer_Data2File);

            m_Started = false;
            m_IsNeedFileSplit = false;
            m_DateTimeFormat = "[yyyy-MM-dd HH-mm-ss:fff]";
            // 1.8e6 ms is 1,800,000 ms, which is 30 minutes between file splits.
            m_Interval_FileSplit = Convert.ToInt32(1.8e6);
            m_Interval_Data2File = 200;
            // Buffer capacity. Head equal to tail means empty, so at most 1999 unread lines fit
            // between drains. A 2000th write brings head back onto tail, and the next drain then
            // sees nothing to write.
            m_BufferSize_Max = 2000;

            m_Array_DataStr = new string[m_BufferSize_Max];
            m_Index_Head_DataStr = 0;
            m_Index_Tail_DataStr = 0;
            m_SW_Data2File = null;

            m_FileName_Original = "DebugInfor_";
            m_FileName_DataSaved = "DebugInfor_";
            // The default path ends with a backslash, and ReInitStreamWriter always adds another
            // one between path and file name.
            m_FilePath_DataSaved = Directory.GetCurrentDirectory() + "\\Data\\";

            // Intervals are copied into the timers here; the setters below keep each field and its
            // timer in step.
            m_Timer_FileSplit.Interval = m_Interval_FileSplit;
            m_Timer_Data2File.Interval = m_Interval_Data2File;

            m_Galralix_LastError = "";
            m_Event_Data2FileMsgTip = null;
        }

        /// <summary>
        /// 数组字符串：重新初始化字符串数组
        /// </summary>
        public void ResetBuff()
        {
            // Discards unread lines without writing them and restarts both indices at slot 0,
            // whether or not recording is on.
            m_Array_DataStr = new string[m_BufferSize_Max];
            m_Index_Head_DataStr = 0;
            m_Index_Tail_DataStr = 0;
        }

        /// <summary>
        /// 定时器：设置文件切分间隔时间、存储数据间隔时间
        /// </summary>
        /// <param name="Value_FileSplit">文件切分间隔时间</param>
        /// <param name="Value_Data2File">存储数据间隔时间</param>
        public void SetInterval(Int32 Value_FileSplit, Int32 Value_Data2File)
        {
            // Values are milliseconds. The WinForms Timer rejects an interval below 1 with
            // ArgumentOutOfRangeException, and because the field is assigned first it keeps the
            // rejected value in that case.
            m_Interval_FileSplit = Value_FileSplit;
            m_Timer_FileSplit.Interval = Value_FileSplit;

            m_Interval_Data2File = Value_Data2File;
            m_Timer_Data2File.Interval = Value_Data2File;
        }

        /// <summary>
        /// 定时器：设置文件切分的间隔时间
        /// </summary>
        /// <param name="Value">文件切分的间隔时间</param>
        public void SetInterval_FileSplit(Int32 Value)
        {
            m_Interval_FileSplit = Value;
            m_Timer_FileSplit.Interval = Value;
        }

        /// <summary>
        /// 定时器：设置存储数据间隔时间
        /// </summary>
        /// <param name="Value">存储数据间隔时间</param>
        public void SetInterval_Data2File(Int32 Value)
        {
            m_Interval_Data2File = Value;
            m_Timer_Data2File.Interval = Value;
        }

        /// <summary>
        /// 定时器：存储数据时，是否启用文件切分
        /// </summary>
        /// <param name="Enabled">启停</param>
        public void SetEnabled_FileSplit(Boolean Enabled)
        {
            // This is read only by StartRun and StopRun. Changing it while recording is running
            // makes StopRun take the other branch. Both branches stop the split timer, so turning
            // splitting off while running still stops it.
            m_IsNeedFileSplit = Enabled;
        }

        /// <summary>
        /// 数据文件记录：设置原数据文件名称（FileName中不包含.txt后缀名）
        /// </summary>
        /// <param name="FileName">原数据文件名称</param>
        public void SetFileName_DataSaved(string FileName)
        {
            // Both names start equal. ReInitStreamWriter later replaces the saved name with prefix
            // + time in yyyy-MM-dd_HH-mm-ss + ".txt", while the original name stays the prefix
            // used for every later file.
            m_FileName_Original = FileName;
            m_FileName_DataSaved = FileName;
        }

        /// <summary>
        /// 数据文件记录：设置保存数据的文件路径
        /// </summary>
        /// <param name="FilePath">保存数据的文件路径</param>
        public void SetFilePath_DataSaved(string FilePath)
        {
            // Takes effect at the next ReInitStreamWriter, that is the next start or split; a file
            // already open is left where it is.
            m_FilePath_DataSaved = FilePath;
        }

        /// <summary>
        /// 数据文件记录：设置TipTxt相关的事件（存储日志/提示信息）
        /// </summary>
        /// <param name="Method">事件</param>
        public void SetEvent_Data2FileMsgTip(Event_Data2FileMsgTip Method)
        {
            m_Event_Data2FileMsgTip = Method;
        }

        /// <summary>
        /// 获取：开始数据保存的状态
        /// </summary>
        public Boolean IsStartedDataSaving()
        {
            return m_Started;
        }

        /// <summary>
        /// 获取：是否启用文件切分
        /// </summary>
        public Boolean IsFileSplitEnabled()
        {
            return m_IsNeedFileSplit;
        }

        /// <summary>
        /// 获取：原数据文件名称（FileName中不包含.txt后缀名）
        /// </summary>
        public string GetFileName_Original()
        {
            return m_FileName_Original;
        }

        /// <summary>
        /// 获取：实际保存数据文件名称（DataSaved不带切分的时间戳）
        /// </summary>
        public string GetFileName_DataSaved()
        {
            // Before the first start this is the name set by SetFileName_DataSaved or the default;
            // after a start it is the full timestamped name ending in .txt.
            return m_FileName_DataSaved;
        }

        /// <summary>
        /// 获取：保存数据的文件路径（字符串最后加\\）
        /// </summary>
        public string GetFilePath_DataSaved()
        {
            return m_FilePath_DataSaved;
        }

        /// <summary>
        /// 是否启用文件切分，分支方法：开始存储数据
        /// </summary>
        public void StartRun()
        {
            // StopRun stops the split timer in either mode, so the split mode may change between
            // the start and the stop of this pair.
            if (m_IsNeedFileSplit)
            {
                StartDataSave_BySplit();
            }
            else
            {
                StartDataSave_Normal();
            }
        }

        /// <summary>
        /// 是否启用文件切分，分支方法：停止存储数据
        /// </summary>
        public void StopRun()
        {
            if (m_IsNeedFileSplit)
            {
                StopDataSave_BySplit();
            }
            else
            {
                // The split timer is stopped as well, in case splitting was turned off while
                // running. Then the sequence is the same as StopDataSave_Normal: stop the timer,
                // flush what is left, then close the file.
                m_Timer_FileSplit.Stop();
                if (m_Started == true)
                {
                    m_Started = false;
                    m_Timer_Data2File.Stop();

                    SaveDataToFile();
                    CloseStreamWriter();
                }
            }
        }

        /// <summary>
        /// 开始存储数据，启用文件切分
        /// </summary>
        public void StartDataSave_BySplit()
        {
            // A start while already recording is ignored, so the split countdown and the buffer
            // are left as they are.
            if (m_Started == false)
            {
                // Enabling an already running timer does not restart it, so stopping first makes
                // the first split come a full interval after this start.
                if(m_Timer_FileSplit.Enabled == true)
                {
                    m_Timer_FileSplit.Stop();
                }
                m_Timer_FileSplit.Start();

                // Clears the buffer so lines from before this start are not written into the new
                // file.
                m_Array_DataStr = new string[m_BufferSize_Max];
                m_Index_Head_DataStr = 0;
                m_Index_Tail_DataStr = 0;

                StartDataSave();
            }
        }

        /// <summary>
        /// 停止存储数据，启用文件切分
        /// </summary>
        public void StopDataSave_BySplit()
        {
            // The split timer is stopped even when recording is already off, because
            // OnTimer_FileSplit calls StartDataSave unconditionally and would otherwise open a new
            // file and resume recording.
            m_Timer_FileSplit.Stop();

            if (m_Started == true)
            {
                // m_Started is cleared first so new lines are dropped and drain ticks do nothing.
                // The final SaveDataToFile then writes what is left, and it must run before
                // CloseStreamWriter nulls the writer.
                m_Started = false;
                m_Timer_Data2File.Stop();

                SaveDataToFile();
                CloseStreamWriter();
            }            
        }

        /// <summary>
        /// 开始存储数据，不启用文件切分
        /// </summary>
        public void StartDataSave_Normal()
        {
            if (m_Started == false)
            {
                m_Array_DataStr = new string[m_BufferSize_Max];
                m_Index_Head_DataStr = 0;
                m_Index_Tail_DataStr = 0;

                StartDataSave();
            }
        }

        /// <summary>
        /// 停止存储数据，不启用文件切分
        /// </summary>
        public void StopDataSave_Normal()
        {
            // Unlike StopRun, this leaves the split timer as it is.
            if (m_Started == true)
            {
                m_Started = false;
                m_Timer_Data2File.Stop();

                SaveDataToFile();
                CloseStreamWriter();
            }    
        }

        /// <summary>
        /// 开始存储数据
        /// </summary>
        public void StartDataSave()
        {
            // If opening fails, the error is reported but the timer still starts and m_Started
            // still becomes true; while the writer is null, each tick reports through the tip
            // callback instead of writing.
            ReInitStreamWriter();

            if (m_Timer_Data2File.Enabled == true)
            {
                m_Timer_Data2File.Stop();
            }
            m_Timer_Data2File.Start();

            // Set last, so SaveDataToArray accepts lines only once the writer and drain timer are
            // set up.
            m_Started = true;
        }

        /// <summary>
        /// 停止存储数据
        /// </summary>
        public void StopDataSave()
        {
            if (m_Started == true)
            {
                m_Started = false;
                m_Timer_Data2File.Stop();

                SaveDataToFile();
                CloseStreamWriter();
            }
        }

        /// <summary>
        /// 重新初始化文件流
        /// </summary>
        public void ReInitStreamWriter()
        {
            string ErrMsg;
            try
            {
                // Directory.CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(m_FilePath_DataSaved))
                {
                    Directory.CreateDirectory(m_FilePath_DataSaved);
                }

                DateTime Current_DTime = DateTime.Now;
                // The timestamp has one-second resolution, so two opens within the same second
                // give the same name; the append mode below then continues that file instead of
                // failing.
                string FileName_Current = m_FileName_Original + Current_DTime.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";
                m_FileName_DataSaved = FileName_Current;

                FileInfo TxtFile = new FileInfo(m_FilePath_DataSaved + "\\" + FileName_Current);

                // The second argument true opens in append mode, so an existing file of that name
                // is extended, not truncated.
                StreamWriter SW_Data2File = new StreamWriter(TxtFile.FullName, true, System.Text.Encoding.UTF8);
                m_SW_Data2File = SW_Data2File;
                // With AutoFlush each WriteLine reaches the file at once, so a crash loses only
                // lines still waiting in the buffer.
                SW_Data2File.AutoFlush = true;//写入后立即刷新内存缓冲区
                
            }
            catch (Exception ee)
            {
                // Open errors are kept as the last error and sent to the tip callback with Rst
                // false; nothing is rethrown.
                ErrMsg = "文件流初始化错误！\r\n\r\n" + ee.Message.ToString();
                m_Galralix_LastError = ErrMsg;
                this.SendEvent_Data2FileMsgTip(ErrMsg);
            }
        }

        /// <summary>
        /// 处理文件流：关闭文件流
        /// </summary>
        public void CloseStreamWriter()
        {
            string ErrMsg;
            try
            {
                // When the writer is already null, Close throws NullReferenceException, which the
                // catch below reports as a close error.
                m_SW_Data2File.Close();
                m_SW_Data2File = null;
            }
            catch (Exception ee)
            {
                ErrMsg = "文件流关闭错误！\r\n\r\n" + ee.Message.ToString();
                m_Galralix_LastError = ErrMsg;
                this.SendEvent_Data2FileMsgTip(ErrMsg);
            }
        }

        /// <summary>
        /// 定时器事件：文件切分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnTimer_FileSplit(object sender, EventArgs e)
        {
            // Same close sequence as a stop: gate off, stop draining, write what is left, close
            // the file. The buffer indices are not reset because the drain has just emptied the
            // buffer.
            if (m_Started == true)
            {
                //已经启动，则需要停止存储数据
                m_Started = false;
                m_Timer_Data2File.Stop();

                SaveDataToFile();
                CloseStreamWriter();
            }

            //从0开始继续记录数据
            StartDataSave();
        }

        /// <summary>
        /// 定时器事件：存储数据到文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnTimer_Data2File(object sender, EventArgs e)
        {
            if (m_Started == true)
            {
                SaveDataToFile();
            }
        }

        /// <summary>
        /// 存储数据到文件
        /// </summary>
        public void SaveDataToFile()
        {
            StreamWriter SW_Data2File = m_SW_Data2File;
            Int32 Index, iEnd;
            Int32 iTail, iHead;
            if (SW_Data2File != null)
            {
                try
                {
                    iTail = m_Index_Tail_DataStr;
                    iHead = m_Index_Head_DataStr;

                    if (iTail != iHead)
                    {
                        // Unwrapped case: with tail 5 and head 9, slots 5 to 8 are written and
                        // tail becomes 9.
                        if (iTail < iHead)
                        {
                            iEnd = iHead;
                            for (Index = iTail; Index < iEnd; Index++)
                            {
                                string DataStr = m_Array_DataStr[Index];
                                // An entry that is exactly CR LF becomes an empty line in the
                                // file, an empty entry is skipped, and any other entry is written
                                // followed by a newline.
                                if (DataStr.Equals("\r\n"))
                                {
                                    SW_Data2File.WriteLine("");//处理换行
                                }
                                else if (!DataStr.Equals(""))
                                {
                                    SW_Data2File.WriteLine(DataStr);
                                }
                            }

                            m_Index_Tail_DataStr = iEnd;
                        }
                        else if (iTail > iHead)
                        {
                            iEnd = m_BufferSize_Max;
                            for (Index = iTail; Index < iEnd; Index++)
                            {
                                string DataStr = m_Array_DataStr[Index];
                                if (DataStr.Equals("\r\n"))
                                {
                                    SW_Data2File.WriteLine("");//处理换行
                                }
                                else if (!DataStr.Equals(""))
                                {
                                    SW_Data2File.WriteLine(DataStr);
                                }
                            }

                            iEnd = m_Index_Head_DataStr;
                            for (Index = 0; Index < iEnd; Index++)
                            {
                                string DataStr = m_Array_DataStr[Index];
                                if (DataStr.Equals("\r\n"))
                                {
                                    SW_Data2File.WriteLine("");//处理换行
                                }
                                else if (!DataStr.Equals(""))
                                {
                                    SW_Data2File.WriteLine(DataStr);
                                }
                            }

                            m_Index_Tail_DataStr = iEnd;
                        }
                    }
                }
                catch (Exception ee)
                {
                    // The tail moves only after a loop completes. After a write exception the next
                    // drain starts again from the old tail and may write lines a second time that
                    // already reached the file.
                    string ErrMsg = "文件流写入错误！\r\n\r\n" + ee.Message.ToString();
                    m_Galralix_LastError = ErrMsg;
                    this.SendEvent_Data2FileMsgTip(ErrMsg);
                }
            }
            else
            {
                string ErrMsg = "文件流尚未初始化，为nullptr！";
                m_Galralix_LastError = ErrMsg;

                if (m_Event_Data2FileMsgTip != null)
                {
                    m_Event_Data2FileMsgTip(ErrMsg, false);
                }
            }
        }

        /// <summary>
        /// 存储数据到数组
        /// </summary>
        public void SaveDataToArray(String DataStr)
        {
            // Lines are dropped while recording is off and when empty. A whitespace-only line such
            // as CR LF gets no timestamp, so it is stored as is and later becomes a blank line in
            // the file.
            if (m_Started == true && !DataStr.Equals(""))
            {
                if (!DataStr.Trim().Equals(""))
                {
                    // The brackets are copied literally, while ':' in a custom format is the
                    // current culture's time separator.
                    String Format = "[yyyy-MM-dd HH-mm-ss:fff]";
                    DataStr = DateTime.Now.ToString(Format) + DataStr; 
                }

                // Writes at head, then advances and wraps: with head 1999 the line goes to slot
                // 1999 and head becomes 2000, which resets to 0. The tail is not checked, so a
                // full buffer overwrites unread slots.
                m_Array_DataStr[m_Index_Head_DataStr] = DataStr;
                Int32 Num = m_Index_Head_DataStr + 1;
                m_Index_Head_DataStr = Num;

                if (Num >= m_BufferSize_Max)
                {
                    m_Index_Head_DataStr = 0;
                }
            }
        }

        /// <summary>
        /// 存储数据到数组：不使用当前的时间戳
        /// </summary>
        public void SaveDataToArray_WithoutTime(String DataStr)
        {
            // Same ring-buffer write as SaveDataToArray, but every non-empty line, whitespace-only
            // ones included, is stored exactly as given.
            if (m_Started == true && !DataStr.Equals(""))
            {
                m_Array_DataStr[m_Index_Head_DataStr] = DataStr;
                Int32 Num = m_Index_Head_DataStr + 1;
                m_Index_Head_DataStr = Num;

                if (Num >= m_BufferSize_Max)
                {
                    m_Index_Head_DataStr = 0;
                }
            }
        }

        /// <summary>
        /// 处理事件：提示信息（带布尔量的重载）
        /// </summary>
        /// <param name="Msg">提示信息</param>
        /// <param name="Rst">提示信息</param>
        public void SendEvent_Data2FileMsgTip(String Msg, Boolean Rst)
        {
            if (m_Event_Data2FileMsgTip != null)
            {
                m_Event_Data2FileMsgTip(Msg, Rst);
            }
        }

        /// <summary>
        /// 处理事件：提示信息（不带布尔量的重载，默认Rst为false）
        /// </summary>
        /// <param name="Msg"></param>
        public void SendEvent_Data2FileMsgTip(String Msg)
        {
            if (m_Event_Data2FileMsgTip != null)
            {
                m_Event_Data2FileMsgTip(Msg, false);
            }
        }

        /// <summary>
        /// 根据index选择存储数据时的时间格式字符串
        /// </summary>
        /// <param name="Index">下标</param>
        /// <returns>字符串</returns>
        public String GetDateTimeFormatStr(Int32 Index)
        {
            // Index 0 gives an empty format and 1 to 4 give increasingly detailed bracketed
            // patterns. Any other value, negative ones included, gives the same full pattern as 4.
            if (Index == 0)
            {
                return "";
            }
            else if (Index == 1)
            {
                return "[HH-mm-ss]";
            }
            else if (Index == 2)
            {
                return "[HH-mm-ss:fff]";
            }
            else if (Index == 3)
            {
                return "[yyyy-MM-dd HH-mm-ss]";
            }
            else if (Index == 4)
            {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
            else
            {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
        }

        #region 一些公共方法
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="e"></param>
        protected virtual void Dispose(Boolean e)
        {
            // Disposing only stops the timers; it neither drains the buffer nor closes the file,
            // so call StopRun first to keep buffered lines and release the writer.
            if (e)
            {
                m_Timer_FileSplit.Stop();
                m_Timer_Data2File.Stop();
            }
        }

        #endregion

        #region 析构
        /// <summary>
        /// IDisposable.Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion




    }
}
