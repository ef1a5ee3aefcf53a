// Stand-in for SunnyUI (Sunny.UI): text boxes, combo box, labels, line and avatars, WinForms controls whose
// style properties hold their values.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITextBox : TextBox
    {
        private ContentAlignment m_TextAlignment = ContentAlignment.MiddleLeft;

        /// <summary>The text as a number; setting it writes the number as the text.</summary>
        public double DoubleValue
        {
            get { double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double v); return v; }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>When true, Enter moves the focus to the next control as Tab does.</summary>
        public bool EnterAsTab { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color ForeReadOnlyColor { get; set; }
        public int Radius { get; set; }
        public Color RectColor { get; set; }
        public Color RectReadOnlyColor { get; set; }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public int Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public int SymbolSize { get; set; }

        /// <summary>Holds the alignment and aligns the text by its horizontal part.</summary>
        public ContentAlignment TextAlignment
        {
            get { return m_TextAlignment; }
            set
            {
                m_TextAlignment = value;
                int Col = (int)value;
                TextAlign = (Col & 0x444) != 0 ? HorizontalAlignment.Right : (Col & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        public string Watermark { get; set; }
        public Color WatermarkActiveColor { get; set; }
        public Color WatermarkColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EnterAsTab && e.KeyCode == Keys.Enter && !Multiline)
            {
                e.Handled = e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>The rich text box itself: <see cref="RichTextBox"/> is this control, which holds the text.</summary>
    public class UIRichTextBox : RichTextBox
    {
        public Color FillColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public RichTextBox RichTextBox { get { return this; } }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        private UIDropDownStyle m_DropDownStyle;

        /// <summary>DropDownList: the text can only be one of the items.</summary>
        public new UIDropDownStyle DropDownStyle
        {
            get { return m_DropDownStyle; }
            set { m_DropDownStyle = value; base.DropDownStyle = ComboBoxStyle.DropDownList; }
        }

        public Color FillColor { get; set; }
        public bool ShowFilter { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A separator line with a caption; shown as its caption with the line drawn beside it.</summary>
    public class UILine : Label
    {
        public enum LineDirection { Horizontal, Vertical }

        public LineDirection Direction { get; set; }
        public Color FillColor { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
        public UILineDashStyle LineDashStyle { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A vertical line is too narrow for its caption, which would show as broken glyphs.
            if (Direction == LineDirection.Horizontal) base.OnPaint(e);
            using (Pen P = new Pen(LineColor) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                if (Direction == LineDirection.Vertical)
                {
                    e.Graphics.DrawLine(P, Width / 2, 0, Width / 2, Height);
                }
                else
                {
                    e.Graphics.DrawLine(P, 0, Height - 1, Width, Height - 1);
                }
            }
        }
    }

    /// <summary>A round user picture: a filled circle of AvatarSize in the fore colour.</summary>
    public class UIAvatar : Control
    {
        public UIAvatar() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public int AvatarSize { get; set; } = 60;
        public UIStyle Style { get; set; }
        public int SymbolSize { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush B = new SolidBrush(ForeColor))
            {
                e.Graphics.FillEllipse(B, (Width - AvatarSize) / 2, (Height - AvatarSize) / 2, AvatarSize, AvatarSize);
            }
        }
    }

    /// <summary>Shows its Image in an AvatarSize square; an animated image plays while Active.</summary>
    public class UIGifAvatar : Control
    {
        private Image m_Image;
        private bool m_Active;

        public bool Active
        {
            get { return m_Active; }
            set { m_Active = value; Animate(); }
        }

        public int AvatarSize { get; set; } = 60;
        public Color FillColor { get; set; }

        public Image Image
        {
            get { return m_Image; }
            set { StopAnimate(); m_Image = value; Animate(); Invalidate(); }
        }

        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        private void OnFrameChanged(object sender, EventArgs e) { Invalidate(); }

        private void StopAnimate()
        {
            if (m_Image != null && ImageAnimator.CanAnimate(m_Image)) ImageAnimator.StopAnimate(m_Image, OnFrameChanged);
        }

        private void Animate()
        {
            StopAnimate();
            if (m_Active && m_Image != null && ImageAnimator.CanAnimate(m_Image)) ImageAnimator.Animate(m_Image, OnFrameChanged);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Image == null) return;
            if (m_Active) ImageAnimator.UpdateFrames(m_Image);
            e.Graphics.DrawImage(m_Image, (Width - AvatarSize) / 2, (Height - AvatarSize) / 2, AvatarSize, AvatarSize);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) StopAnimate();
            base.Dispose(disposing);
        }
    }
}
