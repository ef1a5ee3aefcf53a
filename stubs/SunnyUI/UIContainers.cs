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

        /// <summary>
        /// With the tabs on the left (a menu), Width is the width of the menu and Height that of one entry, as SunnyUI
        /// takes them; a TabControl takes them the other way round there.
        /// </summary>
        public new Size ItemSize
        {
            get { return Alignment == TabAlignment.Left ? new Size(base.ItemSize.Height, base.ItemSize.Width) : base.ItemSize; }
            set { base.ItemSize = Alignment == TabAlignment.Left ? new Size(value.Height, value.Width) : value; }
        }

        /// <summary>Each entry on TabBackColor, the selected one on TabSelectedColor with a TabSelectedHighColor mark.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            bool Selected = e.Index == SelectedIndex;
            using (SolidBrush B = new SolidBrush(Selected ? TabSelectedColor : TabBackColor))
            {
                e.Graphics.FillRectangle(B, e.Bounds);
            }
            if (Selected)
            {
                using (SolidBrush B = new SolidBrush(TabSelectedHighColor))
                {
                    e.Graphics.FillRectangle(B, e.Bounds.X, e.Bounds.Y, 4, e.Bounds.Height);
                }
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, Selected ? TabSelectedForeColor : TabUnSelectedForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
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
