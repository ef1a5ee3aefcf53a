/*
 * Holds one complete set of read, layout and scaling settings as public fields. There are four
 * channels (X, Y, Z, T), and a parallel "_All" group carries its own command, package head and
 * data layout for all four. The constructor stores a key suffix and then calls Reset to fill
 * defaults. CopyData overwrites every field from another instance, and CalculateDataStr writes the
 * fields as one key/value text using the colon and separator strings kept in DalriDor_GalralixStr.
 * Field changes are not reflected in m_StepStr until CalculateDataStr runs again, because nothing
 * else rebuilds it.
 */
using System;

namespace DalriDor
{
	/// <summary>
	/// A plain mutable settings record with no validation: any field can be assigned any value, and
	/// a field added here must also be added to Reset, CopyData and CalculateDataStr, since each of
	/// the three names every field explicitly.
	/// </summary>
	public class AnalyseParam_Hex
    {
        /// <summary>
        /// Reset sets this to true, and CopyData takes the source's value. No other code in this
        /// class changes it, and CalculateDataStr leaves it out of the generated text.
        /// </summary>
        public bool m_IsDamagedData;

        /// <summary>
        /// CalculateDataStr rebuilds m_StepStr_UnReplace and stores its replaced form in m_StepStr.
        /// Reset and CopyData also change m_StepStr in this class.
        /// </summary>
        public string m_StepStr;
        /// <summary>
        /// Emptied by Reset, copied as-is by CopyData and rebuilt from scratch by CalculateDataStr.
        /// It therefore matches the current fields only right after CalculateDataStr, or after
        /// copying from an instance whose text was current.
        /// </summary>
        public string m_StepStr_UnReplace;

        /// <summary>
        /// Suffix placed between every key name and the colon in CalculateDataStr; with an empty
        /// tail the first entry starts with "AnswerType" followed directly by the colon text. Only
        /// the constructor and CopyData assign it, and Reset leaves it alone, so a tail survives
        /// any number of resets.
        /// </summary>
        public string m_DataTailStr;

        /// <summary>
        /// Integer code, 0 after Reset; this class only stores it and writes it in decimal.
        /// </summary>
        public int m_AnswerType;

        /// <summary>
        /// Reset sets 500; the number is stored and written as a plain int, and this class places
        /// no bounds on it.
        /// </summary>
        public int m_ReadInterval;

        public int m_DeviceID_Index;

        /// <summary>
        /// Selector kept as an int, 0 after Reset. Both the _All command pair and all four
        /// per-channel pairs are kept side by side regardless of its value; this class never
        /// chooses between them.
        /// </summary>
        public int m_ReadCMDType;

        /// <summary>
        /// Command text and its tail, held as strings exactly as entered, spaces included;
        /// CalculateDataStr writes them verbatim.
        /// </summary>
        public string m_ReadCMD_All;
        public string m_ReadCMD_Tail_All;

        public string m_ReadCMD_X;
        public string m_ReadCMD_Tail_X;
        /// <summary>
        /// Channel switch stored as an int rather than a bool; Reset sets all four switches to 1,
        /// and CalculateDataStr writes the number unchanged.
        /// </summary>
        public int m_Enabled_X;

        public string m_ReadCMD_Y;
        public string m_ReadCMD_Tail_Y;
        public int m_Enabled_Y;

        public string m_ReadCMD_Z;
        public string m_ReadCMD_Tail_Z;
        public int m_Enabled_Z;

        public string m_ReadCMD_T;
        public string m_ReadCMD_Tail_T;
        public int m_Enabled_T;

        /// <summary>
        /// Integer mode, 0 after Reset, stored and written without interpretation here.
        /// </summary>
        public int m_DataSendType;

        /// <summary>
        /// Free-text name of the check type. Reset assigns a fixed default label, and the value
        /// goes into the generated text without any change.
        /// </summary>
        public string m_CheckValueTypeStr;

