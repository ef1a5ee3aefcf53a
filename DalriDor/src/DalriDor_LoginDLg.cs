/*
 * Shows a fixed-size login dialog and resolves the entered account into a DalriDor_UserOption that
 * callers read with GetCurUser after the dialog closes. The constructor builds the designer
 * controls, wires the Login and Cancel handlers, and then applies the styling and initial values
 * in InitObj. Pressing Login takes one of two routes. An exact match on one built-in account fills
 * the user directly. Any other input queries the UserOption table through Galralix_PGSSSC_API and
 * copies the first matching row. A successful login writes the entered name, password and record
 * flag to the config file in encrypted form, and a failure shows a tip or error dialog and puts
 * focus back on the password box.
 */
namespace DalriDor;

using EvdaTo;
using Galralix_PGSSSC;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

public partial class DalriDor_LoginDLg
    : UIForm
{
    private UIPanel UPanel_Login;
    private UILine ULine_1;
    private UIAvatar UAvatar_UserPic;
    private UICheckBox UChKRecordUserInfor;
    private UISymbolButton UBtnCancel;
    private UISymbolButton UBtnLogin;
    private UITextBox UTxtUserPassword;
    private UITextBox UTxtUserName;
    private UILabel Label_Text_Bottom;
    private UIGifAvatar UGifAvatar_UserPic;
    private System.ComponentModel.Container components;
    private DalriDor_UserOption m_CurUser;
    private string m_FileFullPath_CFG;

    /// <summary>
    /// If any init step throws, fSuccess stays false and the finally block disposes the half-built
    /// form before the exception reaches the caller.
    /// </summary>
    public DalriDor_LoginDLg()
    {
        bool fSuccess = false;
        try
        {
            InitializeComponent();
            InitEvent();
            InitObj();
            fSuccess = true;
        }
        finally
        {
            if (!fSuccess)
            {
                base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// When disposing is true, the finally block makes the base form release its resources even if
    /// disposing the component container throws. On the finalizer path (false), only the base class
    /// runs.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                destroy_static_components();
            }
            finally
            {
                base.Dispose(true);
            }
            return;
        }
        base.Dispose(false);
    }
    /// <summary>
    /// Disposes the component container only when it is non-null.
    /// </summary>
    private void destroy_static_components()
    {
        if (components != null)
            components.Dispose();
    }


    /// <summary>
    /// When IsRecordUserInfor is false, the password box is left blank even if a password was
    /// passed, so only the user name is shown. The checkbox mirrors the flag so that the next save
    /// keeps the same choice.
    /// </summary>
    public void SetData(string UserName, string UserPassword, bool IsRecordUserInfor)
    {
        UTxtUserName.Text = UserName;
        string passwordText;
        if (IsRecordUserInfor)
        {
            passwordText = UserPassword;
        }
        else
        {
            passwordText = "";
        }
        UTxtUserPassword.Text = passwordText;
        UChKRecordUserInfor.Checked = IsRecordUserInfor;
    }
    /// <summary>
    /// Maps the integer form of the flag onto the bool overload, where only 1 means true. For
    /// example, 1 becomes true, while 0, 2 and -1 all become false.
    /// </summary>
    public void SetData(string UserName, string UserPassword, int IsRecordUserInfor)
    {
        byte isRecord;
        isRecord = (byte)((IsRecordUserInfor == 1) ? 1 : 0);
        this.SetData(UserName: UserName, UserPassword: UserPassword, IsRecordUserInfor: isRecord != 0);
    }
    public DalriDor_UserOption GetCurUser()
    {
        return this.m_CurUser;
    }
    /// <summary>
    /// Integer mirror of the checkbox (1 checked, 0 unchecked), the same encoding the int overload
    /// of SetData accepts.
    /// </summary>
    public int GetInt_IsRecordUserInfor()
    {
        int recordValue;
        if (!this.UChKRecordUserInfor.Checked)
        {
            recordValue = 0;
        }
        else
        {
            recordValue = 1;
        }
        return recordValue;
    }
    public bool GetBool_IsRecordUserInfor()
    {
        return this.UChKRecordUserInfor.Checked;
    }
    public void SetTitle_Top(string TitleStr)
    {
        this.Text = TitleStr;
    }
    public void SetTitle_Bottom(string TitleStr)
    {
        this.Label_Text_Bottom.Text = TitleStr;
    }
    /// <summary>
    /// Shows exactly one of the two avatar controls. Any value other than the static or GIF
    /// constant returns early and leaves the current visibility unchanged.
    /// </summary>
    public void SetAvatarType(int AvatarType)
    {
        if (AvatarType == DalriDor_AvatarType.AvatarType_Static)
        {
            this.UAvatar_UserPic.Visible = true;
            this.UGifAvatar_UserPic.Visible = false;
            return;
        }

        if (AvatarType != DalriDor_AvatarType.AvatarType_Gif)
        {
            return;
        }

        this.UAvatar_UserPic.Visible = false;
        this.UGifAvatar_UserPic.Visible = true;
    }
    public void SetDlgIcon(System.Drawing.Icon IconParam)
    {
        this.Icon = IconParam;
    }
    /// <summary>
    /// Must run after InitializeComponent, because the button fields are null until the designer
    /// code creates them.
    /// </summary>
    private void InitEvent()
    {
        this.UBtnLogin.Click += new System.EventHandler(this.OnUBtnLogin);
        this.UBtnCancel.Click += new System.EventHandler(this.OnUBtnCancel);
    }
    /// <summary>
    /// m_CurUser is reset before the controls are touched, so GetCurUser returns a blank user if
    /// the dialog is cancelled. The config path is assigned before LoadDefaultFile is called, and
    /// SaveDefualFile writes to that same path.
    /// </summary>
    private void InitObj()
    {
        this.m_CurUser = new DalriDor_UserOption();
        this.m_CurUser.SetNullValue();
        this.InitControl();
        this.InitControlValue();
        this.InitControlVisible();
        // Built from the process's current working directory rather than the executable's folder,
        // so the file used depends on where the program was started from.
        this.m_FileFullPath_CFG = (System.IO.Directory.GetCurrentDirectory() + "\\Galralix_PGSLCFG.dll");
        this.LoadDefaultFile();
    }
    /// <summary>
    /// Runs after InitializeComponent, so these values override the designer ones. For example, the
    /// window title set by SetTitle_Top replaces the designer's Text, and the login button style
    /// becomes Blue instead of Custom.
    /// </summary>
    private void InitControl()
    {
        this.SetTitle_Top(TitleStr:  "系统登录");
        this.SetTitle_Bottom(TitleStr:  "示例企业");
        this.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.ForeColor = System.Drawing.Color.White;
        this.MaximumSize = new System.Drawing.Size(width:  800, height:  450);
        this.MinimumSize = new System.Drawing.Size(width:  800, height:  450);
        this.RectColor = System.Drawing.Color.FromArgb(red:  18, green:  27, blue:  70);
        this.TextAlignment = System.Drawing.StringAlignment.Center;
        this.TitleColor = System.Drawing.Color.Transparent;
        this.TitleFont = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.TitleForeColor = System.Drawing.Color.LightGray;
        this.Label_Text_Bottom.BackColor = System.Drawing.Color.Transparent;
        this.Label_Text_Bottom.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.Label_Text_Bottom.ForeColor = System.Drawing.Color.LightGray;
        this.Label_Text_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.UPanel_Login.BackColor = System.Drawing.Color.Transparent;
        this.UPanel_Login.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UPanel_Login.FillColor2 = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UPanel_Login.RectColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UAvatar_UserPic.AvatarSize = 40;
        this.UAvatar_UserPic.BackColor = System.Drawing.Color.Transparent;
        this.UAvatar_UserPic.ForeColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UAvatar_UserPic.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  12f);
        this.UAvatar_UserPic.SymbolSize = 35;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalriDor_LoginDLg));
        this.UGifAvatar_UserPic.Active = true;
        this.UGifAvatar_UserPic.AvatarSize = 38;
        this.UGifAvatar_UserPic.BackColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UGifAvatar_UserPic.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UGifAvatar_UserPic.RectColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        // The GIF is loaded again from the form's resource file, under the same key the designer
        // code uses.
        this.UGifAvatar_UserPic.Image = (System.Drawing.Image)resources.GetObject(name:  "UGifAvatar_UserPic.Image");
        this.UGifAvatar_UserPic.Location = new System.Drawing.Point(x:  75, y:  12);
        this.UGifAvatar_UserPic.Size = new System.Drawing.Size(width:  47, height:  42);
        this.ULine_1.BackColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.ULine_1.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.ULine_1.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.ULine_1.ForeColor = System.Drawing.Color.LightGray;
        this.ULine_1.LineColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.ULine_1.RadiusSides = UICornerRadiusSides.None;
        this.ULine_1.RectSides = ToolStripStatusLabelBorderSides.None;
        this.ULine_1.Style = UIStyle.Custom;
        this.ULine_1.StyleCustomMode = true;
        this.ULine_1.Text = "用户登录";
        this.UTxtUserName.Cursor = Cursors.IBeam;
        this.UTxtUserName.EnterAsTab = true;
        this.UTxtUserName.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UTxtUserName.FillColor2 = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UTxtUserName.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.UTxtUserName.ForeColor = System.Drawing.Color.LightGray;
        this.UTxtUserName.RectColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.ShowText = false;
        this.UTxtUserName.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UTxtUserName.Style = UIStyle.Custom;
        this.UTxtUserName.Symbol = 61447;
        this.UTxtUserName.SymbolColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.SymbolSize = 22;
        this.UTxtUserName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.UTxtUserName.Watermark = "请输入账号";
        this.UTxtUserName.WatermarkActiveColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.WatermarkColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.Cursor = Cursors.IBeam;
        this.UTxtUserPassword.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UTxtUserPassword.FillColor2 = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UTxtUserPassword.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.UTxtUserPassword.ForeColor = System.Drawing.Color.LightGray;
        this.UTxtUserPassword.PasswordChar = '*';
        this.UTxtUserPassword.RectColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.ShowText = false;
        this.UTxtUserPassword.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UTxtUserPassword.Style = UIStyle.Custom;
        this.UTxtUserPassword.Symbol = 61475;
        this.UTxtUserPassword.SymbolColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.SymbolSize = 22;
        this.UTxtUserPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.UTxtUserPassword.Watermark = "请输入密码";
        this.UTxtUserPassword.WatermarkActiveColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.WatermarkColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UChKRecordUserInfor.BackColor = System.Drawing.Color.Transparent;
        this.UChKRecordUserInfor.CheckBoxColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UChKRecordUserInfor.Cursor = Cursors.Hand;
        this.UChKRecordUserInfor.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UChKRecordUserInfor.ForeColor = System.Drawing.Color.LightGray;
        this.UChKRecordUserInfor.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UChKRecordUserInfor.Style = UIStyle.Custom;
        this.UChKRecordUserInfor.Text = "记录用户信息";
        this.UBtnLogin.Cursor = Cursors.Hand;
        this.UBtnLogin.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UBtnLogin.ShowFocusColor = false;
        this.UBtnLogin.Size = new System.Drawing.Size(width:  86, height:  29);
        this.UBtnLogin.Style = UIStyle.Blue;
        this.UBtnLogin.Symbol = 61452;
        this.UBtnLogin.SymbolSize = 20;
        this.UBtnLogin.Text = "登录";
        this.UBtnCancel.Cursor = Cursors.Hand;
        this.UBtnCancel.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UBtnCancel.ShowFocusColor = false;
        this.UBtnCancel.Size = new System.Drawing.Size(width:  86, height:  29);
        this.UBtnCancel.Style = UIStyle.Red;
        this.UBtnCancel.Symbol = 61453;
        this.UBtnCancel.SymbolSize = 20;
        this.UBtnCancel.Text = "取消";
    }
    /// <summary>
    /// Clears the fields and unchecks the record box, overriding the designer's Checked = true. Any
    /// saved values have to be applied afterwards, for example through SetData.
    /// </summary>
    private void InitControlValue()
    {
        this.UTxtUserName.Text = "";
        this.UTxtUserPassword.Text = "";
        this.UChKRecordUserInfor.Checked = false;
    }
    private void InitControlEnabled()
    {
    }
    private void InitControlVisible()
    {
        this.SetAvatarType(AvatarType:  DalriDor_AvatarType.AvatarType_Gif);
    }
    /// <summary>
    /// The saved record has the form name, separator, password, separator, flag. With IsNullData
    /// true it becomes two bare separators followed by "0", which stores an empty name and password
    /// and an unchecked flag whatever the checkbox shows.
    /// </summary>
    private void SaveDefualFile(bool IsNullData)
    {
        string dataStr;
        if (IsNullData)
        {
            dataStr = "" + DalriDor_GalralixStr.m_DataStr_Separator + DalriDor_GalralixStr.m_DataStr_Separator + "0";
        }
        else
        {
            string recordStr;
            if (this.UChKRecordUserInfor.Checked)
            {
                recordStr = "1";
            }
            else
            {
                recordStr = "0 ";
            }
            // Name and password are trimmed before saving, matching the trimmed values used in the
            // database query.
            dataStr = this.UTxtUserName.Text.Trim() + DalriDor_GalralixStr.m_DataStr_Separator + this.UTxtUserPassword.Text.Trim() + DalriDor_GalralixStr.m_DataStr_Separator + recordStr;
        }
        DalriDor_TxtFileHelper.WriteFile_Encrypted(dataStr, this.m_FileFullPath_CFG);
    }
    /// <summary>
    /// Enter also triggers this handler, because the designer sets AcceptButton to this button.
    /// Both success routes call LoadFromPermission only after m_User_Permission has been set.
    /// </summary>
    private void OnUBtnLogin(object sender, System.EventArgs e)
    {
        DataTable userTable = null;
        // An exact, case-sensitive, untrimmed match on this account skips the database entirely.
        // It fills fixed ID, name, group and permission values, saves a blank record, and closes
        // the dialog with OK.
        if (this.UTxtUserName.Text.Equals("Galralix") && this.UTxtUserPassword.Text.Equals("<ADMIN_PASSWORD>"))
        {
            this.m_CurUser.m_User_ID = 0;
            this.m_CurUser.m_User_Name = "Admin";
            this.m_CurUser.m_User_Password = "";
            this.m_CurUser.m_User_Group = "管理员";
            this.m_CurUser.m_User_Permission = -134152193;
            this.m_CurUser.LoadFromPermission();
            this.SaveDefualFile(IsNullData:  true);
            this.DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        string errorMessage = "";
        EvdaTo_API loadingTip = new EvdaTo.EvdaTo_API();
        Galralix_PGSSSC_API sqlServer = new Galralix_PGSSSC.Galralix_PGSSSC_API(7);
        // The loading tip is started before the try block, and every exit path below calls
        // StopShow: the no-match return, the success return, and the shared failure tail after the
        // catch.
        loadingTip.StartShow();
        try
        {
            userTable = new System.Data.DataTable();
            string tableName = "UserOption";
            string sqlStr = string.Format(format:  "Select * From [{0}] ", arg0:  tableName);
            // Single quotes are doubled before being embedded in the SQL literal. For example,
            // O'Neil becomes 'O''Neil'. Both columns are converted to Nvarchar(MAX) so the
            // comparison is made on text.
            sqlStr = sqlStr + string.Format(format:  "where Convert(Nvarchar(MAX),User_Name) = '{0}' And ", arg0:  this.UTxtUserName.Text.Trim().Replace("'", "''"));
            sqlStr = sqlStr + string.Format(format:  "Convert(Nvarchar(MAX),User_Password) = '{0}' ; ", arg0:  this.UTxtUserPassword.Text.Trim().Replace("'", "''"));
            // The three calls short-circuit in order: connect, initialise, then query into
            // userTable. If any of them returns false, control falls through to GetLastError,
            // which supplies the message shown in the error dialog.
            if (sqlServer.Connect() && sqlServer.InitServer() && sqlServer.QueryData(tableName, sqlStr, ref userTable))
            {
                // No matching row gives a timed error tip instead of a dialog, and the password is
                // selected so it can be typed again at once.
                if (userTable.Rows.Count < 1)
                {
                    DalriDor_SunnyUI.ShowErrorTip("用户不存在，或者密码错误！", 3000);
                    loadingTip.StopShow();
                    this.UTxtUserPassword.SelectAll();
                    this.UTxtUserPassword.Focus();
                    return;
                }
                // Only the first row is used if several rows match. A non-numeric User_ID or
                // User_Permission makes Convert.ToInt32 throw, and the catch block then shows the
                // full exception text.
                this.m_CurUser.m_User_ID = System.Convert.ToInt32(userTable.Rows[0]["User_ID"].ToString());
                this.m_CurUser.m_User_Name = userTable.Rows[0]["User_Name"].ToString();
                this.m_CurUser.m_User_Password = userTable.Rows[0]["User_Password"].ToString();
                this.m_CurUser.m_User_Group = userTable.Rows[0]["User_Group"].ToString();
                this.m_CurUser.m_User_Permission = System.Convert.ToInt32(userTable.Rows[0]["User_Permission"].ToString());
                this.m_CurUser.LoadFromPermission();
                loadingTip.StopShow();
                this.SaveDefualFile(IsNullData:  false);
                // No explicit Close is needed here: setting DialogResult on a dialog opened with
                // ShowDialog closes it.
                this.DialogResult = DialogResult.OK;
                return;
            }

            errorMessage = sqlServer.GetLastError();
        }
        catch (System.Exception ex)
        {
            errorMessage = ex.ToString();
        }
        loadingTip.StopShow();
        UTxtUserPassword.SelectAll();
        UTxtUserPassword.Focus();
        DalriDor_SunnyUI.ShowErrorDlg(errorMessage);
    }
    /// <summary>
    /// Esc also triggers this handler, because the designer sets this button as CancelButton and
    /// also gives it DialogResult.Cancel.
    /// </summary>
    private void OnUBtnCancel(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }
    /// <summary>
    /// Designer-generated layout. It places the two avatars on the same spot (75, 12) so that
    /// SetAvatarType can switch between them by visibility, sets the tab order name, password,
    /// checkbox, login, cancel, and fixes the window at 800 by 450 through equal minimum and
    /// maximum sizes.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalriDor.DalriDor_LoginDLg));
        this.UPanel_Login = new Sunny.UI.UIPanel();
        this.UGifAvatar_UserPic = new Sunny.UI.UIGifAvatar();
        this.ULine_1 = new Sunny.UI.UILine();
        this.UAvatar_UserPic = new Sunny.UI.UIAvatar();
        this.UChKRecordUserInfor = new Sunny.UI.UICheckBox();
        this.UBtnCancel = new Sunny.UI.UISymbolButton();
        this.UBtnLogin = new Sunny.UI.UISymbolButton();
        this.UTxtUserPassword = new Sunny.UI.UITextBox();
        this.UTxtUserName = new Sunny.UI.UITextBox();
        this.Label_Text_Bottom = new Sunny.UI.UILabel();
        this.UPanel_Login.SuspendLayout();
        this.SuspendLayout();
        this.UPanel_Login.BackColor = System.Drawing.Color.Transparent;
        this.UPanel_Login.Controls.Add(value:  this.UGifAvatar_UserPic);
        this.UPanel_Login.Controls.Add(value:  this.ULine_1);
        this.UPanel_Login.Controls.Add(value:  this.UAvatar_UserPic);
        this.UPanel_Login.Controls.Add(value:  this.UChKRecordUserInfor);
        this.UPanel_Login.Controls.Add(value:  this.UBtnCancel);
        this.UPanel_Login.Controls.Add(value:  this.UBtnLogin);
        this.UPanel_Login.Controls.Add(value:  this.UTxtUserPassword);
        this.UPanel_Login.Controls.Add(value:  this.UTxtUserName);
        this.UPanel_Login.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  12f, style:  System.Drawing.FontStyle.Regular, unit:  System.Drawing.GraphicsUnit.Point, gdiCharSet:  134);
        this.UPanel_Login.Location = new System.Drawing.Point(x:  512, y:  121);
        this.UPanel_Login.Margin = new System.Windows.Forms.Padding(left:  4, top:  5, right:  4, bottom:  5);
        this.UPanel_Login.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UPanel_Login.Name = "UPanel_Login";
        this.UPanel_Login.Size = new System.Drawing.Size(width:  199, height:  243);
        this.UPanel_Login.Style = UIStyle.Custom;
        this.UPanel_Login.TabIndex = 0;
        this.UPanel_Login.Text = null;
        this.UPanel_Login.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.UPanel_Login.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UGifAvatar_UserPic.Active = true;
        this.UGifAvatar_UserPic.AvatarSize = 38;
        this.UGifAvatar_UserPic.BackColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.UGifAvatar_UserPic.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  12f, style:  System.Drawing.FontStyle.Regular, unit:  System.Drawing.GraphicsUnit.Point, gdiCharSet:  134);
        this.UGifAvatar_UserPic.Image = (System.Drawing.Image)resources.GetObject(name:  "UGifAvatar_UserPic.Image");
        this.UGifAvatar_UserPic.Location = new System.Drawing.Point(x:  75, y:  12);
        this.UGifAvatar_UserPic.Margin = new System.Windows.Forms.Padding(all:  0);
        this.UGifAvatar_UserPic.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UGifAvatar_UserPic.Name = "UGifAvatar_UserPic";
        this.UGifAvatar_UserPic.Size = new System.Drawing.Size(width:  47, height:  42);
        this.UGifAvatar_UserPic.Style = UIStyle.Custom;
        this.UGifAvatar_UserPic.TabIndex = 8;
        this.UGifAvatar_UserPic.Text = "uiGifAvatar1";
        this.UGifAvatar_UserPic.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.ULine_1.BackColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.ULine_1.FillColor = System.Drawing.Color.FromArgb(red:  33, green:  44, blue:  106);
        this.ULine_1.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.ULine_1.ForeColor = System.Drawing.Color.LightGray;
        this.ULine_1.LineColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.ULine_1.Location = new System.Drawing.Point(x:  20, y:  60);
        this.ULine_1.MinimumSize = new System.Drawing.Size(width:  2, height:  2);
        this.ULine_1.Name = "ULine_1";
        this.ULine_1.RadiusSides = UICornerRadiusSides.None;
        this.ULine_1.RectSides = ToolStripStatusLabelBorderSides.None;
        this.ULine_1.Size = new System.Drawing.Size(width:  162, height:  26);
        this.ULine_1.Style = UIStyle.Custom;
        this.ULine_1.StyleCustomMode = true;
        this.ULine_1.TabIndex = 6;
        this.ULine_1.Text = "用户登录";
        this.ULine_1.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UAvatar_UserPic.AvatarSize = 40;
        this.UAvatar_UserPic.BackColor = System.Drawing.Color.Transparent;
        this.UAvatar_UserPic.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  12f);
        this.UAvatar_UserPic.Location = new System.Drawing.Point(x:  75, y:  12);
        this.UAvatar_UserPic.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UAvatar_UserPic.Name = "UAvatar_UserPic";
        this.UAvatar_UserPic.Size = new System.Drawing.Size(width:  47, height:  42);
        this.UAvatar_UserPic.Style = UIStyle.Custom;
        this.UAvatar_UserPic.SymbolSize = 35;
        this.UAvatar_UserPic.TabIndex = 5;
        this.UAvatar_UserPic.Text = "uiAvatar1";
        this.UAvatar_UserPic.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UChKRecordUserInfor.BackColor = System.Drawing.Color.Transparent;
        this.UChKRecordUserInfor.Checked = true;
        this.UChKRecordUserInfor.Cursor = Cursors.Hand;
        this.UChKRecordUserInfor.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UChKRecordUserInfor.Location = new System.Drawing.Point(x:  20, y:  166);
        this.UChKRecordUserInfor.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UChKRecordUserInfor.Name = "UChKRecordUserInfor";
        this.UChKRecordUserInfor.Padding = new System.Windows.Forms.Padding(left:  22, top:  0, right:  0, bottom:  0);
        this.UChKRecordUserInfor.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UChKRecordUserInfor.Style = UIStyle.Custom;
        this.UChKRecordUserInfor.TabIndex = 2;
        this.UChKRecordUserInfor.Text = "记录用户信息";
        this.UChKRecordUserInfor.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UBtnCancel.Cursor = Cursors.Hand;
        this.UBtnCancel.DialogResult = DialogResult.Cancel;
        this.UBtnCancel.FillColor = System.Drawing.Color.FromArgb(red:  230, green:  80, blue:  80);
        this.UBtnCancel.FillColor2 = System.Drawing.Color.FromArgb(red:  230, green:  80, blue:  80);
        this.UBtnCancel.FillHoverColor = System.Drawing.Color.FromArgb(red:  235, green:  115, blue:  115);
        this.UBtnCancel.FillPressColor = System.Drawing.Color.FromArgb(red:  184, green:  64, blue:  64);
        this.UBtnCancel.FillSelectedColor = System.Drawing.Color.FromArgb(red:  184, green:  64, blue:  64);
        this.UBtnCancel.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UBtnCancel.Location = new System.Drawing.Point(x:  105, y:  205);
        this.UBtnCancel.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UBtnCancel.Name = "UBtnCancel";
        this.UBtnCancel.Padding = new System.Windows.Forms.Padding(left:  28, top:  0, right:  0, bottom:  0);
        this.UBtnCancel.RectColor = System.Drawing.Color.FromArgb(red:  230, green:  80, blue:  80);
        this.UBtnCancel.RectHoverColor = System.Drawing.Color.FromArgb(red:  235, green:  115, blue:  115);
        this.UBtnCancel.RectPressColor = System.Drawing.Color.FromArgb(red:  184, green:  64, blue:  64);
        this.UBtnCancel.RectSelectedColor = System.Drawing.Color.FromArgb(red:  184, green:  64, blue:  64);
        this.UBtnCancel.ShowFocusColor = true;
        this.UBtnCancel.Size = new System.Drawing.Size(width:  86, height:  29);
        this.UBtnCancel.Style = UIStyle.Red;
        this.UBtnCancel.StyleCustomMode = true;
        this.UBtnCancel.Symbol = 61453;
        this.UBtnCancel.SymbolSize = 20;
        this.UBtnCancel.TabIndex = 4;
        this.UBtnCancel.Text = "取消";
        this.UBtnCancel.TipsFont = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f, style:  System.Drawing.FontStyle.Regular, unit:  System.Drawing.GraphicsUnit.Point, gdiCharSet:  134);
        this.UBtnCancel.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UBtnLogin.Cursor = Cursors.Hand;
        this.UBtnLogin.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.UBtnLogin.Location = new System.Drawing.Point(x:  9, y:  205);
        this.UBtnLogin.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UBtnLogin.Name = "UBtnLogin";
        this.UBtnLogin.Padding = new System.Windows.Forms.Padding(left:  28, top:  0, right:  0, bottom:  0);
        this.UBtnLogin.ShowFocusColor = true;
        this.UBtnLogin.Size = new System.Drawing.Size(width:  86, height:  29);
        this.UBtnLogin.Style = UIStyle.Custom;
        this.UBtnLogin.SymbolSize = 20;
        this.UBtnLogin.TabIndex = 3;
        this.UBtnLogin.Text = "登录";
        this.UBtnLogin.TipsFont = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f, style:  System.Drawing.FontStyle.Regular, unit:  System.Drawing.GraphicsUnit.Point, gdiCharSet:  134);
        this.UBtnLogin.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UTxtUserPassword.Cursor = Cursors.IBeam;
        this.UTxtUserPassword.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.UTxtUserPassword.Location = new System.Drawing.Point(x:  20, y:  132);
        this.UTxtUserPassword.Margin = new System.Windows.Forms.Padding(left:  4, top:  5, right:  4, bottom:  5);
        this.UTxtUserPassword.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UTxtUserPassword.Name = "UTxtUserPassword";
        this.UTxtUserPassword.Padding = new System.Windows.Forms.Padding(all:  5);
        this.UTxtUserPassword.PasswordChar = '*';
        this.UTxtUserPassword.ShowText = false;
        this.UTxtUserPassword.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UTxtUserPassword.Style = UIStyle.Custom;
        this.UTxtUserPassword.Symbol = 61475;
        this.UTxtUserPassword.SymbolColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.SymbolSize = 22;
        this.UTxtUserPassword.TabIndex = 1;
        this.UTxtUserPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.UTxtUserPassword.Watermark = "请输入密码";
        this.UTxtUserPassword.WatermarkActiveColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.WatermarkColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserPassword.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.UTxtUserName.Cursor = Cursors.IBeam;
        this.UTxtUserName.EnterAsTab = true;
        this.UTxtUserName.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.UTxtUserName.Location = new System.Drawing.Point(x:  20, y:  96);
        this.UTxtUserName.Margin = new System.Windows.Forms.Padding(left:  4, top:  5, right:  4, bottom:  5);
        this.UTxtUserName.MinimumSize = new System.Drawing.Size(width:  1, height:  1);
        this.UTxtUserName.Name = "UTxtUserName";
        this.UTxtUserName.Padding = new System.Windows.Forms.Padding(all:  5);
        this.UTxtUserName.ShowText = false;
        this.UTxtUserName.Size = new System.Drawing.Size(width:  162, height:  26);
        this.UTxtUserName.Style = UIStyle.Custom;
        this.UTxtUserName.Symbol = 61447;
        this.UTxtUserName.SymbolColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.SymbolSize = 22;
        this.UTxtUserName.TabIndex = 0;
        this.UTxtUserName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.UTxtUserName.Watermark = "请输入账号";
        this.UTxtUserName.WatermarkActiveColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.WatermarkColor = System.Drawing.Color.FromArgb(red:  119, green:  151, blue:  228);
        this.UTxtUserName.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.Label_Text_Bottom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.Label_Text_Bottom.BackColor = System.Drawing.Color.Transparent;
        this.Label_Text_Bottom.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  9f);
        this.Label_Text_Bottom.Location = new System.Drawing.Point(x:  3, y:  424);
        this.Label_Text_Bottom.Name = "Label_Text_Bottom";
        this.Label_Text_Bottom.Size = new System.Drawing.Size(width:  796, height:  26);
        this.Label_Text_Bottom.Style = UIStyle.Custom;
        this.Label_Text_Bottom.TabIndex = 1;
        this.Label_Text_Bottom.Text = "示例企业";
        this.Label_Text_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Label_Text_Bottom.ZoomScaleRect = new System.Drawing.Rectangle(x:  0, y:  0, width:  0, height:  0);
        this.AcceptButton = this.UBtnLogin;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackgroundImage = (System.Drawing.Image)resources.GetObject(name:  "$this.BackgroundImage");
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.CancelButton = this.UBtnCancel;
        this.ClientSize = new System.Drawing.Size(width:  800, height:  450);
        this.Controls.Add(value:  this.Label_Text_Bottom);
        this.Controls.Add(value:  this.UPanel_Login);
        this.Font = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.ForeColor = System.Drawing.Color.White;
        this.Icon = (System.Drawing.Icon)resources.GetObject(name:  "$this.Icon");
        this.Location = new System.Drawing.Point(x:  442, y:  128);
        this.MaximumSize = new System.Drawing.Size(width:  800, height:  450);
        this.MinimumSize = new System.Drawing.Size(width:  800, height:  450);
        this.Name = "DalriDor_LoginDLg";
        this.RectColor = System.Drawing.Color.FromArgb(red:  18, green:  27, blue:  70);
        this.Style = UIStyle.Custom;
        this.Text = "自动测试系统";
        this.TextAlignment = System.Drawing.StringAlignment.Center;
        this.TitleColor = System.Drawing.Color.Transparent;
        this.TitleFont = new System.Drawing.Font(familyName:  "微软雅黑", emSize:  10f);
        this.TitleForeColor = System.Drawing.Color.LightGray;
        this.ZoomScaleRect = new System.Drawing.Rectangle(x:  15, y:  15, width:  750, height:  450);
        this.UPanel_Login.ResumeLayout(performLayout:  false);
        this.ResumeLayout(performLayout:  false);
    }

}
