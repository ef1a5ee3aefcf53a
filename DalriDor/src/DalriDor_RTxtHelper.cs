/*
 * Buffers coloured log messages and writes them into a RichTextBox, either at once or in batches
 * on each tick of a Windows Forms timer. The AddText2Control and AddText2ControlWithoutEnter
 * overloads fix the line ending and may add a timestamp prefix. They then either call
 * AppendText2RTxt directly or store a DalriDor_ComInforMsg in a fixed-size ring array at the head
 * index. OnTimer_AddText2Control reads from the tail index up to the head, joins neighbouring
 * messages of the same type into one append, and scrolls to the end. Queued text appears only
 * after StartRun starts the timer, and both StartRun and StopRun reset the array and both indexes,
 * dropping anything queued.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace DalriDor
{
    /// <summary>
    /// DalriDor_RTxtHelper
    /// </summary>

    public class DalriDor_RTxtHelper : IDisposable
    {
        /// <summary>
        /// Target control. InitObj first puts a new, unattached RichTextBox here so the field is
        /// never null, and the one-argument constructor or SetRTxtControl replaces it.
        /// </summary>
        private RichTextBox m_RTxtControl;

        /// <summary>
        /// A Windows Forms timer, so its Tick handler OnTimer_AddText2Control runs on the UI
        /// thread's message loop and may touch the control.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_AddText2Control;

        /// <summary>
        /// Set by StartRun and cleared by StopRun. Each of those methods does nothing when the flag
        /// is already in the state it would set.
        /// </summary>
        private bool m_Started;
        /// <summary>
        /// While true, each tick skips output and moves the tail up to the head, so messages queued
        /// during the pause are dropped rather than shown later.
        /// </summary>
        private bool m_IsShowPaused;

        private string m_DateTimeFormat;
        /// <summary>
        /// Length used whenever the ring array is allocated. Changing it through SetBufferSize_Max
        /// has no effect until the next StartRun or StopRun.
        /// </summary>
        private int m_BufferSize_Max;
        /// <summary>
        /// Once the control holds more than this many lines, the next tick clears it entirely
        /// before appending.
        /// </summary>
        private int m_LineCount_Max;
        private int m_Interval_AddText2Control;

        /// <summary>
        /// Ring array of queued messages. Slots are overwritten in place rather than cleared, so a
        /// slot behind the tail still holds its old object with m_IsNewData false.
        /// </summary>
        private DalriDor_ComInforMsg[] m_Array_ComInfor;

        /// <summary>
        /// Next slot to write. It advances by one per queued message and wraps to 0 at the array
        /// length.
        /// </summary>
        private int m_Index_Head_ComInfor;
        /// <summary>
        /// Next slot to read, set to the head after each drain. Head equal to tail means nothing is
        /// waiting.
        /// </summary>
        private int m_Index_Tail_ComInfor;

        public DalriDor_RTxtHelper(RichTextBox RTxtControl)
        {
            // InitObj runs first and creates a placeholder RichTextBox, which the next line
            // replaces with the caller's control.
            InitObj();

            m_RTxtControl = RTxtControl;
        } //----------

        public DalriDor_RTxtHelper()
        {
            // Without an argument the helper writes into the internal RichTextBox made by InitObj
            // until SetRTxtControl supplies another.
            InitObj();
        } //----------

        private void ed()
        {
            m_Timer_AddText2Control.Stop();
        }

        public void InitEvent()
        {
        } //----------

        /// <summary>
        /// Sets the defaults: a 2000-slot ring, a 1000-line limit, a 200 ms tick and the bracketed
        /// timestamp format. The tick handler is subscribed here, but the timer is not started;
        /// StartRun does that.
        /// </summary>
        public void InitObj()
        {
            m_RTxtControl = new RichTextBox();

            m_Timer_AddText2Control = new System.Windows.Forms.Timer();

            m_Timer_AddText2Control.Tick += new EventHandler(OnTimer_AddText2Control);

            m_Started = false;
            m_IsShowPaused = false;

            m_DateTimeFormat = "[yyyy-MM-dd HH-mm-ss:fff]";
            m_BufferSize_Max = 2000;
            m_LineCount_Max = 1000;

            m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];

            m_Index_Head_ComInfor = 0;
            m_Index_Tail_ComInfor = 0;

            m_Interval_AddText2Control = 200;

            m_Timer_AddText2Control.Interval = m_Interval_AddText2Control;
        } //----------

        public void SetRTxtControl(RichTextBox RTxtControl)
        {
            m_RTxtControl = RTxtControl;
        } //----------

        /// <summary>
        /// Passing an empty format makes both add methods skip the timestamp prefix, since each
        /// checks for it.
        /// </summary>
        public void SetDateTimeFormat(string ValueParam)
        {
            m_DateTimeFormat = ValueParam;
        } //----------

        /// <summary>
        /// Only stored here. The array keeps its current length until StartRun or StopRun allocates
        /// a new one with this value. A zero-length array makes every queued write throw inside the
        /// add method's catch, and a negative value makes that allocation throw.
        /// </summary>
        public void SetBufferSize_Max(int ValueParam)
        {
            m_BufferSize_Max = ValueParam;
        } //----------

        /// <summary>
        /// Read on every tick, so a change applies from the next tick onward.
        /// </summary>
        public void SetLineCount_Max(int ValueParam)
        {
            m_LineCount_Max = ValueParam;
        } //----------

        /// <summary>
        /// Applied to the timer at once, even while it is running. Windows Forms rejects an
        /// interval of zero or less with an exception.
        /// </summary>
        public void SetInterval_AddText2Control(int ValueParam)
        {
            m_Interval_AddText2Control = ValueParam;
            m_Timer_AddText2Control.Interval = ValueParam;
        } //----------

        /// <summary>
        /// Pausing drops output instead of holding it back; see the paused branch in
        /// OnTimer_AddText2Control.
        /// </summary>
        public void SetShowPaused(bool ValueParam)
        {
            m_IsShowPaused = ValueParam;
        } //----------

        public RichTextBox GetRTxtControl()
        {
            return m_RTxtControl;
        } //----------

        public System.Windows.Forms.Timer GetTimer_AddText2Control()
        {
            return m_Timer_AddText2Control;
        } //----------

        /// <summary>
        /// Reports the started flag only. No separate thread exists here; the work runs on the
        /// timer.
        /// </summary>
        public bool IsThreadRunning()
        {
            return m_Started;
        } //----------

        public bool IsShowPaused()
        {
            return m_IsShowPaused;
        } //----------

        /// <summary>
        /// Allocating a fresh array discards anything queued before the start, including messages
        /// added after construction while the timer was still stopped.
        /// </summary>
        public void StartRun()
        {
            if (!m_Started)
            {
                m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];

                m_Index_Head_ComInfor = 0;
                m_Index_Tail_ComInfor = 0;

                m_Timer_AddText2Control.Start();

                m_Started = true;
            }
        } //----------

        /// <summary>
        /// Messages still queued are discarded here, not flushed to the control.
        /// </summary>
        public void StopRun()
        {
            if (m_Started)
            {
                m_Timer_AddText2Control.Stop();

                m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];

                m_Index_Head_ComInfor = 0;
                m_Index_Tail_ComInfor = 0;

                m_Started = false;
            }
        } //----------

        /// <summary>
        /// Central add method that makes sure the text ends with a line break. Every
        /// AddText2Control and AddText2Control_ByTimes overload funnels into it.
        /// </summary>
        public void AddText2Control(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime)
        {
            try
            {
                // Adds CRLF only when it is missing. A message already ending in CRLF is
                // untouched, while one ending in a lone LF still gets a CRLF added.
                if (!MsgStr.EndsWith("\r\n")) { MsgStr += "\r\n"; }

                // Trim removes the CRLF just added, so an empty or whitespace-only message
                // produces a bare line break with no timestamp.
                if (IsAddTime && !MsgStr.Trim().Equals("") && !m_DateTimeFormat.Equals(""))
                {
                    DateTime DateTime_Now = DateTime.Now;

                    // The space is appended inside the format string, so the prefix is the
                    // formatted time followed by one space before the message text.
                    MsgStr = DateTime_Now.ToString(m_DateTimeFormat + " ") + MsgStr;
                }

                // Direct mode writes to the control immediately, so it must run on the control's
                // thread. Because it bypasses the queue, its text can appear before queued
                // messages that were added earlier.
                if (IsDirectAdd)
                {
                    AppendText2RTxt(MsgStr, MsgStrType);

                    // Moving the caret to the end before ScrollToCaret keeps the newest line in
                    // view.
                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                    m_RTxtControl.ScrollToCaret();
                }
                else
                {
                    // Queued mode only stores the message. It is shown at the next tick if the
                    // timer is running and output isn't paused.
                    DalriDor_ComInforMsg temp_ComInfor = new DalriDor_ComInforMsg();

                    temp_ComInfor.m_IsNewData = true;
                    temp_ComInfor.m_DataStr = MsgStr;
                    temp_ComInfor.m_DataStrType = MsgStrType;

                    // Writes at the head and then advances it, wrapping after the last slot: with
                    // 2000 slots, a write at 1999 sets the head to 0. The tail is not consulted
                    // here, so more than a buffer's worth of messages between ticks overwrites
                    // unread slots.
                    m_Array_ComInfor[m_Index_Head_ComInfor] = temp_ComInfor;
                    if (++m_Index_Head_ComInfor >= m_Array_ComInfor.Length)
                    {
                        m_Index_Head_ComInfor = 0;
                    }
                }
            }
            catch (Exception EE_Exception)
            {
                // Failures are swallowed here and go only to debug output; a null MsgStr, for
                // example, throws on EndsWith and ends up here.
                Debug.WriteLine(EE_Exception.ToString());
            }
        } //----------

        /// <summary>
        /// The short overloads fill in defaults: Normal type, queued rather than direct, and
        /// timestamped unless the name says WithoutTime.
        /// </summary>
        public void AddText2Control(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, true);
        } //----------

        public void AddText2Control(string MsgStr, bool IsDirectAdd)
        {
            AddText2Control(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd, true);
        } //----------

        public void AddText2Control(string MsgStr, int MsgStrType)
        {
            AddText2Control(MsgStr, MsgStrType, false, true);
        } //----------

        public void AddText2Control(string MsgStr)
        {
            AddText2Control(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, false, true);
        } //----------

        /// <summary>
        /// Same as the overloads above but passes false for IsAddTime, so no timestamp is added
        /// even when a format is set.
        /// </summary>
        public void AddText2Control_WithoutTime(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, false);
        } //----------

        public void AddText2Control_WithoutTime(string MsgStr, bool IsDirectAdd)
        {
            AddText2Control(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd, false);
        } //----------

        public void AddText2Control_WithoutTime(string MsgStr, int MsgStrType)
        {
            AddText2Control(MsgStr, MsgStrType, false, false);
        } //----------

        public void AddText2Control_WithoutTime(string MsgStr)
        {
            AddText2Control(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, false, false);
        } //----------

        /// <summary>
        /// Repeats the add Times times. The check before the do-while makes 0 or a negative count
        /// add nothing, and a count of 3 runs the body with Times at 3, 2 and 1. Each call reads
        /// the clock again, so the timestamps of the copies can differ.
        /// </summary>
        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2Control(MsgStr, MsgStrType, IsDirectAdd, IsAddTime);

                } while (--Times > 0);
            }
        } //----------

        /// <summary>
        /// Same repetition with the timestamp always on.
        /// </summary>
        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2Control(MsgStr, MsgStrType, IsDirectAdd, true);

                } while (--Times > 0);
            }
        } //----------

        /// <summary>
        /// Same repetition, always queued and timestamped.
        /// </summary>
        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2Control(MsgStr, MsgStrType, false, true);

                } while (--Times > 0);
            }
        } //----------

        /// <summary>
        /// Counterpart to AddText2Control that removes one trailing CRLF instead of adding one, so
        /// successive messages run together without a break in the control. Only one pair is
        /// removed, so text ending in two CRLF pairs keeps one.
        /// </summary>
        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime)
        {
            try
            {
                if (MsgStr.EndsWith("\r\n"))
                {
                    string temp_Str = "\r\n";

                    MsgStr = MsgStr.Substring(0, MsgStr.Length - temp_Str.Length);
                }

                // The emptiness check runs after the strip. A message that was only CRLF becomes
                // empty and gets no timestamp, yet is still queued or appended as an empty string.
                if (IsAddTime && !MsgStr.Trim().Equals("") && !m_DateTimeFormat.Equals(""))
                {
                    DateTime DateTime_Now = DateTime.Now;

                    MsgStr = DateTime_Now.ToString(m_DateTimeFormat + " ") + MsgStr;
                }

                // The direct and queued paths behave as in AddText2Control.
                if (IsDirectAdd)
                {
                    AppendText2RTxt(MsgStr, MsgStrType);

                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                    m_RTxtControl.ScrollToCaret();
                }
                else
                {
                    DalriDor_ComInforMsg temp_ComInfor = new DalriDor_ComInforMsg();

                    temp_ComInfor.m_IsNewData = true;
                    temp_ComInfor.m_DataStr = MsgStr;
                    temp_ComInfor.m_DataStrType = MsgStrType;

                    // Uses the same ring and indexes as AddText2Control, so both kinds of message
                    // keep their relative order when drained.
                    m_Array_ComInfor[m_Index_Head_ComInfor] = temp_ComInfor;
                    if (++m_Index_Head_ComInfor >= m_Array_ComInfor.Length)
                    {
                        m_Index_Head_ComInfor = 0;
                    }
                }
            }
            catch (Exception EE_Exception)
            {
                Debug.WriteLine(EE_Exception.ToString());
            }
        } //----------

        /// <summary>
        /// These defaults mirror the AddText2Control overloads: Normal type, queued, and
        /// timestamped when not given.
        /// </summary>
        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, true);
        } //----------

        public void AddText2ControlWithoutEnter(string MsgStr, bool IsDirectAdd)
        {
            AddText2ControlWithoutEnter(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd, true);
        } //----------

        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType)
        {
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, false, true);
        } //----------

        public void AddText2ControlWithoutEnter(string MsgStr)
        {
            AddText2ControlWithoutEnter(MsgStr, DalriDor_MsgStrType.MsgStrType_Normal, false, true);
        } //----------

        /// <summary>
        /// These repetition loops behave as in AddText2Control_ByTimes. Since no line break is
        /// kept, the copies appear side by side without separators.
        /// </summary>
        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, IsAddTime);

                } while (--Times > 0);
            }
        } //----------

        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, true);

                } while (--Times > 0);
            }
        } //----------

        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, int Times)
        {
            if (Times > 0)
            {
                do
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, false, true);

                } while (--Times > 0);
            }
        } //----------

        /// <summary>
        /// Tick handler that drains the ring from tail to head on the UI thread. It takes each
        /// waiting slot whose m_IsNewData is set and clears that flag. Runs of the same message
        /// type are merged into one string, so each run costs a single AppendText2RTxt call. For
        /// the types Normal, Normal, Error, Normal it makes three appends: the two Normal texts
        /// joined, then Error, then the last Normal.
        /// </summary>
        public void OnTimer_AddText2Control(object sender, EventArgs e)
        {
            string MsgStr_Joined = null;
            int Index;
            DalriDor_ComInforMsg DalriDor_ComInfor;
            int Index_End;

            DalriDor_ComInforMsg ComInfor_Item;

            string MsgStr = null;
            // MsgStrType_Null marks that no run has started yet, so the first new message in a
            // pass opens the run instead of being compared.
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Null;

            // Pausing jumps the tail to the head without reading, so messages queued during the
            // pause are never drawn.
            if (m_IsShowPaused)
            {
                m_Index_Tail_ComInfor = m_Index_Head_ComInfor;
            }
            else
            {
                // The limit is checked once per tick, before appending. With the default of 1000,
                // a control holding 1001 lines is cleared completely and then receives this tick's
                // batch, so the count can pass the limit between checks.
                if (m_RTxtControl.Lines.Length > m_LineCount_Max)
                {
                    m_RTxtControl.Clear();
                }

                try
                {
                    // Equal indexes mean the ring is empty, and the tick does nothing else.
                    if (m_Index_Tail_ComInfor != m_Index_Head_ComInfor)
                    {
                        // Tail below head means the waiting messages form one unbroken stretch;
                        // for example, tail 5 and head 9 reads slots 5 to 8.
                        if (m_Index_Tail_ComInfor < m_Index_Head_ComInfor)
                        {
                            Index_End = m_Index_Head_ComInfor;

                            MsgStr_Joined = "";
                            MsgStrType = DalriDor_MsgStrType.MsgStrType_Null;

                            for (Index = m_Index_Tail_ComInfor; Index < Index_End; Index++)
                            {
                                // Skips empty slots and slots whose flag has already been cleared.
                                if (m_Array_ComInfor[Index] != null)
                                {
                                    DalriDor_ComInfor = m_Array_ComInfor[Index];

                                    if (DalriDor_ComInfor.m_IsNewData)
                                    {
                                        DalriDor_ComInfor.m_IsNewData = false;

                                        if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            MsgStr_Joined = ComInfor_Item.m_DataStr;
                                            MsgStrType = ComInfor_Item.m_DataStrType;
                                        }
                                        else
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            // The same type extends the current run. A different
                                            // type flushes the run so far and starts a new one
                                            // with this message.
                                            if (MsgStrType == ComInfor_Item.m_DataStrType)
                                            {
                                                MsgStr_Joined += ComInfor_Item.m_DataStr;
                                            }
                                            else
                                            {
                                                AppendText2RTxt(MsgStr_Joined, MsgStrType);

                                                ComInfor_Item = m_Array_ComInfor[Index];

                                                MsgStr_Joined = ComInfor_Item.m_DataStr;
                                                MsgStrType = ComInfor_Item.m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }

                            // Flushes the last run. If no slot in the range held new data, this
                            // passes an empty string with the Null type, which falls to the final
                            // branch of AppendText2RTxt.
                            AppendText2RTxt(MsgStr_Joined, MsgStrType);

                            // The tail catches up to the head value read at the start of the pass,
                            // so the next tick begins where this one stopped.
                            m_Index_Tail_ComInfor = Index_End;

                            m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                            m_RTxtControl.ScrollToCaret();
                        }
                        else if (m_Index_Tail_ComInfor > m_Index_Head_ComInfor)
                        {
                            // Tail above head means the head has wrapped, so the queue is read in
                            // two stretches. With 2000 slots, tail 1998 and head 3, the first loop
                            // reads 1998 and 1999, the second reads 0 to 2, and the tail ends at
                            // 3.
                            Index_End = m_Array_ComInfor.Length;

                            MsgStr = "";
                            MsgStrType = DalriDor_MsgStrType.MsgStrType_Null;

                            for (Index = m_Index_Tail_ComInfor; Index < Index_End; Index++)
                            {
                                if (m_Array_ComInfor[Index] != null)
                                {
                                    DalriDor_ComInfor = m_Array_ComInfor[Index];

                                    if (DalriDor_ComInfor.m_IsNewData)
                                    {
                                        DalriDor_ComInfor.m_IsNewData = false;

                                        if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            MsgStr = ComInfor_Item.m_DataStr;
                                            MsgStrType = ComInfor_Item.m_DataStrType;
                                        }
                                        else
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            if (MsgStrType == ComInfor_Item.m_DataStrType)
                                            {
                                                MsgStr += ComInfor_Item.m_DataStr;
                                            }
                                            else
                                            {
                                                AppendText2RTxt(MsgStr, MsgStrType);

                                                ComInfor_Item = m_Array_ComInfor[Index];

                                                MsgStr = ComInfor_Item.m_DataStr;
                                                MsgStrType = ComInfor_Item.m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }

                            // The first stretch is flushed on its own, so a run of one type that
                            // spans the wrap point becomes two appends; the text shown is the
                            // same.
                            AppendText2RTxt(MsgStr, MsgStrType);

                            Index_End = m_Index_Head_ComInfor;

                            MsgStr = "";
                            MsgStrType = DalriDor_MsgStrType.MsgStrType_Null;

                            // Second stretch, from slot 0 up to the head, with the run state reset
                            // above.
                            for (Index = 0; Index < Index_End; Index++)
                            {
                                if (m_Array_ComInfor[Index] != null)
                                {
                                    DalriDor_ComInfor = m_Array_ComInfor[Index];

                                    if (DalriDor_ComInfor.m_IsNewData)
                                    {
                                        DalriDor_ComInfor.m_IsNewData = false;

                                        if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            MsgStr = ComInfor_Item.m_DataStr;
                                            MsgStrType = ComInfor_Item.m_DataStrType;
                                        }
                                        else
                                        {
                                            ComInfor_Item = m_Array_ComInfor[Index];

                                            if (MsgStrType == ComInfor_Item.m_DataStrType)
                                            {
                                                MsgStr += ComInfor_Item.m_DataStr;
                                            }
                                            else
                                            {
                                                AppendText2RTxt(MsgStr, MsgStrType);

                                                ComInfor_Item = m_Array_ComInfor[Index];

                                                MsgStr = ComInfor_Item.m_DataStr;
                                                MsgStrType = ComInfor_Item.m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }

                            AppendText2RTxt(MsgStr, MsgStrType);

                            m_Index_Tail_ComInfor = Index_End;

                            m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                            m_RTxtControl.ScrollToCaret();
                        }
                    }
                }
                catch (Exception EE_Exception)
                {
                    // If a throw occurs before the tail is updated, the next tick rescans the same
                    // range, and any slot whose flag was already cleared is skipped then.
                    Debug.WriteLine("OnTimer_AddText2Control Error：" + EE_Exception.ToString());
                }
            }
        } //----------

        /// <summary>
        /// Appends one string at the end of the control in a colour chosen by message type. Receive
        /// and Normal use the window text colour, and Send and Warning both use blue. System,
        /// Error, Green, Purple, Crimson, Fuchsia and OrangeRed each get their own colour, and any
        /// other value gets green.
        /// </summary>
        public void AppendText2RTxt(string MsgStr, int MsgStrType)
        {
            Exception e = null;

            try
            {
                // Moving the caret to the end first means the colour change below affects no
                // existing text, only what is appended next.
                if (m_RTxtControl.SelectionStart != m_RTxtControl.TextLength)
                {
                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                }

                if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Receive)
                {
                    // The colour is set only when it differs, so repeated appends of the same type
                    // skip a redundant formatting change on the control.
                    if (m_RTxtControl.SelectionColor != SystemColors.WindowText)
                    {
                        m_RTxtControl.SelectionColor = SystemColors.WindowText;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Send)
                {
                    if (m_RTxtControl.SelectionColor != Color.Blue)
                    {
                        m_RTxtControl.SelectionColor = Color.Blue;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_System)
                {
                    if (m_RTxtControl.SelectionColor != Color.DodgerBlue)
                    {
                        m_RTxtControl.SelectionColor = Color.DodgerBlue;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Normal)
                {
                    if (m_RTxtControl.SelectionColor != SystemColors.WindowText)
                    {
                        m_RTxtControl.SelectionColor = SystemColors.WindowText;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Error)
                {
                    if (m_RTxtControl.SelectionColor != Color.Red)
                    {
                        m_RTxtControl.SelectionColor = Color.Red;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Warning)
                {
                    if (m_RTxtControl.SelectionColor != Color.Blue)
                    {
                        m_RTxtControl.SelectionColor = Color.Blue;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Green)
                {
                    if (m_RTxtControl.SelectionColor != Color.Green)
                    {
                        m_RTxtControl.SelectionColor = Color.Green;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Purple)
                {
                    if (m_RTxtControl.SelectionColor != Color.Purple)
                    {
                        m_RTxtControl.SelectionColor = Color.Purple;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Crimson)
                {
                    if (m_RTxtControl.SelectionColor != Color.Crimson)
                    {
                        m_RTxtControl.SelectionColor = Color.Crimson;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Fuchsia)
                {
                    if (m_RTxtControl.SelectionColor != Color.Fuchsia)
                    {
                        m_RTxtControl.SelectionColor = Color.Fuchsia;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_OrangeRed)
                {
                    if (m_RTxtControl.SelectionColor != Color.OrangeRed)
                    {
                        m_RTxtControl.SelectionColor = Color.OrangeRed;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
                else
                {
                    if (m_RTxtControl.SelectionColor != Color.Green)
                    {
                        m_RTxtControl.SelectionColor = Color.Green;
                    }

                    m_RTxtControl.AppendText(MsgStr);
                }
            }
            catch (Exception EE_Exception)
            {
                // Errors are written to debug output only, and the caller carries on as if the
                // append succeeded.
                e = EE_Exception;

                Debug.WriteLine("AppendText2RTxt Error！" + e.ToString());
            }
        } //----------

        /// <summary>
        /// When Disposing is true the timer is stopped, so no further ticks call into this object.
        /// A false argument does nothing.
        /// </summary>
        protected virtual void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                m_Timer_AddText2Control.Stop();
            }
        } //----------

        /// <summary>
        /// Public entry point. It runs the managed cleanup above and then suppresses finalisation.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        } //----------

    } //----------
}