        /// <summary>
        /// Int flag, 1 after Reset, written as a number.
        /// </summary>
        public int m_LowByteBefore_Enabled;

        /// <summary>
        /// Reset sets the start to 0 and the stop to -1, so a negative stop index is a valid stored
        /// value. No range or ordering check between the two is made in this class; how -1 is read
        /// is up to the code that uses it.
        /// </summary>
        public int m_CheckValue_StartIndex;
        public int m_CheckValue_StopIndex;

        /// <summary>
        /// Reset empties this user-supplied check text; CalculateDataStr writes it even when empty,
        /// producing a key followed by the colon and no value.
        /// </summary>
        public string m_CheckValueStr_User;

        /// <summary>
        /// Head text and package length for the combined group; Reset gives an empty head and
        /// length 50, the same pair each channel receives in its own fields.
        /// </summary>
        public string m_Package_Head_All;
        public int m_Package_Length_All;

        /// <summary>
        /// Device index within the combined package, 1 after Reset.
        /// </summary>
        public int m_DeviceID_Index_All;

        /// <summary>
        /// Layout of the combined package: each channel has a start index, a byte length, a format
        /// name and an order string. Nothing here checks that the slots stay inside the package
        /// length or do not overlap.
        /// </summary>
        public int m_DataIndex_X_All;
        public int m_DataLength_X_All;
        public string m_DataFormatTypeStr_X_All;
        public string m_DA_Order_X_All;

        public int m_DataIndex_Y_All;
        public int m_DataLength_Y_All;
        public string m_DataFormatTypeStr_Y_All;
        public string m_DA_Order_Y_All;

        public int m_DataIndex_Z_All;
        public int m_DataLength_Z_All;
        public string m_DataFormatTypeStr_Z_All;
        public string m_DA_Order_Z_All;

        public int m_DataIndex_T_All;
        public int m_DataLength_T_All;
        public string m_DataFormatTypeStr_T_All;
        public string m_DA_Order_T_All;

        /// <summary>
        /// Per-channel layout, used in parallel with the _All group. Besides index, length, format
        /// and order, each channel here also carries its own head, package length, device index and
        /// receive switch.
        /// </summary>
        public int m_DataIndex_X;
        public int m_DataLength_X;
        public string m_DataFormatTypeStr_X;
        public string m_DA_Order_X;
        public string m_Package_Head_X;
        public int m_Package_Length_X;

        /// <summary>
        /// Per-channel device index, 1 after Reset like the other three channels.
        /// </summary>
        public int m_DeviceID_Index_X;

        /// <summary>
        /// Receive switch kept as an int; Reset sets it to 1 for every channel.
        /// </summary>
        public int m_Enabled_Receive_X;

        public int m_DataIndex_Y;
        public int m_DataLength_Y;
        public string m_DataFormatTypeStr_Y;
        public string m_DA_Order_Y;
        public string m_Package_Head_Y;
        public int m_Package_Length_Y;

        public int m_DeviceID_Index_Y;

        public int m_Enabled_Receive_Y;

        public int m_DataIndex_Z;
        public int m_DataLength_Z;
        public string m_DataFormatTypeStr_Z;
        public string m_DA_Order_Z;
        public string m_Package_Head_Z;
        public int m_Package_Length_Z;

        public int m_DeviceID_Index_Z;

        public int m_Enabled_Receive_Z;

        public int m_DataIndex_T;
        public int m_DataLength_T;
        public string m_DataFormatTypeStr_T;
        public string m_DA_Order_T;
        public string m_Package_Head_T;
        public int m_Package_Length_T;

        public int m_DeviceID_Index_T;

        public int m_Enabled_Receive_T;

        /// <summary>
        /// Six float coefficients per channel plus a type string. The string is stored as text
        /// only; how the coefficients are combined is decided wherever the type string is read, not
        /// in this class.
        /// </summary>
        public float m_Coeff_A_X;
        public float m_Coeff_B_X;
        public float m_Coeff_C_X;
        public float m_Coeff_D_X;
        public float m_Coeff_K_X;
        public float m_Coeff_M_X;
        /// <summary>
        /// Type text written verbatim; Reset sets it to "Value*k" for all four channels.
        /// </summary>
        public string m_CoeffEnabledType_X;

