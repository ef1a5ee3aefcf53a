/*
 * Settings window whose constructor only lays out the angle- and shock-mode alarm fields.
 */
using Sunny.UI;
namespace Cat1Config
{
    public partial class Dlg_Setting : UIForm
    {
        public Dlg_Setting()
        {
            InitializeComponent();
        }
    }
}
