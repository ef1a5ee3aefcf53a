/*
 * Helpers that sit between forms and Sunny UI controls. They fill combo boxes with serial ports,
 * baud rates and CAN settings. They check typed text (unsigned numbers in a base, hex, byte order,
 * product numbers) and mark failures on an ErrorProvider. They also wrap the library's dialogs,
 * tips, notifiers, status forms and wait forms. All of them share m_LanType and the tip strings
 * that LoadTipStr derives from it. Nearly every member first loads the Chinese tips when no
 * language is set, and a later LoadTipStr call with another language replaces every string. Short
 * overloads only add defaults such as base 10, a style, a title, a mask flag or a delay of 2000,
 * then forward to the fullest overload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using System.IO.Ports;

using Sunny.UI;
using DalriDor;
using WelmeVio;
using Galralix_PGSSSC; 
using MinoLin;

using Sunny.UI.Win32;

//---------------------------//
namespace DalriDor
{
    public partial class DalriDor_SunnyUI : IDisposable
    {
        /// <summary>
        /// Holds the current language as an int and is compared against the Galralix_LanguageType
        /// constants. All tip strings below are derived from it by LoadTipStr.
        /// </summary>
        public static int m_LanType;

        /// <summary>
        /// Suffix that LoadPortName puts in parentheses after each placeholder COM name when the
        /// machine reports no serial port. Like every tip field, it stays null until LoadTipStr has
        /// run once.
        /// </summary>
        public static string m_Tips_SP_NotExistCondition;

        /// <summary>
        /// Input-error tips used by the validators. Several are composite-format patterns.
        /// LessThan, Length_LessThan and PN_LessThan take one value {0}. OutOfRange takes the
        /// closed bounds {0} and {1}, and OutOfRange2 takes four values for two ranges. Most of
        /// them are appended to a caller-supplied value name before string.Format fills the
        /// placeholders.
        /// </summary>
        public static string m_Tips_InputError_Null;
        public static string m_Tips_InputError_Format;
        public static string m_Tips_InputError_LessThan;
        public static string m_Tips_InputError_OutOfRange;
        public static string m_Tips_InputError_OutOfRange2;
        public static string m_Tips_InputError_DA;
        public static string m_Tips_InputError_FormatHex;
        public static string m_Tips_InputError_Length_LessThan;
        /// <summary>
        /// Product-number tips: PN is the plain failure text, PN_LessThan is a one-placeholder
        /// length pattern, PN_ShouldBe3 is used for lengths other than 10 or 12, and PN_ShouldBe2
        /// is the failure text of the _RD checks.
        /// </summary>
        public static string m_Tips_InputError_PN;
        public static string m_Tips_InputError_PN_LessThan;
        public static string m_Tips_InputError_PN_ShouldBe1;
        public static string m_Tips_InputError_PN_ShouldBe3;
        public static string m_Tips_InputError_OutOfRange3;
        public static string m_Tips_InputError_ShouBeNumber;
        public static string m_Tips_InputError_PN_ShouldBe2;

        /// <summary>
        /// Default texts for the UI wrappers. m_Title_Tip, m_Title_Error and m_Title_Warning title
        /// the dialogs when a caller passes no title, and m_Tips_OperateOK titles the success
        /// dialog. m_Tips_Handling and m_Tips_Loading describe the status form and the wait form.
        /// </summary>
        public static string m_Title_Tip;
        public static string m_Title_Error; 
        public static string m_Title_Warning; 
        public static string m_Tips_OperateOK; 
        public static string m_Tips_Handling;
        public static string m_Tips_Loading;

        //Construct
        public DalriDor_SunnyUI()
        {  
            // Creating an instance has the same effect as the guard at the top of each static
            // member: the first use loads the Chinese tips, and a language that is already chosen
            // is left alone.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
        }
        //Destruct
        #region Dispose
        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override Dispose()
        public void Dispose()
        {
            // Dispose runs the managed cleanup through the virtual overload with true, then
            // GC.SuppressFinalize tells the runtime that this object no longer needs finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the true path, reached from Dispose(), releases managed resources; a call with
            // false does nothing here.
            if (disposing)
            {  
                ReleaseManaged();//释放托管空间（管理资源：类）
            }
        }

        private void ReleaseManaged()
        {
        }
        #endregion

        #region Sunny.UI -> UIComboBox :USBCAN-V***PC***
        /// <summary>
        /// 加载uiComboBox控件的COM口列表
        /// </summary>
        /// <param name="UCbBParam"></param>
        public static void LoadPortName(Sunny.UI.UIComboBox UCbBParam)
        {
            // Fills the combo with the names from SerialPort.GetPortNames, in the order returned,
            // and selects the first. When no port is reported, five placeholders COM1 to COM5 are
            // added instead, each followed by m_Tips_SP_NotExistCondition in parentheses. The box
            // is therefore never empty, and setting index 0 at the end is always valid. The guard
            // must run first because the placeholder suffix is read from the shared tip field.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            //--------------------------//
            UCbBParam.Items.Clear();
            int i;
            //--------------------------//
            string[] PortNameStrs = SerialPort.GetPortNames();
            // The count only decides between the real port list and the placeholder list.
            int PortCount = PortNameStrs.Length;
            //--------------------------//
            if(PortCount > 0)
            {
                for (i = 0; i < PortNameStrs.Length; i++)
                {
                    UCbBParam.Items.Add(PortNameStrs[i]);
                }
            }
            else
            {
                // i runs from 0 to 4 and the label uses i + 1, giving COM1 through COM5.
                for (i = 0; i < 5; i++)
                {
                    // The two placeholders {0} and {1} receive the port number and the suffix, so
                    // the first entry reads COM1 followed by the suffix in parentheses.
                    UCbBParam.Items.Add(string.Format("COM{0}({1})", i + 1, m_Tips_SP_NotExistCondition));
                }
            } 
            //--------------------------//
            UCbBParam.SelectedIndex = 0;
        }
        #endregion

        //---------------------------//
        #region 加载UICbB
        public static void LoadBaudRate(Sunny.UI.UIComboBox UCbBParam, List<string> ListStr)
        {
            // Baud-rate loading with a caller-chosen list: the items are replaced by the list in
            // its order, and the first entry is selected when the list is not empty.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            LoadCbBItem(UCbBParam, ListStr);
        }

        public static void LoadBaudRate(Sunny.UI.UIComboBox UCbBParam)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            // Fixed serial rates, eight entries in ascending order from 2400 to 115200. Since
            // LoadCbBItem selects index 0, 2400 becomes the default choice. The strings are plain
            // digits, so they can be parsed back into numbers.
            List<string> Galralix_Strs = new List<string>();
            Galralix_Strs.Add("2400");
            Galralix_Strs.Add("4800");
            Galralix_Strs.Add("9600");
            Galralix_Strs.Add("19200");
            Galralix_Strs.Add("38400");
            Galralix_Strs.Add("56000");
            Galralix_Strs.Add("57600");
            Galralix_Strs.Add("115200");

            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            LoadCbBItem(UCbBParam, Galralix_Strs);
        }

        /// <summary>
        /// uiCbB控件加载
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="ArrayStr"></param>
        public static void LoadCbBItem(Sunny.UI.UIComboBox UCbBParam, string[] ArrayStr)
        {
            // Replaces all items with the array contents in order, duplicates included, and
            // selects the first. An empty array leaves the box empty with no selection. Items are
            // cleared before the array is read, so a null array throws only after the box has
            // already been emptied.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UCbBParam.Items.Clear();
            //--------------------------//
            for (int i = 0; i < ArrayStr.Length; i++)
            {
                UCbBParam.Items.Add(ArrayStr[i]);
            }
            // Setting SelectedIndex to 0 on an empty item list would be out of range, hence the
            // count check.
            if (UCbBParam.Items.Count > 0)
            {
                UCbBParam.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// uiCbB控件加载
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="ListStr"></param>
        public static void LoadCbBItem(Sunny.UI.UIComboBox UCbBParam, List<string> ListStr)
        {
            // List twin of the array loader, with the same rules: clear, copy in order, then
            // select index 0 only when something was added.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UCbBParam.Items.Clear();
            //--------------------------//
            for (int i = 0; i < ListStr.Count; i++)
            {
                UCbBParam.Items.Add(ListStr[i]);
            }
            if (UCbBParam.Items.Count > 0)
            {
                UCbBParam.SelectedIndex = 0;
            }
        }
        #endregion

         
        #region USBCAN-II :USBCAN-2E-U***PC***
        /// <summary>
        /// 加载CAN设备类型列表
        /// </summary>
        /// <param name="UCbBParam"></param>
        public static void LoadECanDeviceType(Sunny.UI.UIComboBox UCbBParam)
        {  
            // Two fixed CAN device type names. The selected index identifies the entry by this
            // order, so inserting or reordering names changes which index each name has.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            List<string> Galralix_Strs = new List<string>();
            Galralix_Strs.Add("USBCan-V5");
            Galralix_Strs.Add("USBCAN II");
            LoadCbBItem(UCbBParam, Galralix_Strs);
        }

        public static void LoadECanBaudRate(Sunny.UI.UIComboBox UCbBParam)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            // Fifteen CAN bit-rate labels from fastest to slowest: index 0 is 1 MBit / sec, the
            // default selection, and index 14 is 5 kBit / sec. These are display texts with units,
            // not numbers that parse directly.
            List<string> Galralix_Strs = new List<string>();
             
            Galralix_Strs.Add("1 MBit / sec");
            Galralix_Strs.Add("800 kBit / sec");
            Galralix_Strs.Add("666 kBit / sec");
            Galralix_Strs.Add("500 kBit / sec");
            Galralix_Strs.Add("400 kBit / sec");
            Galralix_Strs.Add("250 kBit / sec");
            Galralix_Strs.Add("200 kBit / sec");
            Galralix_Strs.Add("125 kBit / sec");
            Galralix_Strs.Add("100 kBit / sec");
            Galralix_Strs.Add("80 kBit / sec");
            Galralix_Strs.Add("50 kBit / sec");
            Galralix_Strs.Add("40 kBit / sec");
            Galralix_Strs.Add("20 kBit / sec");
            Galralix_Strs.Add("10 kBit / sec");
            Galralix_Strs.Add("5 kBit / sec");
             
            LoadCbBItem(UCbBParam, Galralix_Strs);
        }
        #endregion

         
        //---------------------------//

        #region SetText-Forecolor-Font uiTxt uiCbB
        /// <summary>
        /// 设置UIComboBox的选中序号，超出范围时不选中
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="SIndex"></param>
        public static void SetSelectedIndex_UIComboBox(Sunny.UI.UIComboBox UCbBParam, int SIndex)
        {
            // Any index outside [0, Count) becomes -1, which clears the selection instead of
            // letting the control reject the value. For example, with three items, 3 or -5 both
            // become -1, while 2 selects the last item.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            if (SIndex < 0 || SIndex >= UCbBParam.Items.Count) 
            {
                SIndex = -1;
            }
            UCbBParam.SelectedIndex = SIndex;
        }
        /// <summary>
        /// 设置UIComboBox的选中项，不存在时插入到首位
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="ItemValue"></param>
        public static void SetSelectedItem_UIComboBox(Sunny.UI.UIComboBox UCbBParam, string ItemValue)
        {
            // With filtering on, the value is only written into the text area and the item list is
            // untouched. Otherwise an empty string clears the selection, an existing item is
            // selected by its index, and a missing value is first inserted at the top. For
            // example, with items 9600 and 115200, the value 57600 gets IndexOf -1, is inserted at
            // 0, found again at 0 and selected. Each unknown value therefore grows the list by
            // one. A null value throws at Equals in the non-filter branch.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            if (UCbBParam.ShowFilter == true)
            {
                UCbBParam.Text = ItemValue;
            }
            else
            {
                if (ItemValue.Equals("") == true)
                {
                    UCbBParam.SelectedIndex = -1;
                }
                else
                {
                    // IndexOf compares the stored item objects with Equals, so the value matches
                    // only an item holding an equal string; "9600 " with a trailing space would be
                    // treated as new.
                    int SIndex = UCbBParam.Items.IndexOf(ItemValue);
                    if (SIndex < 0)
                    {
                        UCbBParam.Items.Insert(0, ItemValue);
                        // The value was absent before the insert, so this second lookup returns 0.
                        SIndex = UCbBParam.Items.IndexOf(ItemValue);
                    }
                    UCbBParam.SelectedIndex = SIndex;
                }
            }
        }

        /// <summary>
        /// 设置UIComboBox的选中项，不存在时插入到首位
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="ItemValue"></param>
        public static void SetSelectedItem_UIComboBox(Sunny.UI.UIComboBox UCbBParam, int ItemValue)
        {
            // The int is turned into its decimal text and takes the string path above. For
            // example, 115200 selects an item "115200" or inserts one at the top.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            SetSelectedItem_UIComboBox(UCbBParam, ItemValue.ToString());
        }
        #endregion

        //---------------------------//
        #region IsDataValid_Int 检查Int类型数据是否合法
        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="Min1"></param>
        /// <param name="Max1"></param>
        /// <param name="Min2"></param>
        /// <param name="Max2"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam,int Min1, int Max1, int Min2, int Max2, string ValueName)
        {
            // Integer check over two ranges, [Min1, Max1] and [Min2, Max2]. This overload only
            // fixes the base to 10, so the rich text box content is read as decimal, and forwards
            // to the overload that takes a base.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, URTxtParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="Min"></param>
        /// <param name="Max"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, int Min, int Max, string ValueName)
        {
            // Single closed range [Min, Max] in decimal, forwarded with base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, URTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="Min"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, int Min, string ValueName)
        {
            // Lower bound only, decimal, forwarded with base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, URTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="URTxtParam"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName)
        {
            // Format-only decimal check without bounds, forwarded with base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, URTxtParam, ValueName, 10);
        }


        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param>
        /// <param name="Min1"></param>
        /// <param name="Max1"></param>
        /// <param name="Min2"></param>
        /// <param name="Max2"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName)
        {
            // UITextBox counterpart of the two-range decimal check; it only supplies base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, UTxtParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param>
        /// <param name="Min"></param>
        /// <param name="Max"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min, int Max, string ValueName)
        {
            // UITextBox counterpart of the single-range decimal check, base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, UTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param>
        /// <param name="Min"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min, string ValueName)
        {
            // UITextBox counterpart of the lower-bound decimal check, base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, UTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// TextBox InputData -> Int
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // UITextBox counterpart of the format-only decimal check, base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            return IsDataValid_Int(EProvider, UTxtParam, ValueName, 10);
        }
        #endregion

        #region IsDataValid_UInt32 检查UInt32类型数据是否合法 重载函数
        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UIComboBox ShowMsgControl,
                                              int FromBase)
        {
            // Parses the trimmed text with Convert.ToUInt32 in FromBase, which accepts only bases
            // 2, 8, 10 and 16; any other base throws and ends in the catch just like bad text. A
            // value that parses is checked against Min only. Failures are marked on ShowMsgControl
            // rather than on the input box. Because its static type is UIComboBox, the combo
            // overload of SetError focuses it and selects its text. For example, with Min 5, the
            // text " 3 " parses to 3, which is below 5, so false is returned.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Empty text, digits outside the base, or a value above uint.MaxValue all throw
                // here. For example, base 16 turns "1A" into 26 and "FFFFFFFF" into 4294967295,
                // while base 10 rejects "1A". With base 16 a leading 0x is accepted.
                uint iResult = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                // Passing this check means iResult >= Min, so uint.MaxValue itself passes even
                // though the summary writes the upper end as open.
                if (iResult < Min)
                {
                    // ValueName is joined into the format pattern before Min is substituted for
                    // {0}, so the names passed here must not contain braces. With ValueName
                    // "Length" and Min 5, the message starts with "Length" followed by the tip
                    // with 5 in place of {0}.
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Parse failures are only written to the debug output. The user then sees the same
                // lower-bound message as for a value that was too small.
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UICheckBox ShowMsgControl,
                                              int FromBase)
        {
            // Same parse and Min check as the combo variant. Here the static UICheckBox type
            // selects the check-box SetError overload, which only focuses the box because there is
            // no text to select.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Leading and trailing whitespace is removed before parsing, so " 12 " and "12"
                // give the same result.
                uint iResult = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UIRichTextBox ShowMsgControl,
                                              int FromBase)
        {
            // Variant that reports on another rich text box: SetError puts the message on it,
            // focuses it and selects all of its text, while the checked box stays as typed.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="Max"></param> 
        /// <param name="ValueName"></param>  
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, uint Min, uint Max,
                                              string ValueName, int FromBase)
        {
            // Closed-range check in a chosen base, with the message on the input box itself. For
            // example, with Min 1, Max 255 and base 16, "FF" gives 255, which is inside, so true
            // is returned. "100" gives 256, which is outside, so the range tip shows [1,255]. A
            // Min larger than Max makes every value fail.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                // Both ends are inclusive, matching the [{0},{1}] wording of the range tip.
                if (iResult >= Min && iResult <= Max)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                // Unparseable text gets the same range message as an out-of-range number, with
                // both bounds filled in.
                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param>  
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, uint Min, string ValueName, int FromBase)
        {
            // Lower-bound check in a chosen base that marks the input box itself. Every value from
            // Min up to and including uint.MaxValue passes, and Min 0 accepts anything that
            // parses.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    //数据范围:确认Error
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            // Only asks whether the text parses as a uint in FromBase. Result is discarded,
            // because success alone decides the outcome. The message is ValueName plus the plain
            // format tip, and since no string.Format is applied here, braces in the name are
            // harmless.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint Result = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UIComboBox ShowMsgControl)
        {
            // Decimal shortcut for the combo-reporting lower-bound check; it adds base 10 and
            // nothing else.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UICheckBox ShowMsgControl)
        {
            // Decimal shortcut for the check-box-reporting lower-bound check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam,
                                              uint Min, string ValueName, UIRichTextBox ShowMsgControl)
        {
            // Decimal shortcut for the lower-bound check that reports on a second rich text box.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="Max"></param> 
        /// <param name="ValueName"></param>    
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, uint Min, uint Max, string ValueName)
        {
            // Decimal shortcut for the closed-range check. For example, Min 0, Max 100 and text
            // "101" fail with the message showing [0,100].
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, uint Min, string ValueName)
        {
            // Decimal shortcut for the lower-bound check on the input box itself.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param> 
        /// <param name="ValueName"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName)
        {
            // Decimal shortcut for the format-only check: "-1", "1.5" and "4294967296" all fail,
            // and "4294967295" passes.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, ValueName, 10);
        }


        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UIComboBox ShowMsgControl,
                                              int FromBase)
        {
            // UITextBox input with a combo box receiving the message. The parse, the Min rule and
            // the catch path are the same as in the rich text box version, so changes should be
            // made to both copies together.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // The text box content is trimmed and parsed in FromBase; every exception,
                // whatever its kind, is handled by the catch below.
                uint iResult = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UICheckBox ShowMsgControl,
                                              int FromBase)
        {
            // UITextBox input with a check box receiving the message, which is only focused on
            // failure.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <param name="FromBase"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UITextBox ShowMsgControl,
                                              int FromBase)
        {
            // UITextBox input reporting on another UITextBox, which gets focus and a full text
            // selection when the value is rejected.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="Max"></param> 
        /// <param name="ValueName"></param>  
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, uint Min, uint Max,
                                              string ValueName, int FromBase)
        {
            // Closed range for a UITextBox in a chosen base. Both ends are inclusive, and the
            // input box itself gets the message and focus on failure.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                // For example, with Min 10 and Max 20 in base 10, "10" and "20" pass and "21"
                // fails.
                if (iResult >= Min && iResult <= Max)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param>  
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, uint Min, string ValueName, int FromBase)
        {
            // Lower bound for a UITextBox in a chosen base, with the message on the box itself.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint iResult = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                if (iResult < Min)
                {
                    //数据范围:确认Error
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="FromBase"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName, int FromBase)
        {
            // Format-only check for a UITextBox: any value from 0 to uint.MaxValue that parses in
            // FromBase passes.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                uint Result = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UIComboBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox check that reports on a combo box.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UICheckBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox check that reports on a check box.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <param name="ShowMsgControl"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam,
                                              uint Min, string ValueName, UITextBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox check that reports on another text box.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="Max"></param> 
        /// <param name="ValueName"></param>    
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, uint Min, uint Max, string ValueName)
        {
            // Base-10 shortcut for the UITextBox closed-range check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, uint.MaxValue)
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="Min"></param> 
        /// <param name="ValueName"></param> 
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, uint Min, string ValueName)
        {
            // Base-10 shortcut for the UITextBox lower-bound check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param>  
        /// <returns></returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // Base-10 shortcut for the UITextBox format-only check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, ValueName, 10);
        }
        #endregion

        #region IsDataValid_D64
        /// <summary>
        /// 检测含义字符串的数据，是否为数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName)
        {
            // Signed 64-bit format check on a rich text box, fixed to base 10 and forwarded to the
            // overload that takes a base.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return IsDataValid_Int64(EProvider, URTxtParam, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param> 
        /// <returns></returns>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // UITextBox counterpart of the signed 64-bit decimal check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return IsDataValid_Int64(EProvider, UTxtParam, ValueName, 10);
        }
        #endregion

        #region IsDataValid_U64
        /// <summary>
        /// 检测含义字符串的数据，是否为数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName)
        {
            // Unsigned 64-bit format check on a rich text box, fixed to base 10.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return IsDataValid_UInt64(EProvider, URTxtParam, ValueName, 10);
        }

        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param> 
        /// <returns></returns>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // UITextBox counterpart of the unsigned 64-bit decimal check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return IsDataValid_UInt64(EProvider, UTxtParam, ValueName, 10);
        }
        #endregion

        #region IsDataValid_DA
        /// <summary>
        /// 判断解码顺序数据的合法性
        /// </summary>
        /// <param name="UCbBParam"></param> 
        /// <param name="InputStr"></param> 
        /// <returns></returns>
        public static bool IsDataValid_DA_Order(UIComboBox UCbBParam, String InputStr)
        {
            // Checks a byte-order string against the width named by the selected combo item: 1, 2,
            // 4 or 8 characters, with every digit from 1 up to the width present. Length is
            // measured on the trimmed input, and with an exact length plus every digit present,
            // the string must be a permutation; for a 4-byte type, "4321" passes and "1123" fails
            // because 4 is missing. An item needs to be selected, as SelectedItem is dereferenced.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            bool bResult = true;
            // The width markers are tested in this order and the first substring match wins. An
            // item text containing "8" is treated as one byte even if it also contains another
            // marker, and "Float" and "Double" are only considered when no digit marker matched.
            if (UCbBParam.SelectedItem.ToString().Contains("8"))
            {
                //1个字节
                if (InputStr.Trim().Length != 1)
                {
                    bResult = false;
                }
                // The one-byte case only needs the digit 1 to appear.
                if (InputStr.IndexOf("1") < 0)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("16"))
            {
                //2个字节
                if (InputStr.Trim().Length != 2)
                {
                    bResult = false;
                }
                // For two bytes, "21" and "12" pass and "11" fails because 2 is missing.
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("32") || UCbBParam.SelectedItem.ToString().Contains("Float"))
            {
                //4个字节
                if (InputStr.Trim().Length != 4)
                {
                    bResult = false;
                }
                // For four bytes, the trimmed length must be 4 and each of 1 to 4 must appear, so
                // "1234 " also passes.
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0 || InputStr.IndexOf("3") < 0 || InputStr.IndexOf("4") < 0)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("64") || UCbBParam.SelectedItem.ToString().Contains("Double"))
            {
                //8个字节
                if (InputStr.Trim().Length != 8)
                {
                    bResult = false;
                }
                // For eight bytes, all digits 1 to 8 must be present in exactly eight characters,
                // for example "87654321".
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0 || InputStr.IndexOf("3") < 0 || InputStr.IndexOf("4") < 0 ||
                    InputStr.IndexOf("5") < 0 || InputStr.IndexOf("6") < 0 || InputStr.IndexOf("7") < 0 || InputStr.IndexOf("8") < 0)
                {
                    bResult = false;
                }
            }
            // A selection that matches no width marker leaves bResult true, so no order rule
            // applies to it.
            return bResult;
        }

        /// <summary>
        /// 判断解码顺序合法 
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UCbBParam"></param> 
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param>
        public static bool IsDataValid_DA_Order(ErrorProvider EProvider, UIComboBox UCbBParam, UITextBox UTxtParam,
                                                string ValueName)
        {
            // UI wrapper around the byte-order rule. It passes the trimmed box text, and on
            // failure puts ValueName plus the DA tip on the box through the provider, selects the
            // text and focuses the box. Because this wrapper sets the error directly rather than
            // through SetError, the selection happens before the focus.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //------------------------//
            if (IsDataValid_DA_Order(UCbBParam, UTxtParam.Text.Trim()) == false)
            {
                EProvider.SetError(UTxtParam, ValueName + m_Tips_InputError_DA);
                UTxtParam.SelectAll();
                UTxtParam.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region IsDataValid_Data_Flag
        /// <summary>
        /// TextBox InputData -> Hex
        /// </summary>
        /// <param name="UCbBParam"></param>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static bool IsDataValid_Data_Flag(UIComboBox UCbBParam, String InputStr)
        {
            // Checks only the length of a hex value against the selected width: two characters per
            // byte, so markers 8, 16, 32 or Float, and 64 or Double require 2, 4, 8 and 16
            // characters. The characters themselves are not inspected, so pair this with IsHexStr.
            // The marker order and the true result for an unmatched item follow the byte-order
            // check above.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            bool bResult = true;
            // For example, with an 8-bit item, "7F" passes and "7" or "007F" fail.
            if (UCbBParam.SelectedItem.ToString().Contains("8"))
            {
                //1个字节
                if (InputStr.Trim().Length != 2)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("16"))
            {
                //2个字节
                if (InputStr.Trim().Length != 4)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("32") || UCbBParam.SelectedItem.ToString().Contains("Float"))
            {
                //4个字节
                if (InputStr.Trim().Length != 8)
                {
                    bResult = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("64") || UCbBParam.SelectedItem.ToString().Contains("Double"))
            {
                //8个字节
                if (InputStr.Trim().Length != 16)
                {
                    bResult = false;
                }
            }
            return bResult;
        }
        #endregion

        #region IsHex
        /// <summary>
        /// InputStr must be Hex data
        /// </summary>
        /// <returns></returns>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox UTxtParam, string ValueName, Control ShowMsgControl, bool IsDeleteSpace)
        {
            // Trims the box text and, if asked, removes inner spaces and writes the compacted text
            // back into the box, so the user sees the stripped text even when it is then rejected.
            // Every remaining character must be a hex digit. On failure the hex format tip,
            // prefixed by ValueName, goes to ShowMsgControl through SetError.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            string DataStr = UTxtParam.Text.Trim();
            if (IsDeleteSpace)
            {
                // Only the space character is removed; tabs or line breaks inside the text stay
                // and make the check fail. For example, "0A 1B" becomes "0A1B".
                DataStr = DataStr.Replace(" ", ""); UTxtParam.Text = DataStr;
            }
            if (!IsHexStr(DataStr))
            {
                SetError(EProvider, ShowMsgControl, ValueName + m_Tips_InputError_FormatHex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// InputStr must be Hex data
        /// </summary>
        /// <returns></returns>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox UTxtParam, string ValueName, bool IsDeleteSpace)
        {
            // Same as above, but the message and focus go to the input box itself.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            string DataStr = UTxtParam.Text.Trim();
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", ""); UTxtParam.Text = DataStr;
            }
            if (!IsHexStr(DataStr))
            {
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_FormatHex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// InputStr must be Hex data
        /// </summary>
        /// <returns></returns>
        public static bool IsHexStr(Control ControlItem, String DataStr, bool IsDeleteSpace)
        {
            // Works on the string passed in rather than the control's text and does not trim it,
            // so without IsDeleteSpace a leading space fails. With IsDeleteSpace, the space-free
            // text replaces ControlItem.Text before the check.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", ""); ControlItem.Text = DataStr;
            }
            return IsHexStr(DataStr);
        }

        /// <summary>
        /// InputStr must be Hex data
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static bool IsHexStr(string DataStr)
        {
            // Each character is parsed on its own as base 16, so case does not matter: "aF09"
            // passes, while "0x1F" fails at x and "-1" fails at the sign. The loop stops at the
            // first bad character. An empty string passes because the loop never runs, so callers
            // that need data must check the length separately.
            string DataStrItem = null;
            //--------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            for (int i = 0; i < DataStr.Length; i++)
            {
                try
                {
                    DataStrItem = DataStr.Substring(i, 1);
                    // The parsed value is unused; only whether this call throws decides the
                    // result.
                    int iTemp = Convert.ToInt32(DataStrItem, 16);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region //---------------------------//解析&计算
        /// <summary>
        /// 检测解析方式、计算方式的合法性
        /// </summary>
        /// <param name="UCbBMethod_DAnalyse"></param>
        /// <param name="UCbBMethod_DCalculate"></param>
        /// <returns></returns>
        public static bool IsMothodValid(ErrorProvider EProvider, UIComboBox UCbBMethod_DAnalyse, UIComboBox UCbBMethod_DCalculate)
        {
            // Reads the selected texts of the analysis and calculation combos and lets
            // WelmeVio_API.IsMothodValid judge the pair. On refusal, the message that call
            // returned through MsgItemStr is put on the calculation combo, which then gets focus
            // and a full text selection. Both combos need a selected item, as SelectedItem is
            // dereferenced.
            String MsgItemStr = null;

            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            String DAnalyse = UCbBMethod_DAnalyse.SelectedItem.ToString();
            String DCalculate = UCbBMethod_DCalculate.SelectedItem.ToString();

            //字符串的方式
            MsgItemStr = ""; //返回值：错误信息
            if (!WelmeVio_API.IsMothodValid(DAnalyse, DCalculate, ref MsgItemStr))
            {
                string StrTipsItem = MsgItemStr;

                if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
                {
                    LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
                }
                //---------------------------//
                EProvider.SetError(UCbBMethod_DCalculate, StrTipsItem);

                UCbBMethod_DCalculate.Focus();
                UCbBMethod_DCalculate.SelectAll();
                return false;
            }
            return true;
        }
        #endregion
         
        #region IsDataValid_ProID 产品号检查有效
        /// <summary>
        /// 产品编号是否以9开头
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static bool IsProIDWith9(string DataStr)
        {
            // Tests the first digit after trimming. A 10-character number must start with 9, and a
            // 12-character number must have 9 as its second character. For example, "9123456789"
            // and "A91234567890" are true, while any length other than 10 or 12 is false.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            DataStr = DataStr.Trim();
            if (DataStr.Length == 10)
            {
                if (DataStr.StartsWith("9"))
                {
                    return true;
                }
            }
            else if (DataStr.Length == 12)
            {
                if (DataStr.Substring(1, 1).StartsWith("9"))
                {
                    return true;
                }
            }
            return false;
        }
         
        /// <summary>
        /// 产品编号检查有效
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param>
        /// <returns></returns>
        public static bool IsDataValid_ProID(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // Product-number check on a text box. Input shorter than 10 fails with the length tip.
            // From 12 characters, the last 12 are tried against the new format. If that fails, or
            // the length is 10 or 11, the last 10 are written back to the box and tried against
            // the old format. Longer input is therefore cut to its tail instead of being rejected.
            string StrTipsItem = null;
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string DataStr = UTxtParam.Text.Trim();
            if (DataStr.Length < 10)
            {
                // Length_LessThan has one placeholder, so with ValueName prefixed the message ends
                // with the minimum length 10.
                StrTipsItem = ValueName + string.Format(m_Tips_InputError_Length_LessThan, 10);

                if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
                {
                    LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
                }
                //---------------------------//
                EProvider.SetError(UTxtParam, StrTipsItem);

                UTxtParam.Focus();
                UTxtParam.SelectAll();

                return false;
            }
            else if (DataStr.Length >= 12)
            {
                // Keeps the tail: "XX123456789012" becomes "123456789012". The box text is
                // replaced only if this 12-character form passes.
                DataStr = DataStr.Substring(DataStr.Length - 12);
                if (IsDataValid_ProID_FormatNew(DataStr))
                {
                    UTxtParam.Text = DataStr;
                    return true;
                }
            }
            // Reached when the new-format test failed or the trimmed length is 10 or 11. For
            // example, 11 characters "A1234567890" become "1234567890" in the box before the
            // old-format test, so even a rejected entry is shortened.
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10);
                UTxtParam.Text = DataStr;
                if (IsDataValid_ProID_FormatOld(DataStr))
                {
                    return true;
                }
                else
                {
                    // This rule text is fixed Chinese and is not switched by m_LanType, unlike the
                    // tip fields.
                    SetError(EProvider, UTxtParam, "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                                                          "1、编号应为10位数字或12位数字；" + "\r\n" +
                                                          "2、10位编号时，前6位需要是日期；" + "\r\n" +
                                                          "3、12位编号时，第2至第6位需要是特殊格式的日期；");
                    return false;
                }
            }
            else
            {
                SetError(EProvider, UTxtParam, m_Tips_InputError_PN);
                return false;
            }
        }

        /// <summary>
        /// 产品编号检查有效
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ReturnStr"></param> 
        /// <param name="ErrorStr"></param>
        /// <returns></returns>
        public static bool IsDataValid_ProID(string DataStr, ref string ReturnStr, ref string ErrorStr)
        {
            // UI-free twin of the text box check. ReturnStr starts as the trimmed input and is
            // replaced by the 12- or 10-character tail that was tested last; ErrorStr starts empty
            // and is set only on failure. For example, 15 characters whose last 12 fail the new
            // format leave ReturnStr as the last 10 and the result of the old-format test.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            DataStr = DataStr.Trim(); ReturnStr = DataStr; ErrorStr = "";
            if (DataStr.Length < 10)
            {
                // Here the product-number length pattern is formatted with 10, without a
                // value-name prefix.
                ErrorStr = string.Format(m_Tips_InputError_PN_LessThan, 10);
                return false;
            }
            else if (DataStr.Length >= 12)
            {
                DataStr = DataStr.Substring(DataStr.Length - 12);
                if (IsDataValid_ProID_FormatNew(DataStr))
                {
                    ReturnStr = DataStr;
                    return true;
                }
            }
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10); ReturnStr = DataStr;
                if (IsDataValid_ProID_FormatOld(DataStr))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                                                          "1、编号应为10位数字或12位数字；" + "\r\n" +
                                                          "2、10位编号时，前6位需要是日期；" + "\r\n" +
                                                          "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                                                          "1、编号应为10位数字或12位数字；" + "\r\n" +
                                                          "2、10位编号时，前6位需要是日期；" + "\r\n" +
                                                          "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                return false;
            }
        }

        /// <summary>
        /// 产品编号检查有效
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ErrorStr"></param>
        /// <returns></returns>
        public static bool IsDataValid_ProID(string DataStr, ref string ErrorStr)
        { 
            // Shortcut that discards the trimmed or shortened number and keeps only the verdict
            // and the error text.
            string ReturnStr = null;
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }

        /// <summary>
        /// 产品编号 
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static bool IsDataValid_ProID(string DataStr)
        {
            // Shortcut that keeps only the verdict; both the shortened number and the error text
            // are thrown away.
            string ErrorStr = null;
            string ReturnStr = null;
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            ErrorStr = ""; if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }


        /// <summary>
        /// 产品编号检查有效（长度须为10位或12位）
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ErrorStr"></param>
        /// <returns></returns>
        public static bool IsDataValid_ProID_WithoutTry(string DataStr, ref string ErrorStr)
        {
            // Strict variant: after trimming, only exactly 10 or exactly 12 characters are judged,
            // and nothing is cut to a tail. 10 goes to the old format and 12 to the new one, while
            // 11 or 13 fail at once with the 10-or-12 length tip.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ErrorStr = ""; DataStr = DataStr.Trim();
            if (DataStr.Length == 10)
            {
                if (IsDataValid_ProID_FormatOld(DataStr))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                                                          "1、编号应为10位数字或12位数字；" + "\r\n" +
                                                          "2、10位编号时，前6位需要是日期；" + "\r\n" +
                                                          "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            else if (DataStr.Length == 12)
            {
                if (IsDataValid_ProID_FormatNew(DataStr))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                                                          "1、编号应为10位数字或12位数字；" + "\r\n" +
                                                          "2、10位编号时，前6位需要是日期；" + "\r\n" +
                                                          "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            else
            {
                ErrorStr = m_Tips_InputError_PN_ShouldBe3;
                return false;
            }
        }
        #endregion

        #region IsDataValid_ProID_RD 产品号检查有效
        /// <summary>
        /// 产品编号检查有效
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param> 
        /// <param name="ValueName"></param>
        /// <returns></returns> 
        public static bool IsDataValid_ProID_RD(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            // Text box check using the _RD format tests. It shares the length and tail handling of
            // IsDataValid_ProID, but a failed old-format test reports the localized PN_ShouldBe2
            // tip instead of the fixed Chinese rule text.
            string StrTipsItem = null;
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string DataStr = UTxtParam.Text.Trim();
            if (DataStr.Length < 10)
            {
                StrTipsItem = ValueName + string.Format(m_Tips_InputError_Length_LessThan, 10);

                if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
                {
                    LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
                }
                //---------------------------//
                EProvider.SetError(UTxtParam, StrTipsItem);

                UTxtParam.Focus();
                UTxtParam.SelectAll();

                return false;
            }
            else if (DataStr.Length >= 12)
            {
                // For example, "001234567890123" keeps "234567890123", which replaces the box text
                // only if the _RD new-format test accepts it.
                DataStr = DataStr.Substring(DataStr.Length - 12);
                if (IsDataValid_ProID_FormatNew_RD(DataStr))
                {
                    UTxtParam.Text = DataStr;
                    return true;
                }
            }
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10);
                UTxtParam.Text = DataStr;
                // The 10-character tail is already in the box before this test, so a failed check
                // still leaves the shortened text for the user to correct.
                if (IsDataValid_ProID_FormatOld_RD(DataStr))
                {
                    return true;
                }
                else
                {
                    SetError(EProvider, UTxtParam, m_Tips_InputError_PN_ShouldBe2);
                    return false;
                }
            }
            else
            {
                SetError(EProvider, UTxtParam, m_Tips_InputError_PN);
                return false;
            }
        }

        /// <summary>
        /// Strict _RD variant with no UI: exactly 10 or 12 trimmed characters are judged by the _RD
        /// old or new test, any other length gets PN_ShouldBe3, and a format failure gets
        /// PN_ShouldBe2. ErrorStr is empty on success.
        /// </summary>
        public static bool IsDataValid_ProID_WithoutTry_RD(string DataStr, ref string ErrorStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ErrorStr = ""; DataStr = DataStr.Trim();
            if (DataStr.Length == 10)
            {
                if (IsDataValid_ProID_FormatOld_RD(DataStr))
                {
                    return true;
                }
                else
                {
                    ErrorStr = m_Tips_InputError_PN_ShouldBe2;
                    return false;
                }
            }
            else if (DataStr.Length == 12)
            {
                if (IsDataValid_ProID_FormatNew_RD(DataStr))
                {
                    return true;
                }
                else
                {
                    ErrorStr = m_Tips_InputError_PN_ShouldBe2;
                    return false;
                }
            }
            else
            {
                ErrorStr = m_Tips_InputError_PN_ShouldBe3;
                return false;
            }
        }
        #endregion
           
        #region Sunny->UIPage
        #region Sunny->UIPage->Dialog 
        /// <summary>
        /// 显示信息（样式、标题、内容、是否蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        /// <param name="IsShowMask"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, string Title, UIStyle style, bool IsShowMask)
        {
            // Question dialog with every option given. The wrapper takes the message first and the
            // title second, while UIPage.ShowAskDialog expects the title first, so the order is
            // swapped here. The bool returned by the library dialog is passed back unchanged. A
            // throwaway UIPage is created only to reach its instance methods.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            return new UIPage().ShowAskDialog(Title, Msg, style, IsShowMask);
        }

        /// <summary>
        /// 显示信息（标题、内容、是否蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="IsShowMask"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, string Title, bool IsShowMask)
        {
            // Question dialog with a chosen title and mask flag; the style defaults to Orange.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return new UIPage().ShowAskDialog(Title, Msg, UIStyle.Orange, IsShowMask);
        }

        /// <summary>
        ///   无样式，无标题，仅显示内容
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="IsShowMask"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, bool IsShowMask)
        {
            // Question dialog titled m_Title_Tip, read after the guard so the title is already
            // loaded.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            return ShowAskDlg(Msg, m_Title_Tip, IsShowMask);
        }

        /// <summary>
        /// 显示信息（样式、标题、内容、蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, string Title, UIStyle style)
        {
            // Question dialog with a chosen title and style, always shown with the mask on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return new UIPage().ShowAskDialog(Title, Msg, style, true);
        }

        /// <summary>
        /// 显示信息（样式、内容），标题[提示]，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, UIStyle style)
        {
            // Question dialog with a chosen style; the title falls back to m_Title_Tip and the
            // mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            return ShowAskDlg(Msg, m_Title_Tip, style);
        }

        /// <summary>
        /// 无样式，仅显示内容，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg, string Title)
        {
            // Question dialog with a chosen title; the style is Orange and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            return ShowAskDlg(Msg, Title, UIStyle.Orange);
        }

        /// <summary>
        /// 无样式，无标题，仅显示内容，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static Boolean ShowAskDlg(string Msg)
        {
            // For example, ShowAskDlg("Save?") takes m_Title_Tip as the title, passes Orange, and
            // the next overload shows the dialog with the mask on, returning the user's answer.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string Title = m_Title_Tip;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }

            return ShowAskDlg(Msg, Title, UIStyle.Orange);
        }

        /*==================================================*/
        //跳错
        /// <summary>
        /// 显示错误信息（样式、标题、内容、是否蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowErrorDlg(string Msg, string Title, UIStyle style, bool IsShowMask)
        {
            // Error dialog with every option given. Msg and Title swap places when handed to
            // UIPage.ShowErrorDialog, which takes the title first.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            new UIPage().ShowErrorDialog(Title, Msg, style, IsShowMask);
        }

        /// <summary>
        /// 显示错误信息（标题、内容、是否蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowErrorDlg(string Msg, string Title, bool IsShowMask)
        {
            // Error dialog with a chosen title and mask flag; the style defaults to Red.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorDialog(Title, Msg, UIStyle.Red, IsShowMask);
        }

        /// <summary>
        /// 无样式，无标题，仅显示内容
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowErrorDlg(string Msg, bool IsShowMask)
        {
            // Error dialog titled m_Title_Error, passing the mask flag through.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorDlg(Msg, m_Title_Error, IsShowMask);
        }

        /// <summary>
        /// 显示错误信息（样式、标题、内容），蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        public static void ShowErrorDlg(string Msg, string Title, UIStyle style)
        {
            // Error dialog with a chosen title and style, always shown with the mask on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            new UIPage().ShowErrorDialog(Title, Msg, style, true);
        }

        /// <summary>
        /// 无显示样式，仅显示内容，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        public static void ShowErrorDlg(string Msg, string Title)
        {
            // Error dialog with a chosen title; the style is Red and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorDlg(Msg, Title, UIStyle.Red);
        }

        /// <summary>
        /// 仅显示内容，标题[错误]，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowErrorDlg(string Msg)
        {
            // For example, ShowErrorDlg("Port busy") reads m_Title_Error after the guard and shows
            // a Red, masked dialog.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            string Title = m_Title_Error;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorDlg(Msg, Title, UIStyle.Red);
        }
        #endregion

        #region Sunny->UIPage->Dialog->Warning
        /// <summary>
        /// 显示警告信息（样式、标题、内容、是否蒙层显示）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowWarningDlg(string Msg, string Title, UIStyle style, bool IsShowMask)
        {
            // Warning dialog with every option given. The title goes first to
            // UIPage.ShowWarningDialog, although the wrapper takes the message first.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningDialog(Title, Msg, style, IsShowMask);
        }

        /// <summary>
        /// 无样式
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowWarningDlg(string Msg, string Title, bool IsShowMask)
        {
            // Warning dialog with a chosen title and mask flag; the style defaults to Orange.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningDialog(Title, Msg, UIStyle.Orange, IsShowMask);
        }

        /// <summary>
        /// 无样式，无标题，仅显示内容
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowWarningDlg(string Msg, bool IsShowMask)
        {
            // Warning dialog titled m_Title_Warning, passing the mask flag through.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            ShowWarningDlg(Msg, m_Title_Warning, IsShowMask);
        }

        /// <summary>
        /// 蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        /// <param name="style"></param>
        public static void ShowWarningDlg(string Msg, string Title, UIStyle style)
        {
            // Warning dialog with a chosen title and style, always shown with the mask on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningDialog(Title, Msg, style, true);
        }

        /// <summary>
        /// 无样式，仅显示内容，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="Title"></param>
        public static void ShowWarningDlg(string Msg, string Title)
        {
            // Warning dialog with a chosen title; the style is Orange and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningDlg(Msg, Title, UIStyle.Orange);
        }

        /// <summary>
        /// 仅显示内容，标题[警告]，蒙层显示
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowWarningDlg(string Msg)
        {
            // Single-argument warning: the title is m_Title_Warning, the style is Orange and the
            // mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            string Title = m_Title_Warning;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningDlg(Msg, Title, UIStyle.Orange);
        }
        #endregion

        #region Sunny->UIPage->Dialog->OK
        /// <summary>
        /// 显示提示信息（样式、标题、内容、是否蒙层显示）
        /// </summary>
        public static void ShowOKDlg(string Msg, string Title, UIStyle style, bool IsShowMask)
        {
            // Success dialog with every option given, shown through UIPage.ShowSuccessDialog with
            // the title first.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessDialog(Title, Msg, style, IsShowMask); return;
        }

        /// <summary>
        /// 显示提示信息（标题、内容、是否蒙层显示）
        /// </summary>
        public static void ShowOKDlg(string Msg, string Title, bool IsShowMask)
        {
            // Success dialog with a chosen title and mask flag; the style defaults to Green.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessDialog(Title, Msg, UIStyle.Green, IsShowMask); return;
        }

        /// <summary>
        /// 无样式，无标题，仅显示内容
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowOKDlg(string Msg, bool IsShowMask)
        {
            // Success dialog titled m_Tips_OperateOK, passing the mask flag through.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowOKDlg(Msg, m_Tips_OperateOK, IsShowMask);
        }

        /// <summary>
        /// 显示提示信息（样式、标题、内容），蒙层显示
        /// </summary>
        public static void ShowOKDlg(string Msg, string Title, UIStyle style)
        {
            // Success dialog with a chosen title and style, always shown with the mask on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessDialog(Title, Msg, style, true); return;
        }

        /// <summary>
        /// 显示提示信息（标题、内容），蒙层显示
        /// </summary>
        public static void ShowOKDlg(string Msg, string Title)
        {
            // Success dialog with a chosen title; the style is Green and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowOKDlg(Msg, Title, UIStyle.Green);
        }

        /// <summary>
        /// 显示提示信息（内容），蒙层显示
        /// </summary>
        public static void ShowOKDlg(string Msg)
        {
            // Single-argument success dialog: the title is m_Tips_OperateOK, the style is Green
            // and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string Title = m_Tips_OperateOK;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowOKDlg(Msg, Title, UIStyle.Green);
        }
        #endregion

        #region Sunny->UIPage->Dialog->Tip
        /// <summary>
        /// 显示提示消息（样式，标题，内容，是否蒙层显示）
        /// </summary>
        public static void ShowTipDlg(string Msg, string Title, UIStyle style, bool IsShowMask)
        {
            // Information dialog with every option given, through UIPage.ShowInfoDialog with the
            // title first.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoDialog(Title, Msg, style, IsShowMask);
        }

        /// <summary>
        /// 显示提示消息（标题，内容，是否蒙层显示）
        /// </summary>
        public static void ShowTipDlg(string Msg, string Title, bool IsShowMask)
        {
            // Information dialog with a chosen title and mask flag; the style defaults to Gray.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoDialog(Title, Msg, UIStyle.Gray, IsShowMask);
        }

        /// <summary>
        /// 无样式，无标题，仅显示内容
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="IsShowMask"></param>
        public static void ShowTipDlg(string Msg, bool IsShowMask)
        {
            // Information dialog titled m_Title_Tip, passing the mask flag through.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowTipDlg(Msg, m_Title_Tip, IsShowMask);
        }

        /// <summary>
        /// 显示提示消息（样式，标题，内容），蒙层显示
        /// </summary>
        public static void ShowTipDlg(string Msg, string Title, UIStyle style)
        {
            // Information dialog with a chosen title and style, always shown with the mask on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoDialog(Title, Msg, style, true);
        }

        /// <summary>
        /// 显示提示消息（标题，内容），蒙层显示
        /// </summary>
        public static void ShowTipDlg(string Msg, string Title)
        {
            // Information dialog with a chosen title; the style is Gray and the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowTipDlg(Msg, Title, UIStyle.Gray);
        }

        /// <summary>
        /// 显示提示消息（内容），蒙层显示
        /// </summary>
        public static void ShowTipDlg(string Msg)
        {
            // Single-argument information dialog: the title is m_Title_Tip, the style is Gray and
            // the mask is on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string Title = m_Title_Tip;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowTipDlg(Msg, Title, UIStyle.Gray);
        }
        #endregion
        #endregion

        #region Sunny-->>UIMessageTip
        //-------------------------------------------//
        #region Sunny-->>UIMessageTip:Error
        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowErrorTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            // Error tip placed at a screen point through the static UIMessageTip.ShowError, with
            // the caller's delay and floating flag. The last argument is always false in these
            // point-based wrappers.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            UIMessageTip.ShowError(Msg, DelayTime, IsFloating, LocationP, false);
        }

        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowErrorTip(Point LocationP, string Msg, int DelayTime)
        {
            // Point-based error tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIMessageTip.ShowError(Msg, DelayTime, true, LocationP, false);
        }

        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        public static void ShowErrorTip(Point LocationP, string Msg)
        {
            // Point-based error tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorTip(LocationP, Msg, 2000);
        }

        /// <summary>
        /// error message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowErrorTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            // Error tip anchored at a control or component, through a throwaway UIPage, with the
            // caller's delay and floating flag.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// error message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowErrorTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            // Anchored error tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorTip(ControlOrItem, Msg, DelayTime, true);
        }

        /// <summary>
        /// error message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        public static void ShowErrorTip(Component ControlOrItem, string Msg)
        {
            // Anchored error tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorTip(ControlOrItem, Msg, 2000);
        }

        /// <summary>
        /// error message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowErrorTip(string Msg, int DelayTime, bool IsFloating)
        {
            // Error tip with no anchor, shown through UIPage with the caller's delay and floating
            // flag.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorTip(Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// error message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowErrorTip(string Msg, int DelayTime)
        {
            // Unanchored error tip with floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorTip(Msg, DelayTime, true);
        }

        /// <summary>
        /// error message3
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowErrorTip(string Msg)
        {
            // Unanchored error tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorTip(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageTip:Warning
        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowWarningTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            // Warning tip at a screen point through UIMessageTip.ShowWarning, with the same
            // trailing false as the error version.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            UIMessageTip.ShowWarning(Msg, DelayTime, IsFloating, LocationP, false);
        }

        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowWarningTip(Point LocationP, string Msg, int DelayTime)
        {
            // Point-based warning tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIMessageTip.ShowWarning(Msg, DelayTime, true, LocationP, false);
        }

        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        public static void ShowWarningTip(Point LocationP, string Msg)
        {
            // Point-based warning tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningTip(LocationP, Msg, 2000);
        }

        /// <summary>
        /// warning message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowWarningTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            // Warning tip anchored at a component through a throwaway UIPage.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// warning message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowWarningTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            // Anchored warning tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningTip(ControlOrItem, Msg, DelayTime, true);
        }

        /// <summary>
        /// warning message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        public static void ShowWarningTip(Component ControlOrItem, string Msg)
        {
            // Anchored warning tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningTip(ControlOrItem, Msg, 2000);
        }

        /// <summary>
        /// warning message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowWarningTip(string Msg, int DelayTime, bool IsFloating)
        {
            // Unanchored warning tip with the caller's delay and floating flag.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningTip(Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// warning message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowWarningTip(string Msg, int DelayTime)
        {
            // Unanchored warning tip with floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningTip(Msg, DelayTime, true);
        }

        /// <summary>
        /// warning message3
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowWarningTip(string Msg)
        {
            // Unanchored warning tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningTip(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageTip:Success
        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowSuccessTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            // Success tip at a screen point through UIMessageTip.ShowOk.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            UIMessageTip.ShowOk(Msg, DelayTime, IsFloating, LocationP, false);
        }

        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowSuccessTip(Point LocationP, string Msg, int DelayTime)
        {
            // Point-based success tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIMessageTip.ShowOk(Msg, DelayTime, true, LocationP, false);
        }

        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="LocationP"></param>
        /// <param name="Msg"></param>
        public static void ShowSuccessTip(Point LocationP, string Msg)
        {
            // Point-based success tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowSuccessTip(LocationP, Msg, 2000);
        }

        /// <summary>
        /// success message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowSuccessTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            // Success tip anchored at a component through a throwaway UIPage.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// success message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowSuccessTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            // Anchored success tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessTip(ControlOrItem, Msg, DelayTime, true);
        }

        /// <summary>
        /// success message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        public static void ShowSuccessTip(Component ControlOrItem, string Msg)
        {
            // Anchored success tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowSuccessTip(ControlOrItem, Msg, 2000);
        }

        /// <summary>
        /// success message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowSuccessTip(string Msg, int DelayTime, bool IsFloating)
        {
            // Unanchored success tip with the caller's delay and floating flag.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessTip(Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// success message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowSuccessTip(string Msg, int DelayTime)
        {
            // Unanchored success tip with floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessTip(Msg, DelayTime, true);
        }

        /// <summary>
        /// success message3
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowSuccessTip(string Msg)
        {
            // Unanchored success tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowSuccessTip(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageTip:Info
        /// <summary>
        /// info message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowInfoTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            // Information tip anchored at a component through a throwaway UIPage. Only anchored
            // and unanchored forms exist for information tips.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// info message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowInfoTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            // Anchored information tip with floating forced on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoTip(ControlOrItem, Msg, DelayTime, true);
        }

        /// <summary>
        /// info message2
        /// </summary>
        /// <param name="ControlOrItem"></param>
        /// <param name="Msg"></param>
        public static void ShowInfoTip(Component ControlOrItem, string Msg)
        {
            // Anchored information tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowInfoTip(ControlOrItem, Msg, 2000);
        }

        /// <summary>
        /// info message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsFloating"></param>
        public static void ShowInfoTip(string Msg, int DelayTime, bool IsFloating)
        {
            // Unanchored information tip with the caller's delay and floating flag.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoTip(Msg, DelayTime, IsFloating);
        }

        /// <summary>
        /// info message3
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowInfoTip(string Msg, int DelayTime)
        {
            // Unanchored information tip with floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoTip(Msg, DelayTime, true);
        }

        /// <summary>
        /// info message3
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowInfoTip(string Msg)
        {
            // Unanchored information tip with a delay of 2000 and floating on.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowInfoTip(Msg, 2000);
        }
        #endregion
        #endregion

        #region Sunny-->>UIMessageNotifier
        #region Sunny-->>UIMessageNotifier:Error
        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsDialog"></param>
        public static void ShowErrorNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            // Error notifier. The wrapper takes the delay before the dialog flag, while
            // UIPage.ShowErrorNotifier takes the flag first, so the arguments are reordered here.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorNotifier(Msg, IsDialog, DelayTime);
        }

        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowErrorNotifier(string Msg, int DelayTime)
        {
            // Error notifier with the dialog flag set to false.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowErrorNotifier(Msg, false, DelayTime);
        }

        /// <summary>
        /// error message1
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowErrorNotifier(string Msg)
        {
            // Error notifier with a delay of 2000 and no dialog.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowErrorNotifier(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageNotifier:Warning
        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsDialog"></param>
        public static void ShowWarningNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            // Warning notifier; as with errors, the flag and the delay change places when passed
            // to UIPage.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningNotifier(Msg, IsDialog, DelayTime);
        }

        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowWarningNotifier(string Msg, int DelayTime)
        {
            // Warning notifier with the dialog flag set to false.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowWarningNotifier(Msg, false, DelayTime);
        }

        /// <summary>
        /// warning message1
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowWarningNotifier(string Msg)
        {
            // Warning notifier with a delay of 2000 and no dialog.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowWarningNotifier(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageNotifier:Success
        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsDialog"></param>
        public static void ShowSuccessNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            // Success notifier; the dialog flag goes before the delay in the UIPage call.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessNotifier(Msg, IsDialog, DelayTime);
        }

        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowSuccessNotifier(string Msg, int DelayTime)
        {
            // Success notifier with the dialog flag set to false.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowSuccessNotifier(Msg, false, DelayTime);
        }

        /// <summary>
        /// success message1
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowSuccessNotifier(string Msg)
        {
            // Success notifier with a delay of 2000 and no dialog.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowSuccessNotifier(Msg, 2000);
        }
        #endregion

        #region Sunny-->>UIMessageNotifier:Info
        /// <summary>
        /// info message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        /// <param name="IsDialog"></param>
        public static void ShowInfoNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            // Information notifier; the dialog flag goes before the delay in the UIPage call.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoNotifier(Msg, IsDialog, DelayTime);
        }

        /// <summary>
        /// info message1
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="DelayTime"></param>
        public static void ShowInfoNotifier(string Msg, int DelayTime)
        {
            // Information notifier with the dialog flag set to false.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            new UIPage().ShowInfoNotifier(Msg, false, DelayTime);
        }

        /// <summary>
        /// info message1
        /// </summary>
        /// <param name="Msg"></param>
        public static void ShowInfoNotifier(string Msg)
        {
            // Information notifier with a delay of 2000 and no dialog.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            ShowInfoNotifier(Msg, 2000);
        }
        #endregion
        #endregion

        #region Sunny->UIStatusFormService
        /// <summary>
        /// Opens the library status form with a progress maximum, a description and a decimal
        /// count. StatusFormStepIt and SetStatusFormDescription act on the form opened here, and
        /// HideStatusForm closes it, so each show should be paired with a hide.
        /// </summary>
        public static void ShowStatusForm(int Maximum_ProcessBar, string DescStr, int DecimalCount)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, DecimalCount);
        }

        /// <summary>
        /// Status form with a chosen maximum and description; the decimal count is 0.
        /// </summary>
        public static void ShowStatusForm(int Maximum_ProcessBar, string DescStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, 0);
        }

        /// <summary>
        /// Status form with a maximum of 100 and a decimal count of 0, so each StatusFormStepIt
        /// call moves it one hundredth further.
        /// </summary>
        public static void ShowStatusForm(string DescStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.ShowStatusForm(100, DescStr, 0);
        }

        /// <summary>
        /// Status form with a chosen maximum, described by m_Tips_Handling, which is read after the
        /// guard so it is loaded.
        /// </summary>
        public static void ShowStatusForm(int Maximum_ProcessBar)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string DescStr = m_Tips_Handling;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, 0);
        }

        /// <summary>
        /// Status form with every default: maximum 100, description m_Tips_Handling, decimal count
        /// 0.
        /// </summary>
        public static void ShowStatusForm()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string DescStr = m_Tips_Handling;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.ShowStatusForm(100, DescStr, 0);
        }

        /// <summary>
        /// Closes the status form opened by ShowStatusForm.
        /// </summary>
        public static void HideStatusForm()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.HideStatusForm();
        }

        /// <summary>
        /// Advances the open status form by one step of its progress bar.
        /// </summary>
        public static void StatusFormStepIt()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIStatusFormService.StepIt();
        }

        /// <summary>
        /// Replaces the description text of the open status form.
        /// </summary>
        public static void SetStatusFormDescription(string DescStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            UIStatusFormService.SetDescription(DescStr);
        }
        #endregion

        #region Sunny->UIWaitFormService
        /// <summary>
        /// Opens the library wait form with the given description. HideWaitForm closes it and
        /// SetWaitFormDescription changes its text while it is open.
        /// </summary>
        public static void ShowWaitForm(string DescStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIWaitFormService.ShowWaitForm(DescStr);
        }

        /// <summary>
        /// Wait form described by m_Tips_Loading, read after the guard so it follows the current
        /// language.
        /// </summary>
        public static void ShowWaitForm()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string DescStr = m_Tips_Loading;
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIWaitFormService.ShowWaitForm(DescStr);
        }

        /// <summary>
        /// Closes the wait form opened by ShowWaitForm.
        /// </summary>
        public static void HideWaitForm()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //--------------------------//
            UIWaitFormService.HideWaitForm();
        }

        /// <summary>
        /// Replaces the description text of the open wait form.
        /// </summary>
        public static void SetWaitFormDescription(string DescStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            UIWaitFormService.SetDescription(DescStr);
        }
        #endregion

        #region Sunny->ErrorProvider
        #region SetError
        /// <summary>
        /// dot error
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UChKParam"></param>
        /// <param name="Msg"></param>
        public static void SetError(ErrorProvider EProvider, UICheckBox UChKParam, string Msg)
        {
            // Marks the check box with the message on the provider and moves focus to it. No text
            // selection follows, unlike the text and combo overloads.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(UChKParam, Msg);

            UChKParam.Focus();
        }

        /// <summary>
        /// error
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UCbBParam"></param>
        /// <param name="Msg"></param>
        public static void SetError(ErrorProvider EProvider, UIComboBox UCbBParam, string Msg)
        {
            // Marks the combo box, focuses it and selects its text so the user can overwrite the
            // entry right away.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(UCbBParam, Msg);

            UCbBParam.Focus();
            UCbBParam.SelectAll();
        }

        /// <summary>
        /// error
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="URTxtParam"></param>
        /// <param name="Msg"></param>
        public static void SetError(ErrorProvider EProvider, UIRichTextBox URTxtParam, string Msg)
        {
            // Marks the rich text box, focuses it and selects all of its content.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(URTxtParam, Msg);

            URTxtParam.Focus();
            URTxtParam.SelectAll();
        }

        /// <summary>
        /// error
        /// </summary>
        /// <param name="EProvider"></param>
        /// <param name="UTxtParam"></param>
        /// <param name="Msg"></param>
        public static void SetError(ErrorProvider EProvider, UITextBox UTxtParam, string Msg)
        {
            // Marks the text box, focuses it and selects all of its content. The validators rely
            // on this to leave the rejected input ready for retyping.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(UTxtParam, Msg);

            UTxtParam.Focus();
            UTxtParam.SelectAll();
        }
        #endregion

        #region ClearAllError
        /// <summary>
        /// clear all
        /// </summary>
        /// <param name="EProvider"></param>
        public static void ClearAllError(ErrorProvider EProvider)
        {
            // ErrorProvider.Clear removes every error that this provider has set, on all controls
            // at once, so callers usually run it before a new round of validation.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            EProvider.Clear();
        }
        #endregion
        #endregion
         
        /// <summary>
        /// 获取日期时间格式字符串
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public static string GetDateTimeFormatStr(int Index)
        {
            // Maps a list index to a DateTime format pattern: 0 gives an empty pattern, 1 gives
            // time only, 2 adds milliseconds, and 3 and 4 add the date. Any other index, negative
            // or above 4, gets the same full pattern as 4. The brackets and dashes are copied
            // literally, and the colon stands for the culture's time separator; for example, index
            // 1 at 14:05:09 formats as [14-05-09].
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            string FormatStr;
            if (Index == 0)
            {
                FormatStr = ""; return FormatStr;
            }
            else if (Index == 1)
            {
                FormatStr = "[HH-mm-ss]"; return FormatStr;
            }
            else if (Index == 2)
            {
                FormatStr = "[HH-mm-ss:fff]"; return FormatStr;
            }
            else if (Index == 3)
            {
                FormatStr = "[yyyy-MM-dd HH-mm-ss]"; return FormatStr;
            }
            else if (Index == 4)
            {
                FormatStr = "[yyyy-MM-dd HH-mm-ss:fff]"; return FormatStr;
            }
            else
            {
                FormatStr = "[yyyy-MM-dd HH-mm-ss:fff]";
                return FormatStr;
            }
        }

        #region SetTextBoxText&SetTextBoxForecolor
        /// <summary>
        /// 设置控件显示文本
        /// </summary>
        /// <param name="ControlItem"></param>
        /// <param name="MsgStr"></param>
        /// <param name="MsgStrType"></param>
        public static void SetControlText(Control ControlItem, string MsgStr, int MsgStrType)
        {
            // Changes the control only when the text actually differs, so repeating the same text
            // with a different type keeps the old colour and weight. Each type sets a foreground
            // colour and a Regular or Bold font: Send, Warning and Error are bold (Blue, Blue and
            // Red). Receive and Normal use the system window text colour. Unknown types fall back
            // to Green Regular. Refresh repaints at once, which matters when this is called
            // repeatedly inside a busy handler.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-------------------------------//
            if (!ControlItem.Text.Equals(MsgStr))
            {
                ControlItem.Text = MsgStr;
                if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Receive)
                {
                    if (ControlItem.ForeColor != SystemColors.WindowText)
                    {
                        ControlItem.ForeColor = SystemColors.WindowText;
                    }
                    // The font is rebuilt from the current name and size with Regular style, which
                    // drops any bold, italic or underline the control had.
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Send)
                {
                    if (ControlItem.ForeColor != Color.Blue)
                    {
                        ControlItem.ForeColor = Color.Blue;
                    }
                    // Send messages are Blue and Bold, the same look as the Warning branch below.
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_System)
                {
                    if (ControlItem.ForeColor != Color.DodgerBlue)
                    {
                        ControlItem.ForeColor = Color.DodgerBlue;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Normal)
                {
                    if (ControlItem.ForeColor != SystemColors.WindowText)
                    {
                        ControlItem.ForeColor = SystemColors.WindowText;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType ==  DalriDor.DalriDor_MsgStrType.MsgStrType_Error)
                {
                    if (ControlItem.ForeColor != Color.Red)
                    {
                        ControlItem.ForeColor = Color.Red;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Warning)
                {
                    if (ControlItem.ForeColor != Color.Blue)
                    {
                        ControlItem.ForeColor = Color.Blue;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Green)
                {
                    if (ControlItem.ForeColor != Color.Green)
                    {
                        ControlItem.ForeColor = Color.Green;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Purple)
                {
                    if (ControlItem.ForeColor != Color.Purple)
                    {
                        ControlItem.ForeColor = Color.Purple;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Crimson)
                {
                    if (ControlItem.ForeColor != Color.Crimson)
                    {
                        ControlItem.ForeColor = Color.Crimson;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_Fuchsia)
                {
                    if (ControlItem.ForeColor != Color.Fuchsia)
                    {
                        ControlItem.ForeColor = Color.Fuchsia;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else if (MsgStrType == DalriDor.DalriDor_MsgStrType.MsgStrType_OrangeRed)
                {
                    if (ControlItem.ForeColor != Color.OrangeRed)
                    {
                        ControlItem.ForeColor = Color.OrangeRed;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                else
                {
                    // Any type not listed above, including new constants added later, ends up
                    // Green with Regular weight.
                    if (ControlItem.ForeColor != Color.Green)
                    {
                        ControlItem.ForeColor = Color.Green;
                    }
                    Font FontParam = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if (ControlItem.Font != FontParam)
                    {
                        ControlItem.Font = FontParam;
                    }
                }
                // Refresh forces an immediate repaint instead of waiting for the next paint
                // message.
                ControlItem.Refresh();
            }
        }

        /// <summary>
        /// 设置控件显示文本
        /// </summary>
        /// <param name="ControlItem"></param>
        /// <param name="MsgStr"></param>
        public static void SetControlText(Control ControlItem, string MsgStr)
        {
            // Plain text update using the Normal type, that is, window text colour and Regular
            // weight.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            SetControlText(ControlItem, MsgStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// Sets the read-only text and border colours from DalriDor_Color every time, then applies
        /// the flag. The colours take effect only while the box is read-only, and setting them
        /// first keeps a later switch from showing other colours.
        /// </summary>
        public static void SetTxtReadOnly(UITextBox TextBoxParam, bool IsReadOnly)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            TextBoxParam.ForeReadOnlyColor = DalriDor_Color.Galralix_TextColor_Black;

            TextBoxParam.RectReadOnlyColor = DalriDor_Color.Galralix_Rect_Blue;
            TextBoxParam.ReadOnly = IsReadOnly;
        }
        #endregion

        #region Language
        /// <summary>
        /// Loads every tip string for a language. Language_Null is ignored, and the strings are
        /// reloaded only when the type changes, so repeated calls with the same language are cheap.
        /// Language_CH gets Chinese, and any other non-null value gets the English set. For
        /// example, if m_LanType is Null, the first ShowTipDlg loads Chinese, a later LoadTipStr
        /// with another language switches every field, and calling with CH again reloads Chinese.
        /// </summary>
        public static void LoadTipStr(int LanguageType)
        {
            if (LanguageType != DalriDor.Galralix_LanguageType.Language_Null)
            {
                if (m_LanType != LanguageType)
                {
                    // m_LanType is stored before the strings are filled, and this method never
                    // sets it back to Language_Null, so the guards elsewhere stop reloading after
                    // the first load.
                    m_LanType = LanguageType;
                    if (m_LanType == DalriDor.Galralix_LanguageType.Language_CH)
                    {
                        m_Tips_SP_NotExistCondition = "不存在";

                        m_Tips_InputError_Null = "输入错误！数据不能为空，请重新输入！";
                        m_Tips_InputError_Format = "输入错误！请重新输入！";
                        m_Tips_InputError_LessThan = "输入错误！请重新输入！" + "\r\n" + "数据不能小于：{0}";
                        m_Tips_InputError_OutOfRange = "输入错误！请重新输入！" + "\r\n" + "数据范围：[{0},{1}]";
                        m_Tips_InputError_OutOfRange2 = "输入错误！请重新输入！" + "\r\n" + "数据范围：[{0},{1}] 或 [{2},{3}]";
                        m_Tips_InputError_DA = "解析顺序输入错误！";
                        m_Tips_InputError_FormatHex = "输入格式错误！" + "\r\n" + "请输入正确的Hex数据！";
                        m_Tips_InputError_Length_LessThan = "数据长度错误！" + "\r\n" + "数据长度不能小于：{0}";
                        m_Tips_InputError_PN = "产品编号输入错误！";
                        m_Tips_InputError_PN_LessThan = "产品编号：数据长度错误！" + "\r\n" + "数据长度不能小于：{0}";
                        m_Tips_InputError_PN_ShouldBe1 = "数据长度错误！" + "\r\n" + "数据长度应该为：10位或者12位";
                        m_Tips_InputError_PN_ShouldBe3 = "产品编号：数据长度错误！" + "\r\n" + "数据长度应该为10位或12位有效数字！";
                        m_Tips_InputError_OutOfRange3 = "数据输入错误！" + "\r\n" + "数据超出正常范围！";
                        m_Tips_InputError_ShouBeNumber = "数据输入错误！" + "\r\n" + "数据应该全为数字！";
                        m_Tips_InputError_PN_ShouldBe2 = "产品编号输入错误！" + "\r\n" + "产品编号应为10位数字或12位数字；";

                        m_Title_Tip = "提示";
                        m_Title_Error = "错误";
                        m_Title_Warning = "警告";
                        m_Tips_OperateOK = "操作完成";
                        m_Tips_Handling = "正在处理数据，请稍候...";
                        m_Tips_Loading = "正在加载数据，请稍后...";
                    }
                    else
                    {
                        m_Tips_SP_NotExistCondition = "Not exist";

                        m_Tips_InputError_Null = "Input error! Data should not be empty, please input again!";
                        m_Tips_InputError_Format = "Input error! Please input again!";
                        m_Tips_InputError_LessThan = "Input error! Please input again! " + "\r\n" + "Data should not be smaller than:{0}";
                        m_Tips_InputError_OutOfRange = "Input error! Please input again! " + "\r\n" + "Data range:[{0},{1}]";
                        m_Tips_InputError_OutOfRange2 = "Input error! Please input again! " + "\r\n" + "Data range:[{0},{1}] or [{2},{3}]";
                        m_Tips_InputError_DA = "Resolution order input error!";
                        m_Tips_InputError_FormatHex = "Input format error! " + "\r\n" + "Please input the Hex data correctly!";
                        m_Tips_InputError_Length_LessThan = "Data length error!" + "\r\n" + "Data length should not be smaller than:{0}";
                        m_Tips_InputError_PN = "Product S/N: data input error!";
                        m_Tips_InputError_PN_LessThan = "Product S/N: data length error! " + "\r\n" + "Data length should not be smaller than:{0}";
                        m_Tips_InputError_PN_ShouldBe1 = "Data length error! " + "\r\n" + "Data length should be 10- or 12-digit.";
                        m_Tips_InputError_PN_ShouldBe3 = "Product S/N: Data length error!" + "\r\n" + "Data length should be 10- or 12-digit!";
                        m_Tips_InputError_OutOfRange3 = "Data input error! " + "\r\n" + "Data exceeds the allowed range!";
                        m_Tips_InputError_ShouBeNumber = "Data input error! " + "\r\n" + "Data should be all numbers!";
                        m_Tips_InputError_PN_ShouldBe2 = "Product S/N input error! " + "\r\n" + "Product S/N should be 10- or 12-digit.";

                        m_Title_Tip = "Prompt";
                        m_Title_Error = "Error";
                        m_Title_Warning = "Warning";
                        m_Tips_OperateOK = "Operation completed";
                        m_Tips_Handling = "Processing data, please wait...";
                        m_Tips_Loading = "Loading data, please wait...";
                    }
                }
            }
        }

        /// <summary>
        /// Parameterless form of the guard: it loads Chinese only when no language has been chosen
        /// yet, and leaves a chosen language untouched.
        /// </summary>
        public static void LoadTipStr()
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
        }
        #endregion
    }
}