        public float m_Coeff_A_Y;
        public float m_Coeff_B_Y;
        public float m_Coeff_C_Y;
        public float m_Coeff_D_Y;
        public float m_Coeff_K_Y;
        public float m_Coeff_M_Y;
        public string m_CoeffEnabledType_Y;

        public float m_Coeff_A_Z;
        public float m_Coeff_B_Z;
        public float m_Coeff_C_Z;
        public float m_Coeff_D_Z;
        public float m_Coeff_K_Z;
        public float m_Coeff_M_Z;
        public string m_CoeffEnabledType_Z;

        public float m_Coeff_A_T;
        public float m_Coeff_B_T;
        public float m_Coeff_C_T;
        public float m_Coeff_D_T;
        public float m_Coeff_K_T;
        public float m_Coeff_M_T;
        public string m_CoeffEnabledType_T;

        /// <summary>
        /// The tail is stored before Reset is called. Reset does not touch it, so the value passed
        /// here stays in place until CopyData replaces it. m_StepStr is left empty, so
        /// CalculateDataStr must be called before that text is used.
        /// </summary>
        public AnalyseParam_Hex(string DataTailStr)
        {
            this.m_DataTailStr = DataTailStr;
            this.Reset();
        }

        /// <summary>
        /// Restores every field except m_DataTailStr to a fixed default and marks the data as
        /// damaged. It empties both text fields instead of rebuilding them, so right after Reset
        /// m_StepStr no longer describes the defaults until CalculateDataStr runs.
        /// </summary>
        public void Reset()
        {
            // Set on every reset; only CopyData can bring in a different value.
            this.m_IsDamagedData = true;

            // Both text forms are cleared together so neither one describes settings from before
            // the reset.
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_AnswerType = 0;

            m_ReadInterval = 500;

            m_DeviceID_Index = 1;

            m_ReadCMDType = 0;

            // The _All, Y, Z and T commands share one default text, X gets a different one, and
            // every tail starts empty.
            m_ReadCMD_All = "01 03 0001 0006 ABCD";
            m_ReadCMD_Tail_All = "";

            m_ReadCMD_X = "77 04 00 01 05";
            m_ReadCMD_Tail_X = "";
            m_Enabled_X = 1;

            m_ReadCMD_Y = "01 03 0001 0006 ABCD";
            m_ReadCMD_Tail_Y = "";
            m_Enabled_Y = 1;

            m_ReadCMD_Z = "01 03 0001 0006 ABCD";
            m_ReadCMD_Tail_Z = "";
            m_Enabled_Z = 1;

            m_ReadCMD_T = "01 03 0001 0006 ABCD";
            m_ReadCMD_Tail_T = "";
            m_Enabled_T = 1;

            m_DataSendType = 0;

            // Default label for the check type; it is written unchanged by CalculateDataStr.
            m_CheckValueTypeStr = "无校验";

            m_LowByteBefore_Enabled = 1;

            m_CheckValue_StartIndex = 0;
            // -1 against a start of 0 is the default pair.
            m_CheckValue_StopIndex = -1;

            m_CheckValueStr_User = "";

            m_Package_Head_All = "";
            // Length 50 is the default for the combined package and, further down, for each
            // channel package.
            m_Package_Length_All = 50;

            m_DeviceID_Index_All = 1;

            // Default combined layout starts X at index 1 with 4 bytes in Int32 form and order
            // "1234".
            m_DataIndex_X_All = 1;
            m_DataLength_X_All = 4;
            m_DataFormatTypeStr_X_All = "Int32";
            m_DA_Order_X_All = "1234";

            // Offsets are written as sums of the preceding 4-byte lengths, so the default slots
            // sit back to back: X at 1, Y at 1+4=5, Z at 5+4=9, T at 9+4=13, ending before 17. If
            // one length changes without moving the later indexes, the slots overlap or leave
            // gaps.
            m_DataIndex_Y_All = 1 + 4;
            m_DataLength_Y_All = 4;
            m_DataFormatTypeStr_Y_All = "Int32";
            m_DA_Order_Y_All = "1234";

            m_DataIndex_Z_All = 1 + 4 + 4;
            m_DataLength_Z_All = 4;
            m_DataFormatTypeStr_Z_All = "Int32";
            m_DA_Order_Z_All = "1234";

            m_DataIndex_T_All = 1 + 4 + 4 + 4;
            m_DataLength_T_All = 4;
            m_DataFormatTypeStr_T_All = "Int32";
            m_DA_Order_T_All = "1234";


            // Per-channel defaults repeat the combined layout (1, 5, 9, 13, each 4 long) and add
            // an empty head and length 50 per channel.
            m_DataIndex_X = 1;
            m_DataLength_X = 4;
            m_DataFormatTypeStr_X = "Int32";
            m_DA_Order_X = "1234";
            m_Package_Head_X = "";
            m_Package_Length_X = 50;

            m_DeviceID_Index_X = 1;

            // Each receive switch starts at 1, so all four channels are on after a reset.
            m_Enabled_Receive_X = 1;

            m_DataIndex_Y = 1 + 4;
            m_DataLength_Y = 4;
            m_DataFormatTypeStr_Y = "Int32";
            m_DA_Order_Y = "1234";
            m_Package_Head_Y = "";
            m_Package_Length_Y = 50;

            m_DeviceID_Index_Y = 1;

            m_Enabled_Receive_Y = 1;

            m_DataIndex_Z = 1 + 4 + 4;
            m_DataLength_Z = 4;
            m_DataFormatTypeStr_Z = "Int32";
            m_DA_Order_Z = "1234";
            m_Package_Head_Z = "";
            m_Package_Length_Z = 50;

            m_DeviceID_Index_Z = 1;

            m_Enabled_Receive_Z = 1;

            m_DataIndex_T = 1 + 4 + 4 + 4;
            m_DataLength_T = 4;
            m_DataFormatTypeStr_T = "Int32";
            m_DA_Order_T = "1234";
            m_Package_Head_T = "";
            m_Package_Length_T = 50;

            m_DeviceID_Index_T = 1;

            m_Enabled_Receive_T = 1;

            // A, B, C, D and K start at 1 and M at 0 for every channel. These numbers are written
            // by CalculateDataStr through String.Format, so their text depends on the current
            // culture.
            m_Coeff_A_X = 1;
            m_Coeff_B_X = 1;
            m_Coeff_C_X = 1;
            m_Coeff_D_X = 1;
            m_Coeff_K_X = 1;
            m_Coeff_M_X = 0;
            m_CoeffEnabledType_X = "Value*k";

            m_Coeff_A_Y = 1;
            m_Coeff_B_Y = 1;
            m_Coeff_C_Y = 1;
            m_Coeff_D_Y = 1;
            m_Coeff_K_Y = 1;
            m_Coeff_M_Y = 0;
            m_CoeffEnabledType_Y = "Value*k";

            m_Coeff_A_Z = 1;
            m_Coeff_B_Z = 1;
            m_Coeff_C_Z = 1;
            m_Coeff_D_Z = 1;
            m_Coeff_K_Z = 1;
            m_Coeff_M_Z = 0;
            m_CoeffEnabledType_Z = "Value*k";

            m_Coeff_A_T = 1;
            m_Coeff_B_T = 1;
            m_Coeff_C_T = 1;
            m_Coeff_D_T = 1;
            m_Coeff_K_T = 1;
            m_Coeff_M_T = 0;
            m_CoeffEnabledType_T = "Value*k";
        }

