/*
 * Holds the settings for decoding a CAN frame into four channels, X, Y, Z and T, and keeps them in
 * an ini file under the single section "RunParam". Each channel has a start position and length
 * inside the frame, a format name, a byte order string, six float coefficients, a coefficient mode
 * string and a push count. Reset fills in defaults and points the helper at AnalyseParam_Can.ini
 * in the current directory, and SetFilePath can repoint it afterwards. LoadParam reads every field
 * from the file and SaveParam writes them back under the same keys, which are the field names
 * without the "m_" prefix. Construction alone does not read the file, so callers must call
 * LoadParam to see stored values.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DalriDor
{
	/// <summary>
	/// All fields are public and are read or written directly by callers; the class does no range
	/// checks, so whatever value a field holds is saved as it is.
	/// </summary>
	public class AnalyseParam_Can
	{
		/// <summary>
		/// Flag returned by IsDataDamaged; within this class only Reset writes it, setting it to
		/// false.
		/// </summary>
		public bool m_IsDamageData;

		/// <summary>
		/// Set by SetModify and cleared only by Reset; LoadParam and SaveParam leave it untouched,
		/// so saving does not clear it.
		/// </summary>
		public bool m_Has_Modify;

		/// <summary>
		/// Path last handed to the helper by Reset or SetFilePath; SaveParam writes to the helper's
		/// own m_FilePath instead, so changing this field directly does not change where values go.
		/// </summary>
		public string m_FilePath;

		/// <summary>
		/// Helper that does all the reads and the typed writes; it is replaced rather than reused
		/// whenever the path changes.
		/// </summary>
		public DalriDor_FileHelper m_File_Ini;

		public int m_CanID;

		public int m_CanDLC;

		public int m_AddNodeID;

		public int m_Index_CanType;

		public int m_Index_CanFormat;

		/// <summary>
		/// Per-channel layout: start position within the frame, number of bytes, a format type name
		/// such as "Int32" and a byte order string; Y, Z and T repeat the same four fields.
		/// </summary>
		public int m_DataIndex_X_All;

		public int m_DataLength_X_All;

		public string m_DataFormatTypeStr_X_All;

		public string m_DataAnalysis_Order_X_All;

		public int m_DataIndex_Y_All;

		public int m_DataLength_Y_All;

		public string m_DataFormatTypeStr_Y_All;

		public string m_DataAnalysis_Order_Y_All;

		public int m_DataIndex_Z_All;

		public int m_DataLength_Z_All;

		public string m_DataFormatTypeStr_Z_All;

		public string m_DataAnalysis_Order_Z_All;

		public int m_DataIndex_T_All;

		public int m_DataLength_T_All;

		public string m_DataFormatTypeStr_T_All;

		public string m_DataAnalysis_Order_T_All;

		/// <summary>
		/// Per-channel scaling: coefficients A to D, K and M, a mode string naming how they apply,
		/// defaulting to "Value*k", and a push count; Y, Z and T repeat the same set.
		/// </summary>
		public float m_Coeff_A_X;

		public float m_Coeff_B_X;

		public float m_Coeff_C_X;

		public float m_Coeff_D_X;

		public float m_Coeff_K_X;

		public float m_Coeff_M_X;

		public string m_CoeffEnabledType_X;

		public int m_DataPushCount_X;

		public float m_Coeff_A_Y;

		public float m_Coeff_B_Y;

		public float m_Coeff_C_Y;

		public float m_Coeff_D_Y;

		public float m_Coeff_K_Y;

		public float m_Coeff_M_Y;

		public string m_CoeffEnabledType_Y;

		public int m_DataPushCount_Y;

		public float m_Coeff_A_Z;

		public float m_Coeff_B_Z;

		public float m_Coeff_C_Z;

		public float m_Coeff_D_Z;

		public float m_Coeff_K_Z;

		public float m_Coeff_M_Z;

		public string m_CoeffEnabledType_Z;

		public int m_DataPushCount_Z;

		public float m_Coeff_A_T;

		public float m_Coeff_B_T;

		public float m_Coeff_C_T;

		public float m_Coeff_D_T;

		public float m_Coeff_K_T;

		public float m_Coeff_M_T;

		public string m_CoeffEnabledType_T;

		public int m_DataPushCount_T;

		/// <summary>
		/// Only loads the defaults; the ini file is not read until LoadParam is called.
		/// </summary>
		public AnalyseParam_Can()
		{
			Reset();
		}

		/// <summary>
		/// Restores every field to its default and rebuilds the helper for the default path, so any
		/// path chosen earlier with SetFilePath is dropped.
		/// </summary>
		public void Reset()
		{
			m_Has_Modify = false;
			m_IsDamageData = false;
			// Joins with a backslash, so the path is in Windows form, and it depends on the
			// process's current directory at the moment of the call.
			string text = Directory.GetCurrentDirectory() + "\\" + "AnalyseParam_Can.ini";
			m_FilePath = text;
			m_File_Ini = new DalriDor_FileHelper(text);
			m_CanID = 1536;
			m_CanDLC = 8;
			m_AddNodeID = 1;
			m_Index_CanType = 0;
			m_Index_CanFormat = 0;
			// Start positions step by the default length of 2 (1, 3, 5, 7), so with two bytes each
			// the four channel slots follow one another without overlapping.
			m_DataIndex_X_All = 1;
			m_DataLength_X_All = 2;
			m_DataFormatTypeStr_X_All = "Int32";
			m_DataAnalysis_Order_X_All = "1234";
			m_DataIndex_Y_All = 3;
			m_DataLength_Y_All = 2;
			m_DataFormatTypeStr_Y_All = "Int32";
			m_DataAnalysis_Order_Y_All = "1234";
			m_DataIndex_Z_All = 5;
			m_DataLength_Z_All = 2;
			m_DataFormatTypeStr_Z_All = "Int32";
			m_DataAnalysis_Order_Z_All = "1234";
			m_DataIndex_T_All = 7;
			m_DataLength_T_All = 2;
			m_DataFormatTypeStr_T_All = "Int32";
			m_DataAnalysis_Order_T_All = "1234";
			// Every channel starts with the A to D and K coefficients at 1 and M at 0.
			m_Coeff_A_X = 1f;
			m_Coeff_B_X = 1f;
			m_Coeff_C_X = 1f;
			m_Coeff_D_X = 1f;
			m_Coeff_K_X = 1f;
			m_Coeff_M_X = 0f;
			m_CoeffEnabledType_X = "Value*k";
			m_DataPushCount_X = 1;
			m_Coeff_A_Y = 1f;
			m_Coeff_B_Y = 1f;
			m_Coeff_C_Y = 1f;
			m_Coeff_D_Y = 1f;
			m_Coeff_K_Y = 1f;
			m_Coeff_M_Y = 0f;
			m_CoeffEnabledType_Y = "Value*k";
			m_DataPushCount_Y = 1;
			m_Coeff_A_Z = 1f;
			m_Coeff_B_Z = 1f;
			m_Coeff_C_Z = 1f;
			m_Coeff_D_Z = 1f;
			m_Coeff_K_Z = 1f;
			m_Coeff_M_Z = 0f;
			m_CoeffEnabledType_Z = "Value*k";
			m_DataPushCount_Z = 1;
			m_Coeff_A_T = 1f;
			m_Coeff_B_T = 1f;
			m_Coeff_C_T = 1f;
			m_Coeff_D_T = 1f;
			m_Coeff_K_T = 1f;
			m_Coeff_M_T = 0f;
			m_CoeffEnabledType_T = "Value*k";
			m_DataPushCount_T = 1;
		}

		/// <summary>
		/// Changes only where later loads and saves go; it neither reads the new file nor changes
		/// any field value, so call LoadParam afterwards to pick up what the file holds.
		/// </summary>
		public void SetFilePath(string FilePath)
		{
			m_FilePath = FilePath;
			m_File_Ini = new DalriDor_FileHelper(FilePath);
		}

		/// <summary>
		/// The attribute marshals the result as a single byte for unmanaged callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDataDamaged()
		{
			return m_IsDamageData;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool HasModify()
		{
			return m_Has_Modify;
		}

		/// <summary>
		/// One-way latch: repeated calls keep it true, and the check only skips a redundant write.
		/// </summary>
		public void SetModify()
		{
			if (!m_Has_Modify)
			{
				m_Has_Modify = true;
			}
		}

		/// <summary>
		/// Each read passes a fallback value as its last argument, and several differ from Reset:
		/// lengths fall back to 4 instead of 2, and the Y, Z and T start positions fall back to 1
		/// instead of 3, 5 and 7. A file lacking these keys therefore need not reproduce Reset's
		/// layout; for example, all four channels would start at position 1 with length 4.
		/// </summary>
		public void LoadParam()
		{
			// Key names here must match those used in SaveParam exactly, or saved values will not
			// be read back.
			m_CanID = m_File_Ini.ReadValue_Int32("RunParam", "CanID", 1536);
			m_CanDLC = m_File_Ini.ReadValue_Int32("RunParam", "CanDLC", 8);
			m_AddNodeID = m_File_Ini.ReadValue_Int32("RunParam", "AddNodeID", 1);
			m_Index_CanType = m_File_Ini.ReadValue_Int32("RunParam", "Index_CanType", 0);
			m_Index_CanFormat = m_File_Ini.ReadValue_Int32("RunParam", "Index_CanFormat", 0);
			m_DataIndex_X_All = m_File_Ini.ReadValue_Int32("RunParam", "DataIndex_X_All", 1);
			// 4 here, against 2 in Reset.
			m_DataLength_X_All = m_File_Ini.ReadValue_Int32("RunParam", "DataLength_X_All", 4);
			m_DataFormatTypeStr_X_All = m_File_Ini.ReadValue("RunParam", "DataFormatTypeStr_X_All", "Int32");
			m_DataAnalysis_Order_X_All = m_File_Ini.ReadValue("RunParam", "DataAnalysis_Order_X_All", "1234");
			m_DataIndex_Y_All = m_File_Ini.ReadValue_Int32("RunParam", "DataIndex_Y_All", 1);
			m_DataLength_Y_All = m_File_Ini.ReadValue_Int32("RunParam", "DataLength_Y_All", 4);
			m_DataFormatTypeStr_Y_All = m_File_Ini.ReadValue("RunParam", "DataFormatTypeStr_Y_All", "Int32");
			m_DataAnalysis_Order_Y_All = m_File_Ini.ReadValue("RunParam", "DataAnalysis_Order_Y_All", "1234");
			m_DataIndex_Z_All = m_File_Ini.ReadValue_Int32("RunParam", "DataIndex_Z_All", 1);
			m_DataLength_Z_All = m_File_Ini.ReadValue_Int32("RunParam", "DataLength_Z_All", 4);
			m_DataFormatTypeStr_Z_All = m_File_Ini.ReadValue("RunParam", "DataFormatTypeStr_Z_All", "Int32");
			m_DataAnalysis_Order_Z_All = m_File_Ini.ReadValue("RunParam", "DataAnalysis_Order_Z_All", "1234");
			m_DataIndex_T_All = m_File_Ini.ReadValue_Int32("RunParam", "DataIndex_T_All", 1);
			m_DataLength_T_All = m_File_Ini.ReadValue_Int32("RunParam", "DataLength_T_All", 4);
			m_DataFormatTypeStr_T_All = m_File_Ini.ReadValue("RunParam", "DataFormatTypeStr_T_All", "Int32");
			m_DataAnalysis_Order_T_All = m_File_Ini.ReadValue("RunParam", "DataAnalysis_Order_T_All", "1234");
			m_Coeff_A_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_A_X", 1f);
			m_Coeff_B_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_B_X", 1f);
			m_Coeff_C_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_C_X", 1f);
			m_Coeff_D_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_D_X", 1f);
			m_Coeff_K_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_K_X", 1f);
			m_Coeff_M_X = m_File_Ini.ReadValue_Float("RunParam", "Coeff_M_X", 0f);
			m_CoeffEnabledType_X = m_File_Ini.ReadValue("RunParam", "CoeffEnabledType_X", "Value*k");
			m_DataPushCount_X = m_File_Ini.ReadValue_Int32("RunParam", "DataPushCount_X", 1);
			m_Coeff_A_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_A_Y", 1f);
			m_Coeff_B_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_B_Y", 1f);
			m_Coeff_C_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_C_Y", 1f);
			m_Coeff_D_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_D_Y", 1f);
			m_Coeff_K_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_K_Y", 1f);
			m_Coeff_M_Y = m_File_Ini.ReadValue_Float("RunParam", "Coeff_M_Y", 0f);
			m_CoeffEnabledType_Y = m_File_Ini.ReadValue("RunParam", "CoeffEnabledType_Y", "Value*k");
			m_DataPushCount_Y = m_File_Ini.ReadValue_Int32("RunParam", "DataPushCount_Y", 1);
			m_Coeff_A_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_A_Z", 1f);
			m_Coeff_B_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_B_Z", 1f);
			m_Coeff_C_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_C_Z", 1f);
			m_Coeff_D_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_D_Z", 1f);
			m_Coeff_K_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_K_Z", 1f);
			m_Coeff_M_Z = m_File_Ini.ReadValue_Float("RunParam", "Coeff_M_Z", 0f);
			m_CoeffEnabledType_Z = m_File_Ini.ReadValue("RunParam", "CoeffEnabledType_Z", "Value*k");
			m_DataPushCount_Z = m_File_Ini.ReadValue_Int32("RunParam", "DataPushCount_Z", 1);
			m_Coeff_A_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_A_T", 1f);
			m_Coeff_B_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_B_T", 1f);
			m_Coeff_C_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_C_T", 1f);
			m_Coeff_D_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_D_T", 1f);
			m_Coeff_K_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_K_T", 1f);
			m_Coeff_M_T = m_File_Ini.ReadValue_Float("RunParam", "Coeff_M_T", 0f);
			m_CoeffEnabledType_T = m_File_Ini.ReadValue("RunParam", "CoeffEnabledType_T", "Value*k");
			m_DataPushCount_T = m_File_Ini.ReadValue_Int32("RunParam", "DataPushCount_T", 1);
		}

		/// <summary>
		/// Writes every field under "RunParam" with the same keys LoadParam reads, so a later load
		/// finds each value it saved. It does not clear m_Has_Modify.
		/// </summary>
		public void SaveParam()
		{
			m_File_Ini.WriteValue_Int32("RunParam", "CanID", m_CanID);
			m_File_Ini.WriteValue_Int32("RunParam", "CanDLC", m_CanDLC);
			m_File_Ini.WriteValue_Int32("RunParam", "AddNodeID", m_AddNodeID);
			m_File_Ini.WriteValue_Int32("RunParam", "Index_CanType", m_Index_CanType);
			m_File_Ini.WriteValue_Int32("RunParam", "Index_CanFormat", m_Index_CanFormat);
			m_File_Ini.WriteValue_Int32("RunParam", "DataIndex_X_All", m_DataIndex_X_All);
			m_File_Ini.WriteValue_Int32("RunParam", "DataLength_X_All", m_DataLength_X_All);
			// String fields go through the static WritePrivateProfileString with the helper's path
			// rather than through a helper method, so they land in the same file as the numeric
			// values written through m_File_Ini.
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataFormatTypeStr_X_All", m_DataFormatTypeStr_X_All, m_File_Ini.m_FilePath);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataAnalysis_Order_X_All", m_DataAnalysis_Order_X_All, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataIndex_Y_All", m_DataIndex_Y_All);
			m_File_Ini.WriteValue_Int32("RunParam", "DataLength_Y_All", m_DataLength_Y_All);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataFormatTypeStr_Y_All", m_DataFormatTypeStr_Y_All, m_File_Ini.m_FilePath);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataAnalysis_Order_Y_All", m_DataAnalysis_Order_Y_All, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataIndex_Z_All", m_DataIndex_Z_All);
			m_File_Ini.WriteValue_Int32("RunParam", "DataLength_Z_All", m_DataLength_Z_All);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataFormatTypeStr_Z_All", m_DataFormatTypeStr_Z_All, m_File_Ini.m_FilePath);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataAnalysis_Order_Z_All", m_DataAnalysis_Order_Z_All, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataIndex_T_All", m_DataIndex_T_All);
			m_File_Ini.WriteValue_Int32("RunParam", "DataLength_T_All", m_DataLength_T_All);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataFormatTypeStr_T_All", m_DataFormatTypeStr_T_All, m_File_Ini.m_FilePath);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "DataAnalysis_Order_T_All", m_DataAnalysis_Order_T_All, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_A_X", m_Coeff_A_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_B_X", m_Coeff_B_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_C_X", m_Coeff_C_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_D_X", m_Coeff_D_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_K_X", m_Coeff_K_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_M_X", m_Coeff_M_X);
			// The mode string is saved as plain text; nothing here checks it against any set of
			// modes.
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "CoeffEnabledType_X", m_CoeffEnabledType_X, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataPushCount_X", m_DataPushCount_X);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_A_Y", m_Coeff_A_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_B_Y", m_Coeff_B_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_C_Y", m_Coeff_C_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_D_Y", m_Coeff_D_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_K_Y", m_Coeff_K_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_M_Y", m_Coeff_M_Y);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "CoeffEnabledType_Y", m_CoeffEnabledType_Y, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataPushCount_Y", m_DataPushCount_Y);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_A_Z", m_Coeff_A_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_B_Z", m_Coeff_B_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_C_Z", m_Coeff_C_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_D_Z", m_Coeff_D_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_K_Z", m_Coeff_K_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_M_Z", m_Coeff_M_Z);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "CoeffEnabledType_Z", m_CoeffEnabledType_Z, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataPushCount_Z", m_DataPushCount_Z);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_A_T", m_Coeff_A_T);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_B_T", m_Coeff_B_T);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_C_T", m_Coeff_C_T);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_D_T", m_Coeff_D_T);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_K_T", m_Coeff_K_T);
			m_File_Ini.WriteValue_Float("RunParam", "Coeff_M_T", m_Coeff_M_T);
			DalriDor_FileHelper.WritePrivateProfileString("RunParam", "CoeffEnabledType_T", m_CoeffEnabledType_T, m_File_Ini.m_FilePath);
			m_File_Ini.WriteValue_Int32("RunParam", "DataPushCount_T", m_DataPushCount_T);
		}
	}
}
