// Stand-in for SunnyUI (Sunny.UI): the container controls and components, WinForms containers whose
// style properties hold their values.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPanel : Panel
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIGroupBox : GroupBox
    {
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public int TitleTop { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITabControlMenu : TabControl
    {
        public UIMenuStyle MenuStyle { get; set; }
        public UIStyle Style { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITableLayoutPanel : TableLayoutPanel
    {
        public string TagString { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
    }

    public class UIToolTip : ToolTip
    {
        public UIToolTip(IContainer container) : base(container)
        {
        }
    }
}