        /// <summary>
        /// Assigns every field from ItemParam, including m_DataTailStr and both text fields. The
        /// copied text is taken as it stands, not recomputed, so if the source changed fields after
        /// its last CalculateDataStr, this copy carries the same outdated text. A null ItemParam
        /// raises NullReferenceException on the first assignment, before any field has changed.
        /// </summary>
        public void CopyData(AnalyseParam_Hex ItemParam)
        {
            // The damaged flag is copied rather than reset, so a copy of a reset instance is also
            // marked damaged.
            m_IsDamagedData = ItemParam.m_IsDamagedData;

            // Text fields are copied by reference, but .NET strings are immutable, so later
            // changes to either object's fields cannot alter the other's text.
            m_StepStr = ItemParam.m_StepStr;
            m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;

            // Taking the source's tail means every later CalculateDataStr on this instance uses
            // the source's suffix in all keys, not the one given to this constructor.
            m_DataTailStr = ItemParam.m_DataTailStr;

            m_AnswerType = ItemParam.m_AnswerType;

            m_ReadInterval = ItemParam.m_ReadInterval;

            m_DeviceID_Index = ItemParam.m_DeviceID_Index;

            m_ReadCMDType = ItemParam.m_ReadCMDType;

            m_ReadCMD_All = ItemParam.m_ReadCMD_All;
            m_ReadCMD_Tail_All = ItemParam.m_ReadCMD_Tail_All;

            m_ReadCMD_X = ItemParam.m_ReadCMD_X;
            m_ReadCMD_Tail_X = ItemParam.m_ReadCMD_Tail_X;
            m_Enabled_X = ItemParam.m_Enabled_X;

            m_ReadCMD_Y = ItemParam.m_ReadCMD_Y;
            m_ReadCMD_Tail_Y = ItemParam.m_ReadCMD_Tail_Y;
            m_Enabled_Y = ItemParam.m_Enabled_Y;

            m_ReadCMD_Z = ItemParam.m_ReadCMD_Z;
            m_ReadCMD_Tail_Z = ItemParam.m_ReadCMD_Tail_Z;
            m_Enabled_Z = ItemParam.m_Enabled_Z;

            m_ReadCMD_T = ItemParam.m_ReadCMD_T;
            m_ReadCMD_Tail_T = ItemParam.m_ReadCMD_Tail_T;
            m_Enabled_T = ItemParam.m_Enabled_T;

            m_DataSendType = ItemParam.m_DataSendType;

            m_CheckValueTypeStr = ItemParam.m_CheckValueTypeStr;

            m_LowByteBefore_Enabled = ItemParam.m_LowByteBefore_Enabled;

            m_CheckValue_StartIndex = ItemParam.m_CheckValue_StartIndex;
            m_CheckValue_StopIndex = ItemParam.m_CheckValue_StopIndex;

            m_CheckValueStr_User = ItemParam.m_CheckValueStr_User;


            // The combined package group is copied after the check settings, in the same order the
            // fields are declared.
            m_Package_Head_All = ItemParam.m_Package_Head_All;
            m_Package_Length_All = ItemParam.m_Package_Length_All;

            m_DeviceID_Index_All = ItemParam.m_DeviceID_Index_All;

            m_DataIndex_X_All = ItemParam.m_DataIndex_X_All;
            m_DataLength_X_All = ItemParam.m_DataLength_X_All;
            m_DataFormatTypeStr_X_All = ItemParam.m_DataFormatTypeStr_X_All;
            m_DA_Order_X_All = ItemParam.m_DA_Order_X_All;

            m_DataIndex_Y_All = ItemParam.m_DataIndex_Y_All;
            m_DataLength_Y_All = ItemParam.m_DataLength_Y_All;
            m_DataFormatTypeStr_Y_All = ItemParam.m_DataFormatTypeStr_Y_All;
            m_DA_Order_Y_All = ItemParam.m_DA_Order_Y_All;

            m_DataIndex_Z_All = ItemParam.m_DataIndex_Z_All;
            m_DataLength_Z_All = ItemParam.m_DataLength_Z_All;
            m_DataFormatTypeStr_Z_All = ItemParam.m_DataFormatTypeStr_Z_All;
            m_DA_Order_Z_All = ItemParam.m_DA_Order_Z_All;

            m_DataIndex_T_All = ItemParam.m_DataIndex_T_All;
            m_DataLength_T_All = ItemParam.m_DataLength_T_All;
            m_DataFormatTypeStr_T_All = ItemParam.m_DataFormatTypeStr_T_All;
            m_DA_Order_T_All = ItemParam.m_DA_Order_T_All;

            // Per-channel fields are copied one by one; ints and floats are value types, so the
            // two instances stay independent afterwards.
            m_DataIndex_X = ItemParam.m_DataIndex_X;
            m_DataLength_X = ItemParam.m_DataLength_X;
            m_DataFormatTypeStr_X = ItemParam.m_DataFormatTypeStr_X;
            m_DA_Order_X = ItemParam.m_DA_Order_X;
            m_Package_Head_X = ItemParam.m_Package_Head_X;
            m_Package_Length_X = ItemParam.m_Package_Length_X;

            m_DeviceID_Index_X = ItemParam.m_DeviceID_Index_X;

            m_Enabled_Receive_X = ItemParam.m_Enabled_Receive_X;

            m_DataIndex_Y = ItemParam.m_DataIndex_Y;
            m_DataLength_Y = ItemParam.m_DataLength_Y;
            m_DataFormatTypeStr_Y = ItemParam.m_DataFormatTypeStr_Y;
            m_DA_Order_Y = ItemParam.m_DA_Order_Y;
            m_Package_Head_Y = ItemParam.m_Package_Head_Y;
            m_Package_Length_Y = ItemParam.m_Package_Length_Y;

            m_DeviceID_Index_Y = ItemParam.m_DeviceID_Index_Y;

            m_Enabled_Receive_Y = ItemParam.m_Enabled_Receive_Y;

            m_DataIndex_Z = ItemParam.m_DataIndex_Z;
            m_DataLength_Z = ItemParam.m_DataLength_Z;
            m_DataFormatTypeStr_Z = ItemParam.m_DataFormatTypeStr_Z;
            m_DA_Order_Z = ItemParam.m_DA_Order_Z;
            m_Package_Head_Z = ItemParam.m_Package_Head_Z;
            m_Package_Length_Z = ItemParam.m_Package_Length_Z;

            m_DeviceID_Index_Z = ItemParam.m_DeviceID_Index_Z;

            m_Enabled_Receive_Z = ItemParam.m_Enabled_Receive_Z;

            m_DataIndex_T = ItemParam.m_DataIndex_T;
            m_DataLength_T = ItemParam.m_DataLength_T;
            m_DataFormatTypeStr_T = ItemParam.m_DataFormatTypeStr_T;
            m_DA_Order_T = ItemParam.m_DA_Order_T;
            m_Package_Head_T = ItemParam.m_Package_Head_T;
            m_Package_Length_T = ItemParam.m_Package_Length_T;

            m_DeviceID_Index_T = ItemParam.m_DeviceID_Index_T;

            m_Enabled_Receive_T = ItemParam.m_Enabled_Receive_T;

            // Coefficients and their type strings close the copy; with this, every declared field
            // has been assigned.
            m_Coeff_A_X = ItemParam.m_Coeff_A_X;
            m_Coeff_B_X = ItemParam.m_Coeff_B_X;
            m_Coeff_C_X = ItemParam.m_Coeff_C_X;
            m_Coeff_D_X = ItemParam.m_Coeff_D_X;
            m_Coeff_K_X = ItemParam.m_Coeff_K_X;
            m_Coeff_M_X = ItemParam.m_Coeff_M_X;
            m_CoeffEnabledType_X = ItemParam.m_CoeffEnabledType_X;

            m_Coeff_A_Y = ItemParam.m_Coeff_A_Y;
            m_Coeff_B_Y = ItemParam.m_Coeff_B_Y;
            m_Coeff_C_Y = ItemParam.m_Coeff_C_Y;
            m_Coeff_D_Y = ItemParam.m_Coeff_D_Y;
            m_Coeff_K_Y = ItemParam.m_Coeff_K_Y;
            m_Coeff_M_Y = ItemParam.m_Coeff_M_Y;
            m_CoeffEnabledType_Y = ItemParam.m_CoeffEnabledType_Y;

            m_Coeff_A_Z = ItemParam.m_Coeff_A_Z;
            m_Coeff_B_Z = ItemParam.m_Coeff_B_Z;
            m_Coeff_C_Z = ItemParam.m_Coeff_C_Z;
            m_Coeff_D_Z = ItemParam.m_Coeff_D_Z;
            m_Coeff_K_Z = ItemParam.m_Coeff_K_Z;
            m_Coeff_M_Z = ItemParam.m_Coeff_M_Z;
            m_CoeffEnabledType_Z = ItemParam.m_CoeffEnabledType_Z;

            m_Coeff_A_T = ItemParam.m_Coeff_A_T;
            m_Coeff_B_T = ItemParam.m_Coeff_B_T;
            m_Coeff_C_T = ItemParam.m_Coeff_C_T;
            m_Coeff_D_T = ItemParam.m_Coeff_D_T;
            m_Coeff_K_T = ItemParam.m_Coeff_K_T;
            m_Coeff_M_T = ItemParam.m_Coeff_M_T;
            m_CoeffEnabledType_T = ItemParam.m_CoeffEnabledType_T;
        }

