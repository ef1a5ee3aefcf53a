/*
 * Drives the configuration program's main window end to end against a device process connected
 * over a socat pseudo-terminal pair. Cat1Window is an xUnit class fixture shared by the tests in
 * Cat1ConfigDeviceTests. It starts socat, the device program under mono and the window on its own
 * STA thread, and it collects each line the device prints into Received. The tests reach the
 * window's private controls and fields by reflection and raise Click on the UI thread. They answer
 * modal dialogs from the test thread and poll the log box or Received until an expected text
 * appears. Each test first opens the port through Connect if it is closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cat1Config;
using Xunit;

/// <summary>
/// The Cat.1 sensor stand-in (stubs/Cat1Device) on a fresh socat pty pair whose program end is a /dev/ttyUSB link (the
/// names Mono's SerialPort.GetPortNames lists), and MainFrame running on its own UI thread. Both are ended after.
/// </summary>
public sealed class Cat1Window : IDisposable
{
    /// <summary>
    /// The settings file sits beside the test binary; the constructor deletes it so the window
    /// starts without saved settings.
    /// </summary>
    static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigParam.ini");
    /// <summary>
    /// Random.Next(1000, 1000000) gives 1000 to 999999, so a leftover link from an earlier run is
    /// unlikely to clash.
    /// </summary>
    public readonly string Port = "/dev/ttyUSB" + new Random().Next(1000, 1000000);
    /// <summary>
    /// Filled from the process output callback on another thread and read from the test thread, so
    /// every access locks the list itself.
    /// </summary>
    public readonly List<string> Received = new List<string>();
    public MainFrame Form;
    readonly string m_DevTty;
    readonly Process m_Socat, m_Device;
    readonly Thread m_Ui;

    public Cat1Window()
    {
        File.Delete(Ini);
        string Dir = AppDomain.CurrentDomain.BaseDirectory;
        // "/dev/ttyUSB" is 11 characters, so this keeps the random number: Port "/dev/ttyUSB4242"
        // gives "/tmp/cat1dev4242".
        m_DevTty = "/tmp/cat1dev" + Port.Substring(11);
        // socat joins two raw, echo-off ptys. The device talks through the link at m_DevTty and
        // the program opens the one at Port.
        m_Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={m_DevTty} pty,raw,echo=0,link={Port}") { UseShellExecute = false });
        // The links exist only once socat has made them; starting the device or listing ports
        // before then would find nothing.
        WaitFor(() => File.Exists(m_DevTty) && File.Exists(Port), 5000);
        m_Device = new Process { StartInfo = new ProcessStartInfo("mono", Path.Combine(Dir, "Cat1Device.exe") + " " + m_DevTty) { UseShellExecute = false, RedirectStandardOutput = true } };
        // The callback runs off the test thread and gets null Data at the end of the stream. Each
        // line loses its first three characters before it is stored.
        m_Device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Received) Received.Add(e.Data.Substring(3)); };
        m_Device.Start();
        m_Device.BeginOutputReadLine();
        var Shown = new ManualResetEventSlim();
        // WinForms controls belong to the thread that creates them, so the form is built and run
        // on this thread. IsBackground keeps it from holding the test process open.
        m_Ui = new Thread(() => { Form = new MainFrame(); Form.Shown += (s, e) => Shown.Set(); Application.Run(Form); }) { IsBackground = true };
        m_Ui.SetApartmentState(ApartmentState.STA);
        m_Ui.Start();
        // Waits up to 60 s for the first Shown; the result of the wait is not checked.
        Shown.Wait(60000);
    }

    public static bool WaitFor(Func<bool> Condition, int Ms)
    {
        var Watch = Stopwatch.StartNew();
        while (!Condition() && Watch.ElapsedMilliseconds < Ms) Thread.Sleep(50);
        // Checks once more after the loop, so a condition met just as time ran out still counts as
        // true.
        return Condition();
    }

    /// <summary>
    /// Invoke runs F on the UI thread and blocks until it returns; the boxed result is cast back to
    /// T.
    /// </summary>
    public T Ui<T>(Func<T> F) => (T)Form.Invoke(F);
    public void Ui(Action A) => Form.Invoke(A);

    /// <summary>A MainFrame field (control, flag or language text holder) by name.</summary>
    public T Get<T>(string Name) => (T)typeof(MainFrame).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
    /// <summary>
    /// Reads a public field of the object held in MainFrame's m_LanParam, so the tests match
    /// whatever texts the current language gives.
    /// </summary>
    public string Tip(string Name) => (string)Get<object>("m_LanParam").GetType().GetField(Name).GetValue(Get<object>("m_LanParam"));
    public Control C(string Name) => Get<Control>(Name);
    public string Log => Ui(() => C("URTxtProductInfor").Text);
    public bool Opened => Ui(() => Get<bool>("m_IsPortOpened_SP"));
    public int ReceivedCount { get { lock (Received) return Received.Count; } }
    /// <summary>
    /// Returns a copy taken under the lock, so a test can check only what the device printed after
    /// a count it took earlier.
    /// </summary>
    public string[] ReceivedSince(int From) { lock (Received) return Received.Skip(From).ToArray(); }

    /// <summary>Raises the control's Click, as a user's click does, on the UI thread; returns at once when a dialog will hold it.</summary>
    public void Click(string Name, bool Async = false)
    {
        // OnClick is protected, so reflection is the only way to raise Click without a real mouse.
        Action A = () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C(Name), new object[] { EventArgs.Empty });
        // A handler that opens a modal dialog keeps a synchronous Invoke from returning until the
        // dialog closes. BeginInvoke lets the test thread go on to answer that dialog.
        if (Async) Form.BeginInvoke(A); else Ui(A);
    }

    /// <summary>Waits for the next modal dialog of the type named (by default a question) and hands it to Answer on the UI thread.</summary>
    public bool AnswerDialog(Action<Form> Answer, string Type = "UIMessageForm")
    {
        Form Dlg = null;
        // Polls the open forms on the UI thread every 50 ms for up to 10 s. Only a modal form of
        // exactly the named type matches.
        bool Found = WaitFor(() => (Dlg = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Modal && F.GetType().Name == Type))) != null, 10000);
        // Setting DialogResult closes a modal form. Posting the answer keeps the test thread free.
        if (Found) Form.BeginInvoke((Action)(() => Answer(Dlg)));
        return Found;
    }

    /// <summary>Clears the log, clicks, and waits for any of the texts in the log; returns the log.</summary>
    public string Run(string Button, int Ms, params string[] Until)
    {
        // Clearing first stops texts left from an earlier command from satisfying Until.
        Ui(() => C("URTxtProductInfor").Text = "");
        Click(Button);
        string L = "";
        // `(L = Log)` is evaluated when the method group becomes a delegate, on each poll. L
        // therefore always holds the last log read, even when Until is empty or Ms is 0, where the
        // condition runs only once.
        WaitFor(() => Until.Any((L = Log).Contains), Ms);
        return L;
    }

    /// <summary>Stops (SIGSTOP) or resumes the device process, so a command meets no answer.</summary>
    public void PauseDevice(bool Pause) => Process.Start("kill", (Pause ? "-STOP " : "-CONT ") + m_Device.Id).WaitForExit();

    public void Connect()
    {
        // xUnit builds a new test class for each test, so this runs before every test; it returns
        // early when the port is already open.
        if (Opened) return;
        // Refreshing first puts the pty's name into the list, so that selecting Port can succeed.
        Click("BtnRefresh_PortNameList");
        Ui(() => ((ComboBox)C("CbBPortName")).SelectedItem = Port);
        Click("BtnConnect");
        WaitFor(() => Opened, 5000);
    }

    public void Dispose()
    {
        if (Form != null && m_Ui.IsAlive)
        {
            // Close is posted and not invoked, since the closing is expected to show a question
            // dialog, which the next line answers OK.
            Form.BeginInvoke((Action)Form.Close);
            AnswerDialog(F => F.DialogResult = DialogResult.OK);
            m_Ui.Join(10000);
        }
        // Each kill is in its own try, so one process that has already exited does not stop the
        // other from being ended.
        foreach (var P in new[] { m_Device, m_Socat }) { try { P.Kill(); P.WaitForExit(5000); } catch (Exception) { } }
        // File.Delete does nothing for a missing file, so a partly built fixture still cleans up.
        foreach (var F in new[] { Ini, Port, m_DevTty }) File.Delete(F);
    }
}

/// <summary>The device jobs of Cat1Config's main window, against the sensor stand-in.</summary>
public class Cat1ConfigDeviceTests : IClassFixture<Cat1Window>
{
    readonly Cat1Window W;

    public Cat1ConfigDeviceTests(Cat1Window Window)
    {
        W = Window;
        W.Connect();
    }

    /// <summary>
    /// The acknowledgement text the window logs when the device accepts a command.
    /// </summary>
    string RstOK => W.Tip("m_Tips_AckType_Rst_OK");

    [Fact]
    public void RefreshPorts_ListsThePty()
    {
        // Emptying the list first means the port can only reappear through the refresh.
        W.Ui(() => ((ComboBox)W.C("CbBPortName")).Items.Clear());
        W.Click("BtnRefresh_PortNameList");
        Assert.Contains(W.Port, W.Ui(() => ((ComboBox)W.C("CbBPortName")).Items.Cast<object>().Select(o => o.ToString()).ToArray()));
    }

    [Fact]
    public void Connect_OpensPortAndReceives_DisconnectClosesIt()
    {
        // The constructor left the port open, so this first click disconnects and the next one
        // connects again.
        W.Click("BtnConnect");
        Assert.False(W.Opened);
        Assert.True(W.Ui(() => W.C("CbBPortName").Enabled));
        W.Click("BtnConnect");
        Assert.True(W.Opened);
        Assert.False(W.Ui(() => W.C("CbBPortName").Enabled));
        W.Ui(() => W.C("Label_Data_X").Text = "");
        // Clearing the label and waiting for it to fill shows that live data arrives after
        // reconnecting.
        Assert.True(Cat1Window.WaitFor(() => W.Ui(() => W.C("Label_Data_X").Text) != "", 5000));
    }

    [Fact]
    public void Connect_NotExistPlaceholder_Refused()
    {
        W.Click("BtnConnect");
        // Adds an entry made of a port name and the not-exist marker text and selects it;
        // connecting to it must be refused with the tip below.
        W.Ui(() => { var CbB = (ComboBox)W.C("CbBPortName"); CbB.Items.Add("COM1(" + DalriDor.DalriDor_SunnyUI.m_Tips_SP_NotExistCondition + ")"); CbB.SelectedIndex = CbB.Items.Count - 1; });
        W.Click("BtnConnect");
        Assert.False(W.Opened);
        Assert.True(Cat1Window.WaitFor(() => W.Log.Contains(W.Tip("m_Tips_SP_NotExist")), 3000));
    }

    /// <summary>
    /// The verbatim row holds a literal backslash-r backslash-n and still expects the device to get
    /// "#VR". The #SDCLR row has neither an Enter nor a line end.
    /// </summary>
    [Theory]
    [InlineData("#VR", false, true, "#VR")]
    [InlineData(@"#VR\r\n", false, false, "#VR")]
    [InlineData("23 56 52 0D 0A", true, false, "#VR")]
    [InlineData("#SDCLR", false, false, null)]
    public void TypedCommand_SentAsTextOrHex_WithOrWithoutEnter_KeptInHistory(string Typed, bool Hex, bool Enter, string DeviceGot)
    {
        int From = W.ReceivedCount;
        W.Ui(() => { ((CheckBox)W.C("ChKSendCmdByHex_CmdSend")).Checked = Hex; ((CheckBox)W.C("ChKCmdAppendEnter_CmdSend")).Checked = Enter; W.C("CbBSendData_CmdSend").Text = Typed; });
        W.Click("BtnSendData_CmdSend");
        // The command just sent is expected at the top of the history, index 0.
        Assert.Equal(Typed, W.Ui(() => ((ComboBox)W.C("CbBSendData_CmdSend")).Items[0].ToString()));
        if (DeviceGot != null)
        {
            Assert.True(Cat1Window.WaitFor(() => W.ReceivedSince(From).Contains(DeviceGot), 3000));
            return;
        }
        // Without the Enter the device has no whole line yet; a hex CR LF completes it.
        Thread.Sleep(1000);
        Assert.Empty(W.ReceivedSince(From));
        // Hex mode is switched on so the typed pair goes out as bytes, ending the line the device
        // was holding.
        W.Ui(() => { ((CheckBox)W.C("ChKSendCmdByHex_CmdSend")).Checked = true; W.C("CbBSendData_CmdSend").Text = "0D 0A"; });
        W.Click("BtnSendData_CmdSend");
        Assert.True(Cat1Window.WaitFor(() => W.ReceivedSince(From).Contains(Typed), 3000));
    }

    /// <summary>
    /// Field name and the value it shows after a factory restore and a load; combo box values are
    /// selected indexes.
    /// </summary>
    static readonly string[,] FactoryDump =
    {
        { "TxtHeartBeatInterval", "3600" }, { "CbBZeroType", "0" }, { "CbBRunMode", "0" }, { "CbBAlarmEnabled", "0" }, { "CbBProtocolType", "0" },
        { "TxtDomainName", "iot.example.com" }, { "TxtServerPort", "1883" }, { "CbBServer2Enabled", "1" }, { "TxtDomainName2", "backup.example.com" },
        { "TxtServerPort2", "1883" }, { "TxtDNS", "0.0.0.0" }, { "TxtWaitTime_PowerOn", "60" }, { "TxtWaitTime_CmdTx", "10" },
        { "TxtClientID_MQTT", "dev001" }, { "TxtUsername_MQTT", "user" }, { "TxtPassword_MQTT", "secret" }, { "TxtTopic_Pub", "/dev001/up" },
        { "TxtTopic_Sub", "/dev001/down" }, { "TxtAlarmAngle_Angle", "5.000" }, { "TxtAlarmDelay_Angle", "2.0" }, { "CbBAlarmFrameData_Angle", "0" },
        { "CbBReportWhileExitAlarm_Angle", "0" }, { "TxtAlarmFrameInterval_Angle", "300" }, { "TxtThreshold_Acc_Shock", "0.2000" },
        { "TxtAlarmDelay_Shock", "10" }, { "TxtAlarmCount_Shock", "3" }, { "TxtAlarmInterval_Shock", "60" }, { "CbBGPSEnable", "0" },
        { "TxtGPSInterval", "86400" }, { "CbBMountType", "0" }, { "TxtG_Acc", "9.8000" },
    };

    /// <summary>
    /// Combo boxes are compared by SelectedIndex and other controls by Text, matching how
    /// FactoryDump and the InlineData rows write values.
    /// </summary>
    string Value(string Field) => W.Ui(() => W.C(Field) is ComboBox CbB ? CbB.SelectedIndex.ToString() : W.C(Field).Text);
    /// <summary>
    /// int.Parse throws on a value that is not a number, so combo box values in the data must be
    /// indexes.
    /// </summary>
    void SetValue(string Field, string Value) => W.Ui(() => { if (W.C(Field) is ComboBox CbB) CbB.SelectedIndex = int.Parse(Value); else W.C(Field).Text = Value; });

    /// <summary>
    /// Stops waiting on the load-OK text or on the first 20 characters of the send-failure text,
    /// whichever shows first within 5 s.
    /// </summary>
    string GetAllParameters() => W.Run("BtnGetAllParam", 5000, W.Tip("m_Tips_CFG_LoadOK"), W.Tip("m_Tips_AckType_SendFail").Substring(0, 20));

    [Fact]
    public void FactoryRestoreConfirmed_ThenGetAllParameters_FillsEveryFieldOfEveryTab()
    {
        W.Ui(() => W.C("URTxtProductInfor").Text = "");
        // Async, because the restore asks for confirmation in a modal dialog.
        W.Click("BtnRestoreFactory", true);
        Assert.True(W.AnswerDialog(F => F.DialogResult = DialogResult.OK));
        Assert.True(Cat1Window.WaitFor(() => W.Log.Contains(RstOK), 5000));
        // Blanks every text field and sets every combo box to index 1 before loading, so the
        // values checked next must come from the load.
        for (int i = 0; i < FactoryDump.GetLength(0); i++) SetValue(FactoryDump[i, 0], W.C(FactoryDump[i, 0]) is ComboBox ? "1" : "");
        Assert.Contains(W.Tip("m_Tips_CFG_LoadOK"), GetAllParameters());
        // Comparing "Field=value" strings makes a failure show which field differs.
        for (int i = 0; i < FactoryDump.GetLength(0); i++) Assert.Equal(FactoryDump[i, 0] + "=" + FactoryDump[i, 1], FactoryDump[i, 0] + "=" + Value(FactoryDump[i, 0]));
    }

    /// <summary>Sets is "Field=value|Field=value" typed before the click; Shown is what the next Get all parameters shows, null where the dump has no key.</summary>
    [Theory]
    [InlineData("BtnSet_HeartBeatInterval", "TxtHeartBeatInterval=120", null)]
    [InlineData("BtnSet_ZeroType", "CbBZeroType=1", null)]
    [InlineData("BtnSet_RunMode", "CbBRunMode=1", null)]
    [InlineData("BtnSet_AlarmEnabled", "CbBAlarmEnabled=1", null)]
    [InlineData("BtnSet_ProtocolType", "CbBProtocolType=1", null)]
    [InlineData("BtnSet_DomainName", "TxtDomainName=a.example.org|TxtServerPort=8883", null)]
    [InlineData("BtnSet_DomainName2", "TxtDomainName2=b.example.org|TxtServerPort2=8884", null)]
    [InlineData("BtnSet_Server2Enabled", "CbBServer2Enabled=0", null)]
    [InlineData("BtnSet_DNS", "TxtDNS=8.8.4.4", null)]
    [InlineData("BtnSet_WaitTime_PowerOn", "TxtWaitTime_PowerOn=90", null)]
    [InlineData("BtnSet_WaitTime_CmdTx", "TxtWaitTime_CmdTx=20", null)]
    [InlineData("BtnSet_ClientID_MQTT", "TxtClientID_MQTT=dev002", null)]
    [InlineData("BtnSet_Username_MQTT", "TxtUsername_MQTT=user2", null)]
    [InlineData("BtnSet_Password_MQTT", "TxtPassword_MQTT=secret2", null)]
    [InlineData("BtnSet_Topic_Pub", "TxtTopic_Pub=/dev002/up", null)]
    [InlineData("BtnSet_Topic_Sub", "TxtTopic_Sub=/dev002/down", null)]
    [InlineData("BtnSet_AlarmAngle_Angle", "TxtAlarmAngle_Angle=12.5", "TxtAlarmAngle_Angle=12.500")]
    [InlineData("BtnSet_AlarmDelay_Angle", "TxtAlarmDelay_Angle=2.5", null)]
    [InlineData("BtnSet_AlarmFrameData_Angle", "CbBAlarmFrameData_Angle=1", null)]
    [InlineData("BtnSet_ReportWhileExitAlarm_Angle", "CbBReportWhileExitAlarm_Angle=1", null)]
    [InlineData("BtnSet_AlarmFrameInterval_Angle", "TxtAlarmFrameInterval_Angle=600", null)]
    [InlineData("BtnSet_Threshold_Acc_Shock", "TxtThreshold_Acc_Shock=0.35", "TxtThreshold_Acc_Shock=0.3500")]
    [InlineData("BtnSet_AlarmDelay_Shock", "TxtAlarmDelay_Shock=20", null)]
    [InlineData("BtnSet_AlarmCount_Shock", "TxtAlarmCount_Shock=5", null)]
    [InlineData("BtnSet_AlarmInterval_Shock", "TxtAlarmInterval_Shock=120", null)]
    [InlineData("BtnSet_GPSEnable", "CbBGPSEnable=1", null)]
    [InlineData("BtnSet_GPSInterval", "TxtGPSInterval=7200", null)]
    [InlineData("BtnSet_MountType", "CbBMountType=1", null)]
    [InlineData("BtnSet_G_Acc", "TxtG_Acc=9.79", "TxtG_Acc=9.7900")]
    [InlineData("BtnSet_Charging", "CbBCharging=1", "")]
    [InlineData("BtnSet_GotoSleep", "", "")]
    public void SetButton_SendsValue_NextGetAllParametersShowsIt(string Button, string Sets, string Shown)
    {
        // RemoveEmptyEntries turns "" into no pairs, so BtnSet_GotoSleep sets nothing before its
        // click.
        var Pairs = Sets.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=')).ToArray();
        foreach (var P in Pairs) SetValue(P[0], P[1]);
        Assert.Contains(RstOK, W.Run(Button, 5000, RstOK, W.Tip("m_Tips_AckType_SendFail").Substring(0, 20)));
        // An empty Shown marks buttons whose effect the load is not checked for.
        if (Shown == "") return;
        // Without Shown the values read back must equal those typed; otherwise the device's
        // formatting is expected, e.g. typed 12.5 shows as 12.500.
        var Expect = Shown == null ? Pairs : Shown.Split('|').Select(p => p.Split('=')).ToArray();
        // Each field is put to a different value before loading: combo box 1 becomes 0 and 0
        // becomes 1, and text is cleared. An unchanged field would show a stale pass.
        foreach (var P in Expect) SetValue(P[0], W.C(P[0]) is ComboBox ? (1 - int.Parse(P[1])).ToString() : "");
        GetAllParameters();
        foreach (var P in Expect) Assert.Equal(P[1], Value(P[0]));
    }

    [Theory]
    [InlineData("BtnSet_HeartBeatInterval", "TxtHeartBeatInterval=", "TxtHeartBeatInterval")]
    [InlineData("BtnSet_HeartBeatInterval", "TxtHeartBeatInterval=0", "TxtHeartBeatInterval")]
    [InlineData("BtnSet_DomainName", "TxtDomainName=", "TxtDomainName")]
    [InlineData("BtnSet_DomainName", "TxtDomainName=a.example.org|TxtServerPort=65536", "TxtServerPort")]
    [InlineData("BtnSet_DNS", "TxtDNS=1.2.3", "TxtDNS")]
    [InlineData("BtnSet_WaitTime_CmdTx", "TxtWaitTime_CmdTx=x", "TxtWaitTime_CmdTx")]
    [InlineData("BtnSet_ClientID_MQTT", "TxtClientID_MQTT=123456789012345678901234567890123", "TxtClientID_MQTT")]
    [InlineData("BtnSet_Topic_Sub", "TxtTopic_Sub=", "TxtTopic_Sub")]
    [InlineData("BtnSet_AlarmAngle_Angle", "TxtAlarmAngle_Angle=360.5", "TxtAlarmAngle_Angle")]
    [InlineData("BtnSet_AlarmDelay_Angle", "TxtAlarmDelay_Angle=0.2", "TxtAlarmDelay_Angle")]
    [InlineData("BtnSet_AlarmFrameInterval_Angle", "TxtAlarmFrameInterval_Angle=59", "TxtAlarmFrameInterval_Angle")]
    [InlineData("BtnSet_Threshold_Acc_Shock", "TxtThreshold_Acc_Shock=1.5", "TxtThreshold_Acc_Shock")]
    [InlineData("BtnSet_AlarmCount_Shock", "TxtAlarmCount_Shock=601", "TxtAlarmCount_Shock")]
    [InlineData("BtnSet_GPSInterval", "TxtGPSInterval=3599", "TxtGPSInterval")]
    [InlineData("BtnSet_G_Acc", "TxtG_Acc=10.5", "TxtG_Acc")]
    public void SetButton_EmptyOrOutOfRange_RefusedWithMessage_NothingSent(string Button, string Sets, string Field)
    {
        // Split('|') without options keeps an empty value: "TxtHeartBeatInterval=" gives the value
        // "".
        foreach (var P in Sets.Split('|').Select(p => p.Split('='))) SetValue(P[0], P[1]);
        int From = W.ReceivedCount;
        // With 0 ms and nothing to wait for, Run returns the log read right after the click.
        string L = W.Run(Button, 0);
        Assert.NotEqual("", W.Ui(() => W.Get<ErrorProvider>("errorProvider1").GetError(W.C(Field))));
        // The 700 ms pause gives a wrongly sent command time to show in the log or reach the
        // device.
        Thread.Sleep(700);
        Assert.DoesNotContain(W.Tip("m_Tips_Cmd_Sending"), L + W.Log);
        Assert.Empty(W.ReceivedSince(From));
    }

    [Fact]
    public void ReadVersion_ShowsFirmwareVersion()
    {
        string L = W.Run("BtnReadVersion", 5000, RstOK);
        // The version text is expected in the log before the acknowledgement.
        Assert.Contains("PG1128_V", L);
        Assert.Contains(RstOK, L);
    }

    [Theory]
    [InlineData("BtnClearSD", "#SDCLR", true)]
    [InlineData("BtnClearSD", "#SDCLR", false)]
    [InlineData("BtnRestoreFactory", "#FACTORY", false)]
    public void ClearSdAndFactoryRestore_SentOnlyAfterConfirmation(string Button, string Cmd, bool Confirm)
    {
        int From = W.ReceivedCount;
        W.Ui(() => W.C("URTxtProductInfor").Text = "");
        W.Click(Button, true);
        // The dialog is answered OK to confirm and Cancel to refuse, so the same row checks both
        // paths.
        Assert.True(W.AnswerDialog(F => F.DialogResult = Confirm ? DialogResult.OK : DialogResult.Cancel));
        // A refusal must show no acknowledgement within 1 s; a confirmation must show one within 5
        // s.
        Assert.Equal(Confirm, Cat1Window.WaitFor(() => W.Log.Contains(RstOK), Confirm ? 5000 : 1000));
        Assert.Equal(Confirm, W.ReceivedSince(From).Contains(Cmd));
    }

    [Theory]
    [InlineData("BtnRunMode_Normal", "*SLEEP")]
    [InlineData("BtnRunMode_Debug", "*DEBUG")]
    [InlineData("BtnRunMode_Admin", "*ADMIN")]
    public void RunModeButton_AckedByDevice(string Button, string Cmd)
    {
        int From = W.ReceivedCount;
        // The device must both acknowledge and print the run-mode command it got.
        Assert.Contains(RstOK, W.Run(Button, 5000, RstOK));
        Assert.Contains(Cmd, W.ReceivedSince(From));
    }

    [Theory]
    [InlineData("BtnRead_ModuleVersion", "Revision:")]
    [InlineData("BtnRead_IMEI", "+CGSN:")]
    [InlineData("BtnRead_SIM", "+QCCID:")]
    [InlineData("BtnRead_IMSI", "46000")]
    [InlineData("BtnRead_CSQ", "+CSQ:")]
    [InlineData("BtnRead_CGATT", "+CGATT:")]
    [InlineData("BtnRead_COPS_Current", "+COPS:")]
    [InlineData("BtnRead_COPS_All", "+COPS: (")]
    [InlineData("BtnRead_NetworkTime", "+QLTS:")]
    public void ModuleAtRead_StatusThenResult(string Button, string ModuleSays)
    {
        // Each read must log the status OK tip, the module's own reply text and the final
        // acknowledgement.
        string L = W.Run(Button, 5000, RstOK);
        Assert.Contains(W.Tip("m_Tips_AckType_Status_OK"), L);
        Assert.Contains(ModuleSays, L);
        Assert.Contains(RstOK, L);
    }

    [Fact]
    public void LiveData_ShowsXyzTemperaturesAndVoltage()
    {
        string[] Labels = { "Label_Data_X", "Label_Data_Y", "Label_Data_Z", "Label_Data_T0", "Label_Data_T1", "Label_Data_V" };
        W.Ui(() => { foreach (var N in Labels) W.C(N).Text = ""; });
        Assert.True(Cat1Window.WaitFor(() => W.Ui(() => Labels.All(N => W.C(N).Text != "")), 3000));
        var Shown = W.Ui(() => Labels.Select(N => W.C(N).Text).ToArray());
        // X is expected with exactly four decimals and an optional minus sign.
        Assert.Matches(@"^-?\d+\.\d{4}$", Shown[0]);
        // The X, Y and Z vector must have length 0.98 to 1.02; X=0, Y=0, Z=1 gives 1.
        Assert.InRange(Math.Sqrt(Shown.Take(3).Sum(A => Math.Pow(double.Parse(A), 2))), 0.98, 1.02);
        Assert.Matches(@"^\d+\.\d{2}$", Shown[3]);
        // The last label, the voltage, must lie between 4.1 and 4.3.
        Assert.InRange(float.Parse(Shown[5]), 4.1f, 4.3f);
    }

    [Fact]
    public void CommandWithNoAnswer_ReportedFailedAfterItsTimeout()
    {
        // The failure text is a format string; here it is filled with 5.
        string Fail = string.Format(W.Tip("m_Tips_AckType_SendFail"), 5);
        // A stopped device process leaves the port open but never answers.
        W.PauseDevice(true);
        try
        {
            var Watch = Stopwatch.StartNew();
            string L = W.Run("BtnReadVersion", 8000, Fail);
            Assert.Contains(Fail, L);
            // The failure must come no sooner than 4.5 s after the click and within Run's 8 s
            // wait.
            Assert.InRange(Watch.ElapsedMilliseconds, 4500, 8000);
        }
        finally
        {
            // Resuming in finally keeps the device answering for later tests even when an
            // assertion fails.
            W.PauseDevice(false);
        }
    }

    [Fact]
    public void DataSave_WritesProductInforFileWhileOn_OpenDirCreatesFolder()
    {
        string Dir = Path.Combine(Directory.GetCurrentDirectory(), "Data");
        // Removing the folder first means only the Open button can have made it.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        W.Ui(() => { ((CheckBox)W.C("ChKProductInfor_DataSave")).Checked = true; W.C("TxtInterval_FileSplit_DataSave").Text = "0.5"; });
        W.Click("BtnOpenDir_DataSave");
        Assert.True(Directory.Exists(Dir));
        W.Click("BtnDataSave");
        Thread.Sleep(3000);
        W.Click("BtnDataSave");
        // After one start and stop, exactly one ProductInfor file is expected.
        string[] Files = Directory.GetFiles(Dir, "ProductInfor_*.txt");
        Assert.Single(Files);
        // The file may be written a little after the stop, so its content is polled.
        Assert.True(Cat1Window.WaitFor(() => File.ReadAllText(Files[0]).Contains("x="), 3000));
        Directory.Delete(Dir, true);
    }

    [Fact]
    public void SpecialTab_ShownAfterLoginAccepts_HiddenAgain()
    {
        // The "N" format gives 32 hex digits with no hyphens, so the folder name is unique.
        string Db = Path.Combine(Path.GetTempPath(), "cat1login" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Db);
        var Set = new System.Data.DataSet("Users");
        var T = Set.Tables.Add("UserOption");
        foreach (var Col in new[] { "User_ID", "User_Name", "User_Password", "User_Group", "User_Permission" }) T.Columns.Add(Col);
        T.Rows.Add("1", "tester", "pw1", "admin", "-1");
        // WriteSchema stores the column definitions with the row, so reading the file back
        // restores the UserOption table as written.
        Set.WriteXml(Path.Combine(Db, "Galralix_PGSSSC_7.xml"), System.Data.XmlWriteMode.WriteSchema);
        // Points the program at the new folder so the login dialog finds the user written above.
        Environment.SetEnvironmentVariable("GALRALIX_PGSSSC_DIR", Db);
        try
        {
            var Page = W.Get<TabPage>("TP_SpecialParam");
            var DoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // A hidden tab page is detached from the tab control, so its Parent is null.
            Assert.Null(W.Ui(() => Page.Parent));
            // Posted, because the double click opens the modal login dialog.
            W.Form.BeginInvoke((Action)(() => DoubleClick.Invoke(W.C("Label_RunModeSwitch"), new object[] { EventArgs.Empty })));
            Assert.True(W.AnswerDialog(Dlg =>
            {
                // Reads the dialog's private control fields by name.
                Func<string, Control> F = N => (Control)Dlg.GetType().GetField(N, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Dlg);
                F("UTxtUserName").Text = "tester";
                F("UTxtUserPassword").Text = "pw1";
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F("UBtnLogin"), new object[] { EventArgs.Empty });
            }, "DalriDor_LoginDLg"));
            // Showing the page means attaching it to TabControlMenu.
            Assert.True(Cat1Window.WaitFor(() => W.Ui(() => Page.Parent == W.C("TabControlMenu")), 10000));
            // The login's loading screen closes by itself a few seconds after.
            Assert.True(Cat1Window.WaitFor(() => W.Ui(() => Application.OpenForms.Count == 1), 10000));
            // Run synchronously, since hiding the page again opens no dialog.
            W.Ui(() => DoubleClick.Invoke(W.C("Label_RunModeSwitch"), new object[] { EventArgs.Empty }));
            Assert.Null(W.Ui(() => Page.Parent));
        }
        finally
        {
            // Resets the variable and removes the file named here from the working directory and
            // the temporary user folder, even when the test fails.
            Environment.SetEnvironmentVariable("GALRALIX_PGSSSC_DIR", null);
            File.Delete("Galralix_PGSLCFG.dll");
            Directory.Delete(Db, true);
        }
    }
}
