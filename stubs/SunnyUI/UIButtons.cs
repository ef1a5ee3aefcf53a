// Stand-in for SunnyUI (Sunny.UI): the button-like controls, WinForms buttons and check boxes whose
// style properties hold their values.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public int Radius { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public bool ShowFocusColor { get; set; }
        public UIStyle Style { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>
        /// Painted flat, as SunnyUI paints its buttons: FillColor (the style colour when unset, grey when disabled)
        /// with the caption centred in white. Mono's own button leaves out a caption taller than its inner height.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Color Fill = !Enabled ? Color.Silver : FillColor.IsEmpty ? UIMessageForm.StyleColor(Style) : FillColor;
            e.Graphics.Clear(Parent != null ? Parent.BackColor : BackColor);
            bool Circle = this is UISymbolButton S && S.IsCircle;
            using (SolidBrush B = new SolidBrush(Fill))
            {
                if (Circle) e.Graphics.FillEllipse(B, 0, 0, Width - 1, Height - 1);
                else e.Graphics.FillRectangle(B, ClientRectangle);
            }
            // The symbol's icon font is not here; a white ring marks the symbol instead.
            if (this is UISymbolButton)
            {
                e.Graphics.DrawEllipse(Pens.White, Width / 2 - 5, Height / 2 - 5, 10, 10);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A button with an icon-font symbol; the symbol properties hold their values.</summary>
    public class UISymbolButton : UIButton
    {
        public bool IsCircle { get; set; }
        public bool StyleCustomMode { get; set; }
        public int Symbol { get; set; }
        public Point SymbolOffset { get; set; }
        public int SymbolSize { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIRadioButton : RadioButton
    {
    }
}
