/*
 * Static helpers for WinForms forms: they fill list and combo boxes with serial-port names, rate
 * lists and device labels, convert between text, byte arrays and numbers, compute error
 * statistics, the Modbus CRC and a CAN control byte, and validate numeric and product-ID input.
 * Validators are layered: a core overload parses and returns a message through a ref string, and
 * ErrorProvider overloads wrap it, then mark and focus the offending control through a SetError
 * overload. Product-ID checks chain a character-format test to GetDateFromProID, and that date
 * also names the monthly record tables. Caught exceptions write the static m_Galralix_LastError;
 * GetLastError reads it and every constructor call clears it. ShowErrorMsg keeps a message in two
 * static fields and shows it later from a UI-thread timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using WelmeVio;
using MinoLin;

namespace DalriDor
{
    /// <summary>
    /// 功能模块 —— 初始方（API接口）
    /// </summary>
    public class DalriDor_API : IDisposable
    {
        private void InitializeComponent()
        {
        }


        /// <summary>
        /// Every member below is static, so an instance carries no state of its own. Building one
        /// has a single side effect: it clears the shared last-error text for all callers,
        /// including a message a static method stored earlier. Read GetLastError before creating an
        /// instance if that text is still needed.
        /// </summary>
        public DalriDor_API()
            : base()
        {
            m_Galralix_LastError = "";
        }
        #region *****（Dispose）

        /// <summary>
        /// Follows the usual dispose pattern: the bool overload does the work with bDisposing set
        /// to true, and SuppressFinalize stops the runtime from finalizing an object that is
        /// already cleaned up. The shown class owns nothing to release, so both calls currently
        /// have no visible effect.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override point for derived classes. bDisposing is true when called from Dispose(), which
        /// is the only case in which managed members may still be touched.
        /// </summary>
        protected virtual void Dispose (bool bDisposing)
        {
        }
#endregion

        #region *****（私有变量）

        /// <summary>
        /// This is static and shared by all callers and instances. Constructing an DalriDor_API
        /// resets it to "".
        /// </summary>
        public static string m_Galralix_LastError;
        #endregion

        #region ---公共方法：实现通用的数据输入、输出 Control 的控制

        /// <summary>
        /// Replaces the list contents rather than appending, so repeated calls never duplicate
        /// ports. No selection is made here because an ObjectCollection has no selected index; the
        /// ComboBox overload below does select one.
        /// </summary>
        public static void LoadPortName(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            string[] tem_Str;
            Items.Clear();
            // Names are added in the order GetPortNames returns them, with no sorting, so COM10
            // may come before COM2.
            tem_Str = System.IO.Ports.SerialPort.GetPortNames();
            if ((tem_Str.Length > 0))
            {
                Items.AddRange(tem_Str);
                return;
            }
            else
            {
                // With no ports present the list is never left empty: i runs 0 to 4, j = i + 1,
                // giving five placeholder entries COM1 to COM5, each with a Chinese suffix marking
                // the port as absent. Code that opens the selected name must expect these
                // placeholders.
                for (int i = 0; (i <= 4); i++)
                {
                    int j;
                    j = (i + 1);
                    string tem_InStr;
                    tem_InStr = string.Format("COM{0}(不存在)", j);
                    Items.Add(tem_InStr);
                }
            }
        }

        /// <summary>
        /// Same port list as the ListBox overload, but for a ComboBox, and it also selects the
        /// first entry.
        /// </summary>
        public static void LoadPortName(ComboBox CbBControl)
        {
            string[] tem_Str;
            CbBControl.Items.Clear();
            tem_Str = System.IO.Ports.SerialPort.GetPortNames();
            if ((tem_Str.Length > 0))
            {
                for (int i = 0; (i < tem_Str.Length); i++)
                {
                    CbBControl.Items.Add(tem_Str[i]);
                }
            }
            else
            {
                for (int i = 0; (i <= 4); i++)
                {
                    int j;
                    j = (i + 1);
                    string tem_InStr;
                    tem_InStr = string.Format("COM{0}(不存在)", j);
                    CbBControl.Items.Add(tem_InStr);
                }
            }
            // Index 0 always exists here because both branches add at least one item. Setting
            // SelectedIndex raises the combo's SelectedIndexChanged event, so handlers run during
            // loading.
            CbBControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the ListBox contents with the caller's strings unchanged; an empty array leaves
        /// the list empty.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items, string[] ArrayStr)
        {
            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        /// <summary>
        /// The list is copied to an array first because AddRange takes an array; later changes to
        /// ListStr do not reach the control.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items, List<string> ListStr)
        {
            string[] tem_Str;
            tem_Str = ListStr.ToArray();
            Items.Clear();
            Items.AddRange(tem_Str);
        }

        /// <summary>
        /// Default serial rates, eight entries from 2400 to 115200 in rising order. The ComboBox
        /// overload below uses the same list, so change both together.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("2400");
            tem_List.Add("4800");
            tem_List.Add("9600");
            tem_List.Add("19200");
            tem_List.Add("38400");
            tem_List.Add("56000");
            tem_List.Add("57600");
            tem_List.Add("115200");
            string[] tem_arr;
            tem_arr = tem_List.ToArray();
            Items.Clear();
            Items.AddRange(tem_arr);
        }

        /// <summary>
        /// Same as LoadCbBItem with an array. Clear resets the selection, and index 0 is chosen
        /// only when something was added, so an empty array leaves the combo with no selection.
        /// </summary>
        public static void LoadBaudRate(ComboBox CbBControl, string[] ArrayStr)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(ArrayStr);
            if ((CbBControl.Items.Count > 0))
            {
                CbBControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Delegates so that clearing, filling and the first-item selection follow the shared
        /// LoadCbBItem rules.
        /// </summary>
        public static void LoadBaudRate(ComboBox CbBControl, List<string> ListStr)
        {
            LoadCbBItem(CbBControl, ListStr);
        }

        /// <summary>
        /// After this call the combo shows 2400 selected, as LoadCbBItem picks index 0.
        /// </summary>
        public static void LoadBaudRate(ComboBox CbBControl)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("2400");
            tem_List.Add("4800");
            tem_List.Add("9600");
            tem_List.Add("19200");
            tem_List.Add("38400");
            tem_List.Add("56000");
            tem_List.Add("57600");
            tem_List.Add("115200");
            LoadCbBItem(CbBControl, tem_List);
        }

        /// <summary>
        /// Plain replace of ListBox items; kept alongside the LoadBaudRate overloads that do the
        /// same for rate lists.
        /// </summary>
        public static void LoadCbBItem(System.Windows.Forms.ListBox.ObjectCollection Items, string[] ArrayStr)
        {
            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        public static void LoadCbBItem(System.Windows.Forms.ListBox.ObjectCollection Items, List<string> ListStr)
        {
            string[] tem_Str;
            tem_Str = ListStr.ToArray();
            Items.Clear();
            Items.AddRange(tem_Str);
        }

        /// <summary>
        /// Clears, fills, then selects the first item only if there is one; the selection raises
        /// SelectedIndexChanged.
        /// </summary>
        public static void LoadCbBItem(ComboBox CbBControl, string[] ArrayStr)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(ArrayStr);
            if ((CbBControl.Items.Count > 0))
            {
                CbBControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// List form of the ComboBox loader; the copy to an array decouples the control from later
        /// changes to ListStr.
        /// </summary>
        public static void LoadCbBItem(ComboBox CbBControl, List<string> ListStr)
        {
            string[] tem_Str;
            tem_Str = ListStr.ToArray();
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(tem_Str);
            if ((CbBControl.Items.Count > 0))
            {
                CbBControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Two fixed device-type labels. A selected index of 0 or 1 maps to these labels in this
        /// order, so reordering changes what a stored index refers to.
        /// </summary>
        public static void LoadECanDeviceType(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("USBCan-V5");
            tem_List.Add("USBCAN II");
            string[] tem_arr;
            tem_arr = tem_List.ToArray();
            Items.Clear();
            Items.AddRange(tem_arr);
        }

        /// <summary>
        /// Same two labels as the ListBox overload, loaded with the first one selected.
        /// </summary>
        public static void LoadECanDeviceType(ComboBox CbBControl)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("USBCan-V5");
            tem_List.Add("USBCAN II");
            LoadCbBItem(CbBControl, tem_List);
        }

        /// <summary>
        /// Fifteen CAN bit-rate labels from fastest to slowest; index 0 is 1 Mbit/s and index 14 is
        /// 5 kbit/s. Any code that turns a selected index into a rate depends on this order.
        /// </summary>
        public static void LoadECanBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("1 MBit / sec");
            tem_List.Add("800 kBit / sec");
            tem_List.Add("666 kBit / sec");
            tem_List.Add("500 kBit / sec");
            tem_List.Add("400 kBit / sec");
            tem_List.Add("250 kBit / sec");
            tem_List.Add("200 kBit / sec");
            tem_List.Add("125 kBit / sec");
            tem_List.Add("100 kBit / sec");
            tem_List.Add("80 kBit / sec");
            tem_List.Add("50 kBit / sec");
            tem_List.Add("40 kBit / sec");
            tem_List.Add("20 kBit / sec");
            tem_List.Add("10 kBit / sec");
            tem_List.Add("5 kBit / sec");
            string[] tem_arr;
            tem_arr = tem_List.ToArray();
            Items.Clear();
            Items.AddRange(tem_arr);
        }

        /// <summary>
        /// Same fifteen labels for a ComboBox, with index 0 (the fastest rate) selected after
        /// loading.
        /// </summary>
        public static void LoadECanBaudRate(ComboBox CbBControl)
        {
            List<string> tem_List;
            tem_List = new List<string>();
            tem_List.Add("1 MBit / sec");
            tem_List.Add("800 kBit / sec");
            tem_List.Add("666 kBit / sec");
            tem_List.Add("500 kBit / sec");
            tem_List.Add("400 kBit / sec");
            tem_List.Add("250 kBit / sec");
            tem_List.Add("200 kBit / sec");
            tem_List.Add("125 kBit / sec");
            tem_List.Add("100 kBit / sec");
            tem_List.Add("80 kBit / sec");
            tem_List.Add("50 kBit / sec");
            tem_List.Add("40 kBit / sec");
            tem_List.Add("20 kBit / sec");
            tem_List.Add("10 kBit / sec");
            tem_List.Add("5 kBit / sec");
            LoadCbBItem(CbBControl, tem_List);
        }

        /// <summary>
        /// Out-of-range values clear the selection instead of throwing: with 3 items, SIndex 3 or
        /// -5 both become -1.
        /// </summary>
        public static void SetSelectedIndex_ComboBox(ComboBox CbBControl, int SIndex)
        {
            if (((SIndex < 0)
                        || (SIndex >= CbBControl.Items.Count)))
            {
                SIndex = -1;
            }
            CbBControl.SelectedIndex = SIndex;
        }

        /// <summary>
        /// An empty string clears the selection. A value not yet in the list is added at the top
        /// and selected, so this call can grow the list.
        /// </summary>
        public static void SetSelectedItem_ComboBox(ComboBox CbBControl, string ItemValue)
        {
            int i;
            if (ItemValue.Equals(""))
            {
                CbBControl.SelectedIndex = -1;
                return;
            }
            // IndexOf matches items with Equals, so the string "9600" finds a string item "9600"
            // but would not match the same number stored as an int.
            i = CbBControl.Items.IndexOf(ItemValue);
            if ((i < 0))
            {
                // Inserted at position 0, so earlier entries shift down by one. A second call with
                // the same value finds it and does not add it again.
                CbBControl.Items.Insert(0, ItemValue);
                i = CbBControl.Items.IndexOf(ItemValue);
            }
            CbBControl.SelectedIndex = i;
        }

        /// <summary>
        /// The number is turned into text with "{0}", so 9600 is looked up as "9600" and added that
        /// way if missing.
        /// </summary>
        public static void SetSelectedItem_ComboBox(ComboBox CbBControl, int ItemValue)
        {
            string tem_ValueStr;
            tem_ValueStr = string.Format("{0}", ItemValue);
            SetSelectedItem_ComboBox(CbBControl, tem_ValueStr);
        }

        #endregion
        #region ---公共方法：实现通用的数据类型的变化处理

        /// <summary>
        /// 将字符串按指定的分隔符，分割成若干子字符串，并保存到List<string>里面、输出;
        /// </summary>
        /// <param name="DataStr">输入的待分割的字符串数据</param>
        /// <param name="SeparatorStr">分隔符</param>
        /// <returns>输出子字符串List <string></returns>
        public static List<string> GetListFromStr(string DataStr, string SeparatorStr)
        {
            string[] tem_ArrayStr;
            List<string> tem_List;
            tem_List = new List<string>();
            // An empty input gives an empty list rather than a list holding one empty string,
            // which a plain Split would return.
            if (DataStr.Equals(""))
            {
                return tem_List;
            }
            // StringSplitOptions.None keeps empty pieces: "a,,b" with separator "," gives "a", "",
            // "b". A separator absent from the text gives one element, the whole string.
            tem_ArrayStr = DataStr.Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            for (int i = 0; i < tem_ArrayStr.Length; i++)
            {
                tem_List.Add(tem_ArrayStr[i]);
            }
            return tem_List;
        }

        /// <summary>
        /// （不保留空格）将字符串按指定的分隔符，分割成若干子字符串，并保存到List<string>里面、输出;
        /// </summary>
        /// <param name="DataStr">输入的待分割的字符串数据</param>
        /// <param name="SeparatorStr">分隔符</param>
        /// <returns>输出子字符串List <string></returns>
        public static List<string> GetListFromStr_WithoutSpace(string DataStr, string SeparatorStr)
        {
            string[] tem_ArrayStr;
            List<string> tem_List;
            tem_List = new List<string>();
            // Empty input returns an empty list, as in GetListFromStr.
            if (DataStr.Equals(""))
            {
                return tem_List;
            }
            tem_ArrayStr = DataStr.Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            for (int i = 0; i < tem_ArrayStr.Length; i++)
            {
                // Pieces that are empty or only whitespace are dropped, but kept pieces are not
                // trimmed: "a, ,b " with "," gives "a" and "b " (with its trailing space).
                if ((tem_ArrayStr[i].Trim().Equals("") == false))
                {
                    tem_List.Add(tem_ArrayStr[i]);
                }
            }
            return tem_List;
        }

        /// <summary>
        /// 把List<string>里的所有字符串，加上指定的分隔符后，生成一个字符串。
        /// </summary>
        /// <param name="ListStr">输入的源List<string></param>
        /// <param name="SeparatorStr">添加的分隔符</param>
        /// <returns>输出生成的字符串</returns>
        public static string GetCombinStrFromListStr(List<string> ListStr, string SeparatorStr)
        {
            string tem_Str;
            tem_Str = "";
            // Each item is followed by the separator, so ["a","b"] with "," first builds "a,b,"
            // before the trailing separator is cut.
            for (int i = 0; i < ListStr.Count; i++)
            {
                tem_Str = (tem_Str + (ListStr[i] + SeparatorStr));
            }
            // Removes exactly one trailing separator, the one added after the last item. An empty
            // list stays "".
            if (tem_Str.EndsWith(SeparatorStr))
            {
                tem_Str = tem_Str.Substring(0, (tem_Str.Length - SeparatorStr.Length));
            }
            return tem_Str;
        }

        /// <summary>
        /// 提取数据字符串的 整数部分 小数点 小数部分 数据格式；
        /// </summary>
        /// <param name="ValueStr">数据字符串</param>
        /// <returns>数据格式（字符串）；</returns>
        public static string GetDataFormatStr_FromDataValueStr(string ValueStr)
        {
            string tem_FormatStr;
            int tem_Len_IntPart;
            int tem_Len_DecimalPart;
            int tem_Index_Point;
            // The sign is dropped, so "-12.5" and "12.5" give the same pattern.
            if ((ValueStr.StartsWith("+")
                        || ValueStr.StartsWith("-")))
            {
                ValueStr = ValueStr.Substring(1);
            }
            // Example: "12.345" has the point at index 2, so 2 integer digits and 5 - 2 - 1 = 3
            // decimals, giving the pattern "00.000". "123" has no point and gives "000".
            tem_Index_Point = ValueStr.IndexOf(".");
            if ((tem_Index_Point < 0))
            {
                tem_Len_IntPart = ValueStr.Length;
                tem_Len_DecimalPart = 0;
            }
            else if ((tem_Index_Point == 0))
            {
                // A leading point such as ".5" still gets one integer zero, giving "0.0".
                tem_Len_IntPart = 1;
                tem_Len_DecimalPart = (ValueStr.Length - 1);
            }
            else
            {
                tem_Len_IntPart = tem_Index_Point;
                tem_Len_DecimalPart = ((ValueStr.Length
                            - tem_Index_Point) - 1);
            }
            tem_FormatStr = "";
            // 加入整数部分的格式；
            if ((tem_Len_IntPart > 0))
            {
                // One "0" per integer digit; an empty input gives length 0 and an empty pattern.
                for (int i = tem_Len_IntPart; (i > 0); i--)
                {
                    tem_FormatStr = (tem_FormatStr + "0");
                }
            }
            //加入小数部分的格式;
            if ((tem_Len_DecimalPart > 0))
            {
                // The point is added only once, before the first decimal zero, so a string with no
                // decimals never ends in ".". A trailing point as in "12." counts 0 decimals and
                // gives "00".
                for (int i = tem_Len_DecimalPart; (i > 0); i--)
                {
                    if ((tem_FormatStr.IndexOf(".") < 0))
                    {
                        tem_FormatStr = (tem_FormatStr + ".");
                    }
                    tem_FormatStr = (tem_FormatStr + "0");
                }
            }
            return tem_FormatStr;
        }

        /// <summary>
        /// 将 ASCII码来源字符串 {数据如："8C 8C F1"} 转换为 ASCII码 hex数据，用数组方式 进行存储；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 ASCII码来源字符串；</param>
        /// <returns>输出的 ASCII码 hex数组；</returns>
        public static byte[] ConvertDataStr2AsciiArray(string DataStr)
        {
            bool TorF = false;
            // Convenience overload: the success flag from the two-argument form is dropped, so the
            // caller cannot tell a failed conversion from a real result.
            return ConvertDataStr2AsciiArray(DataStr, ref TorF);
        }

        /// <summary>
        /// 将 ASCII码来源字符串 {数据如："8C 8C F1"} 转换为 ASCII码 hex数据，用数组方式 进行存储；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 ASCII码来源字符串；</param>
        /// <returns>输出的 （Ascii编码）hex数组；</returns>
        public static byte[] ConvertEncodeStr2HexArray(string DataStr, int EncodeType)
        {
            byte[] tem_HexArr;
            // The encoding is picked by comparing against the DalriDor_EncodeType constants in
            // turn; any other value falls to the final else.
            if (EncodeType == DalriDor_EncodeType.EncodeType_Default)
            {
                // Encoding.Default depends on the runtime and the system settings, so the same
                // text may give different bytes on another machine.
                tem_HexArr = System.Text.Encoding.Default.GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_UTF8)
            {
                // GetBytes on UTF8Encoding writes no byte-order mark; "A" becomes the single byte
                // 41.
                tem_HexArr = new System.Text.UTF8Encoding().GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_Unicode)
            {
                // UTF-16 little-endian, two bytes per character and no byte-order mark: "A"
                // becomes 41 00.
                tem_HexArr = new System.Text.UnicodeEncoding().GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_GB2312)
            {
                // GB2312 is looked up by name on each call; characters it cannot encode are
                // replaced by the encoding's fallback.
                tem_HexArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(DataStr);
            }
            else
            {
                tem_HexArr = System.Text.Encoding.Default.GetBytes(DataStr);
            }
            return tem_HexArr;
        }

        /// <summary>
        /// 将 ASCII码来源字符串 {数据如："8C 8C F1"} 转换为 ASCII码 hex数据，用数组方式 进行存储；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 ASCII码来源字符串；</param>
        /// <returns>输出的 （Ascii编码）hex数组；</returns>
        public static byte[] ConvertEncodeStr2HexArray(string DataStr)
        {
            // The one-argument form always uses GB2312, matching
            // ConvertHexArray2EncodeStr(byte[]), so text round-trips through the two default
            // overloads.
            return ConvertEncodeStr2HexArray(DataStr, DalriDor_EncodeType.EncodeType_GB2312);
        }

        /// <summary>
        /// 将 Hex式字符串 {数据如："8C 8C F1"} 转换为 hex数组；
        /// </summary>
        /// <param name="DataStr">输入的 Hex字符串源</param>
        /// <returns>输出的 hex数组</returns>
        public static byte[] ConvertHexStr2HexArray(string DataStr)
        {
            // Drops the success flag, as the other convenience overloads do.
            bool TorF = false;
            return ConvertHexStr2HexArray_H(DataStr, ref TorF);
        }

        /// <summary>
        /// 将 BCD码 数据，从 带字符分割的 十进制字符串 转换为BCD数组；
        /// </summary>
        /// <param name="DataStr">输入的 BCD码 字符串；</param>
        /// <returns>输出的 BCD码 （Hex 数组）</returns>
        public static byte[] ConvertHexStr2BCDArray(string DataStr)
        {
            // Drops the success flag from the ref overload.
            bool TorF = false;
            return ConvertHexStr2BCDArray(DataStr, ref TorF);
        }

        /// <summary>
        /// 将 ASCII码来源字符串 转换为 ASCII码 hex数组；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 ASCII码来源字符串；</param>
        /// <param name="Result">输出的 转换结果；</param>
        /// <returns>输出的 ASCII码 hex数组；</returns>
        public static byte[] ConvertDataStr2AsciiArray(string DataStr, ref bool Result)
        {
            // Delegates to MinoLin_API; Result is passed by reference so the caller sees the flag
            // set there.
            return MinoLin_API.GetArrayASCII_FromString(DataStr, ref Result);
        }

        /// <summary>
        /// 将 Hex式字符串 {数据如："8C 8C F1"} 转换为 hex数组；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 Hex字符串源</param>
        /// <param name="Result">输出的 转换结果；</param>
        /// <returns>输出的 hex数组</returns>
        public static byte[] ConvertHexStr2HexArray_H(string DataStr, ref bool Result)
        {
            // Delegates to MinoLin_API, forwarding the ref flag.
            return MinoLin_API.ConvertStrDataToArray(DataStr, ref Result);
        }

        /// <summary>
        /// 将 BCD码 数据，从 十进制字符串 转换为BCD数组；（状态返回）
        /// </summary>
        /// <param name="DataStr">输入的 BCD码 字符串；</param>
        /// <param name="Result">输出的 转换结果；</param>
        /// <returns>输出的 BCD码 （Hex 数组）</returns>
        public static byte[] ConvertHexStr2BCDArray(string DataStr, ref bool Result)
        {
            // Delegates to MinoLin_API, forwarding the ref flag.
            return MinoLin_API.GetArrayBCD_FromString(DataStr, ref Result);
        }

        /// <summary>
        /// 提取字符串中的全部数值 {数据如："x=0.0308g y=0.0583g z=-0.9771g T0=28.30C"}；
        /// </summary>
        /// <param name="DataStr">输入的 数据字符串；</param>
        /// <returns>输出的 数值列表（按出现顺序，标签中的数字也计入，如 T0 的 0）；</returns>
        public static List<float> GetListFloat_FromStr(string DataStr)
        {
            List<float> tem_List = new List<float>();
            // The pattern is an optional minus, digits, then optionally a point and more digits.
            // Exponents and leading points are not understood: "1e5" yields 1 and 5, and "-.5"
            // yields 5.
            foreach (System.Text.RegularExpressions.Match tem_M in System.Text.RegularExpressions.Regex.Matches(DataStr, @"-?\d+(\.\d+)?"))
            {
                // Invariant culture fixes "." as the decimal point, so parsing does not change
                // with the user's locale.
                tem_List.Add(Convert.ToSingle(tem_M.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            return tem_List;
        }

        /// <summary>
        /// 将 hex数组 转换为 字符串（编码字符串 Encod）;
        /// </summary>
        /// <param name="ArrayData">输入的 hex数组</param>
        /// <param name="EncodeType">输入的 编码规则</param>
        /// <returns>输出的 数据字符串</returns>
        public static string ConvertHexArray2EncodeStr(byte[] ArrayData, int EncodeType)
        {
            string tem_Str;
            // Mirror of ConvertEncodeStr2HexArray: the same constants pick the same encodings for
            // decoding.
            if (EncodeType == DalriDor_EncodeType.EncodeType_Default)
            {
                tem_Str = System.Text.Encoding.Default.GetString(ArrayData);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_UTF8)
            {
                // Byte sequences that are not valid UTF-8 decode to replacement characters rather
                // than throwing.
                tem_Str = new System.Text.UTF8Encoding().GetString(ArrayData);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_Unicode)
            {
                tem_Str = new System.Text.UnicodeEncoding().GetString(ArrayData);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_GB2312)
            {
                // GB2312 is looked up by name on each call.
                tem_Str = System.Text.Encoding.GetEncoding("gb2312").GetString(ArrayData);
            }
            else
            {
                tem_Str = System.Text.Encoding.Default.GetString(ArrayData);
            }
            return tem_Str;
        }

        /// <summary>
        /// 将 hex数组 转换为 字符串（编码字符串 Encod）;
        /// </summary>
        /// <param name="ArrayData">输入的 hex数组</param>
        /// <returns>输出的 数据字符串</returns>
        public static string ConvertHexArray2EncodeStr(byte[] ArrayData)
        {
            // GB2312 default, matching the encoding default of ConvertEncodeStr2HexArray(string).
            return ConvertHexArray2EncodeStr(ArrayData, DalriDor_EncodeType.EncodeType_GB2312);
        }

        /// <summary>
        /// 将 hex数组 转换为 字符串
        /// </summary>
        /// <param name="ArrayData">输入的 hex数组</param>
        /// <param name="ArrayLength">输入的 数组长度</param>
        /// <param name="IsHasSpace">是否需要 空格</param>
        /// <returns>输出的 字符串</returns>
        public static string ConvertHexArray2HexStr(byte[] ArrayData, int ArrayLength, bool IsHasSpace)
        {
            string tem_Str;
            int tem_Count;
            // ArrayLength is capped at the array size, so asking for 10 bytes of a 4-byte array
            // prints 4; zero or a negative length gives "".
            tem_Count = ArrayData.Length;
            if ((ArrayLength > tem_Count))
            {
                ArrayLength = tem_Count;
            }
            tem_Str = "";
            for (int i = 0; i < ArrayLength; i++)
            {
                // X2 gives two uppercase hex digits per byte: bytes 0A and FF print as "0AFF", or
                // "0A FF" with spaces.
                tem_Str = (tem_Str + string.Format("{0:X2}", ArrayData[i]));
                if ((IsHasSpace == true))
                {
                    tem_Str = (tem_Str + " ");
                }
            }
            // Trim removes the space left after the last byte when IsHasSpace is true.
            return tem_Str.Trim();
        }

        /// <summary>
        /// 将 hex数组 转换为 字符串
        /// </summary>
        /// <param name="ArrayData">输入的 hex数组</param>
        /// <param name="IsHasSpace">是否需要 空格</param>
        /// <returns>输出的 字符串</returns>
        public static string ConvertHexArray2HexStr(byte[] ArrayData, bool IsHasSpace)
        {
            // Formats the whole array.
            return ConvertHexArray2HexStr(ArrayData, ArrayData.Length, IsHasSpace);
        }

        /// <summary>
        /// 将2个数组 合并成一个数组；
        /// </summary>
        /// <param name="ArrayParam1">数组1；</param>
        /// <param name="ArrayParam2">数组2；</param>
        /// <returns>合并后数组；</returns>
        public static byte[] AddArray(byte[] ArrayParam1, byte[] ArrayParam2)
        {
            byte[] tem_NewArray;
            int tem_l;
            tem_l = ArrayParam1.Length;
            // The result is a new array sized for both inputs; neither input is changed. Example:
            // {1,2} and {3} give {1,2,3}.
            tem_NewArray = new byte[(ArrayParam2.Length + tem_l)];
            Array.Copy(ArrayParam1, 0, tem_NewArray, 0, tem_l); //源 数组指定索引处 复制到 目标 数组 指定索引处
            Array.Copy(ArrayParam2, 0, tem_NewArray, ArrayParam1.Length, ArrayParam2.Length);
            return tem_NewArray;
        }

        /// <summary>
        /// 从数组头出发，进行截取；
        /// </summary>
        /// <param name="ArrayParam">数组；</param>
        /// <param name="SubLength">截取 数组长度；</param>
        /// <returns>截取后数组；</returns>
        public static byte[] SubtractionArrayFromHead(byte[] ArrayParam, int SubLength)
        {
            byte[] tem_NewArray;
            int tem_l;
            // Returns what remains after removing SubLength bytes from the front: {1,2,3,4} with 1
            // gives {2,3,4}. If SubLength is equal to or larger than the array size, the result is
            // an empty array, not null.
            tem_NewArray = new byte[0];
            tem_l = ArrayParam.Length;
            if ((tem_l > SubLength))
            {
                tem_NewArray = new byte[(tem_l - SubLength)];
                Array.Copy(ArrayParam, SubLength, tem_NewArray, 0, tem_NewArray.Length); //源 数组指定索引处 复制到 目标 数组 指定索引处
            }
            return tem_NewArray;
        }

        /// <summary>
        /// 函数功能 -- 获取列表的指定的范围内的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <param name="StartIndex">输入参数 -- 数据起始 Index；</param>
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand, int StartIndex, int DataCount)
        {
            // Clamps the window to the end of List_Data: 10 items, StartIndex 8 and DataCount 5
            // become DataCount 2. List_Stand must hold at least as many items over the same
            // indexes.
            if (((StartIndex + DataCount) > List_Data.Count))
            {
                DataCount = (List_Data.Count - StartIndex);
            }
            float tem_Value_XL;
            double tem_DValue;
            float tem_Value;
            float tem_Value_ABS;
            // Starts at 0, so an empty window returns 0.
            tem_Value_XL = 0;
            for (int i = StartIndex; (i < (StartIndex + DataCount))
                        ; i++)
            {
                tem_DValue = List_Data[i];
                // Subtraction is done in double, then the signed error (test minus standard) is
                // narrowed to float.
                tem_Value = Convert.ToSingle((tem_DValue - List_Stand[i]));
                tem_Value_ABS = Convert.ToSingle(Math.Abs(tem_Value)); // 当前测试值偏离值绝对值；
                // Keeps the signed error with the largest magnitude, and because of >= a later
                // equal magnitude wins. Example: data [1,2,3] and standard [1.5,2,2] give errors
                // -0.5, 0, 1, so the result is 1.
                if ((tem_Value_ABS >= Math.Abs(tem_Value_XL)))
                {
                    tem_Value_XL = tem_Value;
                }
            }
            return tem_Value_XL;
        }

        /// <summary>
        /// 函数功能 -- 获取列表的指定数目的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand, int DataCount)
        {
            return GetAccuracy(List_Data, List_Stand, 0, DataCount);
        }

        /// <summary>
        /// 函数功能 -- 获取列表的所有的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand)
        {
            int tem_Count;
            tem_Count = List_Data.Count;
            return GetAccuracy(List_Data, List_Stand, 0, tem_Count);
        }

        /// <summary>
        /// 函数功能 -- 获取列表的指定的范围内的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <param name="Offset">输入参数 -- 偏置值；</param>
        /// <param name="StartIndex">输入参数 -- 数据起始 Index；</param>
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset, int StartIndex, int DataCount)
        {
            // Same window clamping as GetAccuracy.
            if (((StartIndex + DataCount) > List_Data.Count))
            {
                DataCount = (List_Data.Count - StartIndex);
            }
            float tem_Value_XL;
            double tem_DValue;
            float tem_Value;
            float tem_Value_ABS;
            float tem_Out_Data;
            tem_Value_XL = 0;
            tem_Out_Data = 0;
            for (int i = StartIndex; (i < (StartIndex + DataCount))
                        ; i++)
            {
                tem_DValue = List_Data[i];
                tem_Value = Convert.ToSingle((tem_DValue - List_Stand[i]));
                // The offset is taken off before the magnitude test, so it only decides which
                // point counts as worst.
                tem_Value = Convert.ToSingle((tem_Value - Offset)); // ***偏置值***;
                tem_Value_ABS = Convert.ToSingle(Math.Abs(tem_Value)); // 当前测试值偏离值绝对值；
                if ((tem_Value_ABS >= Math.Abs(tem_Value_XL)))
                {
                    tem_Value_XL = tem_Value;
                    // Returns the raw error at that point, without the offset. Example: data
                    // [10,12], standard [10,10], Offset 2: adjusted errors are -2 and 0, the first
                    // point wins, and the return value is its raw error 0.
                    tem_Out_Data = Convert.ToSingle((tem_DValue - List_Stand[i])); // 当前的【误差值】；
                }
            }
            return tem_Out_Data;
        }

        /// <summary>
        /// 函数功能 -- 获取列表的指定数目的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <param name="Offset">输入参数 -- 偏置值；</param>
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset, int DataCount)
        {
            return GetAccuracy_ByOffset(List_Data, List_Stand, Offset, 0, DataCount);
        }

        /// <summary>
        /// 函数功能 -- 获取列表的所有的数值 的真值 偏离值 系统误差；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param>
        /// <param name="Offset">输入参数 -- 偏置值；</param>
        /// <returns>返回值 -- 系统误差；</returns>
        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset)
        {
            int tem_Count;
            tem_Count = List_Data.Count;
            return GetAccuracy_ByOffset(List_Data, List_Stand, Offset, 0, tem_Count);
        }

        /// <summary>
        /// 函数功能 -- 获取 误差的精度；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param> 
        /// <param name="StartIndex">输入参数 -- 数据起始 Index；</param> 
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param> 
        /// <returns>返回值 -- 精度；</returns>
        public static float GetPrecision(List<float> List_Data, List<float> List_Stand, int StartIndex, int DataCount)
        {
            // Same window clamping as GetAccuracy.
            if (((StartIndex + DataCount) > List_Data.Count))
            {
                DataCount = (List_Data.Count - StartIndex);
            }
            double tem_Value_XL;
            double tem_Value_T;
            float tem_Precise;
            tem_Value_XL = 0;
            for (int i = StartIndex; (i < (StartIndex + DataCount))
                        ; i++)
            {
                tem_Value_T = ((double)List_Data[i] - List_Stand[i]);
                // Adds each squared error (test minus standard) to the running total.
                tem_Value_XL = ((((double)List_Data[i] - List_Stand[i]) * tem_Value_T) + tem_Value_XL);
            }
            // An empty or negative window returns 0 instead of dividing by zero.
            if ((DataCount < 1))
            {
                tem_Precise = 0;
            }
            else
            {
                // Root mean square of the errors. Example: errors 3 and 4 give sqrt((9 + 16) / 2)
                // = sqrt(12.5), about 3.536.
                tem_Precise = Convert.ToSingle(Math.Pow((tem_Value_XL / (double)(DataCount)), 0.5));
            }
            return tem_Precise;
        }

        /// <summary>
        /// 函数功能 -- 获取 误差的精度；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param> 
        /// <param name="DataCount">输入参数 -- 数据统计个数；</param> 
        /// <returns>返回值 -- 精度；</returns>
        public static float GetPrecision(List<float> List_Data, List<float> List_Stand, int DataCount)
        {
            return GetPrecision(List_Data, List_Stand, 0, DataCount);
        }

        /// <summary>
        /// 函数功能 -- 获取 误差的精度；
        /// </summary>
        /// <param name="List_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="List_Stand">输入参数 -- 标准值 数值；</param> 
        /// <returns>返回值 -- 精度；</returns>
        public static float GetPrecision(List<float> List_Data, List<float> List_Stand)
        {
            int tem_Count;
            tem_Count = List_Data.Count;
            return GetPrecision(List_Data, List_Stand, 0, tem_Count);
        }

        /// <summary>
        /// [暂时不用] 函数功能 -- 获取 线性度；
        /// </summary>
        /// <param name="ListAngle_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="ListAngle_Stand">输入参数 -- 标准值 数值；</param> 
        /// <param name="ListCount">输入参数 -- 统计的数据个数；</param> 
        /// <returns>返回值 -- 线性度；</returns>
        public static float GetLinearity(List<float> ListAngle_Data, List<float> ListAngle_Stand, int ListCount)
        {
            double SumX;
            double SumY;
            double SumXX;
            double SumXY;
            double Denominator;
            double B;
            double K;
            List<double> ListResidual;
            double tem_D_Temp61;
            double MaxResidual_Abs;
            double DataMax;
            double DataMin;
            double Span;
            float tem_Linearly;
            tem_Linearly = 0;
            SumX = 0;
            SumY = 0;
            SumXX = 0;
            SumXY = 0;
            // 最小二乘法求 斜率K 与 截距B；
            for (int i = 0; (i < ListCount); i++)
            {
                SumX = (ListAngle_Stand[i] + SumX);
                SumY = (ListAngle_Data[i] + SumY);
                SumXX = ((float)((double)ListAngle_Stand[i] * ListAngle_Stand[i]) + SumXX);
                SumXY = ((ListAngle_Stand[i] * (double)ListAngle_Data[i]) + SumXY);
            }
            // Standard values are x, measured values are y. Example: x [0,1,2], y [0,1,3] give
            // SumX 3, SumY 4, SumXX 5, SumXY 7, so Denominator = 3*5 - 3*3 = 6.
            Denominator = ((ListCount * SumXX) - (SumX * SumX));
            K = ((ListCount * SumXY) - (SumY * SumX));
            if ((Denominator != 0))
            {
                // Slope K = (n*SumXY - SumY*SumX) / Denominator; for the example (21 - 12) / 6 =
                // 1.5.
                K = (K / Denominator);
            }
            B = ((SumXX * SumY) - (SumXY * SumX));
            if ((Denominator != 0))
            {
                // Intercept B = (SumXX*SumY - SumXY*SumX) / Denominator; for the example (20 - 21)
                // / 6, about -0.1667.
                B = (B / Denominator);
            }
            ListResidual = new List<double>();
            for (int i = 0; (i < ListCount); i++)
            {
                // Fitted value for each point; for the example about -0.167, 1.333, 2.833.
                ListResidual.Add(((ListAngle_Stand[i] * K) + B));
            }
            for (int i = 0; (i < ListCount); i++)
            {
                tem_D_Temp61 = ListAngle_Data[i];
                // ListResidual now holds each point's residual from the fitted line, measured minus
                // fitted.
                ListResidual[i] = (tem_D_Temp61 - ListResidual[i]);
            }
            // Index 0 is read without a check, so ListCount and both lists must hold at least one
            // point.
            DataMax = ListAngle_Data[0];
            DataMin = ListAngle_Data[0];
            MaxResidual_Abs = Math.Abs(ListResidual[0]);
            tem_D_Temp61 = ListResidual[0];
            for (int i = 0; (i < ListCount); i++)
            {
                if ((ListAngle_Data[i] >= DataMax))
                {
                    DataMax = ListAngle_Data[i];
                }
                if ((ListAngle_Data[i] <= DataMin))
                {
                    DataMin = ListAngle_Data[i];
                }
                // Keeps the signed residual with the largest magnitude, a later equal one winning.
                // For the example the residuals are 0.167, -0.333, 0.167, so -0.333 is kept.
                if ((Math.Abs(ListResidual[i]) >= MaxResidual_Abs))
                {
                    MaxResidual_Abs = Math.Abs(ListResidual[i]);
                    tem_D_Temp61 = ListResidual[i];
                }
            }
            // Span is the range of the measured values, not of the standard values.
            Span = (DataMax - DataMin);
            if ((Span != 0))
            {
                // Worst residual as a signed percentage of span: -0.333 * 100 / 3 gives about
                // -11.1 for the example. A zero span leaves the result at 0.
                tem_Linearly = Convert.ToSingle(((tem_D_Temp61 * 100) / Span));
            }
            return tem_Linearly;
        }

        /// <summary>
        /// [暂时不用] 函数功能 -- 获取 线性度；
        /// </summary>
        /// <param name="ListAngle_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="ListAngle_Stand">输入参数 -- 标准值 数值；</param> 
        /// <returns>返回值 -- 线性度；</returns>
        public static float GetLinearity(List<float> ListAngle_Data, List<float> ListAngle_Stand)
        {
            // Uses the standard list's length as the count, so List_Data must be at least that
            // long.
            return GetLinearity(ListAngle_Data, ListAngle_Stand, ListAngle_Stand.Count);
        }

        /// <summary>
        /// [暂时不用] 函数功能 -- 获取 线性度；
        /// </summary>
        /// <param name="ListAngle_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="ListAngle_Stand">输入参数 -- 标准值 数值；</param> 
        /// <param name="Offset">输入参数 -- 偏置值；</param> 
        /// <param name="ListCount">输入参数 -- 统计的数据个数；</param> 
        /// <returns>返回值 -- 线性度；</returns>
        public static float GetLinearity_ByOffset(List<float> ListAngle_Data, List<float> ListAngle_Stand, float Offset, int ListCount)
        {
            // The offset is subtracted in place: the caller's ListAngle_Data is changed, and
            // calling twice subtracts the offset twice.
            for (int i = 0; (i < ListCount); i++)
            {
                ListAngle_Data[i] = Convert.ToSingle(((double)ListAngle_Data[i] - Offset));
            }
            return GetLinearity(ListAngle_Data, ListAngle_Stand, ListCount);
        }

        /// <summary>
        /// [暂时不用] 函数功能 -- 获取 线性度；
        /// </summary>
        /// <param name="ListAngle_Data">输入参数 -- 测试值 数值；</param>
        /// <param name="ListAngle_Stand">输入参数 -- 标准值 数值；</param> 
        /// <param name="Offset">输入参数 -- 偏置值；</param> 
        /// <returns>返回值 -- 线性度；</returns>
        public static float GetLinearity_ByOffset(List<float> ListAngle_Data, List<float> ListAngle_Stand, float Offset)
        {
            // Uses the standard list's count, and like the overload above it changes the caller's
            // data list.
            return GetLinearity_ByOffset(ListAngle_Data, ListAngle_Stand, Offset, ListAngle_Stand.Count);
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数，把 32位浮点变量 转换成 规格化的 “字符串变量”并进行输出；;
        /// </summary>
        /// <param name="FloatData">输入参数 -- 浮点数的数值；</param> 
        /// <param name="DecimalCount">输入参数 -- 保留小数位数；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromFloat(float FloatData, int DecimalCount)
        {
            string tem_Str;
            // Zero decimals uses Convert.ToInt32, which rounds halves to the even integer: 2.5
            // gives "2" and 3.5 gives "4". Values outside the int range throw OverflowException.
            if ((DecimalCount == 0))
            {
                tem_Str = string.Format("{0}", Convert.ToInt32(FloatData));
            }
            else if ((DecimalCount == 1))
            {
                // F formats use the current culture, so the decimal mark may be a comma on some
                // systems.
                tem_Str = string.Format("{0:F1}", FloatData);
            }
            else if ((DecimalCount == 2))
            {
                tem_Str = string.Format("{0:F2}", FloatData);
            }
            else if ((DecimalCount == 3))
            {
                tem_Str = string.Format("{0:F3}", FloatData);
            }
            else if ((DecimalCount == 4))
            {
                tem_Str = string.Format("{0:F4}", FloatData);
            }
            else if ((DecimalCount == 5))
            {
                tem_Str = string.Format("{0:F5}", FloatData);
            }
            else if ((DecimalCount == 6))
            {
                tem_Str = string.Format("{0:F6}", FloatData);
            }
            else
            {
                // Any count other than 0 to 6, negative ones included, falls back to three
                // decimals.
                tem_Str = string.Format("{0:F3}", FloatData);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数（默认3位数），把 32位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="FloatData">输入参数 -- 浮点数的数值；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromFloat(float FloatData)
        {
            // Same as GetDataStrFromFloat(value, 3).
            return string.Format("{0:F3}", FloatData);
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数【带【+】判断，正数不带符号+】，把 32位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="FloatData">输入参数 -- 浮点数的数值；</param> 
        /// <param name="DecimalCount">输入参数 -- 保留小数位数；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromFloatWithSign(float FloatData, int DecimalCount)
        {
            string tem_Str;
            tem_Str = GetDataStrFromFloat(FloatData, DecimalCount);
            // The plus sign is added for zero and positive values only; negatives keep the "-"
            // from formatting. Example: 1.5f with 2 decimals gives "+1.50", and 0 with 3 gives
            // "+0.000".
            if ((FloatData >= 0))
            {
                tem_Str = ("+" + tem_Str);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数( 默认3位【带【+】判断，正数不带符号+】 )，把 32位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="FloatData">输入参数 -- 浮点数的数值；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromFloatWithSign(float FloatData)
        {
            string tem_Str;
            // Fixed at three decimals; the same sign rule as above.
            tem_Str = string.Format("{0:F3}", FloatData);
            if ((FloatData >= 0))
            {
                tem_Str = ("+" + tem_Str);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数，把 64位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="DoubleData">输入参数 -- 浮点数的数值；</param> 
        /// <param name="DecimalCount">输入参数 -- 保留小数位数；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromDouble(double DoubleData, int DecimalCount)
        {
            string tem_Str;
            if ((DecimalCount == 0))
            {
                // Same half-to-even rounding and overflow rule as the float version.
                tem_Str = string.Format("{0}", Convert.ToInt32(DoubleData));
            }
            else if ((DecimalCount == 1))
            {
                tem_Str = string.Format("{0:F1}", DoubleData);
            }
            else if ((DecimalCount == 2))
            {
                tem_Str = string.Format("{0:F2}", DoubleData);
            }
            else if ((DecimalCount == 3))
            {
                tem_Str = string.Format("{0:F3}", DoubleData);
            }
            else if ((DecimalCount == 4))
            {
                tem_Str = string.Format("{0:F4}", DoubleData);
            }
            else if ((DecimalCount == 5))
            {
                tem_Str = string.Format("{0:F5}", DoubleData);
            }
            else if ((DecimalCount == 6))
            {
                tem_Str = string.Format("{0:F6}", DoubleData);
            }
            else
            {
                // Counts other than 0 to 6 fall back to three decimals.
                tem_Str = string.Format("{0:F3}", DoubleData);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数（默认3位数），把 64位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="DoubleData">输入参数 -- 浮点数的数值；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromDouble(double DoubleData)
        {
            // Same as GetDataStrFromDouble(value, 3).
            return string.Format("{0:F3}", DoubleData);
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数【带【+】判断，正数不带符号+】，把 64位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="DoubleData">输入参数 -- 浮点数的数值；</param> 
        /// <param name="DecimalCount">输入参数 -- 保留小数位数；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromDoubleWithSign(double DoubleData, int DecimalCount)
        {
            string tem_Str;
            tem_Str = GetDataStrFromDouble(DoubleData, DecimalCount);
            // Zero and positive values get a leading "+"; negatives already carry "-".
            if ((DoubleData >= 0))
            {
                tem_Str = ("+" + tem_Str);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 按照输入的小数位数( 默认3位【带【+】判断，正数不带符号+】 )，把 64位浮点变量 转换成 规格化的 “字符串变量”并进行输出;
        /// </summary>
        /// <param name="DoubleData">输入参数 -- 浮点数的数值；</param> 
        /// <returns>返回值 -- 输出的规格化的 “字符串变量”；</returns>
        public static string GetDataStrFromDoubleWithSign(double DoubleData)
        {
            string tem_Str;
            // Three decimals with the same sign rule.
            tem_Str = string.Format("{0:F3}", DoubleData);
            if ((DoubleData >= 0))
            {
                tem_Str = ("+" + tem_Str);
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能 -- 根据 上一点的输出值 Yn_1 和 时间常数（Coef） 对当前输入值 进行 滤波； 
        /// </summary>
        /// <param name="Xn">输入参数 -- 当前输入值 Xn；</param> 
        /// <param name="Yn_1">输入参数 -- 上一点的输出值 Yn_1；</param> 
        /// <param name="Coef">输入参数 -- 滤波系数；</param>
        /// <returns>返回值 -- 输出 当前输出值 Yn；</returns>
        public static float FilterFloatVer(float Xn, float Yn_1, float Coef)
        {
            // First-order low-pass step: Y = Yn_1 + Coef * (Xn - Yn_1). Example: Xn 10, Yn_1 0,
            // Coef 0.2 gives 2; feeding 2 back as Yn_1 with the same input gives 3.6. Coef 1
            // passes the input through and Coef 0 holds the old output.
            return Convert.ToSingle(((((double)Xn - Yn_1)
                            * Coef) + Yn_1));
        }

        /// <summary>
        /// 函数功能 -- 按照指定的位数，四舍五入；
        /// </summary>
        /// <param name="DataValue">输入数据参数 -- 需要对float数据进行 数据四舍五入</param>
        /// <param name="DataBit">输入参数 -- 保留数据位数（作用为：3则为保留3位数据，0则为整数）</param>
        /// <returns>返回值 -- 最终的数据 浮点值</returns>
        public static float GetHalfAdjust_Float(float DataValue, int DataBit)
        {
            float tem_Value;
            int tem_Value1;
            int tem_Value2;
            int tem_Value3;
            int tem_Value3_Mod;
            int tem_Value4;
            tem_Value2 = 1;
            // Builds 10 to the power DataBit + 1, one digit more than is kept, so that the extra
            // digit decides the rounding. DataBit 1 gives 100.
            for (int i = 0; (i < (DataBit + 1)); i++)
            {
                tem_Value2 = (tem_Value2 * 10);
            }
            tem_Value = Convert.ToSingle(tem_Value2);
            // Scales and cuts to an int, which drops further digits toward zero: 1.25 with DataBit
            // 1 gives 125. A very large value or DataBit can go past the int range.
            tem_Value3 = (int)((double)tem_Value * DataValue);
            // Clears the extra digit: 125 becomes 120, and -125 becomes -120 because integer
            // division truncates toward zero.
            tem_Value1 = ((tem_Value3 / 10) * 10);
            tem_Value3_Mod = Math.Abs((tem_Value3 - tem_Value1));
            // The cleared digit decides the step, away from zero on both sides: 125 goes to 130,
            // and -125 goes to -130.
            if ((tem_Value3_Mod >= 5))
            {
                if ((tem_Value3 > 0))
                {
                    tem_Value4 = (tem_Value1 + 10);
                }
                else
                {
                    tem_Value4 = (tem_Value1 - 10);
                }
            }
            else
            {
                tem_Value4 = tem_Value1;
            }
            // Divides back by the scale: 130 / 100 gives 1.3, and -130 gives -1.3.
            return Convert.ToSingle((tem_Value4 / tem_Value));
        }

        /// <summary>
        /// 函数功能 -- 按照指定的位数，四舍五入；
        /// </summary>
        /// <param name="DataValue">输入数据参数 -- 需要对int数据进行 数据四舍五入</param>
        /// <param name="DataBit">输入参数 -- 保留数据位数（作用为：3则为保留3位数据，0则为整数）</param>
        /// <returns>返回值 -- 最终的数据 整数值</returns>
        public static int GetHalfAdjust_Int(int DataValue, int DataBit)
        {
            int tem_Value;
            int tem_Value_R;
            int tem_Value4;
            tem_Value = 1;
            // tem_Value is 10 to the power DataBit: DataBit 2 gives 100.
            for (int i = 0; (i < DataBit); i++)
            {
                tem_Value = (tem_Value * 10);
            }
            // The C# remainder takes the sign of DataValue, hence the Math.Abs below.
            tem_Value_R = DataValue % tem_Value;
            // Rounds half away from zero. Example with DataBit 2: 1250 has remainder 50, which is
            // at least 50, so the result is 13 * 100 = 1300; -1249 has remainder -49, so the
            // result is -12 * 100 = -1200.
            if ((Math.Abs(tem_Value_R) >= tem_Value / 2))
            {
                if ((DataValue > 0))
                {
                    tem_Value4 = ((DataValue / tem_Value + 1) * tem_Value);
                }
                else
                {
                    tem_Value4 = ((DataValue / tem_Value - 1) * tem_Value);
                }
            }
            else
            {
                tem_Value4 = ((DataValue / tem_Value) * tem_Value);
            }
            return tem_Value4;
        }

        /// <summary>
        /// 函数功能 -- 获得 ModBus 方式的CRC校验代码 ；
        /// </summary>
        /// <param name="ArrayData">输入数据参数 -- 需要对该数组进行计算</param>
        /// <param name="Length">输入参数 -- 指定数组计算长度</param>
        /// <returns>返回值 -- 计算之后的 “16位 CRC校验代码”；</returns>
        public static ushort GetCRC_Modbus_16(byte[] ArrayData, byte Length)
        {
            // 0xFFFF is the Modbus starting value; the caller picks how many leading bytes are
            // included.
            return GetCRC16(ArrayData, Length, 0xFFFF);
        }

        /// <summary>
        /// 函数功能 -- 获得 ModBus 方式的CRC校验代码 ；
        /// </summary>
        /// <param name="ArrayData">输入数据参数 -- 需要对该数组进行计算（数据长度采用【数组自身长度】）</param>
        /// <returns>返回值 -- 计算之后的 “16位 CRC校验代码”；</returns>
        public static ushort GetCRC_Modbus_16(byte[] ArrayData)
        {
            byte tem_Len;
            // The length is cast to byte, so it is only complete for arrays of up to 255 bytes; a
            // 300-byte array would be summed over its first 44 bytes only.
            tem_Len = (byte)(ArrayData.Length);
            return GetCRC16(ArrayData, tem_Len, 0xFFFF);
        }

        /// <summary>
        /// 函数功能 -- 获得 ModBus 方式的CRC校验代码 ；
        /// </summary>
        /// <param name="ArrayData">输入数据参数 -- 需要对该数组进行计算</param>
        /// <param name="Length">输入参数 -- 指定数组计算长度</param>
        /// <param name="RCRdata">输入参数 -- 初始值  0xFFFF</param>
        /// <returns>返回值 -- 计算之后的 “16位 CRC校验代码”；</returns>
        public static ushort GetCRC16(byte[] ArrayData, byte Length, ushort RCRdata)
        {
            int i;
            int Len;

            // Length must not exceed the array size, otherwise ArrayData[i] throws
            // IndexOutOfRangeException.
            Len = Length; /* 计算CRC的信息字节数 */
            for (i = 0; i < Len; i++)

            {
                // Each byte is XORed into the low byte of the running CRC before its eight shifts.
                RCRdata = (ushort)((ArrayData[i]) ^ RCRdata);

                // The eight identical blocks are the eight bit steps of the reflected CRC-16 with
                // polynomial 0xA001: shift right, and XOR with 0xA001 when the bit shifted out was
                // 1. With start 0xFFFF the bytes of the ASCII text "123456789" give the known
                // Modbus check value 0x4B37.
                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;

                if ((RCRdata & 0x01) == 0x01)
                    RCRdata = (ushort)((RCRdata >> 1) ^ 0xA001);
                else
                    RCRdata >>= 1;
            }
            // No final XOR or byte swap is applied; the low byte of the result is the first CRC
            // byte in a Modbus frame.
            return RCRdata;
        }

        /// <summary>
        /// 函数功能 -- 根据 帧格式、帧类型、数据域长度，计算出 1byte 的CAN信息；
        /// </summary>
        /// <param name="CanFormatStr">输入参数 -- 帧格式输入；标准帧、扩展帧</param>
        /// <param name="CanTypeStr">输入参数 -- 帧类型输入；数据帧、远程帧</param>
        /// <param name="CanDLC">输入参数 -- 数据域长度输入；1 ~ 8</param>
        /// <returns>返回值 -- 计算得到的 1byte 的CAN信息；</returns>
        public static int GetCanInfor(string CanFormatStr, string CanTypeStr, int CanDLC)
        {
            string tem_Str;
            tem_Str = "";
            // Only the exact Chinese standard-frame label gives 0; any other text, including a
            // misspelling, counts as extended.
            if ((CanFormatStr.Equals("标准帧") == true))
            {
                tem_Str = (tem_Str + "0");
            }
            else
            {
                tem_Str = (tem_Str + "1");
            }
            // Only the exact Chinese data-frame label gives 0; anything else counts as remote.
            if ((CanTypeStr.Equals("数据帧") == true))
            {
                tem_Str = (tem_Str + "0");
            }
            else
            {
                tem_Str = (tem_Str + "1");
            }
            // Two zero bits fill the four-bit string, for example "1100" for extended and remote.
            tem_Str = (tem_Str + "0");
            tem_Str = (tem_Str + "0");
            // The four flag bits are parsed as binary and moved to the high nibble, then the DLC
            // is ORed in. Example: extended, remote, DLC 8 gives "1100" = 12, 12 << 4 = 192, 192 |
            // 8 = 200 (0xC8); standard data with DLC 8 gives 0x08. CanDLC is not masked, so only
            // values 0 to 15 stay in the low nibble.
            return (int)((Convert.ToInt32(tem_Str, 2) << 4) | CanDLC);
        }

        /// <summary>
        /// 函数功能 -- 根据 帧格式、帧类型、数据域长度，计算出 1byte 的CAN信息；
        /// </summary>
        /// <param name="CanFormatStr">输入参数 -- 帧格式输入；标准帧、扩展帧</param>
        /// <param name="CanTypeStr">输入参数 -- 帧类型输入；数据帧、远程帧</param>
        /// <param name="CanDLCStr">输入参数 -- 数据域长度输入（字符串）；1 ~ 8</param>
        /// <returns>返回值 -- 计算得到的 1byte 的CAN信息；</returns>
        public static int GetCanInfor(string CanFormatStr, string CanTypeStr, string CanDLCStr)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text; nothing here catches
            // it.
            return GetCanInfor(CanFormatStr, CanTypeStr, Convert.ToInt32(CanDLCStr));
        }

        /// <summary>
        /// 函数功能 -- 根据 ID（Hex式字符串） 转换成 8位的 字符串；
        /// </summary>
        /// <param name="CanIDStr_Hex">输入参数 -- ID（Hex式字符串）输入</param>
        /// <returns>返回值 -- 计算得到的 ID；</returns>
        public static string GetCanIDStr(string CanIDStr_Hex)
        {
            string tem_Str;
            int tem_SubLength;
            tem_Str = CanIDStr_Hex;
            // Pads to eight characters with leading zeros: "1A" becomes "0000001A". The text is
            // not checked to be hex.
            tem_SubLength = (8 - CanIDStr_Hex.Length);
            if ((tem_SubLength > 0))
            {
                for (int i = tem_SubLength; (i > 0); i--)
                {
                    tem_Str = ("0" + tem_Str);
                }
            }
            // Longer text keeps its last eight characters: "123456789" becomes "23456789".
            if ((tem_Str.Length > 8))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 8));
            }
            return tem_Str;
        }

        #endregion

        #region ---公共方法：通用的数据合理性判断 DataValid
        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, int Min, int Max, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            // Every overload without FromBase parses in base 10 and calls the matching FromBase
            // overload.
            return IsDataValid_Int(EProvider, DataStr, Min, Max, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, int Min, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            return IsDataValid_Int(EProvider, DataStr, Min, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            return IsDataValid_Int(EProvider, DataStr, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(string DataStr, int Min, int Max, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_Int(DataStr, Min, Max, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(string DataStr, int Min, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_Int(DataStr, Min, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(string DataStr, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_Int(DataStr, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min1">输入参数 -- 判断依据的【取值范围1的最小值】；</param>
        /// <param name="Max1">输入参数 -- 判断依据的【取值范围1的最大值】；</param>
        /// <param name="Min2">输入参数 -- 判断依据的【取值范围2的最小值】；</param>
        /// <param name="Max2">输入参数 -- 判断依据的【取值范围2的最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min1, int Max1, int Min2, int Max2, string ValueName)
        {
            // Base 10 form of the two-range check.
            return IsDataValid_Int(EProvider, TextBoxParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性,最大值为多少(int.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, int Max, string ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性;
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, string ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, Min, ValueName, 10);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性,最大值为多少(int.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, ValueName, 10);
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；（核心：按 FromBase 进制解析）
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, int Min, int Max, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            // ErrorProvider layer: the core check builds the message; on failure SetError marks
            // and focuses ShowMsgControl. ShowMsgControl is typed Control, so the overload that
            // only focuses runs and the text is not selected.
            string tem_Msg = "";
            if (IsDataValid_Int(DataStr, Min, Max, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, int Min, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            string tem_Msg = "";
            if (IsDataValid_Int(DataStr, Min, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, string DataStr, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            string tem_Msg = "";
            if (IsDataValid_Int(DataStr, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断输入的 数字 字符 范围的合法性；（核心：按 FromBase 进制解析，两端都包含）
        /// </summary>
        public static bool IsDataValid_Int(string DataStr, int Min, int Max, string ValueName, int FromBase, ref string ErrorStr)
        {
            // ErrorStr is reset first, so after a success it is "" and never holds an older
            // message.
            ErrorStr = "";
            try
            {
                int tem_Value;
                // Convert.ToInt32 accepts bases 2, 8, 10 and 16; any other base throws and is
                // reported like bad input. In base 16, "FFFFFFFF" parses as -1, so hex input can
                // pass a range that includes negatives. Blank or null input also fails here.
                tem_Value = Convert.ToInt32(DataStr.Trim(), FromBase);
                if (((tem_Value >= Min)
                            && (tem_Value <= Max)))
                {
                    // Both limits are inclusive: with Min 1 and Max 10, both "1" and "10" pass.
                    return true;
                }
                // Range failure message: the Chinese prefix, the value name, then the range in
                // square brackets.
                ErrorStr = string.Concat("数据输入错误：", ValueName, string.Format("数据范围：[{0} ～ {1}]", Min, Max));
            }
            catch (Exception ex)
            {
                // Debug.WriteLine is compiled only into debug builds, so release builds keep no
                // trace of the exception here.
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                // Parse failures give a shorter message without the range.
                ErrorStr = ("数据输入错误：" + ValueName);
            }
            return false;
        }

        /// <summary>
        /// Lower bound only, inclusive; the upper limit is whatever fits in an int.
        /// </summary>
        public static bool IsDataValid_Int(string DataStr, int Min, string ValueName, int FromBase, ref string ErrorStr)
        {
            ErrorStr = "";
            try
            {
                int tem_Value;
                tem_Value = Convert.ToInt32(DataStr.Trim(), FromBase);
                if ((tem_Value >= Min))
                {
                    return true;
                }
                ErrorStr = string.Concat("数据输入错误：", ValueName, string.Format("不能小于：{0}", Min));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                ErrorStr = ("数据输入错误：" + ValueName);
            }
            return false;
        }

        /// <summary>
        /// Only checks that the text parses as an int in FromBase.
        /// </summary>
        public static bool IsDataValid_Int(string DataStr, string ValueName, int FromBase, ref string ErrorStr)
        {
            ErrorStr = "";
            try
            {
                int tem_Value;
                tem_Value = Convert.ToInt32(DataStr.Trim(), FromBase);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                ErrorStr = ("数据输入错误：" + ValueName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断输入的 数字 字符 是否在两个取值范围之一；（核心：按 FromBase 进制解析）
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min1, int Max1, int Min2, int Max2, string ValueName, int FromBase)
        {
            try
            {
                int tem_Value;
                // Unlike the other TextBox checks, this one does not go through a string core
                // overload: it parses the text box itself.
                tem_Value = Convert.ToInt32(TextBoxParam.Text.Trim(), FromBase);
                // Passes if the value lies in either inclusive range; the ranges may overlap.
                // Example: ranges 0 to 10 and 100 to 200 accept 5 and 150 but not 50.
                if ((((tem_Value >= Min1) && (tem_Value <= Max1))
                            || ((tem_Value >= Min2) && (tem_Value <= Max2))))
                {
                    return true;
                }
                // The TextBox SetError overload also selects the text so the user can retype over
                // it.
                SetError(EProvider, TextBoxParam, string.Concat("数据输入错误：", ValueName, string.Format("数据范围：[{0} ～ {1}] 或 [{2} ～ {3}]", Min1, Max1, Min2, Max2)));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                SetError(EProvider, TextBoxParam, ("数据输入错误：" + ValueName));
            }
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, int Max, string ValueName, int FromBase)
        {
            string tem_Msg = "";
            // The text is passed untrimmed; the core overload trims it before parsing.
            if (IsDataValid_Int(TextBoxParam.Text, Min, Max, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, TextBoxParam, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, string ValueName, int FromBase)
        {
            string tem_Msg = "";
            if (IsDataValid_Int(TextBoxParam.Text, Min, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, TextBoxParam, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName, int FromBase)
        {
            string tem_Msg = "";
            if (IsDataValid_Int(TextBoxParam.Text, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, TextBoxParam, tem_Msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, int Min, int Max, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            // Base 10 wrappers for the UInt32 checks, built the same way as the Int32 ones.
            return IsDataValid_UInt32(EProvider, DataStr, Min, Max, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, int Min, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, DataStr, Min, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, string ValueName, System.Windows.Forms.Control ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, DataStr, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(string DataStr, int Min, int Max, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, Min, Max, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(string DataStr, int Min, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, Min, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 被判断的信息数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(string DataStr, string ValueName, ref string ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；（核心：按 FromBase 进制解析）
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, int Min, int Max, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            // Same wrapper shape as the Int32 version, with the same focus-only error display on
            // ShowMsgControl.
            string tem_Msg = "";
            if (IsDataValid_UInt32(DataStr, Min, Max, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, int Min, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            string tem_Msg = "";
            if (IsDataValid_UInt32(DataStr, Min, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, string DataStr, string ValueName, int FromBase, System.Windows.Forms.Control ShowMsgControl)
        {
            string tem_Msg = "";
            if (IsDataValid_UInt32(DataStr, ValueName, FromBase, ref tem_Msg) == false)
            {
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；（核心：按 FromBase 进制解析，两端都包含）
        /// </summary>
        public static bool IsDataValid_UInt32(string DataStr, int Min, int Max, string ValueName, int FromBase, ref string ErrorStr)
        {
            // ErrorStr starts empty, as in the Int32 core.
            ErrorStr = "";
            try
            {
                uint tem_Value;
                // Negative text such as "-1" does not fit a uint and throws, so it is reported as
                // bad input rather than out of range.
                tem_Value = Convert.ToUInt32(DataStr.Trim(), FromBase);
                // Min and Max are ints compared with a uint, so C# widens both sides to long. A
                // negative Min therefore accepts every parsed value, and Max cannot be set above
                // int.MaxValue.
                if (((tem_Value >= Min)
                            && (tem_Value <= Max)))
                {
                    return true;
                }
                // Range message in the same form as the Int32 version.
                ErrorStr = string.Concat("数据输入错误：", ValueName, string.Format("数据范围：[{0} ～ {1}]", Min, Max));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                ErrorStr = ("数据输入错误：" + ValueName);
            }
            return false;
        }

        /// <summary>
        /// Lower bound only, inclusive.
        /// </summary>
        public static bool IsDataValid_UInt32(string DataStr, int Min, string ValueName, int FromBase, ref string ErrorStr)
        {
            ErrorStr = "";
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(DataStr.Trim(), FromBase);
                if ((tem_Value >= Min))
                {
                    return true;
                }
                ErrorStr = string.Concat("数据输入错误：", ValueName, string.Format("不能小于：{0}", Min));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                ErrorStr = ("数据输入错误：" + ValueName);
            }
            return false;
        }

        /// <summary>
        /// Only checks that the text parses as a uint in FromBase.
        /// </summary>
        public static bool IsDataValid_UInt32(string DataStr, string ValueName, int FromBase, ref string ErrorStr)
        {
            ErrorStr = "";
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(DataStr.Trim(), FromBase);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                ErrorStr = ("数据输入错误：" + ValueName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性，最大值为多少(uint.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName, CheckBox ShowMsgControl, int FromBase)
        {
            // The error icon goes on the CheckBox, while selection and focus go to the TextBox
            // being checked.
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                // Min is a uint here, so the comparison stays unsigned; there is no upper limit
                // beyond uint.MaxValue.
                if ((tem_Value < Min))
                {
                    string tem_Msg;
                    tem_Msg = ("数据输入错误：" + ValueName);
                    tem_Msg = (tem_Msg + string.Format("不能小于：{0}", Min));
                    // The message is set on ShowMsgControl directly instead of going through
                    // SetError, so the text box can be selected and focused separately.
                    EProvider.SetError(ShowMsgControl, tem_Msg);
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                string tem_Msg;
                tem_Msg = ("数据输入错误：" + ValueName);
                EProvider.SetError(ShowMsgControl, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性，最大值为多少(uint.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName, TextBox ShowMsgControl, int FromBase)
        {
            // Same as the CheckBox overload, but the error icon goes on a second TextBox.
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                if ((tem_Value < Min))
                {
                    string tem_Msg;
                    tem_Msg = ("数据输入错误：" + ValueName);
                    tem_Msg = (tem_Msg + string.Format("不能小于：{0}", Min));
                    EProvider.SetError(ShowMsgControl, tem_Msg);
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                string tem_Msg;
                tem_Msg = ("数据输入错误：" + ValueName);
                EProvider.SetError(ShowMsgControl, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="FromBase">输入参数 -- 输出数值的字符串 所属类型</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, uint Max, string ValueName, int FromBase)
        {
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                // Inclusive uint range; a value that passes returns true right away.
                if (((tem_Value >= Min)
                            && (tem_Value <= Max)))
                {
                    return true;
                }
                string tem_Msg;
                tem_Msg = string.Concat("数据输入错误：", ValueName);
                tem_Msg = string.Concat(tem_Msg, string.Format("数据范围：[{0} ～ {1}]", Min, Max));
                // The TextBox SetError overload sets the message, selects the text and focuses the
                // box; control then falls to the final return false.
                SetError(EProvider, TextBoxParam, tem_Msg);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                string tem_Msg;
                tem_Msg = ("数据输入错误：" + ValueName);
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            // Reached only after a range failure; a parse failure returns from the catch block.
            return false;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="FromBase">输入参数 -- 输出数值的字符串 所属类型</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName, int FromBase)
        {
            try
            {
                uint tem_Value;
                tem_Value = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                // Lower bound only; the error is shown on the text box that was checked.
                if ((tem_Value < Min))
                {
                    string tem_Msg;
                    tem_Msg = ("数据输入错误：" + ValueName);
                    tem_Msg = (tem_Msg + string.Format("不能小于：{0}", Min));
                    SetError(EProvider, TextBoxParam, tem_Msg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                string tem_Msg;
                tem_Msg = ("数据输入错误：" + ValueName);
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="FromBase">输入参数 -- 输出数值的字符串 所属类型</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName, int FromBase)
        {
            try
            {
                uint tem_Value;
                // Only parses; any uint written in FromBase passes.
                tem_Value = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                string tem_Msg;
                tem_Msg = ("数据输入错误：" + ValueName);
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性，最大值为多少(int.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName, CheckBox ShowMsgControl)
        {
            // Base 10 form; the CheckBox receives the error icon.
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性，最大值为多少(int.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName, TextBox ShowMsgControl)
        {
            // Base 10 form; the second TextBox receives the error icon.
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, ShowMsgControl, 10);
        }

        /// <summary>
        /// 函数功能 判断输入的 数字 字符 范围的合法性,最大值为多少(uint.MaxValue)；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="Max">输入参数 -- 判断依据的【最大值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, uint Max, string ValueName)
        {
            // Base 10 form of the uint range check on the text box itself.
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// 函数功能 判断输入的 UInt32的数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="Min">输入参数 -- 判断依据的【最小值】；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, string ValueName)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, 10);
        }

        /// <summary>
        /// 函数功能 判断输入的 数字 字符 范围的合法性；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param>
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param>
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- True -- 成功；False -- 失败；</returns>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, ValueName, 10);
        }

        /// <summary>
        /// 函数功能：判断 解析顺序 的 规范输入；
        /// </summary>
        /// <param name="CbBControlItem">输入参数 -- 当前的DA类型；HSV、USBDA、ECanDA等；</param>
        /// <param name="InputStr">输入参数 -- 输入的字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsInputValid_DA_Order(ComboBox CbBControlItem, string InputStr)
        {
            // A selected item is required, since SelectedItem.ToString() is called; a label that
            // matches none of the branches passes with no check.
            bool tem_BOK;
            tem_BOK = true;
            // Branches are tried in order and the first label match wins, so a label containing
            // both "8" and "32" gets the one-byte rule. One byte: the trimmed text must be one
            // character and contain "1".
            if ((CbBControlItem.SelectedItem.ToString().Contains("8") == true))
            {
                if ((InputStr.Trim().Length != 1))
                {
                    tem_BOK = false;
                }
                if ((InputStr.IndexOf("1") < 0))
                {
                    tem_BOK = false;
                }
            }
            else if ((CbBControlItem.SelectedItem.ToString().Contains("16") == true))
            {
                // Two bytes: two characters containing "1" and "2", so "12" and "21" pass and "11"
                // fails.
                if ((InputStr.Trim().Length != 2))
                {
                    tem_BOK = false;
                }
                if (((InputStr.IndexOf("1") < 0)
                            || (InputStr.IndexOf("2") < 0)))
                {
                    tem_BOK = false;
                }
            }
            else if (((CbBControlItem.SelectedItem.ToString().Contains("32") == true)
                        || (CbBControlItem.SelectedItem.ToString().Contains("Float") == true)))
            {
                // Four bytes for 32-bit and Float labels: four characters covering 1 to 4, which
                // amounts to a permutation such as "4321".
                if ((InputStr.Trim().Length != 4))
                {
                    tem_BOK = false;
                }
                if (((InputStr.IndexOf("1") < 0)
                            || ((InputStr.IndexOf("2") < 0)
                            || ((InputStr.IndexOf("3") < 0)
                            || (InputStr.IndexOf("4") < 0)))))
                {
                    tem_BOK = false;
                }
            }
            else if (((CbBControlItem.SelectedItem.ToString().Contains("64") == true)
                        || (CbBControlItem.SelectedItem.ToString().Contains("Double") == true)))
            {
                // Eight bytes for 64-bit and Double labels: eight characters covering 1 to 8, for
                // example "87654321".
                if ((InputStr.Trim().Length != 8))
                {
                    tem_BOK = false;
                }
                if (((InputStr.IndexOf("1") < 0)
                            || ((InputStr.IndexOf("2") < 0)
                            || ((InputStr.IndexOf("3") < 0)
                            || ((InputStr.IndexOf("4") < 0)
                            || ((InputStr.IndexOf("5") < 0)
                            || ((InputStr.IndexOf("6") < 0)
                            || ((InputStr.IndexOf("7") < 0)
                            || (InputStr.IndexOf("8") < 0)))))))))
                {
                    tem_BOK = false;
                }
            }
            return tem_BOK;
        }

        /// <summary>
        /// 函数功能：判断 解析顺序 的 规范输入；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param> 
        /// <param name="CbBControlItem">输入参数 -- 当前的DA类型；HSV、USBDA、ECanDA等；</param>
        /// <param name="TextBoxParam">输入参数 -- 被检查的输入框控件；</param> 
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsInputValid_DA_Order(ErrorProvider EProvider, ComboBox CbBControlItem, TextBox TextBoxParam, string ValueName)
        {
            // The text is trimmed before the check; on failure the box is marked, selected and
            // focused.
            if ((IsInputValid_DA_Order(CbBControlItem, TextBoxParam.Text.Trim()) == false))
            {
                EProvider.SetError(TextBoxParam, (ValueName + "解析顺序输入错误!"));
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断输入的字符串是否为 16进制字符串；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param> 
        /// <param name="TextBoxParam">输入参数 -- 被检查的输入框控件；</param> 
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="ShowMsgControl">输入参数 -- 显示的报错 控件名称；</param>
        /// <param name="IsDeleteSpace">输入参数 -- 是否需要删除其中的 空格</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName, System.Windows.Forms.Control ShowMsgControl, bool IsDeleteSpace)
        {
            string tem_Str;
            // Leading and trailing spaces are always dropped; inner spaces only when IsDeleteSpace
            // is true.
            tem_Str = TextBoxParam.Text.Trim();
            if ((IsDeleteSpace == true))
            {
                tem_Str = tem_Str.Replace(" ", "");
                // The cleaned text is written back to the text box before validation, so the box
                // changes even when the check then fails.
                TextBoxParam.Text = tem_Str;
            }
            if ((IsHexStr(tem_Str) == false))
            {
                string tem_Msg;
                tem_Msg = (ValueName + "输入格式错误!\r\n\r\n请输入正确的16进制数～！");
                // ShowMsgControl receives the error and focus, and the text box being checked is
                // not selected.
                SetError(EProvider, ShowMsgControl, tem_Msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断输入的字符串是否为 16进制字符串；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param> 
        /// <param name="TextBoxParam">输入参数 -- 被检查的输入框控件；</param> 
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <param name="IsDeleteSpace">输入参数 -- 是否需要删除其中的 空格</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName, bool IsDeleteSpace)
        {
            string tem_Str;
            tem_Str = TextBoxParam.Text.Trim();
            if ((IsDeleteSpace == true))
            {
                tem_Str = tem_Str.Replace(" ", "");
                // Writes the cleaned text back before the check, as the overload above does.
                TextBoxParam.Text = tem_Str;
            }
            if ((IsHexStr(tem_Str) == false))
            {
                string tem_Msg;
                tem_Msg = (ValueName + "输入格式错误!\r\n\r\n请输入正确的16进制数～！");
                // Here the error is set on the text box itself, which is then selected and
                // focused.
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断输入的字符串是否为 16进制字符串；
        /// </summary>
        /// <param name="ControlItem">输入参数 -- 被操作的字符窗体控件；</param> 
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <param name="IsDeleteSpace">输入参数 -- 是否需要删除其中的 空格</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsHexStr(System.Windows.Forms.Control ControlItem, string DataStr, bool IsDeleteSpace)
        {
            if ((IsDeleteSpace == true))
            {
                // Only spaces are removed and DataStr is not trimmed, so tabs or line breaks
                // remain and fail the check. The control's text is replaced even if the check
                // fails.
                DataStr = DataStr.Replace(" ", "");
                ControlItem.Text = DataStr;
            }
            if ((IsHexStr(DataStr) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断输入的字符串是否为 16进制字符串；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsHexStr(string DataStr)
        {
            // An empty string passes, because the loop never runs. Spaces, "0x" prefixes and
            // separators all fail.
            int tem_Start;
            tem_Start = 0;
            while ((tem_Start < DataStr.Length))
            {
                try
                {
                    int tem_Value;
                    // Each character is parsed alone as base 16; the first that fails ends the
                    // check with false. Letters a to f pass in either case.
                    tem_Value = Convert.ToInt32(DataStr.Substring(tem_Start, 1), 16);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(("\r\nError：" + (ex.ToString() + "\r\n")));
                    return false;
                }
                tem_Start = (tem_Start + 1);
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断输入的产品编号字符串是否为 9 开头的编号（10位编号首位为9，或12位编号第2位为9）；
        /// </summary>
        /// <param name="CC">输入参数 -- 输入的字符串；字符型数组</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static unsafe bool IsProIDWith9(char* CC)
        {
            // The char pointer is read up to its first null character by CC2S.
            return IsProIDWith9(CC2S(CC));
        }

        /// <summary>
        /// 函数功能：判断输入的产品编号字符串是否为 9 开头的编号（10位编号首位为9，或12位编号第2位为9）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsProIDWith9(string DataStr)
        {
            // Example: "9123456789" (ten characters starting with 9) and "191234567890" (twelve
            // with 9 in second place) both pass; length or digit content is not checked further.
            DataStr = DataStr.Trim();
            if ((DataStr.Length == 10))
            {
                if ((DataStr.StartsWith("9") == true))
                {
                    return true;
                }
            }
            else if (((DataStr.Length == 12)
                        && (DataStr.Substring(1, 1).StartsWith("9") == true)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="CC">输入参数 -- 输入的字符串；字符型数组</param> 
        /// <returns>返回值 -- 判断结果字符串； "Error"表示出错；其他值表示成功；</returns>
        public static unsafe char* IsDataValid_ProID(char* CC)
        {
            string tem_Str;
            IntPtr tem_IntPR;
            IntPtr tem_IntPR2;
            // The returned pointers come from Marshal.StringToHGlobalUni and point to unmanaged
            // memory that only Marshal.FreeHGlobal releases; the caller owns it. The pointer
            // returned on failure points to the text "Error".
            tem_IntPR = Marshal.StringToHGlobalUni("Error");
            char* tem_PC;
            tem_PC = ((char*)(tem_IntPR.ToPointer()));
            tem_Str = CC2S(CC);
            if ((tem_Str.Length < 10))
            {
                return tem_PC;
            }
            // From twelve characters on, the last twelve are tried as the new format first; on
            // success that twelve-character tail is returned.
            if ((tem_Str.Length >= 12))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 12));
                if ((IsDataValid_ProID_FormatNew(tem_Str) == true))
                {
                    tem_IntPR2 = Marshal.StringToHGlobalUni(tem_Str);
                    return ((char*)(tem_IntPR2.ToPointer()));
                }
            }
            // Otherwise the last ten characters are tried as the old format, so a longer string
            // whose last twelve fail the new format can still pass on its last ten.
            if ((tem_Str.Length >= 10))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 10));
                if ((IsDataValid_ProID_FormatOld(tem_Str) == true))
                {
                    tem_IntPR = Marshal.StringToHGlobalUni(tem_Str);
                    return ((char*)(tem_IntPR.ToPointer()));
                }
                else
                {
                    return tem_PC;
                }
            }
            return tem_PC;
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param> 
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param> 
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsDataValid_ProID(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName)
        {
            string tem_Str;
            tem_Str = TextBoxParam.Text.Trim();
            // Under ten characters fails at once, and the message includes the minimum length.
            if ((tem_Str.Length < 10))
            {
                string tem_Msg;
                tem_Msg = (ValueName + "数据长度错误！");
                tem_Msg = (tem_Msg + string.Format("\r\n数据长度不能小于：{0}", 10));
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            if ((tem_Str.Length >= 12))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 12));
                if ((IsDataValid_ProID_FormatNew(tem_Str) == true))
                {
                    // On a new-format match the text box is shortened to the last twelve
                    // characters.
                    TextBoxParam.Text = tem_Str;
                    return true;
                }
            }
            if ((tem_Str.Length >= 10))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 10));
                // The text box is set to the last ten characters before the old-format check, so
                // it keeps that shortened text even when the check fails.
                TextBoxParam.Text = tem_Str;
                if ((IsDataValid_ProID_FormatOld(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n编号规则：\r\n1、编号应为10位数字或12位数字；\r\n2、10位编号时，前6位需要是日期；\r\n3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    EProvider.SetError(TextBoxParam, tem_Msg);
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();
                    return false;
                }
            }
            else
            {
                string tem_Msg;
                tem_Msg = "产品编号输入错误！";
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <param name="ReturnStr">输出参数 -- 格式化后的字符串；</param> 
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID(string DataStr, ref string ReturnStr, ref string ErrorStr)
        {
            string tem_Str;
            tem_Str = DataStr.Trim();
            // ReturnStr starts as the trimmed input, so it holds something even when the length
            // check fails.
            ReturnStr = tem_Str;
            ErrorStr = "";
            if ((tem_Str.Length < 10))
            {
                string tem_Msg;
                tem_Msg = ("产品编号：数据长度错误！" + (string.Format("\r\n数据长度不能小于：{0}", 10)));
                ErrorStr = tem_Msg;
                return false;
            }
            if ((tem_Str.Length >= 12))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 12));
                if ((IsDataValid_ProID_FormatNew(tem_Str) == true))
                {
                    ReturnStr = tem_Str;
                    return true;
                }
            }
            if ((tem_Str.Length >= 10))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 10));
                // ReturnStr is the ten-character tail whether or not the old-format check passes.
                ReturnStr = tem_Str;
                if ((IsDataValid_ProID_FormatOld(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n编号规则：\r\n1、编号应为10位数字或12位数字；\r\n2、10位编号时，前6位需要是日期；\r\n3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    ErrorStr = tem_Msg;
                    return false;
                }
            }
            else
            {
                string tem_Msg;
                tem_Msg = "产品编号输入错误！\r\n编号规则：\r\n1、编号应为10位数字或12位数字；\r\n2、10位编号时，前6位需要是日期；\r\n3、12位编号时，第2至第6位需要是特殊格式的日期；";
                ErrorStr = tem_Msg;
                return false;
            }
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID(string DataStr, ref string ErrorStr)
        {
            string tem_Str = null;
            // Passes null for ReturnStr; the called method sets it before it is read.
            return IsDataValid_ProID(DataStr, ref tem_Str, ref ErrorStr);
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID(string DataStr)
        {
            string tem_Str = null, tem_ErrorStr = null;
            // Result-only form; both out strings are thrown away.
            return IsDataValid_ProID(DataStr, ref tem_Str, ref tem_ErrorStr);
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID_WithoutTry(string DataStr, ref string ErrorStr)
        {
            string tem_Str;
            tem_Str = DataStr.Trim();
            ErrorStr = "";
            // Unlike the other product-ID checks, nothing is cut off: only exactly ten or exactly
            // twelve characters are accepted.
            if ((tem_Str.Length == 10))
            {
                if ((IsDataValid_ProID_FormatOld(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n编号规则：\r\n1、编号应为10位数字或12位数字；\r\n2、10位编号时，前6位需要是日期；\r\n3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    ErrorStr = tem_Msg;
                    return false;
                }
            }
            else if ((tem_Str.Length == 12))
            {
                if ((IsDataValid_ProID_FormatNew(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n编号规则：\r\n1、编号应为10位数字或12位数字；\r\n2、10位编号时，前6位需要是日期；\r\n3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    ErrorStr = tem_Msg;
                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号：数据长度错误！\r\n数据长度应该为10位或12位有效数字！";
                return false;
            }
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；---- 干涉模块专用；
        /// </summary>
        /// <param name="EProvider">输入参数 -- 显示的报错 控件区域；</param> 
        /// <param name="TextBoxParam">输出参数 -- 输出 规格后的 数据；</param> 
        /// <param name="ValueName">输入参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息为哪个类型的具体名称；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID_RD(ErrorProvider EProvider, TextBox TextBoxParam, string ValueName)
        {
            string tem_Str;
            tem_Str = TextBoxParam.Text.Trim();
            if ((tem_Str.Length < 10))
            {
                string tem_Msg;
                tem_Msg = (ValueName + "数据长度错误！");
                tem_Msg = (tem_Msg + string.Format("\r\n数据长度不能小于：{0}", 10));
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            if ((tem_Str.Length >= 12))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 12));
                // Same flow as IsDataValid_ProID with a TextBox, except that the _RD format checks
                // do not require a valid date.
                if ((IsDataValid_ProID_FormatNew_RD(tem_Str) == true))
                {
                    TextBoxParam.Text = tem_Str;
                    return true;
                }
            }
            if ((tem_Str.Length >= 10))
            {
                tem_Str = tem_Str.Substring((tem_Str.Length - 10));
                TextBoxParam.Text = tem_Str;
                // The ten-character check is digits only, with no date test.
                if ((IsDataValid_ProID_FormatOld_RD(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n产品编号应为10位数字或12位数字；";
                    EProvider.SetError(TextBoxParam, tem_Msg);
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();
                    return false;
                }
            }
            else
            {
                string tem_Msg;
                tem_Msg = "产品编号输入错误！";
                EProvider.SetError(TextBoxParam, tem_Msg);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
        }

        /// <summary>
        /// 函数功能：判断编号字符串是否 满足产品编号格式要求，是否可用；（编号格式化）；----干涉模块专用；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param> 
        /// <param name="ErrorStr">输出参数 -- 用于出错提示时，显 示的不符合规范的数据输入信息；</param> 
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsDataValid_ProID_WithoutTry_RD(string DataStr, ref string ErrorStr)
        {
            string tem_Str;
            tem_Str = DataStr.Trim();
            ErrorStr = "";
            if ((tem_Str.Length == 10))
            {
                // Exact-length version with the _RD checks: ten or twelve characters, no date
                // test.
                if ((IsDataValid_ProID_FormatOld_RD(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n产品编号应为10位数字或12位数字；";
                    ErrorStr = tem_Msg;
                    return false;
                }
            }
            else if ((tem_Str.Length == 12))
            {
                if ((IsDataValid_ProID_FormatNew_RD(tem_Str) == true))
                {
                    return true;
                }
                else
                {
                    string tem_Msg;
                    tem_Msg = "产品编号输入错误！\r\n产品编号应为10位数字或12位数字；";
                    ErrorStr = tem_Msg;
                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号：数据长度错误！\r\n数据长度应该为10位或12位有效数字！";
                return false;
            }
        }

        /// <summary>
        /// 函数功能：判断12位产品编号是否满足新格式：12位数字，第2至第6位为特殊格式的日期（YYMDD，月份一位：1～9、A～C）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsDataValid_ProID_FormatNew(string DataStr)
        {
            DateTime tem_DT = default(DateTime);
            // && stops early: the date is parsed only after the character format passes. The
            // parsed date is thrown away; only success counts.
            return (IsDataValid_ProID_FormatNew_RD(DataStr) && GetDateFromProID(DataStr, ref tem_DT));
        }

        /// <summary>
        /// 函数功能：判断10位产品编号是否满足旧格式：10位数字，前6位为日期（YYMMDD）；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsDataValid_ProID_FormatOld(string DataStr)
        {
            DateTime tem_DT = default(DateTime);
            // Requires ten digits and a date that parses.
            return (IsDataValid_ProID_FormatOld_RD(DataStr) && GetDateFromProID(DataStr, ref tem_DT));
        }

        /// <summary>
        /// 函数功能：判断12位产品编号的格式（不检查日期）；---- 干涉模块专用；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsDataValid_ProID_FormatNew_RD(string DataStr)
        {
            if ((DataStr.Length != 12))
            {
                return false;
            }
            // Every character must satisfy char.IsDigit, which is true for any Unicode decimal
            // digit, not only 0 to 9.
            for (int i = 0; (i < DataStr.Length); i++)
            {
                // The one-character month (index 3) may also be A, B or C.
                if ((char.IsDigit(DataStr[i]) == false)
                            && ((i != 3) || (DataStr[i] < 'A') || (DataStr[i] > 'C')))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 函数功能：判断10位产品编号的格式（不检查日期）；---- 干涉模块专用；
        /// </summary>
        /// <param name="DataStr">输入参数 -- 输入的字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool IsDataValid_ProID_FormatOld_RD(string DataStr)
        {
            if ((DataStr.Length != 10))
            {
                return false;
            }
            for (int i = 0; (i < DataStr.Length); i++)
            {
                // Ten digit characters, as judged by char.IsDigit.
                if ((char.IsDigit(DataStr[i]) == false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 函数功能：从产品ID号 中 获取 日期；10位编号为前6位（YYMMDD），12位编号为第2至第6位（YYMDD）；
        /// 干涉模块的编号（模块位为9）按2模块的编号读取；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <param name="DateValue">输出参数 -- 输出日期；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；</returns>
        public static bool GetDateFromProID(string ProIDStr, ref DateTime DateValue)
        {
            string tem_Str;
            tem_Str = ProIDStr.Trim();
            // IDs recognised as the second module type have their module digit replaced with 2
            // before the date is read. IsProIDStr_Module2 is also true for lengths other than 10
            // and 12; those are left unchanged and fall through to false.
            if ((IsProIDStr_Module2(tem_Str) == true))
            {
                tem_Str = GetProIDStr_Module1(tem_Str);
            }
            try
            {
                if ((tem_Str.Length == 10))
                {
                    // Ten characters: year = 2000 plus the first two digits, month from the next
                    // two and day from the two after that. An invalid month or day throws and is
                    // caught below.
                    DateValue = new DateTime((2000 + Convert.ToInt32(tem_Str.Substring(0, 2))), Convert.ToInt32(tem_Str.Substring(2, 2)), Convert.ToInt32(tem_Str.Substring(4, 2)));
                    return true;
                }
                if ((tem_Str.Length == 12))
                {
                    // Twelve characters: the year comes from the two characters after the first
                    // one, the month is one hex digit (1 to 9, A = 10, B = 11, C = 12) and the day
                    // is the next two. Month "0" or "D" or higher throws and is caught, so the
                    // method returns false.
                    DateValue = new DateTime((2000 + Convert.ToInt32(tem_Str.Substring(1, 2))), Convert.ToInt32(tem_Str.Substring(3, 1), 16), Convert.ToInt32(tem_Str.Substring(4, 2)));
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Parse or date errors are recorded in the shared last-error field, and the method
                // returns false.
                m_Galralix_LastError = ex.Message.ToString();
            }
            return false;
        }

        /// <summary>
        /// 函数功能：换算 从2模块 映射到 干涉模块的【产品编号字符串】；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 输出【产品编号字符串】；</returns>
        public static string GetProIDStr_Module1(string ProIDStr)
        {
            // Twelve characters: the second character becomes "2"; ten characters: the first
            // becomes "2". Other lengths come back unchanged. Only the length is trimmed for the
            // check, so the substrings use the untrimmed text.
            if ((ProIDStr.Trim().Length == 12))
            {
                ProIDStr = (ProIDStr.Substring(0, 1)
                            + ("2" + ProIDStr.Substring(2)));
            }
            else if ((ProIDStr.Trim().Length == 10))
            {
                ProIDStr = ("2" + ProIDStr.Substring(1));
            }
            return ProIDStr;
        }

        /// <summary>
        /// 函数功能：换算 从干涉模块 映射到 2模块的【产品编号字符串】；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 输出【产品编号字符串】；</returns>
        public static string GetProIDStr_Module2(string ProIDStr)
        {
            // Reverse mapping: the same position is set to "9"; other lengths are returned
            // unchanged.
            if ((ProIDStr.Trim().Length == 12))
            {
                ProIDStr = (ProIDStr.Substring(0, 1)
                            + ("9" + ProIDStr.Substring(2)));
            }
            else if ((ProIDStr.Trim().Length == 10))
            {
                ProIDStr = ("9" + ProIDStr.Substring(1));
            }
            return ProIDStr;
        }

        /// <summary>
        /// 函数功能：换算 2模块和干涉模块 互换映射的【产品编号字符串】；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 输出【产品编号字符串】；</returns>
        public static string GetProIDStr_Switch(string ProIDStr)
        {
            string tem_Str;
            string tem_Str1;
            tem_Str = ProIDStr;
            if ((ProIDStr.Length == 12))
            {
                tem_Str1 = ProIDStr.Substring(0, 2);
                // Toggles the module digit: 9 becomes 2, and any other digit becomes 9. So
                // switching an ID with 3 in that position twice gives 2, not 3. The input is not
                // trimmed.
                if ((tem_Str1.EndsWith("9") == true))
                {
                    tem_Str1 = (tem_Str1.Substring(0, 1) + "2");
                    tem_Str = (tem_Str1 + ProIDStr.Substring(2));
                }
                else
                {
                    tem_Str1 = (tem_Str1.Substring(0, 1) + "9");
                    tem_Str = (tem_Str1 + ProIDStr.Substring(2));
                }
            }
            else if ((ProIDStr.Length == 10))
            {
                if ((ProIDStr.StartsWith("9") == true))
                {
                    tem_Str = ("2" + ProIDStr.Substring(1));
                }
                else
                {
                    tem_Str = ("9" + ProIDStr.Substring(1));
                }
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能：检查是否是 2模块的【产品编号字符串】；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsProIDStr_Module1(string ProIDStr)
        {
            // Ten or twelve characters with no 9 in the module position count as the first type;
            // any other length returns false.
            ProIDStr = ProIDStr.Trim();
            if ((ProIDStr.Length == 12))
            {
                return (ProIDStr.Substring(1, 1).Equals("9") == false);
            }
            else if ((ProIDStr.Length == 10))
            {
                return (ProIDStr.StartsWith("9") == false);
            }
            return false;
        }

        /// <summary>
        /// 函数功能：检查是否是 干涉模块的【产品编号字符串】；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool IsProIDStr_Module2(string ProIDStr)
        {
            // Plain negation, so any string that is not a ten- or twelve-character first-type ID,
            // including empty or odd-length text, counts as the second type.
            return (IsProIDStr_Module1(ProIDStr) == false);
        }

        /// <summary>
        /// 函数功能：从产品ID号 中 获取 年月字符串；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <param name="DateStr">输出参数 -- 输出年月 字符串；</param>
        /// <returns>返回值 -- 判断结果； False表示出错；True表示成功；；</returns>
        public static bool GetDateStrFromProID(string ProIDStr, ref string DateStr)
        {
            DateStr = "";
            DateTime tem_DT = default(DateTime);
            if ((GetDateFromProID(ProIDStr, ref tem_DT) == true))
            {
                // The date becomes a six-digit year-month string; on failure DateStr stays "".
                DateStr = tem_DT.ToString("yyyyMM");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 函数功能：根据产品ID号 生成 PTR表的表名；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 表名；</returns>
        public static string GetTableName_PTR(string ProIDStr)
        {
            string tem_TableName;
            string tem_Str;
            tem_TableName = ("ProductTestRecord");
            DateTime tem_DT;
            tem_DT = default(DateTime);
            // A parsed date adds an underscore and a six-digit year-month suffix, giving one table
            // per month. If the date cannot be read, the bare base name is returned, so such IDs
            // all go to one table.
            if ((GetDateFromProID(ProIDStr, ref tem_DT) == true))
            {
                tem_Str = tem_DT.ToString("yyyyMM");
                tem_TableName = (tem_TableName
                            + ("_" + tem_Str));
            }
            return tem_TableName;
        }

        /// <summary>
        /// 函数功能：根据产品ID号 生成 PTR表log的表名；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 表名；</returns>
        public static string GetTableName_PTRLog(string ProIDStr)
        {
            string tem_TableName;
            string tem_Str;
            tem_TableName = ("ProductTestRecordLog");
            DateTime tem_DT;
            tem_DT = default(DateTime);
            // Same monthly naming rule, for the log table.
            if ((GetDateFromProID(ProIDStr, ref tem_DT) == true))
            {
                tem_Str = tem_DT.ToString("yyyyMM");
                tem_TableName = (tem_TableName
                            + ("_" + tem_Str));
            }
            return tem_TableName;
        }

        /// <summary>
        /// 函数功能：根据产品ID号 生成 AutoDebugRecord表的表名；
        /// </summary>
        /// <param name="ProIDStr">输入参数 -- 输入【产品编号字符串】；</param>
        /// <returns>返回值 -- 表名；</returns>
        public static string GetTableName_ADS(string ProIDStr)
        {
            string tem_TableName;
            string tem_Str;
            tem_TableName = ("AutoDebugRecord");
            DateTime tem_DT;
            tem_DT = default(DateTime);
            // Same monthly naming rule, for the debug record table.
            if ((GetDateFromProID(ProIDStr, ref tem_DT) == true))
            {
                tem_Str = tem_DT.ToString("yyyyMM");
                tem_TableName = (tem_TableName
                            + ("_" + tem_Str));
            }
            return tem_TableName;
        }

        /// <summary>
        /// 函数功能：从订单记录中 获取用户姓名 的 用户姓名；
        /// </summary>
        /// <param name="OrderInforStr">输入参数 -- 输入【订单信息字符串】；</param>
        /// <param name="SeparatorStr">输入参数 -- 指定的分隔符；</param>
        /// <returns>返回值 -- 用户姓名；</returns>
        public static string GetUserName_FromOrderInforStr(string OrderInforStr, string SeparatorStr)
        {
            string[] tem_ArrayStr;
            // The trimmed record must split into exactly four fields; the fourth, trimmed, is the
            // user name. Example with "__": "A__B__C__D" gives "D". Three or five fields give "".
            tem_ArrayStr = OrderInforStr.Trim().Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            if ((tem_ArrayStr.Length == 4))
            {
                return tem_ArrayStr[3].Trim();
            }
            return "";
        }

        /// <summary>
        /// 函数功能：从订单记录中 获取用户姓名 的 用户姓名；
        /// </summary>
        /// <param name="OrderInforStr">输入参数 -- 输入【订单信息字符串】；</param>
        /// <returns>返回值 -- 用户姓名；</returns>
        public static string GetUserName_FromOrderInforStr(string OrderInforStr)
        {
            return GetUserName_FromOrderInforStr(OrderInforStr, "__");
        }

        /// <summary>
        /// 函数功能：订单记录中 获取用户姓名 的 用户组名；不是后台的最新的用户；注意；
        /// </summary>
        /// <param name="OrderInforStr">输入参数 -- 输入【订单信息字符串】；</param>
        /// <param name="SeparatorStr">输入参数 -- 指定的分隔符；</param>
        /// <param name="DT_User">输入参数 -- 后台登录的用户表数据；</param>
        /// <returns>返回值 -- 用户组名字符串；</returns>
        public static string GetUserGroup_FromOrderInforStr(string OrderInforStr, string SeparatorStr, DataTable DT_User)
        {
            string tem_Str;
            string tem_UserName;
            // An empty user name ends the lookup early with "".
            tem_UserName = GetUserName_FromOrderInforStr(OrderInforStr, SeparatorStr);
            tem_Str = "";
            if ((tem_UserName.Equals("") == true))
            {
                return "";
            }
            if ((DT_User.Rows.Count > 0))
            {
                string tem_Key;
                DataRow[] tem_DataRowArr;
                // Single quotes in the name are doubled so the DataTable.Select filter stays one
                // string literal. The table needs User_Name and User_Group columns.
                tem_Key = string.Format("User_Name = \'{0}\'", tem_UserName.Replace("\'", "\'\'"));
                tem_DataRowArr = DT_User.Select(tem_Key);
                if ((tem_DataRowArr.Length > 0))
                {
                    // If several rows match, the first one returned by Select decides the group;
                    // no match leaves "".
                    tem_Str = tem_DataRowArr[0]["User_Group"].ToString();
                }
            }
            return tem_Str;
        }

        /// <summary>
        /// 函数功能：订单记录中 获取用户姓名 的 用户组名；不是后台的最新的用户；注意；
        /// </summary>
        /// <param name="OrderInforStr">输入参数 -- 输入【订单信息字符串】；</param>
        /// <param name="DT_User">输入参数 -- 后台登录的用户表数据；</param>
        /// <returns>返回值 -- 用户组名字符串；</returns>
        public static string GetUserGroup_FromOrderInforStr(string OrderInforStr, DataTable DT_User)
        {
            return GetUserGroup_FromOrderInforStr(OrderInforStr, "__", DT_User);
        }
        /// <summary>
        /// 获取调试文件存放目录；
        /// </summary>
        /// <param name="OrderInforStr">订单记录</param>
        /// <param name="SeparatorStr">分隔符</param>
        /// <returns>目录</returns>
        public static string GetDebugFileDir_FromOrderInforStr(string OrderInforStr, string SeparatorStr)
        {
            string tem_Str;
            string[] tem_ArrayStr;
            // Needs exactly four fields, like GetUserName_FromOrderInforStr, and ignores the
            // fourth.
            tem_ArrayStr = OrderInforStr.Trim().Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            if ((tem_ArrayStr.Length == 4))
            {
                tem_Str = "";
                // Joins the first three fields with backslashes: "A__B__C__D" gives "A\B\C\"
                // before the trailing backslash is removed.
                for (int i = 0; i < (tem_ArrayStr.Length - 1); i++)
                {
                    tem_Str = (tem_Str + (tem_ArrayStr[i] + "\\"));
                }
                if ((tem_Str.Trim().EndsWith("\\") == true))
                {
                    tem_Str = tem_Str.Trim().Substring(0, (tem_Str.Trim().Length - 1));
                }

                // Uses the same share root that GetParentFolder_DebugFileDir returns; the two
                // literals must change together.
                return "\\\\files.example\\AutoDebugSystem$\\" + tem_Str;
            }
            return "";
        }
        /// <summary>
        /// Root folder under which GetDebugFileDir_FromOrderInforStr builds its paths.
        /// </summary>
        public static string GetParentFolder_DebugFileDir()
        {
            return "\\\\files.example\\AutoDebugSystem$";
        }
        #endregion

        #region ---公共方法：对 控件 & 控件显示效果的 操作 函数

        /// <summary>
        /// Used for combo boxes: sets the message, selects the editable text and moves focus so the
        /// user can type over it.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, ComboBox ComboBoxParam, string Msg)
        {
            EProvider.SetError(ComboBoxParam, Msg);
            ComboBoxParam.SelectAll();
            ComboBoxParam.Focus();
        }

        /// <summary>
        /// Text box form: message, select all, focus.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, TextBox TextBoxParam, string Msg)
        {
            EProvider.SetError(TextBoxParam, Msg);
            TextBoxParam.SelectAll();
            TextBoxParam.Focus();
        }

        /// <summary>
        /// The error is shown next to the control, and the control is focused so the user can
        /// retype at once.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, System.Windows.Forms.Control ControlItem, string Msg)
        {
            // Overload resolution picks this version whenever the argument's static type is only
            // Control, even if the object is a TextBox, so no text is selected.
            EProvider.SetError(ControlItem, Msg);
            ControlItem.Focus();
        }

        /// <summary>
        /// Removes every error message this ErrorProvider shows, on all controls.
        /// </summary>
        public static void ClearAllError(ErrorProvider EProvider)
        {
            EProvider.Clear();
        }

        /// <summary>
        /// 函数功能：字符串转换；
        /// </summary>
        /// <param name="CC">字符型数组</param>
        /// <returns>把CC转化成字符串并返回结果</returns>
        public static unsafe string CC2S(char* CC)
        {
            string tem_Str;
            tem_Str = ("");
            try
            {
                // new string(char*) reads UTF-16 characters up to the first null character, so the
                // pointer must point to null-terminated memory.
                tem_Str = new string(CC);
                return tem_Str;
            }
            catch (Exception ex)
            {
                // If conversion throws, "" is returned and the message is stored in the shared
                // last-error field.
                m_Galralix_LastError = ex.Message.ToString();
                return tem_Str;
            }
        }

        /// <summary>
        /// 函数功能：字符串转换；
        /// </summary>
        /// <param name="CC">字符型数组</param>
        /// <returns>把CC转化成字符串并返回结果</returns>
        public static unsafe string CharArray2Str(char* CC)
        {
            // Same conversion as CC2S under a second name.
            string tem_Str;
            tem_Str = ("");
            try
            {
                tem_Str = new string(CC);
                return tem_Str;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return tem_Str;
            }
        }


        /// <summary>
        /// Shared between ShowErrorMsg and the timer handler, which reads it when the timer fires.
        /// </summary>
        private static string m_Msg_ForTimer;
        /// <summary>
        /// Message type read by the timer handler to choose the window title.
        /// </summary>
        private static int m_MsgBoxType_ForTimer;

        public static void ShowErrorMsg(string ErrorMSG, int MsgBoxType, int ShowDelay)
        {
            // An empty message is ignored and no timer is started.
            if (ErrorMSG.Equals("") == false)
            {
                // Both values are stored in shared fields, so a second call before the first timer
                // fires replaces what the first timer will show.
                m_Msg_ForTimer = ErrorMSG;
                m_MsgBoxType_ForTimer = MsgBoxType;
                System.Windows.Forms.Timer Timer_ShowMsg;
                Timer_ShowMsg = new System.Windows.Forms.Timer();
                // System.Windows.Forms.Timer ticks on the thread that owns the message loop, so
                // this must be called from the UI thread. An interval under 1 makes Timer.Interval
                // throw.
                Timer_ShowMsg.Interval = ShowDelay;
                // Each call creates a new timer with its own handler; the handler disposes that
                // timer on its first tick.
                Timer_ShowMsg.Tick += new System.EventHandler(OnTimer_ShowMsg);
                Timer_ShowMsg.Stop();
                Timer_ShowMsg.Start();
            }
        }

        public static void ShowErrorMsg(string ErrorMSG, int MsgBoxType)
        {
            // Default delay of 200 milliseconds.
            ShowErrorMsg(ErrorMSG, MsgBoxType, 200);
        }

        public static void ShowErrorMsg(string ErrorMSG)
        {
            int tem_MsgBoxType;
            // Without a type, the message is shown as an error.
            tem_MsgBoxType = DalriDor_MsgBoxType.MsgBoxType_Error;
            ShowErrorMsg(ErrorMSG, tem_MsgBoxType, 200);
        }

        /// <summary>
        /// Runs once: the timer is stopped and disposed, then the stored message is shown.
        /// </summary>
        private static void OnTimer_ShowMsg(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer Timer_ShowMsg;
            Timer_ShowMsg = ((System.Windows.Forms.Timer)(sender));
            // Stopping first makes the handler run once; the timer is disposed before the message
            // box opens, so it cannot tick while the box is showing.
            Timer_ShowMsg.Stop();
            Timer_ShowMsg.Dispose();
            string tem_Title;
            // Error and warning types get their own Chinese titles; any other value gets the
            // general-information title.
            if ((m_MsgBoxType_ForTimer == DalriDor_MsgBoxType.MsgBoxType_Error))
            {
                tem_Title = "错误信息";
            }
            else if ((m_MsgBoxType_ForTimer == DalriDor_MsgBoxType.MsgBoxType_Warning))
            {
                tem_Title = "警告信息";
            }
            else
            {
                tem_Title = "提示信息";
            }
            // The message box object is disposed when the using block ends.
            using (DalriDor_MsgBox tem_MsgBox = new DalriDor_MsgBox())
            {
                tem_MsgBox.Show(m_Msg_ForTimer, tem_Title);
            }
        }

        /// <summary>
        /// 函数功能：在控件中输出信息；
        /// </summary>
        /// <param name="ControlItem">输入参数 -- 输出信息控件；Combobox</param>
        /// <param name="MsgStr">输入参数 -- 输出信息字符串</param>
        /// <param name="MsgStrType">输入参数 -- 输出信息的类型；正常显示、报错信息显示、警告信息显示…</param>
        public static void SetControlText(System.Windows.Forms.Control ControlItem, string MsgStr, int MsgStrType)
        {
            // Nothing happens if the text is already the same. A new type with the same text
            // leaves the old colour and font in place.
            if ((ControlItem.Text.Equals(MsgStr) == false))
            {
                ControlItem.Text = MsgStr;
                // Each type sets a colour and weight: receive and normal use the window text
                // colour in regular weight, send and warning use blue bold, error uses red bold,
                // and the named colour types use their colour in regular weight.
                if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Receive))
                {
                    if ((ControlItem.ForeColor != System.Drawing.SystemColors.WindowText))
                    {
                        ControlItem.ForeColor = System.Drawing.SystemColors.WindowText;
                    }
                    System.Drawing.Font tem_F;
                    // A new Font with the same name and size, changing only the style.
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Send))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Blue))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Blue;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_System))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.DodgerBlue))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.DodgerBlue;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Normal))
                {
                    if ((ControlItem.ForeColor != System.Drawing.SystemColors.WindowText))
                    {
                        ControlItem.ForeColor = System.Drawing.SystemColors.WindowText;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Error))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Red))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Red;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Warning))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Blue))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Blue;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Green))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Green))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Green;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Purple))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Purple))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Purple;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Crimson))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Crimson))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Crimson;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_Fuchsia))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.Fuchsia))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Fuchsia;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else if ((MsgStrType == DalriDor_MsgStrType.MsgStrType_OrangeRed))
                {
                    if ((ControlItem.ForeColor != System.Drawing.Color.OrangeRed))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.OrangeRed;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                else
                {
                    // Any unknown type value is shown in green regular text.
                    if ((ControlItem.ForeColor != System.Drawing.Color.Green))
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Green;
                    }
                    System.Drawing.Font tem_F;
                    tem_F = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                    if ((ControlItem.Font != tem_F))
                    {
                        ControlItem.Font = tem_F;
                    }
                }
                // Refresh repaints at once, so the new text shows even if the UI thread stays busy
                // right after this call.
                ControlItem.Refresh();
            }
        }

        /// <summary>
        /// 函数功能：在控件中输出信息，使用 默认的 信息显示格式；
        /// </summary>
        /// <param name="ControlItem">输入参数 -- 输出信息控件；Combobox</param>
        /// <param name="MsgStr">输入参数 -- 输出信息字符串</param>
        public static void SetControlText(System.Windows.Forms.Control ControlItem, string MsgStr)
        {
            // Default style is the normal type: window text colour, regular weight.
            SetControlText(ControlItem, MsgStr, DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// 函数功能：在指定的文件存储路径下，以文件驱动的方式执行；
        /// </summary>
        /// <param name="FileFullPath">输入参数 -- 执行进程路径</param>
        /// <returns>返回值 -- 成功 True；  失败 False</returns>
        public static bool RunApplication(string FileFullPath)
        {
            System.Diagnostics.ProcessStartInfo tem_PostInfo = null;
            try
            {
                tem_PostInfo = new System.Diagnostics.ProcessStartInfo();
                tem_PostInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                tem_PostInfo.FileName = FileFullPath;
                // The started process is not waited for or kept; only whether Start threw is
                // reported.
                System.Diagnostics.Process.Start(tem_PostInfo);// 执行应用程序
                return true;
            }
            catch (Exception ex)
            {
                // The failure message starts with a Chinese "cannot open" text and is then stored
                // in the shared last-error field for GetLastError.
                m_Galralix_LastError = ("文件（程序）无法打开！\t\t\r\n\r\n"
                            + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 函数功能：输出的数据 带【时间】显示选择；
        /// </summary>
        /// <param name="Index">输入参数 -- 显示选择格式的选择index</param>
        /// <returns>返回值 -- 格式化的字符串</returns>
        public static string GetDateTimeFormatStr(int Index)
        {
            // Index 0 means no timestamp. 1 and 2 give time only, 3 and 4 add the date, and 2 and
            // 4 add milliseconds. The strings are custom DateTime formats: brackets and hyphens
            // are copied as they are, and ":" becomes the culture's time separator.
            if ((Index == 0))
            {
                return "";
            }
            else if ((Index == 1))
            {
                return "[HH-mm-ss]";
            }
            else if ((Index == 2))
            {
                return "[HH-mm-ss:fff]";
            }
            else if ((Index == 3))
            {
                return "[yyyy-MM-dd HH-mm-ss]";
            }
            else if ((Index == 4))
            {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
            // Indexes outside 0 to 4 get the fullest format.
            return "[yyyy-MM-dd HH-mm-ss:fff]";
        }

        /// <summary>
        /// 函数功能：获取 指定点处 相对 DataGridView 的鼠标指向位置坐标；
        /// </summary>
        /// <param name="DGVItem">目标 DGV 控件</param>
        /// <param name="CellIndex_Row">单元格的行Index</param>
        /// <param name="CellIndex_Col">单元格的列Index</param>
        /// <param name="Mouse_X">相对的鼠标位置X偏移量</param>
        /// <param name="Mouse_Y">相对的鼠标位置Y偏移量</param>
        /// <returns>返回值 -- 鼠标 指向点坐标；</returns>
        public static System.Drawing.Point GetCellPosition_ByDGV(System.Windows.Forms.DataGridView DGVItem, int CellIndex_Row, int CellIndex_Col, int Mouse_X, int Mouse_Y)
        {
            System.Drawing.Point tem_Point;
            System.Drawing.Rectangle tem_R;
            int tem_Y;
            int tem_X;
            // Column index comes first in GetCellDisplayRectangle. A cell that is not displayed
            // gives an empty rectangle, so the result is then just the mouse offset from the
            // grid's top-left corner.
            tem_R = DGVItem.GetCellDisplayRectangle(CellIndex_Col, CellIndex_Row, false);
            tem_X = tem_R.X;
            tem_Y = tem_R.Y;
            tem_X = (tem_X + Mouse_X);
            tem_Y = (tem_Y + Mouse_Y);
            // The point is in the grid's client coordinates: the cell's display position plus the
            // given offset.
            tem_Point = new Point(tem_X, tem_Y);
            return tem_Point;
        }

        /// <summary>
        /// 函数功能：输出最近一次的报错信息；
        /// </summary>
        /// <returns>返回值 -- 最近一次的报错信息</returns>
        public static string GetLastError()
        {
            // Returns the last stored message without clearing it, so an old error stays here
            // until another failure replaces it or a constructor resets it.
            return m_Galralix_LastError;
        }

        #endregion

    }

}
