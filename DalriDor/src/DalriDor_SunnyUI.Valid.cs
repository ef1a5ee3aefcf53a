/*
 * Checks text typed into Sunny.UI text boxes. Each check parses or inspects the trimmed text; on
 * failure it shows a localized message through the given ErrorProvider, moves focus to the control
 * and returns false. Every public entry first loads the Chinese tips when no language is set yet,
 * because the messages are built from those m_Tips_ strings. A true result never clears an earlier
 * error, so clearing is left to the caller.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using Sunny.UI;

//---------------------------//
namespace DalriDor
{
    /// <summary>
    /// The validators' missing half: the FromBase cores the Int/Int64/UInt64 overloads forward to,
    /// the Float, String and IP address checks, the ProID formats and the plain-control SetError.
    /// They parse, compare and report as the UInt32 ones do.
    /// </summary>
    public partial class DalriDor_SunnyUI
    {
        #region IsDataValid_Int 检查Int类型数据是否合法
        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min1, Max1] 或 [Min2, Max2]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName, int FromBase)
        {
            // m_LanType is static and shared by every call; once a language has been loaded this
            // branch is skipped.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // FromBase must be 2, 8, 10 or 16. Any other base, empty text, or digits outside
                // the base throw and end in the catch. In base 16 the text may carry a 0x prefix,
                // and "1F" gives 31.
                int iResult = Convert.ToInt32(URTxtParam.Text.Trim(), FromBase);
                // Two inclusive ranges: with 0..10 and 100..200, 5 and 150 pass while 50 fails.
                if ((iResult >= Min1 && iResult <= Max1) || (iResult >= Min2 && iResult <= Max2))
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    // The value name is prefixed to the tip text, which receives Min1, Max1, Min2
                    // and Max2 as format arguments 0 to 3.
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                // A parse failure shows the same range message as an out-of-range value, so the
                // user sees the allowed ranges rather than a format error.
                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, int Min, int Max, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Bases 2, 8 and 16 read the text as raw 32-bit two's complement: "FFFFFFFF" in
                // base 16 gives -1, so it fails any range whose Min is 0.
                int iResult = Convert.ToInt32(URTxtParam.Text.Trim(), FromBase);
                // Both bounds are inclusive: with Min 1 and Max 255, 1 and 255 pass and 0 fails.
                if (iResult >= Min && iResult <= Max)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    // In the single-range message the tip receives Min and Max as arguments 0 and
                    // 1.
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, int.MaxValue]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, int Min, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                int iResult = Convert.ToInt32(URTxtParam.Text.Trim(), FromBase);
                // Only a lower bound is checked; decimal text past int.MaxValue overflows into the
                // catch.
                if (iResult >= Min)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    // The tip text gets Min as its only format argument.
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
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
        public static bool IsDataValid_Int(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // The parsed value is discarded; only whether parsing succeeds matters, so any
                // Int32 in the given base passes.
                int Result = Convert.ToInt32(URTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                // No format arguments here; the tip follows the value name as it is.
                SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min1, Max1] 或 [Min2, Max2]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName, int FromBase)
        {
            // UITextBox twin of the UIRichTextBox overload above, with the same parse, ranges and
            // messages.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // With FromBase 16, "FF" gives 255; with FromBase 10 the same text throws and
                // shows the range message.
                int iResult = Convert.ToInt32(UTxtParam.Text.Trim(), FromBase);
                if ((iResult >= Min1 && iResult <= Max1) || (iResult >= Min2 && iResult <= Max2))
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
                return false;
            }
        }

        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min, int Max, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // " 42 " passes because the text is trimmed before parsing, while inner spaces
                // such as "4 2" throw.
                int iResult = Convert.ToInt32(UTxtParam.Text.Trim(), FromBase);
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
        /// 检测含义字符串的数据 是否为数值: [Min, int.MaxValue]
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, int Min, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                int iResult = Convert.ToInt32(UTxtParam.Text.Trim(), FromBase);
                // Min is inclusive: with Min 1, 1 passes and 0 fails.
                if (iResult >= Min)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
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
        public static bool IsDataValid_Int(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // "-5" passes in base 10, but a minus sign with base 16 throws; only the ranged
                // overloads constrain the value itself.
                int Result = Convert.ToInt32(UTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        #endregion

        #region IsDataValid_D64 / IsDataValid_U64
        /// <summary>
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // These 64-bit checks take no range parameters, so any value of the type passes;
                // decimal 5000000000, too large for Int32, is accepted here.
                long Result = Convert.ToInt64(URTxtParam.Text.Trim(), FromBase);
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
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Decimal "9223372036854775808", one past long.MaxValue, overflows into the catch.
                long Result = Convert.ToInt64(UTxtParam.Text.Trim(), FromBase);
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
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Negative text is rejected by the unsigned parse and lands in the catch, while
                // base 16 "FFFFFFFFFFFFFFFF" gives the largest UInt64.
                ulong Result = Convert.ToUInt64(URTxtParam.Text.Trim(), FromBase);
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
        /// 检测含义字符串的数据，是否数值格式
        /// </summary>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName, int FromBase)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                ulong Result = Convert.ToUInt64(UTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        #endregion

        #region IsDataValid_Float / IsDataValid_String / IsDataValid_IPAdress
        /// <summary>
        /// 检测含义字符串的数据 是否为数值: [Min, Max]
        /// </summary>
        public static bool IsDataValid_Float(ErrorProvider EProvider, UITextBox UTxtParam, float Min, float Max, string ValueName)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                // Convert.ToSingle parses with the current culture, so the decimal separator
                // follows system settings; floats take no base parameter.
                float fResult = Convert.ToSingle(UTxtParam.Text.Trim());
                // Inclusive range compared as float: Min 0 and Max 100 accept 100 but not 100.5.
                if (fResult >= Min && fResult <= Max)
                {
                    //数据范围：确认OK
                    return true;
                }
                else
                {
                    // The bounds are formatted with the current culture, so 0.5 may appear as 0,5.
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                // Parse failures reuse the range message, as in the integer checks.
                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }

        /// <summary>
        /// 检测字符串数据不能为空
        /// </summary>
        public static bool IsDataValid_String(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            if (UTxtParam.Text.Trim().Equals(""))
            {
                // Text made only of whitespace counts as empty after Trim.
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检测字符串数据不能为空
        /// </summary>
        public static bool IsDataValid_String(ErrorProvider EProvider, UIRichTextBox URTxtParam, string ValueName)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            if (URTxtParam.Text.Trim().Equals(""))
            {
                SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检测IP地址格式：四段0~255的十进制数，以"."分隔
        /// </summary>
        public static bool IsDataValid_IPAdress(ErrorProvider EProvider, UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            try
            {
                string[] ArrayStr = UTxtParam.Text.Trim().Split('.');
                if (ArrayStr.Length == 4)
                {
                    // Each part must read as a byte; "" or "256" throws and ends in the catch.
                    for (int i = 0; i < ArrayStr.Length; i++)
                    {
                        byte Result = Convert.ToByte(ArrayStr[i], 10);
                    }
                    return true;
                }
                // Reached when the part count is not four; the plain format tip is used, with no
                // arguments.
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
            catch (Exception ex)
            {
                // A part that is not a decimal byte, including a negative one such as "-1", lands
                // here with the same format message.
                Debug.WriteLine("\r\n" + "Error：" + ex.ToString() + "\r\n");
                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }
        #endregion

        #region IsDataValid_ProID_Format 产品编号格式（与DalriDor_API的规则相同）
        /// <summary>
        /// Makes sure the tips are loaded, then returns DalriDor_API's result unchanged; nothing is
        /// shown on an ErrorProvider here.
        /// </summary>
        public static bool IsDataValid_ProID_FormatNew(string DataStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return DalriDor_API.IsDataValid_ProID_FormatNew(DataStr);
        }

        /// <summary>
        /// Same forwarding for the old product-ID format.
        /// </summary>
        public static bool IsDataValid_ProID_FormatOld(string DataStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return DalriDor_API.IsDataValid_ProID_FormatOld(DataStr);
        }

        /// <summary>
        /// Same forwarding for the RD form of the new format.
        /// </summary>
        public static bool IsDataValid_ProID_FormatNew_RD(string DataStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return DalriDor_API.IsDataValid_ProID_FormatNew_RD(DataStr);
        }

        /// <summary>
        /// Same forwarding for the RD form of the old format.
        /// </summary>
        public static bool IsDataValid_ProID_FormatOld_RD(string DataStr)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //-----------------------------//
            return DalriDor_API.IsDataValid_ProID_FormatOld_RD(DataStr);
        }

        #endregion

        #region SetError
        /// <summary>
        /// error
        /// </summary>
        public static void SetError(ErrorProvider EProvider, Control ControlParam, string Msg)
        {
            // Loads the tips like the validators, although the message arrives ready-made in Msg.
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(ControlParam, Msg);

            // Focus goes to the failing control; when several checks fail in a row, the last one
            // keeps the focus while each keeps its error icon.
            ControlParam.Focus();
        }

        /// <summary>
        /// error
        /// </summary>
        public static void SetError(ErrorProvider EProvider, TextBox TxtParam, string Msg)
        {
            if (m_LanType == DalriDor.Galralix_LanguageType.Language_Null)
            {
                LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
            }
            //---------------------------//
            EProvider.SetError(TxtParam, Msg);

            TxtParam.Focus();
            // Selecting all the text lets the user replace the bad value by typing. Only this
            // overload does it, and a call that passes a TextBox binds here at compile time rather
            // than to the Control overload.
            TxtParam.SelectAll();
        }
        #endregion
    }
}
