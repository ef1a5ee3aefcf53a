/*
 * Tests the serial worker, the parsing and validation helpers, the parameter file reader and
 * writer, the rich-text and data-file logging helpers, and the message box. The serial test joins
 * two pseudo-terminals with socat: one end is the worker's port, the other is read and answered by
 * a plain SerialPort in a background task. Worker events and timer-driven helpers post their
 * results to the UI thread, so the tests poll with PumpUntil, which keeps that thread's message
 * loop running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DalriDor;
using Xunit;

public class DalriDorCoreTests
{
    /// <summary>
    /// Returns quietly on timeout; the asserts that follow report the failure.
    /// </summary>
    static void PumpUntil(Func<bool> Done, int TimeoutMs = 5000)
    {
        var sw = Stopwatch.StartNew();
        while (!Done() && sw.ElapsedMilliseconds < TimeoutMs)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    [Fact]
    public void SThread_SendsCommandAndHandsReplyToOwner()
    {
        // A random suffix keeps the pty link names of parallel or repeated runs from colliding.
        string Tag = "/tmp/dalri_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        string AppPort = Tag + "_app", DevPort = Tag + "_dev";
        var Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={AppPort} pty,raw,echo=0,link={DevPort}") { UseShellExecute = false });
        var Owner = new Form();
        var SThread = new DalriDor_SThread(Owner);
        try
        {
            // socat creates the links asynchronously, so the port paths must exist before either
            // side opens them.
            PumpUntil(() => File.Exists(AppPort) && File.Exists(DevPort));
            // Reading Handle creates the owner's window handle, which any marshalling onto the
            // owner's thread needs before the worker raises events.
            IntPtr Handle = Owner.Handle;

            var Sent = new List<string>();
            var Received = new List<byte>();
            var Status = new List<bool>();
            var Tips = new List<string>();
            string ReceivedPort = null;
            SThread.SetEventHandler(new SThread_DataSendEventHandler((Port, Str, Arr) => Sent.Add(Str)));
            SThread.SetEventHandler(new SThread_DataRecievedEventHandler((Port, Str, Arr) => { ReceivedPort = Port; Received.AddRange(Arr); }));
            SThread.SetEventHandler(new SThread_StatusChangedEventHandler((Port, Running) => Status.Add(Running)));
            SThread.SetEventHandler(new SThread_TipInforEventHandler((Port, Str, Type) => Tips.Add(Str)));

            using (var Device = new SerialPort(DevPort, 115200) { NewLine = "\r\n", ReadTimeout = 5000 })
            {
                Device.Open();
                // ReadLine strips the \r\n, so the device answers "OK AT+VER?\r\n" for the command
                // "AT+VER?\r\n".
                var Answer = System.Threading.Tasks.Task.Run(() => { string Cmd = Device.ReadLine(); Device.Write("OK " + Cmd + "\r\n"); });

                SThread.SetParam(AppPort, 115200);
                Assert.True(SThread.OpenSerialPort());
                SThread.StartRun();
                SThread.SendCMD_ByCurrentThread("AT+VER?\r\n");

                string Reply() => Encoding.ASCII.GetString(Received.ToArray());
                // The reply can arrive in several chunks, so the bytes are collected until the
                // closing \r\n appears.
                PumpUntil(() => Reply().EndsWith("\r\n"));
                Assert.Equal("OK AT+VER?\r\n", Reply());
                Assert.Equal(AppPort, ReceivedPort);
                Assert.Equal(new[] { "AT+VER?\r\n" }, Sent);

                // Direct sends beside the running worker put only their own bytes on the wire, one send event each.
                Answer.Wait(1000);
                SThread.SendCMD("D1\r\n");
                SThread.SendCMD(Encoding.ASCII.GetBytes("D2\r\n"));
                Assert.Equal("D1", Device.ReadLine());
                Assert.Equal("D2", Device.ReadLine());
                // The 500 ms wait gives any extra send event time to arrive before the list is
                // checked for exactly three entries.
                PumpUntil(() => Sent.Count > 3, 500);
                Assert.Equal(0, Device.BytesToRead);
                // A byte-array send is reported as spaced hex, so "D2\r\n" shows up as 44 32 0D
                // 0A, while a string send is reported as the string itself.
                Assert.Equal(new[] { "AT+VER?\r\n", "D1\r\n", "44 32 0D 0A" }, Sent);

                Assert.True(SThread.CloseSerialPort());
                // Opening and closing each raise one status change and one tip, hence the count of
                // two for both.
                PumpUntil(() => Status.Count == 2 && Tips.Count == 2);
                Assert.Equal(new[] { true, false }, Status);
                Assert.Equal(new[] { "串口打开成功！", "串口关闭成功！" }, Tips);
            }
        }
        finally
        {
            // Closing again in finally covers a failed assert that left the port open.
            SThread.CloseSerialPort();
            Owner.Dispose();
            Socat.Kill();
            Socat.WaitForExit();
        }
    }

    [Fact]
    public void GetListFloat_FromStr_ReadsEveryNumberOfALiveDataLine()
    {
        List<float> Values = DalriDor_API.GetListFloat_FromStr("x=0.0308g y=0.0583g z=-0.9771g T0=28.30C T1=29.00C V=4.21V U=1\r\n");
        // Every digit run becomes a value, including those inside names: T0 gives 0 and T1 gives 1
        // ahead of their readings, and U=1 gives the final 1, so seven fields produce nine
        // numbers.
        Assert.Equal(new[] { 0.0308f, 0.0583f, -0.9771f, 0f, 28.30f, 1f, 29.00f, 4.21f, 1f }, Values);
    }

    [Theory]
    [InlineData("25", true, "")]
    [InlineData("300", false, "数据输入错误：温度数据范围：[0 ～ 100]")]
    [InlineData("", false, "数据输入错误：温度")]
    public void IsDataValid_Int_ChecksRangeAndFormat(string Text, bool Ok, string Msg)
    {
        string Error = null;
        Assert.Equal(Ok, DalriDor_API.IsDataValid_Int(Text, 0, 100, "温度", ref Error));
        // A valid value sets the error to an empty string, not null; an out-of-range value adds
        // the range to the message, and unparsable text gets only the name.
        Assert.Equal(Msg, Error);
    }

    [Theory]
    [InlineData("2306150001", true, "ProductTestRecord_202306")]
    [InlineData("9306150001", true, "ProductTestRecord_202306")]   // module-2 number: its 9 reads as 2
    [InlineData("123B15000001", true, "ProductTestRecord_202311")] // 12 digits, month B
    [InlineData("2313450001", false, "ProductTestRecord")]         // month 13
    public void ProID_IsCheckedAndGivesItsDate(string ProID, bool Ok, string Table)
    {
        Assert.Equal(Ok, DalriDor_API.IsDataValid_ProID(ProID));
        Assert.Equal(Table, DalriDor_API.GetTableName_PTR(ProID));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ParamFile_WrittenAndReadBack(bool Encrypted)
    {
        // The local Path hides System.IO.Path, which is why the class is named in full here.
        string Path = System.IO.Path.GetTempFileName();
        string Data = "Param1=12\r\nName=传感器";
        try
        {
            string Back = null;
            if (Encrypted)
            {
                Assert.True(DalriDor_TxtFileHelper.WriteFile_Encrypted(Data, Path));
                // The plain write frames its data with a "Param Begin" marker; the encrypted file
                // must not show it in clear text.
                Assert.DoesNotContain("Param Begin", File.ReadAllText(Path, Encoding.Default));
                Assert.True(DalriDor_TxtFileHelper.LoadFile_Decrypted(Path, ref Back));
            }
            else
            {
                Assert.True(DalriDor_TxtFileHelper.WriteFile_Normal(Data, Path));
                Assert.True(DalriDor_TxtFileHelper.LoadFile_Normal(Path, ref Back));
            }
            Assert.Equal(Data, Back);
        }
        finally
        {
            File.Delete(Path);
        }
    }

    [Fact]
    public void ParamFile_WithoutFrameIsRefused()
    {
        string Path = System.IO.Path.GetTempFileName();
        try
        {
            File.WriteAllText(Path, "Param1=12", Encoding.Default);
            string Back = null;
            // Text without the frame is refused and Back is left untouched at null.
            Assert.False(DalriDor_TxtFileHelper.LoadFile_Normal(Path, ref Back));
            Assert.Null(Back);
        }
        finally
        {
            File.Delete(Path);
        }
    }

    [Fact]
    public void RTxtHelper_WritesDirectAndQueuedLines()
    {
        using (var Box = new RichTextBox())
        using (var Helper = new DalriDor_RTxtHelper(Box))
        {
            Helper.StartRun();
            Helper.AddText2Control("queued one", DalriDor_MsgStrType.MsgStrType_Receive);
            Helper.AddText2Control("queued two", DalriDor_MsgStrType.MsgStrType_Error);
            // Passing true writes straight into the box, ahead of the two lines still in the
            // queue.
            Helper.AddText2Control("direct", DalriDor_MsgStrType.MsgStrType_Send, true);
            Assert.Contains("direct", Box.Text);
            // Queued lines are written later by the helper's own timer, so they appear only while
            // the loop is pumped, and in the order they were added.
            PumpUntil(() => Box.Text.Contains("queued two"));
            int Direct = Box.Text.IndexOf("direct"), One = Box.Text.IndexOf("queued one"), Two = Box.Text.IndexOf("queued two");
            Assert.True(Direct >= 0 && Direct < One && One < Two, Box.Text);

            // A larger queue size set while running applies from the next start; the running queue wraps at its own end.
            Helper.SetBufferSize_Max(4000);
            for (int i = 0; i < 1998; i++) Helper.AddText2Control("fill", DalriDor_MsgStrType.MsgStrType_Receive);
            Helper.AddText2Control("past the end", DalriDor_MsgStrType.MsgStrType_Receive);
            // The line added after the queue has wrapped must still reach the box.
            PumpUntil(() => Box.Text.Contains("past the end"));
            Assert.Contains("past the end", Box.Text);
            Helper.StopRun();
        }
    }

    [Fact]
    public void Data2FileHelper_WritesLinesToItsFile()
    {
        string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalri_" + Guid.NewGuid().ToString("N"));
        var Helper = new DalriDor_Data2FileHelper();
        try
        {
            Helper.SetFilePath_DataSaved(Dir);
            Helper.SetFileName_DataSaved("Log_");
            Helper.StartRun();
            Helper.SaveDataToArray("line one");
            Helper.SaveDataToArray_WithoutTime("line two");
            // StopRun writes out the buffered lines, so the file can be read straight after it.
            Helper.StopRun();
            string File1 = Directory.GetFiles(Dir).Single();
            Assert.StartsWith("Log_", System.IO.Path.GetFileName(File1));
            string[] Lines = File.ReadAllLines(File1);
            Assert.Equal(2, Lines.Length);
            // SaveDataToArray prefixes the line with a millisecond timestamp in square brackets;
            // the WithoutTime variant writes the line bare.
            Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d-\d\d-\d\d:\d{3}\]line one$", Lines[0]);
            Assert.Equal("line two", Lines[1]);

            // Splitting turned off while a split recording runs: the stop still ends the split timer, so no file reopens.
            Helper.SetInterval_FileSplit(100);
            Helper.SetEnabled_FileSplit(true);
            Helper.StartRun();
            Helper.SetEnabled_FileSplit(false);
            Helper.StopRun();
            // Waits the full 500 ms for saving to restart, and passes only if it never does.
            PumpUntil(() => Helper.IsStartedDataSaving(), 500);
            Assert.False(Helper.IsStartedDataSaving());
        }
        finally
        {
            Helper.Dispose();
            if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        }
    }

    [Fact]
    public void MsgBox_ShowsAndReturnsTheAnswer()
    {
        using (var Box = new DalriDor_MsgBox())
        using (var Clicker = new Timer { Interval = 100 })
        {
            string Shown = null;
            // The tick runs inside the message box's modal loop; it waits until the box is
            // visible, then stops itself so it clicks only once.
            Clicker.Tick += (s, e) =>
            {
                if (!Box.Visible) return;
                Clicker.Stop();
                var All = new List<Control>();
                var Todo = new Stack<Control>(new Control[] { Box });
                // Walks the whole control tree with a stack, because the labels and buttons sit
                // inside nested panels.
                while (Todo.Count > 0) { var c = Todo.Pop(); All.Add(c); foreach (Control k in c.Controls) Todo.Push(k); }
                Shown = string.Join("|", All.OfType<Label>().Select(l => l.Text));
                // Clicking the visible "否" button must end Show with DialogResult.No.
                All.OfType<Button>().Single(b => b.Visible && b.Text == "否").PerformClick();
            };
            Clicker.Start();
            DialogResult Answer = Box.Show("要保存参数吗？", "提示信息", DalriDor_MsgBoxBtnType.MsgBoxBtnType_YesNo);
            Assert.Equal(DialogResult.No, Answer);
            Assert.Contains("要保存参数吗？", Shown);
        }
    }
}
