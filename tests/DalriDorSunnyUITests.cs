/*
 * Checks that the integer validator accepts a value inside its range, and that for an out-of-range
 * or empty entry it returns false and puts the range message on the box's error provider.
 */
using System.Windows.Forms;
using DalriDor;
using Sunny.UI;
using Xunit;

public class DalriDorSunnyUITests
{
    [Fact]
    public void IntValidatorAcceptsInRangeRejectsOutOfRangeAndEmptyWithTheRangeMessage()
    {
        // Loading the Chinese tip strings first fixes the language of the expected message.
        DalriDor_SunnyUI.LoadTipStr(Galralix_LanguageType.Language_CH);
        using (Form form = new Form())
        using (ErrorProvider provider = new ErrorProvider())
        {
            UITextBox box = new UITextBox();
            form.Controls.Add(box);
            foreach (var (text, valid) in new[] { ("502", true), ("70000", false), ("", false) })
            {
                provider.Clear();
                box.Text = text;
                Assert.Equal(valid, DalriDor_SunnyUI.IsDataValid_Int(provider, box, 0, 65535, "端口"));
                Assert.Equal(valid ? "" : "端口输入错误！请重新输入！\r\n数据范围：[0,65535]", provider.GetError(box));
            }
        }
    }
}