        /// <summary>
        /// Builds "key + tail + colon + value + separator" for every setting in a fixed order that
        /// follows the field declarations. It then drops the final separator and passes the result
        /// through DataConvert.GetStr_Replace. m_IsDamagedData and m_StepStr are not included. The
        /// unreplaced text stays in m_StepStr_UnReplace and the replaced result goes to m_StepStr.
        /// </summary>
        public void CalculateDataStr()
        {
            // Cleared first so a second call starts from nothing instead of appending to the
            // previous result.
            m_StepStr_UnReplace = "";

            // Each entry is the field name without its m_ prefix, then m_DataTailStr, the shared
            // colon text, the value and the shared separator. For example, with m_AnswerType 0 and
            // an empty tail, the entry is "AnswerType", the colon text, "0", then the separator.
            // Ints are written in decimal.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "AnswerType" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_AnswerType) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadInterval" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadInterval) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMDType" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMDType) + DalriDor_GalralixStr.m_DataStr_Separator;

            // Command strings go in verbatim with no escaping, so any colon or separator text
            // inside a value appears unchanged in the output. String.Format turns a null string
            // field into an empty value instead of throwing.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Tail_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Tail_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Tail_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Tail_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_X) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Tail_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Tail_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Y) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Tail_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Tail_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Z) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "ReadCMD_Tail_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_ReadCMD_Tail_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_T) + DalriDor_GalralixStr.m_DataStr_Separator;

            // Mode, check type, byte-order flag, check range and user check text follow the
            // command block, in the order they are declared.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataSendType" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataSendType) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "CheckValueTypeStr" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CheckValueTypeStr) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "LowByteBefore_Enabled" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_LowByteBefore_Enabled) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "CheckValue_StartIndex" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CheckValue_StartIndex) + DalriDor_GalralixStr.m_DataStr_Separator;
            // A stop index of -1 is written as "-1"; the minus sign comes straight from the int's
            // decimal form.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "CheckValue_StopIndex" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CheckValue_StopIndex) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "CheckValueStr_User" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CheckValueStr_User) + DalriDor_GalralixStr.m_DataStr_Separator;


            // The combined group comes next: head, length, device index, then index, length,
            // format and order for X, Y, Z and T in turn.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Head_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Head_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Length_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Length_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_X_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_X_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_X_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_X_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_X_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_X_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_X_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_X_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_Y_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_Y_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_Y_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_Y_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_Y_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_Y_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_Y_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_Y_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_Z_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_Z_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_Z_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_Z_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_Z_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_Z_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_Z_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_Z_All) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_T_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_T_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_T_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_T_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_T_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_T_All) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_T_All" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_T_All) + DalriDor_GalralixStr.m_DataStr_Separator;


            // The per-channel block follows. Each channel writes index, length, format, order,
            // head, package length, device index and receive switch, in that order.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Head_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Head_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Length_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Length_X) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index_X) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Receive_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Receive_X) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Head_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Head_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Length_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Length_Y) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index_Y) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Receive_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Receive_Y) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Head_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Head_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Length_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Length_Z) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index_Z) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Receive_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Receive_Z) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataIndex_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataIndex_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataLength_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataLength_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFormatTypeStr_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DataFormatTypeStr_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "DA_Order_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DA_Order_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Head_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Head_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Package_Length_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Package_Length_T) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "DeviceID_Index_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_DeviceID_Index_T) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Enabled_Receive_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Enabled_Receive_T) + DalriDor_GalralixStr.m_DataStr_Separator;

            // Float coefficients are formatted without a culture argument, so the decimal mark
            // follows the current culture. For example, 0.5 becomes "0.5" where the decimal mark
            // is a point and "0,5" where it is a comma, and a reader of this text must expect the
            // same form.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_A_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_A_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_B_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_B_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_C_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_C_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_D_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_D_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_K_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_K_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_M_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_M_X) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "CoeffEnabledType_X" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CoeffEnabledType_X) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_A_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_A_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_B_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_B_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_C_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_C_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_D_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_D_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_K_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_K_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_M_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_M_Y) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "CoeffEnabledType_Y" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CoeffEnabledType_Y) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_A_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_A_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_B_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_B_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_C_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_C_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_D_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_D_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_K_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_K_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_M_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_M_Z) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "CoeffEnabledType_Z" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CoeffEnabledType_Z) + DalriDor_GalralixStr.m_DataStr_Separator;

            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_A_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_A_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_B_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_B_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_C_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_C_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_D_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_D_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_K_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_K_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            m_StepStr_UnReplace = m_StepStr_UnReplace + "Coeff_M_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_Coeff_M_T) + DalriDor_GalralixStr.m_DataStr_Separator;
            // Last entry; the separator appended here is the one removed below, so the text does
            // not end with an empty field.
            m_StepStr_UnReplace = m_StepStr_UnReplace + "CoeffEnabledType_T" + m_DataTailStr + DalriDor_GalralixStr.m_DataStr_Colon + String.Format("{0}", m_CoeffEnabledType_T) + DalriDor_GalralixStr.m_DataStr_Separator;


            // Right after the last append, the text ends with the separator, so this test normally
            // passes. An empty separator also passes and then removes nothing. The test and the
            // cut both work on the trimmed text, so leading and trailing whitespace is dropped as
            // well whenever the branch runs.
            if (m_StepStr_UnReplace.Trim().EndsWith(DalriDor_GalralixStr.m_DataStr_Separator))
            {
                // The cut keeps the trimmed length minus the separator length. If the trimmed text
                // is "...Value*k" followed by the separator, the result ends in "Value*k". Each
                // Trim call returns the same text, so the length used matches the string being
                // cut.
                m_StepStr_UnReplace = m_StepStr_UnReplace.Trim().Substring(0, m_StepStr_UnReplace.Trim().Length - DalriDor_GalralixStr.m_DataStr_Separator.Length);
            }

            // Replacement runs once on the finished text, after the separator is removed.
            // m_StepStr_UnReplace keeps the form from before replacement, and what GetStr_Replace
            // changes is defined in DataConvert.
            m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);
        }
    }
}
