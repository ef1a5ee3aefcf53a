/*
 * Drives the configuration window on the test thread, through its own private controls reached by
 * reflection, with no device attached. Each test deletes the settings file beside the test
 * assembly and resets the in-memory settings, opens the window, and pumps the message loop so
 * shown handlers, timers and queued log lines run. Closing goes through a helper that answers the
 * modal confirm question from a timer ticking inside that dialog's loop.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Cat1Config;
using Sunny.UI;
using Xunit;

// The program's window (MainFrame) built and driven through its own controls, with no device attached.
// Its settings file, ConfigParam.ini, sits beside the test assembly; each test starts without it.
public class Cat1ConfigWindowTests : IDisposable
{
    private static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigParam.ini");

    public Cat1ConfigWindowTests()
    {
        // Deleting both before and after the reset leaves no settings file, whatever the reset
        // itself writes.
        File.Delete(Ini);
        ConfigParam.Current.SetDefault();
        File.Delete(Ini);
    }

    public void Dispose()
    {
        File.Delete(Ini);
    }

    private static T Get<T>(MainFrame frame, string name)
    {
        // GetField returns null for a misspelled or renamed field, so a wrong name ends in a
        // NullReferenceException rather than a clear failure.
        return (T)typeof(MainFrame).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frame);
    }

    private static void Pump(int ms)
    {
        // Polls the queue every 20 ms until the wall-clock deadline, so a 200 ms pump runs about
        // ten passes of DoEvents.
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    private static MainFrame Open()
    {
        MainFrame frame = new MainFrame();
        // Show followed by a pump lets the load and shown events finish before a test touches the
        // controls.
        frame.Show();
        Pump(200);
        return frame;
    }

    private static void Click(MainFrame frame, string name)
    {
        // Going through IButtonControl lets the same call click standard buttons and library
        // buttons alike.
        Get<IButtonControl>(frame, name).PerformClick();
    }

    // Closes the window and answers its confirm question when it comes; true when the question was asked.
    private static bool Close(MainFrame frame, DialogResult answer)
    {
        bool asked = false;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        // The timer ticks inside the confirm dialog's own modal loop, started by frame.Close, and
        // setting DialogResult on that dialog closes it with the chosen answer.
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != frame && f.Modal).ToList())
            {
                asked = true;
                form.DialogResult = answer;
            }
        };
        timer.Start();
        // If the window closes without asking, Close returns at once and asked stays false.
        frame.Close();
        timer.Dispose();
        return asked;
    }

    [Fact]
    public void Window_BuildsWithItsTabsAndEveryControlInPlace()
    {
        // The window is built but never shown, so only construction and layout are checked here.
        using (MainFrame frame = new MainFrame())
        {
            TabPage special = Get<TabPage>(frame, "TP_SpecialParam");
            // DeclaredOnly limits the check to fields MainFrame declares itself, not those it
            // inherits from Form.
            foreach (FieldInfo field in typeof(MainFrame).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => typeof(Component).IsAssignableFrom(f.FieldType)))
            {
                object value = field.GetValue(frame);
                Assert.True(value != null, field.Name);
                // The context menu is a popup of its own, not a child of the window.
                if (value is Control control && !(control is ContextMenuStrip))
                {
                    while (control.Parent != null) control = control.Parent;
                    // The special tab is taken out of the window until an admin logs in.
                    Assert.True(control == frame || control == special, field.Name + " is not in the window");
                }
            }
            Assert.Equal("Cat.1 配置工具 V1.15.0326", frame.Text);
            Assert.Equal(new[] { "设备参数", "通讯参数", "MQTT参数", "报警参数", "定位功能", "运营商网络" },
                Get<TabControl>(frame, "TabControlMenu").TabPages.Cast<TabPage>().Select(p => p.Text));
            // The pause button's image list needs both of its images, presumably one per pause
            // state.
            Assert.Equal(2, Get<ImageList>(frame, "ImageList_Pause").Images.Count);
        }
    }

    [Fact]
    public void LanguageButton_RecaptionsTheWindowAndTheNextStartKeepsIt()
    {
        MainFrame frame = Open();
        Click(frame, "USBtnLanguage");
        Assert.Equal("Cat.1 Configuration Tool V1.15.0326", frame.Text);
        Assert.Equal("Debug mode", Get<Control>(frame, "BtnRunMode_Debug").Text);
        Assert.Equal("Alarm param", Get<TabPage>(frame, "TP_AlarmParam").Text);
        // The settings file already holds the new language right after the click, before any
        // close.
        Assert.Contains("LanguageType=1", File.ReadAllLines(Ini));

        // Closing asks first: No keeps the window, Yes closes it and writes the settings.
        Get<ToolStripComboBox>(frame, "TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 4;
        // Cancel stands for the No answer here: the question is asked and the window stays open.
        Assert.True(Close(frame, DialogResult.Cancel));
        Assert.False(frame.IsDisposed);
        Assert.True(Close(frame, DialogResult.OK));
        Assert.True(frame.IsDisposed);
        Assert.Contains("Index_CbBDateTimeFormat_ProductInfor=4", File.ReadAllLines(Ini));

        // With the in-memory settings reset first, the English caption of the next window can only
        // come from the file written above.
        ConfigParam.Current.SetDefault();
        using (MainFrame next = new MainFrame())
        {
            Assert.Equal("Cat.1 Configuration Tool V1.15.0326", next.Text);
        }
    }

    [Fact]
    public void RunModeCombo_SwitchesTheAlarmTabBetweenAngleAndShockPanels()
    {
        MainFrame frame = Open();
        Get<TabControl>(frame, "TabControlMenu").SelectedTab = Get<TabPage>(frame, "TP_AlarmParam");
        // Visible reads false for any control whose parent is not shown, so the alarm tab must be
        // selected and laid out before the panels can be compared.
        Pump(100);
        UIComboBox runMode = Get<UIComboBox>(frame, "CbBRunMode");
        Control angle = Get<Control>(frame, "TLP_AngleMode");
        Control shock = Get<Control>(frame, "TLP_ShockMode");

        runMode.SelectedIndex = 1;
        Assert.False(angle.Visible);
        Assert.True(shock.Visible);
        runMode.SelectedIndex = 0;
        Assert.True(angle.Visible);
        Assert.False(shock.Visible);
        Close(frame, DialogResult.OK);
    }

    [Fact]
    public void ProductInforToolbar_PausesResumesClearsAndStampsTheTime()
    {
        MainFrame frame = Open();
        ToolStripButton pause = Get<ToolStripButton>(frame, "TS_BtnPause_ProductInfor");
        RichTextBox log = Get<UIRichTextBox>(frame, "URTxtProductInfor").RichTextBox;
        // With no device connected, a run-mode button logs the "connect first" line.
        const string NeedConnect = "[系统]：请先连接产品！";

        // Format 1 stamps each log line with a bracketed pattern of three two-digit groups, which
        // the regex below accepts.
        Get<ToolStripComboBox>(frame, "TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 1;
        Click(frame, "BtnRunMode_Normal");
        // The log line is added asynchronously, so the test pumps before reading the box.
        Pump(500);
        Assert.Matches(@"^\s*\[\d\d-\d\d-\d\d\] " + Regex.Escape(NeedConnect) + @"\s*$", log.Text);

        Get<ToolStripButton>(frame, "TS_BtnClear_ProductInfor").PerformClick();
        Assert.Equal("", log.Text);

        pause.PerformClick();
        Assert.Equal("继续显示", pause.ToolTipText);
        Click(frame, "BtnRunMode_Normal");
        Pump(500);
        // While paused, the line logged by the click never reaches the box.
        Assert.Equal("", log.Text.Trim());

        pause.PerformClick();
        Assert.Equal("暂停显示", pause.ToolTipText);
        Get<ToolStripComboBox>(frame, "TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 0;
        Click(frame, "BtnRunMode_Normal");
        Pump(500);
        // After resuming, the box holds only one copy of the line, so the line logged during the
        // pause was dropped rather than held back; format 0 writes it with no stamp.
        Assert.Equal(NeedConnect, log.Text.Trim());
        Close(frame, DialogResult.OK);
    }
}
