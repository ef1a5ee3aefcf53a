// Stand-in for SunnyUI (Sunny.UI): the form base class, the style enums and the language switch the project uses,
// written on top of WinForms from how the project's files use them.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray, Purple }

    public enum UIMenuStyle { Custom }

    public enum UIDropDownStyle { DropDownList }

    public enum UILineDashStyle { Dot }

    [System.Flags]
    public enum UICornerRadiusSides { None = 0 }

    /// <summary>
    /// A borderless form that paints its own title bar, TitleHeight high, as SunnyUI's forms do: Text in TitleFont and
    /// TitleForeColor on TitleColor (the style colour when unset) and a close box at the right. The forms keep their
    /// controls below it with their top padding.
    /// </summary>
    public class UIForm : Form
    {
        public UIForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            TitleHeight = 35;
        }

        private Rectangle CloseBox { get { return new Rectangle(Width - TitleHeight, 0, TitleHeight, TitleHeight); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color Back = TitleColor.IsEmpty ? UIMessageForm.StyleColor(Style) : TitleColor;
            using (SolidBrush B = new SolidBrush(Back))
            {
                e.Graphics.FillRectangle(B, 0, 0, Width, TitleHeight);
            }
            Color Fore = TitleForeColor.IsEmpty ? Color.White : TitleForeColor;
            TextFormatFlags Flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            TextRenderer.DrawText(e.Graphics, Text, TitleFont ?? Font, new Rectangle(8, 0, Width - 8 - TitleHeight, TitleHeight), Fore,
                Flags | (TextAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
            TextRenderer.DrawText(e.Graphics, "\u00D7", TitleFont ?? Font, CloseBox, Fore, Flags | TextFormatFlags.HorizontalCenter);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, TitleHeight));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location))
            {
                Close();
            }
        }

        public bool ExtendBox { get; set; }
        public Color RectColor { get; set; }
        public bool ShowRadius { get; set; }
        public UIStyle Style { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public Color TitleColor { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
        public int TitleHeight { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>Chooses the language of the texts the library itself shows (dialog buttons, tip titles).</summary>
    public static class UILocalizeHelper
    {
        internal static bool English;

        public static void SetCH() { English = false; }

        public static void SetEN() { English = true; }

        internal static string Str(string ch, string en) { return English ? en : ch; }
    }
}

namespace Sunny.UI.Win32
{
    // The project only imports this namespace; a namespace needs a type to exist in an assembly.
    internal static class NamespaceHolder { }
}
