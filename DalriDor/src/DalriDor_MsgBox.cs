/*
 * Shows a modal message dialog: a Windows Forms form with up to four buttons, a message label and
 * an optional picture column. Each Show or Show_ByLastTime call rewrites the title, message,
 * button captions, column layouts, font and height on the same form instance. It then blocks in
 * ShowDialog until a button handler sets DialogResult. The shorter overloads fill in the title
 * "提示信息", an OK button and Chinese captions, then call the full overload. The timed variant also
 * starts a one-second timer whose tick handler counts down in a caption and finally clicks the
 * default button itself. Setter methods change captions, colours, picture size and window chrome,
 * and their changes apply from the next Show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using WelmeVio;
using System.Windows.Forms;
using System.Runtime;

namespace DalriDor
{
    /// <summary>
    /// Button captions live in fields and are copied onto the buttons at every Show call, so
    /// caption setters must be called before Show. The countdown fields are static and are
    /// therefore shared by every instance of this form.
    /// </summary>
    public class DalriDor_MsgBox : Form
    {
        #region 控件

        /// <summary>
        /// Created with the components container, so Dispose releases it together with that
        /// container.
        /// </summary>
        private System.Windows.Forms.ImageList ImageList_Pic;
        /// <summary>
        /// Root layout: row 0 holds TLP_Content and takes the remaining height, and row 1 is a
        /// fixed 48-pixel strip for TLP_Button. AdjustFont sets the font here so the children
        /// inherit it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TLP_All;
        /// <summary>
        /// Five-column strip whose columns and children are rebuilt by every Show call; buttons are
        /// only ever placed in column 1 or 3.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TLP_Button;
        /// <summary>
        /// Each of the four buttons stops the countdown timer and sets the matching DialogResult
        /// when clicked, which ends ShowDialog.
        /// </summary>
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnYes;
        private System.Windows.Forms.Button BtnNo;
        /// <summary>
        /// Columns are a 20-pixel margin, the picture column and a message column that takes the
        /// rest; Show rewrites them according to m_HasTipPic.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TLP_Content;
        /// <summary>
        /// Receives the message text unchanged; its line breaks also drive the height estimate in
        /// GetCount_Lines.
        /// </summary>
        private System.Windows.Forms.Label Label_Msg;
        /// <summary>
        /// Its Width, as set by SetPicSize, becomes the picture column width plus 6 pixels when the
        /// picture is shown.
        /// </summary>
        private System.Windows.Forms.PictureBox PicBox_Icon;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region 自定义数据

        /// <summary>
        /// 按钮Yes中文文本
        /// </summary>
        private string m_BtnText_Chinese_Yes;

        /// <summary>
        /// 按钮No中文文本
        /// </summary>
        private string m_BtnText_Chinese_No;
        /// <summary>
        /// 按钮OK中文文本
        /// </summary>
        private string m_BtnText_Chinese_OK;
        /// <summary>
        /// 按钮Cancel中文文本
        /// </summary>
        private string m_BtnText_Chinese_Cancel;

        /// <summary>
        /// 按钮Yes英文文本
        /// </summary>
        private string m_BtnText_English_Yes;

        /// <summary>
        /// 按钮No英文文本
        /// </summary>
        private string m_BtnText_English_No;
        /// <summary>
        /// 按钮OK英文文本
        /// </summary>
        private string m_BtnText_English_OK;
        /// <summary>
        /// 按钮Cancel英文文本
        /// </summary>
        private string m_BtnText_English_Cancel;

        /// <summary>
        /// 信息框是否包含了提示图片
        /// </summary>
        private bool m_HasTipPic;

        /// <summary>
        /// 信息框显示一段时间的时间控制器对象
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_SetBtnText;
        /// <summary>
        /// 信息框显示的时间
        /// </summary>
        private static int m_ShowLastTime;
        /// <summary>
        /// 需要更改显示的按钮名称
        /// </summary>
        private static Button m_Btn_ToSetText;
        /// <summary>
        /// 需要更改的按钮的默认显示的文本
        /// </summary>
        private static string m_BtnStr_ToSetText;
        #endregion


        #region 自定义方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public DalriDor_MsgBox()
        {
            // The flag stays false if any initialization step throws, so the finally block
            // disposes the half-built form; the exception still reaches the caller.
            bool SucceededInInit = false;

            try
            {
                // InitializeComponent must run first because InitEvent hooks the buttons it
                // creates and InitObj reads BtnYes.
                InitializeComponent();

                InitEvent();

                InitObj();

                SucceededInInit = true;
            }
            finally
            {
                if (!SucceededInInit)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// 信息框显示之前的一些初始化工作，显示信息框
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <param name="BtnType">需要显示的按钮类型</param>
        /// <param name="BtnLanType">按钮显示的语言类型</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show(string MsgStr, string TitleStr, int BtnType, int BtnLanType)
        {
            #region 初始化显示

            #region 1.1信息框标题信息
            // Title, captions, both column layouts and the font are reset below on every call, so
            // the same form can be shown repeatedly with different settings.
            this.Text = TitleStr;
            #endregion 信息框标题信息End

            #region 1.2文本显示信息
            this.Label_Msg.Text = MsgStr;
            #endregion 文本显示信息End

            #region 1.3按钮显示语言
            // Any value other than the English constant, including unknown ones, selects the
            // Chinese captions.
            if (BtnLanType == DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_English)
            {
                this.BtnYes.Text = this.m_BtnText_English_Yes;
                this.BtnNo.Text = this.m_BtnText_English_No;
                this.BtnOK.Text = this.m_BtnText_English_OK;
                this.BtnCancel.Text = this.m_BtnText_English_Cancel;
            }
            else
            {
                this.BtnYes.Text = this.m_BtnText_Chinese_Yes;
                this.BtnNo.Text = this.m_BtnText_Chinese_No;
                this.BtnOK.Text = this.m_BtnText_Chinese_OK;
                this.BtnCancel.Text = this.m_BtnText_Chinese_Cancel;
            }
            #endregion 按钮显示语言End

            #region 1.4是否显示提示图片
            TableLayoutColumnStyleCollection styles;
            // When shown, the picture column is the picture box width plus 6 pixels: with Width 30
            // the columns become 20, 36 and the rest. When hidden it collapses to 0, so the
            // message starts right after the 20-pixel margin.
            if (this.m_HasTipPic)
            {
                this.PicBox_Icon.Visible = true;
                styles = this.TLP_Content.ColumnStyles;
                styles.Clear();
                styles.Add(new ColumnStyle(SizeType.Absolute, 20F));
                styles.Add(new ColumnStyle(SizeType.Absolute, Convert.ToSingle(this.PicBox_Icon.Width + 6)));
                styles.Add(new ColumnStyle(SizeType.Percent, 100F));
                this.TLP_Content.ColumnCount = styles.Count;
            }
            else
            {
                this.PicBox_Icon.Visible = false;
                styles = this.TLP_Content.ColumnStyles;
                styles.Clear();
                styles.Add(new ColumnStyle(SizeType.Absolute, 20F));
                styles.Add(new ColumnStyle(SizeType.Absolute, 0F));
                styles.Add(new ColumnStyle(SizeType.Percent, 100F));
                this.TLP_Content.ColumnCount = styles.Count;
            }
            #endregion 是否显示提示图片End

            #region 1.5按钮布局
            //隐藏所有按钮
            this.BtnYes.Visible = false;
            // All four buttons are hidden and the strip is emptied, so that only the buttons
            // chosen below remain from any earlier Show.
            this.BtnNo.Visible = false;
            this.BtnOK.Visible = false;
            this.BtnCancel.Visible = false;

            //清空按钮布局
            this.TLP_Button.Controls.Clear();

            //重新设置布局
            styles = this.TLP_Button.ColumnStyles;
            styles.Clear();
            // Two fixed 80-pixel button slots sit in columns 1 and 3, with the remaining width
            // split 35/30/35 around them. A single OK button takes the right-hand slot.
            styles.Add(new ColumnStyle(SizeType.Percent, 35F));
            styles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            styles.Add(new ColumnStyle(SizeType.Percent, 30F));
            styles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            styles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.TLP_Button.ColumnCount = styles.Count;

            // BtnType values other than the three constants leave no button in the strip.
            if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK)
            {
                this.BtnOK.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnOK, 3, 0);
            }
            else if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnOK, 1, 0);
                this.TLP_Button.Controls.Add(this.BtnCancel, 3, 0);
            }
            else if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_YesNo)
            {
                this.BtnYes.Visible = true;
                this.BtnNo.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnYes, 1, 0);
                this.TLP_Button.Controls.Add(this.BtnNo, 3, 0);
            }
            #endregion 按钮布局End

            #region 1.6字体设置
            //字体设置
            AdjustFont(BtnLanType);
            #endregion 字体设置End

            #region 1.7调整信息框的高度
            //计算有效消息行数
            int Count_MsgLines = GetCount_Lines(MsgStr);

            //调整信息框的高度
            AdjustHeight_Form(Count_MsgLines);
            #endregion 调整信息框的高度End

            #endregion 初始化显示End

            #region 2.显示信息框
            // ShowDialog blocks until a button handler sets DialogResult or the window is closed,
            // and returns that result.
            return this.ShowDialog();
            #endregion 显示信息框End
        }
        /// <summary>
        /// 信息框显示之前的一些初始化工作，显示信息框
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <param name="BtnType">需要显示的按钮类型</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show(string MsgStr, string TitleStr, int BtnType)
        {
            // Chinese captions are used when no language is given.
            return this.Show(MsgStr, TitleStr, BtnType, DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese);
        }

        /// <summary>
        /// 信息框显示之前的一些初始化工作，显示信息框
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show(string MsgStr, string TitleStr)
        {
            return this.Show(MsgStr, TitleStr, DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK,
                DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese);
        }

        /// <summary>
        /// 信息框显示之前的一些初始化工作，显示信息框
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show(string MsgStr)
        {
            return this.Show(MsgStr, "提示信息", DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK,
                DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese);
        }

        /// <summary>
        /// 信息框显示一段时间后自动点击指定的按钮关闭，同样用户也可以提前关闭
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <param name="BtnType">需要显示的按钮类型</param>
        /// <param name="BtnLanType">按钮显示的语言类型</param>
        /// <param name="ShowLastTime">信息框显示的时间</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show_ByLastTime(string MsgStr, string TitleStr, int BtnType, int BtnLanType, int ShowLastTime)
        {
            #region 初始化显示

            #region 1.1信息框标题信息
            // Same preparation as Show, plus storing which button the countdown will click and
            // that button's plain caption.
            this.Text = TitleStr;
            #endregion 信息框标题信息End

            #region 1.2文本显示信息
            this.Label_Msg.Text = MsgStr;
            #endregion 文本显示信息End

            #region 1.3按钮显示语言
            if (BtnLanType == DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_English)
            {
                this.BtnYes.Text = this.m_BtnText_English_Yes;
                this.BtnNo.Text = this.m_BtnText_English_No;
                this.BtnOK.Text = this.m_BtnText_English_OK;
                this.BtnCancel.Text = this.m_BtnText_English_Cancel;
            }
            else
            {
                this.BtnYes.Text = this.m_BtnText_Chinese_Yes;
                this.BtnNo.Text = this.m_BtnText_Chinese_No;
                this.BtnOK.Text = this.m_BtnText_Chinese_OK;
                this.BtnCancel.Text = this.m_BtnText_Chinese_Cancel;
            }
            #endregion 按钮显示语言End

            #region 1.4是否显示提示图片
            TableLayoutColumnStyleCollection styles;
            if (this.m_HasTipPic)
            {
                this.PicBox_Icon.Visible = true;
                styles = this.TLP_Content.ColumnStyles;
                styles.Clear();
                styles.Add(new ColumnStyle(SizeType.Absolute, 20F));
                styles.Add(new ColumnStyle(SizeType.Absolute, Convert.ToSingle(this.PicBox_Icon.Width + 6)));
                styles.Add(new ColumnStyle(SizeType.Percent, 100F));
                this.TLP_Content.ColumnCount = styles.Count;
            }
            else
            {
                this.PicBox_Icon.Visible = false;
                styles = this.TLP_Content.ColumnStyles;
                styles.Clear();
                styles.Add(new ColumnStyle(SizeType.Absolute, 20F));
                styles.Add(new ColumnStyle(SizeType.Absolute, 0F));
                styles.Add(new ColumnStyle(SizeType.Percent, 100F));
                this.TLP_Content.ColumnCount = styles.Count;
            }
            #endregion 是否显示提示图片End

            #region 1.5按钮布局
            //隐藏所有按钮
            this.BtnYes.Visible = false;
            this.BtnNo.Visible = false;
            this.BtnOK.Visible = false;
            this.BtnCancel.Visible = false;

            //清空按钮布局
            this.TLP_Button.Controls.Clear();

            //重新设置布局
            styles = this.TLP_Button.ColumnStyles;
            styles.Clear();
            styles.Add(new ColumnStyle(SizeType.Percent, 35F));
            styles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            styles.Add(new ColumnStyle(SizeType.Percent, 30F));
            styles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            styles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.TLP_Button.ColumnCount = styles.Count;

            if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK)
            {
                this.BtnOK.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnOK, 3, 0);
                // OK is the auto-click target for both OK and OKCancel. The stored caption is the
                // text already chosen for the language above, and the countdown suffix is appended
                // to it.
                m_Btn_ToSetText = this.BtnOK;
                m_BtnStr_ToSetText = this.BtnOK.Text;
            }
            else if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnOK, 1, 0);
                this.TLP_Button.Controls.Add(this.BtnCancel, 3, 0);
                m_Btn_ToSetText = this.BtnOK;
                m_BtnStr_ToSetText = this.BtnOK.Text;
            }
            else if (BtnType == DalriDor_MsgBoxBtnType.MsgBoxBtnType_YesNo)
            {
                this.BtnYes.Visible = true;
                this.BtnNo.Visible = true;
                this.TLP_Button.Controls.Add(this.BtnYes, 1, 0);
                this.TLP_Button.Controls.Add(this.BtnNo, 3, 0);
                // For YesNo the countdown clicks Yes. For an unknown BtnType these static fields
                // keep whatever an earlier call or the constructor stored.
                m_Btn_ToSetText = this.BtnYes;
                m_BtnStr_ToSetText = this.BtnYes.Text;
            }
            #endregion 按钮布局End

            #region 1.6字体设置
            //字体设置
            AdjustFont(BtnLanType);
            #endregion 字体设置End

            #region 1.7调整信息框的高度
            //计算有效消息行数
            int Count_MsgLines = GetCount_Lines(MsgStr);

            //调整信息框的高度
            AdjustHeight_Form(Count_MsgLines);
            #endregion 调整信息框的高度End

            #region 1.8信息框显示的时间控制
            // Stopping before starting restarts the one-second interval, so the first tick comes a
            // full second after this point even if the timer was already running.
            m_ShowLastTime = ShowLastTime;
            m_Timer_SetBtnText.Stop();
            m_Timer_SetBtnText.Start();
            #endregion 信息框显示的时间控制End

            #endregion 初始化显示End

            #region 2.显示信息框
            // The timer ticks on the UI thread during the modal message loop, which is how the
            // countdown runs while ShowDialog blocks.
            return this.ShowDialog();
            #endregion 显示信息框End
        }
        /// <summary>
        /// 信息框显示一段时间后自动点击指定的按钮关闭，同样用户也可以提前关闭
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <param name="BtnType">需要显示的按钮类型</param>
        /// <param name="ShowLastTime">信息框显示的时间</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show_ByLastTime(string MsgStr, string TitleStr, int BtnType, int ShowLastTime)
        {
            return this.Show_ByLastTime(MsgStr, TitleStr, BtnType,
                DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese, ShowLastTime);
        }

        /// <summary>
        /// 信息框显示一段时间后自动点击指定的按钮关闭，同样用户也可以提前关闭
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="TitleStr">信息框标题</param>
        /// <param name="ShowLastTime">信息框显示的时间</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show_ByLastTime(string MsgStr, string TitleStr, int ShowLastTime)
        {
            return this.Show_ByLastTime(MsgStr, TitleStr, DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK,
                DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese, ShowLastTime);
        }

        /// <summary>
        /// 信息框显示一段时间后自动点击指定的按钮关闭，同样用户也可以提前关闭
        /// </summary>
        /// <param name="MsgStr">需要显示的信息内容</param>
        /// <param name="ShowLastTime">信息框显示的时间</param>
        /// <returns>返回对应的按钮返回值</returns>
        public DialogResult Show_ByLastTime(string MsgStr, int ShowLastTime)
        {
            return this.Show_ByLastTime(MsgStr, "提示信息", DalriDor_MsgBoxBtnType.MsgBoxBtnType_OK,
                DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese, ShowLastTime);
        }

        /// <summary>
        /// 控制按钮文本更改，使其显示正常
        /// </summary>
        public void OnTimer_SetBtnText(object sender, EventArgs e)
        {
            //关闭对应Timer
            m_Timer_SetBtnText.Stop();

            // Trace with ShowLastTime 3: ticks at 1, 2 and 3 seconds show (2S), (1S) and (0S). The
            // fourth tick finds 0, restores the plain caption and clicks, so the box closes after
            // about ShowLastTime + 1 seconds. Zero or negative values click on the first tick.
            if (m_ShowLastTime <= 0)
            {
                // Restoring the caption first removes the countdown suffix before the click
                // handler runs.
                m_Btn_ToSetText.Text = m_BtnStr_ToSetText;

                //按钮点击操作
                m_Btn_ToSetText.PerformClick();
            }
            else
            {
                // The timer was stopped on entry and is restarted only on this branch, so no
                // further tick arrives once the click happens.
                m_ShowLastTime = m_ShowLastTime - 1;

                //重启该Timer
                m_Timer_SetBtnText.Start();

                // The caption is rebuilt from the stored plain text on each tick, so suffixes
                // never pile up.
                m_Btn_ToSetText.Text = m_BtnStr_ToSetText + string.Format("({0}S)", m_ShowLastTime);
            }
        }

        /// <summary>
        /// 根据英文还是中文调整字体
        /// </summary>
        /// <param name="BtnLanType">文字语言类型</param>
        public void AdjustFont(int BtnLanType)
        {
            //定义英文字体名称
            string EnglishFont = "Arial";

            //定义中文字体名称
            string ChineseFont = "微软雅黑";//还可选字体“宋体”

            // Three outcomes, all 9 point regular: Arial for the English constant, 微软雅黑 for the
            // Chinese constant, and 宋体 for any other value. Setting the font on TLP_All reaches
            // the label and buttons by inheritance, since none of them sets its own font.
            Font CurrentFont;


            if (BtnLanType == DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_English)
            {
                //英文字体
                CurrentFont = new Font(EnglishFont, 9, FontStyle.Regular);
            }
            else if (BtnLanType == DalriDor_MsgBoxBtnLanguageType.MsgBoxBtnLanguageType_Chinese)
            {
                //微软雅黑中文字体
                CurrentFont = new Font(ChineseFont, 9, FontStyle.Regular);
            }
            else
            {
                //宋体
                CurrentFont = new Font("宋体", 9, FontStyle.Regular);
            }

            //重新设置字体大小
            this.TLP_All.Font = CurrentFont;
        }

        /// <summary>
        /// 计算指定字符串占用的行数，至少为1行
        /// </summary>
        /// <param name="DataStr">需要计算的指定字符串</param>
        /// <returns></returns>
        public int GetCount_Lines(string DataStr)
        {
            // Estimates wrapped lines at 22 characters per line: each \r\n-separated segment
            // counts length / 22 rounded up, and an empty segment counts 1. Example: segments of
            // 45, 0 and 5 characters give 3 + 1 + 1 = 5.
            int ResultData = 0;

            // Trim drops leading and trailing blank lines before splitting. Only \r\n splits, so a
            // lone \n stays inside one segment and counts as a character. A null DataStr throws
            // here.
            string[] Arr_DataStr = DataStr.Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < Arr_DataStr.Length; i++)
            {
                if (Arr_DataStr[i].Equals(""))//空字符串
                {
                    ResultData = ResultData + 1;
                }
                else
                {
                    //计算出当前指定用户字符串占用的行数
                    ResultData = (Arr_DataStr[i].Length / 22) + ResultData;
                    // The remainder adds the partial last line: 22 characters give 1 line, 23 give
                    // 2.
                    if (Arr_DataStr[i].Length % 22 != 0)
                    {
                        //有余数的情况额外加一行
                        ResultData = ResultData + 1;
                    }
                }
            }

            if (ResultData == 0)
            {
                ResultData = 1;
            }

            return ResultData;
        }

        /// <summary>
        /// 信息框调整大小
        /// </summary>
        /// <param name="Count_MsgLines">当前信息框显示的信息占用的行数</param>
        public void AdjustHeight_Form(int Count_MsgLines)
        {
            //调整信息框的高度
            if (Count_MsgLines > 4)
            {
                // Up to 4 lines fit the current height. Beyond that, (lines - 3) * 17.5 pixels are
                // added to the current Height. Example: 6 lines give 52.5, which Convert.ToInt32
                // rounds half to even, adding 52.
                this.Height = Convert.ToInt32(((Count_MsgLines - 3) * 17.5)) + this.Height;
            }
        }

        /// <summary>
        /// 设置Yes按钮文本
        /// </summary>
        /// <param name="DataStr">需要设置的文本</param>
        public void SetBtnStr_Yes(string DataStr)
        {
            // Blank or whitespace-only text is ignored and a null argument throws. The text is
            // stored for both languages, so it shows whichever BtnLanType is chosen; it appears
            // only at the next Show, which copies these fields onto the buttons.
            if (!DataStr.Trim().Equals(""))
            {
                this.m_BtnText_Chinese_Yes = DataStr;
                this.m_BtnText_English_Yes = DataStr;
            }
        }

        /// <summary>
        /// 设置No按钮文本
        /// </summary>
        /// <param name="DataStr">需要设置的文本</param>
        public void SetBtnStr_No(string DataStr)
        {
            // Same rules as SetBtnStr_Yes: blank input is ignored and both language fields are
            // overwritten.
            if (!DataStr.Trim().Equals(""))
            {
                this.m_BtnText_Chinese_No = DataStr;
                this.m_BtnText_English_No = DataStr;
            }
        }

        /// <summary>
        /// 设置OK按钮文本
        /// </summary>
        /// <param name="DataStr">需要设置的文本</param>
        public void SetBtnStr_OK(string DataStr)
        {
            // Same rules as SetBtnStr_Yes; this text is also what the countdown appends its
            // seconds to when OK is the target.
            if (!DataStr.Trim().Equals(""))
            {
                this.m_BtnText_Chinese_OK = DataStr;
                this.m_BtnText_English_OK = DataStr;
            }
        }

        /// <summary>
        /// 设置Cancel按钮文本
        /// </summary>
        /// <param name="DataStr">需要设置的文本</param>
        public void SetBtnStr_Cancel(string DataStr)
        {
            // Same rules as SetBtnStr_Yes, applied to the Cancel captions.
            if (!DataStr.Trim().Equals(""))
            {
                this.m_BtnText_Chinese_Cancel = DataStr;
                this.m_BtnText_English_Cancel = DataStr;
            }
        }

        /// <summary>
        /// 设置Yes按钮上显示的文本颜色
        /// </summary>
        /// <param name="TxtColor">需要设置的颜色</param>
        public void SetBtnForeColor_Yes(Color TxtColor)
        {
            // The colour goes straight onto the button and Show never resets it, so it lasts
            // across later Show calls on this instance.
            this.BtnYes.ForeColor = TxtColor;
        }

        /// <summary>
        /// 设置No按钮上显示的文本颜色
        /// </summary>
        /// <param name="TxtColor">需要设置的颜色</param>
        public void SetBtnForeColor_No(Color TxtColor)
        {
            this.BtnNo.ForeColor = TxtColor;
        }

        /// <summary>
        /// 设置OK按钮上显示的文本颜色
        /// </summary>
        /// <param name="TxtColor">需要设置的颜色</param>
        public void SetBtnForeColor_OK(Color TxtColor)
        {
            this.BtnOK.ForeColor = TxtColor;
        }

        /// <summary>
        /// 设置Cancel按钮上显示的文本颜色
        /// </summary>
        /// <param name="TxtColor">需要设置的颜色</param>
        public void SetBtnForeColor_Cancel(Color TxtColor)
        {
            this.BtnCancel.ForeColor = TxtColor;
        }
        /// <summary>
        /// 设置指定提示图片的宽度和高度
        /// </summary>
        /// <param name="PicWidth">图片的宽度</param>
        /// <param name="PicHeight">图片的高度</param>
        public void SetPicSize(int PicWidth, int PicHeight)
        {
            // Sizes of 15 or less in either dimension are ignored and the previous size is kept.
            // The width is read again at Show time to size the picture column.
            if (PicWidth > 15 && PicHeight > 15)
            {
                this.PicBox_Icon.Width = PicWidth;
                this.PicBox_Icon.Height = PicHeight;
            }
        }

        /// <summary>
        /// 设置信息框是否显示图表，设置为true为显示，设置为false为不显示
        /// </summary>
        /// <param name="IsShow"></param>
        public void SetShow_DlgIcon(bool IsShow)
        {
            this.ShowIcon = IsShow;
        }

        /// <summary>
        /// 设置信息框是否关闭、最大化、最小化三个按钮键、并且关闭软件的右键菜单关闭项无效，设置为true关闭三个键有效，
        /// 设置为false关闭三个键无效
        /// </summary>
        /// <param name="IsShow"></param>
        public void SetShow_ControlBox(bool IsShow)
        {
            this.ControlBox = IsShow;
        }

        /// <summary>
        /// 信息框仅在右侧有一个点击键，该键的功能为关闭信息框并恢复操作，与当前对话框的点击关闭的功能一样
        /// </summary>
        /// <param name="IsShow"></param>
        public void SetShow_Btn_OnlyClose(bool IsShow)
        {
            // Maximize and minimize are turned off, so when IsShow is true only the close button
            // remains in the title bar; when false the whole control box is hidden.
            this.ControlBox = IsShow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        /// <summary>
        /// 为C++项目需要添加的函数
        /// </summary>
        /// <returns></returns>
        public static int GetValue_MsgBoxBtnType_YesNo()
        {
            // Returns the YesNo constant through a static method call, without touching any
            // instance.
            return DalriDor_MsgBoxBtnType.MsgBoxBtnType_YesNo;
        }
        #endregion


        #region Method区域
        /// <summary>
        /// 事件注册函数
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(OnLoad);

            // Handlers are attached once per instance here, so repeated Show calls on the same
            // form do not add duplicate subscriptions.
            this.BtnYes.Click += new EventHandler(OnBtnYes);
            this.BtnNo.Click += new EventHandler(OnBtnNo);
            this.BtnOK.Click += new EventHandler(OnBtnOK);
            this.BtnCancel.Click += new EventHandler(OnBtnCancel);
        }

        /// <summary>
        /// 数据初始化函数
        /// </summary>
        private void InitObj()
        {
            // Default captions; the SetBtnStr_ methods overwrite both languages at once.
            this.m_BtnText_Chinese_Yes = "是";
            this.m_BtnText_Chinese_No = "否";
            this.m_BtnText_Chinese_OK = "确定";
            this.m_BtnText_Chinese_Cancel = "取消";

            this.m_BtnText_English_Yes = "Yes";
            this.m_BtnText_English_No = "No";
            this.m_BtnText_English_OK = "OK";
            this.m_BtnText_English_Cancel = "Cancel";

            // Starts false, so Show hides the picture and collapses its column to 0.
            this.m_HasTipPic = false;

            // The static countdown defaults point at this instance's Yes button; Show_ByLastTime
            // overwrites all three before starting the timer.
            m_ShowLastTime = 10;
            m_Btn_ToSetText = this.BtnYes;
            m_BtnStr_ToSetText = this.m_BtnText_Chinese_Yes;
            // Created but not started; only Show_ByLastTime starts it, and each tick runs
            // OnTimer_SetBtnText.
            this.m_Timer_SetBtnText = new Timer();
            this.m_Timer_SetBtnText.Interval = 1000;//每一秒触发一次
            this.m_Timer_SetBtnText.Tick += new EventHandler(OnTimer_SetBtnText);
        }
        #endregion


        #region Event区域
        /// <summary>
        /// 对话框加载过程函数（处理数据显示等信息）
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Yes按钮
        /// </summary>
        private void OnBtnYes(object sender, EventArgs e)
        {
            // Stopping here keeps a pending tick from clicking the default button after the user
            // has chosen. Setting DialogResult on a modal form closes it and becomes the value
            // ShowDialog returns.
            this.m_Timer_SetBtnText.Stop();

            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// No按钮
        /// </summary>
        private void OnBtnNo(object sender, EventArgs e)
        {
            // No is shown only in the YesNo layout and is never the countdown's click target.
            this.m_Timer_SetBtnText.Stop();

            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// OK按钮
        /// </summary>
        private void OnBtnOK(object sender, EventArgs e)
        {
            this.m_Timer_SetBtnText.Stop();

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel按钮
        /// </summary>
        private void OnBtnCancel(object sender, EventArgs e)
        {
            // Cancel is shown only in the OKCancel layout; the countdown always targets OK there,
            // never Cancel.
            this.m_Timer_SetBtnText.Stop();
            
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion


        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list, so disposing it releases those images; base.Dispose
            // then frees the form and its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalriDor_MsgBox));
            this.ImageList_Pic = new System.Windows.Forms.ImageList(this.components);
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_Button = new System.Windows.Forms.TableLayoutPanel();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnYes = new System.Windows.Forms.Button();
            this.BtnNo = new System.Windows.Forms.Button();
            this.TLP_Content = new System.Windows.Forms.TableLayoutPanel();
            this.Label_Msg = new System.Windows.Forms.Label();
            this.PicBox_Icon = new System.Windows.Forms.PictureBox();
            this.TLP_All.SuspendLayout();
            this.TLP_Button.SuspendLayout();
            this.TLP_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList_Pic
            // 
            this.ImageList_Pic.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Pic.ImageStream")));
            this.ImageList_Pic.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList_Pic.Images.SetKeyName(0, "Icos_201842016145395.ico");
            this.ImageList_Pic.Images.SetKeyName(1, "Icos_201842016145394.ico");
            this.ImageList_Pic.Images.SetKeyName(2, "Icos_201842016145380.ico");
            this.ImageList_Pic.Images.SetKeyName(3, "Icos_201842016145377.ico");
            this.ImageList_Pic.Images.SetKeyName(4, "Icos_2018420161453100.ico");
            this.ImageList_Pic.Images.SetKeyName(5, "Icos_2018420161453101.ico");
            this.ImageList_Pic.Images.SetKeyName(6, "Icos_2018420161453103.ico");
            this.ImageList_Pic.Images.SetKeyName(7, "Icos_2018420161453102.ico");
            this.ImageList_Pic.Images.SetKeyName(8, "Icos_2018420161453230.ico");
            this.ImageList_Pic.Images.SetKeyName(9, "Icos_2018420161453231.ico");
            this.ImageList_Pic.Images.SetKeyName(10, "Icos_2018420161453228.ico");
            this.ImageList_Pic.Images.SetKeyName(11, "Icos_2018420161453229.ico");
            this.ImageList_Pic.Images.SetKeyName(12, "Icos_2018420161453208.ico");
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 1;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Controls.Add(this.TLP_Button, 0, 1);
            this.TLP_All.Controls.Add(this.TLP_Content, 0, 0);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TLP_All.Location = new System.Drawing.Point(0, 0);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.RowCount = 2;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.TLP_All.Size = new System.Drawing.Size(340, 138);
            this.TLP_All.TabIndex = 3;
            // 
            // TLP_Button
            // 
            this.TLP_Button.ColumnCount = 5;
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TLP_Button.Controls.Add(this.BtnOK, 2, 0);
            this.TLP_Button.Controls.Add(this.BtnCancel, 3, 0);
            this.TLP_Button.Controls.Add(this.BtnYes, 0, 0);
            this.TLP_Button.Controls.Add(this.BtnNo, 1, 0);
            this.TLP_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Button.Location = new System.Drawing.Point(3, 93);
            this.TLP_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.TLP_Button.Name = "TLP_Button";
            this.TLP_Button.RowCount = 1;
            this.TLP_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Button.Size = new System.Drawing.Size(334, 39);
            this.TLP_Button.TabIndex = 0;
            // 
            // BtnOK
            // 
            this.BtnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnOK.Location = new System.Drawing.Point(135, 3);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(60, 33);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "确定";
            this.BtnOK.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.Location = new System.Drawing.Point(201, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(60, 33);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnYes
            // 
            this.BtnYes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnYes.Location = new System.Drawing.Point(3, 3);
            this.BtnYes.Name = "BtnYes";
            this.BtnYes.Size = new System.Drawing.Size(60, 33);
            this.BtnYes.TabIndex = 2;
            this.BtnYes.Text = "是(Y)";
            this.BtnYes.UseVisualStyleBackColor = true;
            // 
            // BtnNo
            // 
            this.BtnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnNo.Location = new System.Drawing.Point(69, 3);
            this.BtnNo.Name = "BtnNo";
            this.BtnNo.Size = new System.Drawing.Size(60, 33);
            this.BtnNo.TabIndex = 3;
            this.BtnNo.Text = "否(N)";
            this.BtnNo.UseVisualStyleBackColor = true;
            // 
            // TLP_Content
            // 
            this.TLP_Content.ColumnCount = 3;
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Content.Controls.Add(this.Label_Msg, 2, 0);
            this.TLP_Content.Controls.Add(this.PicBox_Icon, 1, 0);
            this.TLP_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Content.Location = new System.Drawing.Point(3, 3);
            this.TLP_Content.Name = "TLP_Content";
            this.TLP_Content.RowCount = 1;
            this.TLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Content.Size = new System.Drawing.Size(334, 84);
            this.TLP_Content.TabIndex = 1;
            // 
            // Label_Msg
            // 
            this.Label_Msg.AutoSize = true;
            this.Label_Msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Msg.Location = new System.Drawing.Point(56, 8);
            this.Label_Msg.Margin = new System.Windows.Forms.Padding(0, 8, 3, 8);
            this.Label_Msg.Name = "Label_Msg";
            this.Label_Msg.Size = new System.Drawing.Size(275, 68);
            this.Label_Msg.TabIndex = 2;
            this.Label_Msg.Text = "11提示信息提示信息提示信息\r\n22提示信息提示信息提示信息\r\n33提示信息提示信息提示信息\r\n44提示信息提示信息提示信息\r\n55提示信息提示信息提示信息\r\n66提示信息提示信息提示信息";
            this.Label_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PicBox_Icon
            // 
            this.PicBox_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicBox_Icon.Location = new System.Drawing.Point(23, 3);
            this.PicBox_Icon.Name = "PicBox_Icon";
            this.PicBox_Icon.Size = new System.Drawing.Size(30, 78);
            this.PicBox_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicBox_Icon.TabIndex = 3;
            this.PicBox_Icon.TabStop = false;
            // 
            // DalriDor_MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 138);
            this.Controls.Add(this.TLP_All);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DalriDor_MsgBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.TLP_All.ResumeLayout(false);
            this.TLP_Button.ResumeLayout(false);
            this.TLP_Content.ResumeLayout(false);
            this.TLP_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Icon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
