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
