using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalriDor;
using Galralix_PGSSSC;
using Xunit;

// The login dialog driven through its own text boxes and buttons, against the Galralix_PGSSSC stand-in's database file.
public class DalriDorLoginTests : IDisposable
{
    private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "LoginTest_" + Guid.NewGuid().ToString("N"));
    private readonly string m_OldDir = Directory.GetCurrentDirectory();
    private readonly string m_OldDb = Environment.GetEnvironmentVariable("GALRALIX_PGSSSC_DIR");

    public DalriDorLoginTests()
    {
        // The dialog remembers its last user in the current folder; the database lives in the folder the setting names.
        Directory.CreateDirectory(m_Dir);
        Directory.SetCurrentDirectory(m_Dir);
        Environment.SetEnvironmentVariable("GALRALIX_PGSSSC_DIR", m_Dir);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(m_OldDir);
        Environment.SetEnvironmentVariable("GALRALIX_PGSSSC_DIR", m_OldDb);
        Directory.Delete(m_Dir, true);
    }

    private void WriteUserTable()
    {
        DataTable table = new DataTable("UserOption");
        foreach (string column in new[] { "User_ID", "User_Name", "User_Password", "User_Group", "User_Permission" })
        {
            table.Columns.Add(column);
        }
        table.Rows.Add("3", "li", "abc", "操作员", "0");
        table.Rows.Add("5", "zhang", "pa'ss", "工程师", (1 << 15).ToString());
        DataSet dataSet = new DataSet("Galralix_PGSSSC");
        dataSet.Tables.Add(table);
        dataSet.WriteXml(Path.Combine(m_Dir, "Galralix_PGSSSC_7.xml"), XmlWriteMode.WriteSchema);
    }

    private static T Field<T>(DalriDor_LoginDLg dlg, string name)
    {
        return (T)typeof(DalriDor_LoginDLg).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
    }

    private static string AllText(Control control)
    {
        return control.Text + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(AllText));
    }

    // Opens the dialog, types the pair, clicks Login; when another window shows `expect`, records its text, closes it
    // as a user does, once the loading screen is due to close (5 s after the login's StopShow), and clicks Cancel.
    // Returns what ShowDialog returns.
    private static DialogResult Login(DalriDor_LoginDLg dlg, string name, string password, string expect, out string seen)
    {
        string found = null;
        Form answer = null;
        DateTime start = DateTime.Now;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (found == null && expect != null && form != dlg && !form.InvokeRequired && AllText(form).Contains(expect))
                {
                    found = AllText(form);
                    answer = form;
                    start = DateTime.Now;
                    return;
                }
            }
            if (answer != null && (DateTime.Now - start).TotalSeconds > 6)
            {
                answer.Close();
                answer = null;
            }
            // Clicked again each tick: the loading screen keeps the dialog disabled for a while after a failed login.
            if ((found != null && answer == null) || (DateTime.Now - start).TotalSeconds > 20)
            {
                ((IButtonControl)Field<Control>(dlg, "UBtnCancel")).PerformClick();
            }
            if ((DateTime.Now - start).TotalSeconds > 40)
            {
                dlg.DialogResult = DialogResult.Abort;
            }
        };
        dlg.Shown += (s, e) =>
        {
            Field<Control>(dlg, "UTxtUserName").Text = name;
            Field<Control>(dlg, "UTxtUserPassword").Text = password;
            timer.Start();
            dlg.BeginInvoke(new Action(() => ((IButtonControl)Field<Control>(dlg, "UBtnLogin")).PerformClick()));
        };
        DialogResult result = dlg.ShowDialog();
        timer.Stop();
        seen = found;
        // The loading screen (on its own thread) closes by itself a few seconds after; a quick login can return before
        // it has even shown, so the first second waits for it too.
        for (DateTime wait = DateTime.Now; (DateTime.Now - wait).TotalSeconds < 15 && (Application.OpenForms.Cast<Form>().Any(f => f.InvokeRequired) || (DateTime.Now - wait).TotalSeconds < 1);)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(50);
        }
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.InvokeRequired);
        return result;
    }

    [Fact]
    public void AdminPairInTheCodeLogsInAsAdmin()
    {
        using (DalriDor_LoginDLg dlg = new DalriDor_LoginDLg())
        {
            Assert.Equal(DialogResult.OK, Login(dlg, "Galralix", "<ADMIN_PASSWORD>", null, out _));
            DalriDor_UserOption user = dlg.GetCurUser();
            Assert.Equal("管理员", user.m_User_Group);
            Assert.Equal(-134152193, user.m_User_Permission);
            Assert.True(user.m_AdvSetting_Enabled);
        }
    }

    [Fact]
    public void UserFromTheTableLogsInAndIsRememberedNextTime()
    {
        WriteUserTable();
        using (DalriDor_LoginDLg dlg = new DalriDor_LoginDLg())
        {
            Assert.Equal(DialogResult.OK, Login(dlg, "zhang", "pa'ss", null, out _));
            DalriDor_UserOption user = dlg.GetCurUser();
            Assert.Equal(5, user.m_User_ID);
            Assert.Equal("工程师", user.m_User_Group);
            Assert.Equal(1 << 15, user.m_User_Permission);
            Assert.True(user.m_AdvSetting_Enabled);
            Assert.False(user.m_UserManage_Enabled);
        }
        using (DalriDor_LoginDLg next = new DalriDor_LoginDLg())
        {
            Assert.Equal("zhang", Field<Control>(next, "UTxtUserName").Text);
            Assert.Equal("", Field<Control>(next, "UTxtUserPassword").Text);
        }
    }

    [Fact]
    public void WrongPasswordStaysInTheDialogWithTheTip()
    {
        WriteUserTable();
        using (DalriDor_LoginDLg dlg = new DalriDor_LoginDLg())
        {
            Assert.Equal(DialogResult.Cancel, Login(dlg, "zhang", "abc", "用户不存在，或者密码错误！", out string seen));
            Assert.NotNull(seen);
            Assert.Equal("", dlg.GetCurUser().m_User_Name);
        }
    }

    [Fact]
    public void MissingDatabaseShowsTheClientsError()
    {
        Galralix_PGSSSC_API client = new Galralix_PGSSSC_API(7);
        client.Connect();
        using (DalriDor_LoginDLg dlg = new DalriDor_LoginDLg())
        {
            Assert.Equal(DialogResult.Cancel, Login(dlg, "zhang", "pa'ss", client.GetLastError(), out string seen));
            Assert.NotNull(seen);
        }
    }
}
