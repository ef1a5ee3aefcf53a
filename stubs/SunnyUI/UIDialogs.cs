// Stand-in for SunnyUI (Sunny.UI): the message dialogs, tips, notifiers and the status and wait forms,
// shown as small WinForms forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A page; the project uses it only to show dialogs, tips and notifiers.</summary>
    public class UIPage : Form
    {
        /// <summary>
        /// The showMask argument is ignored in this stub, here and in the dialog methods below it,
        /// so nothing shades the page behind the dialog. In SunnyUI, a true value covers the parent
        /// form with a translucent mask while the dialog is open.
        /// </summary>
        public bool ShowAskDialog(string title, string msg, UIStyle style, bool showMask) { return UIMessageForm.ShowDialog(title, msg, style, true); }
        public void ShowErrorDialog(string title, string msg, UIStyle style, bool showMask) { UIMessageForm.ShowDialog(title, msg, style, false); }
        public void ShowInfoDialog(string title, string msg, UIStyle style, bool showMask) { UIMessageForm.ShowDialog(title, msg, style, false); }
        public void ShowSuccessDialog(string title, string msg, UIStyle style, bool showMask) { UIMessageForm.ShowDialog(title, msg, style, false); }
        public void ShowWarningDialog(string title, string msg, UIStyle style, bool showMask) { UIMessageForm.ShowDialog(title, msg, style, false); }

        /// <summary>
        /// The floating argument is ignored in this stub, here and in every tip method below, so a
        /// tip stays still where it appears until it closes. In SunnyUI, a floating tip moves
        /// upward as it fades out.
        /// </summary>
        public void ShowErrorTip(string text, int delay, bool floating) { UIMessageTip.ShowError(text, delay, floating, null, true); }
        public void ShowInfoTip(string text, int delay, bool floating) { UIMessageTip.Show(UIStyle.Gray, text, delay, null, true); }
        public void ShowSuccessTip(string text, int delay, bool floating) { UIMessageTip.ShowOk(text, delay, floating, null, true); }
        public void ShowWarningTip(string text, int delay, bool floating) { UIMessageTip.ShowWarning(text, delay, floating, null, true); }

        public void ShowErrorTip(Component controlOrItem, string text, int delay, bool floating) { UIMessageTip.Show(UIStyle.Red, text, delay, CenterOf(controlOrItem), true); }
        public void ShowInfoTip(Component controlOrItem, string text, int delay, bool floating) { UIMessageTip.Show(UIStyle.Gray, text, delay, CenterOf(controlOrItem), true); }
        public void ShowSuccessTip(Component controlOrItem, string text, int delay, bool floating) { UIMessageTip.Show(UIStyle.Green, text, delay, CenterOf(controlOrItem), true); }
        public void ShowWarningTip(Component controlOrItem, string text, int delay, bool floating) { UIMessageTip.Show(UIStyle.Orange, text, delay, CenterOf(controlOrItem), true); }

        public void ShowErrorNotifier(string desc, bool isDialog, int timeout) { UIMessageTip.Notify(UIStyle.Red, desc, isDialog, timeout); }
        public void ShowInfoNotifier(string desc, bool isDialog, int timeout) { UIMessageTip.Notify(UIStyle.Gray, desc, isDialog, timeout); }
        public void ShowSuccessNotifier(string desc, bool isDialog, int timeout) { UIMessageTip.Notify(UIStyle.Green, desc, isDialog, timeout); }
        public void ShowWarningNotifier(string desc, bool isDialog, int timeout) { UIMessageTip.Notify(UIStyle.Orange, desc, isDialog, timeout); }

        /// <summary>Screen centre of a control or of a tool strip item; null (centre of the active form) for others.</summary>
        private static Point? CenterOf(Component controlOrItem)
        {
            if (controlOrItem is Control C && C.IsHandleCreated)
            {
                return C.PointToScreen(new Point(C.Width / 2, C.Height / 2));
            }
            if (controlOrItem is ToolStripItem I && I.Owner != null && I.Owner.IsHandleCreated)
            {
                return I.Owner.PointToScreen(new Point(I.Bounds.X + I.Bounds.Width / 2, I.Bounds.Y + I.Bounds.Height / 2));
            }
            return null;
        }
    }

    /// <summary>Short messages that show for a while and then close by themselves.</summary>
    public static class UIMessageTip
    {
        public static void ShowError(string text, int delay, bool? floating, Point? point, bool centerByPoint) { Show(UIStyle.Red, text, delay, point, centerByPoint); }
        public static void ShowOk(string text, int delay, bool? floating, Point? point, bool centerByPoint) { Show(UIStyle.Green, text, delay, point, centerByPoint); }
        public static void ShowWarning(string text, int delay, bool? floating, Point? point, bool centerByPoint) { Show(UIStyle.Orange, text, delay, point, centerByPoint); }

        /// <summary>Shows the tip at the point (its centre there when centerByPoint), else centred on the active form or screen.</summary>
        internal static void Show(UIStyle style, string text, int delay, Point? point, bool centerByPoint)
        {
            Form F = UIMessageForm.NewPopup(style, text, delay);
            Size S = F.Size;
            Point P;
            if (point.HasValue)
            {
                P = centerByPoint ? new Point(point.Value.X - S.Width / 2, point.Value.Y - S.Height / 2) : point.Value;
            }
            else
            {
                Rectangle R = Form.ActiveForm != null ? Form.ActiveForm.Bounds : Screen.PrimaryScreen.WorkingArea;
                P = new Point(R.X + (R.Width - S.Width) / 2, R.Y + (R.Height - S.Height) / 2);
            }
            F.Location = P;
            F.Show();
        }

        /// <summary>A notifier in the bottom right corner of the screen; modal when isDialog.</summary>
        internal static void Notify(UIStyle style, string desc, bool isDialog, int timeout)
        {
            Form F = UIMessageForm.NewPopup(style, desc, timeout);
            Rectangle R = Screen.PrimaryScreen.WorkingArea;
            F.Location = new Point(R.Right - F.Width - 10, R.Bottom - F.Height - 10);
            if (isDialog)
            {
                F.ShowDialog();
                F.Dispose();
            }
            else
            {
                F.Show();
            }
        }
    }

    /// <summary>A progress form: a description, a bar to the given maximum and the percentage done.</summary>
    public class UIStatusFormService
    {
        private static UIMessageForm m_Form;

        public static void ShowStatusForm(int maximum, string desc, int decimalCount)
        {
            HideStatusForm();
            m_Form = UIMessageForm.NewProgress(desc, maximum, decimalCount);
        }

        public static void HideStatusForm() { UIMessageForm.CloseProgress(ref m_Form); }

        public static void SetDescription(string desc) { m_Form?.Run(F => F.SetDescription(desc)); }

        public static void StepIt() { m_Form?.Run(F => F.StepIt()); }
    }

    /// <summary>A "please wait" form with a description and a running bar.</summary>
    public class UIWaitFormService
    {
        private static UIMessageForm m_Form;

        public static void ShowWaitForm(string desc)
        {
            HideWaitForm();
            m_Form = UIMessageForm.NewProgress(desc, 0, 0);
        }

        public static void HideWaitForm() { UIMessageForm.CloseProgress(ref m_Form); }

        public static void SetDescription(string desc) { m_Form?.Run(F => F.SetDescription(desc)); }
    }

    /// <summary>The one small form behind the dialogs, tips, notifiers and the status and wait forms.</summary>
    internal class UIMessageForm : Form
    {
        private readonly Label m_Label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private ProgressBar m_Bar;
        private Label m_Percent;
        private int m_DecimalCount;

        private UIMessageForm(string title, string text, UIStyle style, int width, int height)
        {
            Text = title;
            m_Label.Text = text;
            BackColor = StyleColor(style);
            ForeColor = Color.White;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 10f);
            ClientSize = new Size(width, height);
            ShowInTaskbar = false;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.Manual;
            Controls.Add(m_Label);
        }

        /// <summary>Popups and the status and wait forms (all borderless) leave the focus where it is.</summary>
        protected override bool ShowWithoutActivation { get { return FormBorderStyle == FormBorderStyle.None; } }

        internal static Color StyleColor(UIStyle style)
        {
            switch (style)
            {
                case UIStyle.Red: return Color.FromArgb(230, 80, 80);
                case UIStyle.Green: return Color.FromArgb(110, 190, 40);
                case UIStyle.Orange: return Color.FromArgb(220, 155, 40);
                case UIStyle.Gray: return Color.FromArgb(140, 140, 140);
                case UIStyle.Purple: return Color.FromArgb(184, 134, 209);
                default: return Color.FromArgb(80, 160, 255);
            }
        }

        /// <summary>A modal message with OK (and Cancel when ask); true when OK was chosen.</summary>
        internal static bool ShowDialog(string title, string msg, UIStyle style, bool ask)
        {
            using (UIMessageForm F = new UIMessageForm(title, msg, style, 380, 170))
            {
                F.FormBorderStyle = FormBorderStyle.FixedDialog;
                F.StartPosition = Form.ActiveForm != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                Button Ok = new Button { Text = UILocalizeHelper.Str("确定", "OK"), DialogResult = DialogResult.OK, AutoSize = true, BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
                F.AcceptButton = Ok;
                F.CancelButton = Ok;
                if (ask)
                {
                    Button Cancel = new Button { Text = UILocalizeHelper.Str("取消", "Cancel"), DialogResult = DialogResult.Cancel, AutoSize = true, BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
                    Buttons.Controls.Add(Cancel);
                    F.CancelButton = Cancel;
                }
                Buttons.Controls.Add(Ok);
                F.Controls.Add(Buttons);
                return F.ShowDialog(Form.ActiveForm) == DialogResult.OK;
            }
        }

        /// <summary>A borderless, topmost popup that closes itself after delay ms (when delay &gt; 0) or on a click.</summary>
        internal static Form NewPopup(UIStyle style, string text, int delay)
        {
            UIMessageForm F = new UIMessageForm("", text, style, 0, 0);
            F.FormBorderStyle = FormBorderStyle.None;
            F.TopMost = true;
            Size S = TextRenderer.MeasureText(text ?? "", F.Font);
            F.ClientSize = new Size(Math.Max(120, S.Width + 40), S.Height + 24);
            F.m_Label.Click += (s, e) => F.Close();
            if (delay > 0)
            {
                Timer T = new Timer { Interval = delay };
                T.Tick += (s, e) => F.Close();
                F.FormClosed += (s, e) => T.Dispose();
                T.Start();
            }
            return F;
        }

        /// <summary>The status form (maximum &gt; 0: bar and percentage) or the wait form (a running bar), shown modeless.</summary>
        internal static UIMessageForm NewProgress(string desc, int maximum, int decimalCount)
        {
            UIMessageForm F = new UIMessageForm("", desc, UIStyle.Blue, 360, 110);
            F.FormBorderStyle = FormBorderStyle.None;
            F.TopMost = true;
            F.StartPosition = FormStartPosition.CenterScreen;
            F.m_DecimalCount = decimalCount;
            F.m_Bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 20, Maximum = Math.Max(1, maximum), Step = 1 };
            if (maximum > 0)
            {
                F.m_Percent = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
                F.Controls.Add(F.m_Percent);
                F.ShowPercent();
            }
            else
            {
                F.m_Bar.Style = ProgressBarStyle.Marquee;
            }
            F.Controls.Add(F.m_Bar);
            F.Show();
            F.Refresh();
            return F;
        }

        internal static void CloseProgress(ref UIMessageForm form)
        {
            form?.Run(F => { F.Close(); F.Dispose(); });
            form = null;
        }

        /// <summary>Runs the change on the form's own thread and repaints, so a busy caller still sees it.</summary>
        internal void Run(Action<UIMessageForm> change)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Run(change)));
                return;
            }
            change(this);
            if (!IsDisposed) Refresh();
        }

        internal void SetDescription(string desc) { m_Label.Text = desc; }

        internal void StepIt()
        {
            m_Bar.PerformStep();
            ShowPercent();
        }

        private void ShowPercent()
        {
            if (m_Percent != null)
            {
                m_Percent.Text = (m_Bar.Value * 100.0 / m_Bar.Maximum).ToString("F" + m_DecimalCount) + "%";
            }
        }
    }
}
