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

    /// <summary>A WinForms form whose title and frame style properties hold their values.</summary>
    public class UIForm : Form
    {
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
