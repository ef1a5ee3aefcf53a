/*
 * Keeps one step's parameters as two parallel lists of names and values, and also holds the step
 * type, name and note taken from them. LoadDataFromStr splits text on the separator and then on
 * the colon, converts each half with GetStr_UnReplace, appends the pairs and picks out the three
 * known names. CalculateDataStr joins the lists back together and stores the GetStr_Replace form.
 * The lookup and setter methods find a name with IndexOf, so the first match wins when a name
 * repeats, and they pass that index, which is -1 if the name is absent, to the ByIndex helpers.
 */
using System;
using System.Collections.Generic;

using WelmeVio;
using MinoLin;
using EvdaTo;
using Galralix_PGSSSC;

namespace DalriDor
{
	///<Remarks>
	///==========================================
	///类名：StepParamItem
	///版本：1.0.0
	///摘要：状态参数项子类。
	///==========================================
	/// <summary>
	/// StepParamItem用于存储按钮点击相应采集状态的参数信息。
	/// </summary>
	public partial class StepParamItem
	{
		public int			    m_StepCBT;                       //参数操作序号
		public string		    m_StepStr;                       //参数内容字符串
		public string		    m_StepStr_UnReplace;             //参数内容字符串(不替换)
		public string		    m_StepName;                      //参数操作描述
		public string		    m_StepNote;                      //参数备注说明
		/// <summary>
		/// This list stays paired with m_ListStr_Data: entry i of each list forms one name/value
		/// pair, and CalculateDataStr reads both lists with the same index.
		/// </summary>
		public List<string>		m_ListStr_Name;                  //参数名列表
		public List<string>		m_ListStr_Data;                  //参数值列表
		/// <summary>
		/// Reset sets this to zero, but CopyData does not copy it.
		/// </summary>
		public int			    m_StepNumber;                    //参数操作步数
		
		///<summary>
		///构造函数。
		///</summary>
		public StepParamItem( )
		{
			Reset( );
		}

		///<summary>
		///复位函数。
		///</summary>
		public void Reset( )
		{
			m_StepCBT = ClickedButtonType.CBT_OtherParam;
			m_StepStr = "";
			m_StepStr_UnReplace = "";
			m_StepName = "";
			m_StepNote = "";
			// New lists are allocated rather than the old ones cleared, so anything still holding
			// the previous lists keeps their contents.
			m_ListStr_Name = new List<string>( );
			m_ListStr_Data = new List<string>( );
			m_StepNumber = 0;
		}

		///<summary>
		///复制函数。
		///</summary>
		public void CopyData(StepParamItem ItemParam)
		{
			m_StepCBT = ItemParam.m_StepCBT;
			m_StepStr = ItemParam.m_StepStr;
			m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;
			m_StepName = ItemParam.m_StepName;
			m_StepNote = ItemParam.m_StepNote;
			// Clearing and then calling AddRange gives this item its own lists with the same
			// contents as the source, rather than shared references.
			m_ListStr_Name.Clear( );
			m_ListStr_Data.Clear( );
			m_ListStr_Name.AddRange( ItemParam.m_ListStr_Name );
			m_ListStr_Data.AddRange( ItemParam.m_ListStr_Data );
		}

		///<summary>
		///从文本获得相应的参数内容字符串。
		///</summary>
		public void LoadDataFromStr(string DataStr)
		{
			m_StepStr = DataStr;
			// m_StepStr keeps the input exactly as given; only the GetStr_UnReplace form is split.
			m_StepStr_UnReplace = DataConvert.GetStr_UnReplace(DataStr);

			string DataStr1;
			List<string> NameParamArr;

			// Pairs are appended without clearing the lists first, so loading twice without a
			// Reset duplicates every pair.
			List<string> DataStrList = DalriDor_API.GetListFromStr(m_StepStr_UnReplace, DalriDor_GalralixStr.m_DataStr_Separator);

			for (int i = 0; i < DataStrList.Count; i++)
			{
				DataStr1 = DataStrList[i];
				NameParamArr = DalriDor_API.GetListFromStr(DataStr1, DalriDor_GalralixStr.m_DataStr_Colon);
				// A segment is kept only if it splits into exactly two parts; a segment with no
				// colon, or with two colons, is skipped.
				if(NameParamArr.Count == 2)
				{
					// Each half goes through GetStr_UnReplace again, after the whole string has
					// already been converted once.
					m_ListStr_Name.Add(DataConvert.GetStr_UnReplace(NameParamArr[0]));
					m_ListStr_Data.Add(DataConvert.GetStr_UnReplace(NameParamArr[1]));
					
					if(m_ListStr_Name[m_ListStr_Name.Count - 1].Equals(StepParamName.SPN_StepCBT))
					{
						// Convert.ToInt32 throws a FormatException if the value is not integer
						// text.
						m_StepCBT = Convert.ToInt32(m_ListStr_Data[m_ListStr_Data.Count - 1]);
					}
					else if(m_ListStr_Name[m_ListStr_Name.Count - 1].Equals(StepParamName.SPN_StepName))
					{
						m_StepName = m_ListStr_Data[m_ListStr_Data.Count - 1];
					}
					else if(m_ListStr_Name[m_ListStr_Name.Count - 1].Equals(StepParamName.SPN_StepNote))
					{
						m_StepNote = m_ListStr_Data[m_ListStr_Data.Count - 1];
					}
				}
			}
		}
		///<summary>
		///计算相应的参数内容字符串。
		///</summary>
		public void CalculateDataStr()
		{
			m_StepStr_UnReplace = "";
			for(int i = 0;i < m_ListStr_Name.Count;i ++)
			{
				m_StepStr_UnReplace = m_StepStr_UnReplace + 
					m_ListStr_Name[i] + DalriDor_GalralixStr.m_DataStr_Colon;
				m_StepStr_UnReplace = m_StepStr_UnReplace + 
					m_ListStr_Data[i] + DalriDor_GalralixStr.m_DataStr_Separator;
			}
			// This removes the separator after the last pair; empty lists produce an empty string.
			if(m_StepStr_UnReplace.EndsWith(DalriDor_GalralixStr.m_DataStr_Separator))
			{
				m_StepStr_UnReplace = m_StepStr_UnReplace.Substring(0, m_StepStr_UnReplace.Length - DalriDor_GalralixStr.m_DataStr_Separator.Length);
			}
			// The joined text is run through GetStr_Replace before it is stored in m_StepStr.
			m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);
		}

		///<summary>
		///取得参数信息。
		///</summary>
		public void LoadStepInfor()
		{
			// The values are read from the lists, not from the text. A missing name gives an
			// IndexOf result of -1, which is passed straight to GetDataValue_ByIndex.
			int ParamIndex = 0;

			//StepCBT
			string ValueName = StepParamName.SPN_StepCBT;
			ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			string DataValue = GetDataValue_ByIndex(ParamIndex);
			m_StepCBT = Convert.ToInt32(DataValue);

			//StepName
			ValueName = StepParamName.SPN_StepName;
			ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			m_StepName = GetDataValue_ByIndex(ParamIndex);

			//StepNote
			ValueName = StepParamName.SPN_StepNote;
			ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			m_StepNote = GetDataValue_ByIndex(ParamIndex);
		}

		///<summary>
		///根据参数名获得对应的序号。
		///</summary>
		public int GetDataIndex_ByName(string ValueName)
		{
			return m_ListStr_Name.IndexOf(ValueName);
		}

		///<summary>
		///根据名称获得相关参数的值。
		///</summary>
		public string GetDataValue_ByName(string ValueName)
		{
			int ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			return GetDataValue_ByIndex(ParamIndex);
		}
		///<summary>
		///根据名称设置相关参数的值。
		///</summary>
		public bool SetDataValue_ByName(string ValueName, string DataStr)
		{
			int ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			return SetDataValue_ByIndex(ParamIndex, DataStr);
		}
		///<summary>
		///根据名称设置相关参数的值。
		///</summary>
		public bool SetDataValue_ByName(string ValueName, float DataValue)
		{
			// The float is formatted with the current culture, so the decimal mark can differ from
			// what a parser expects.
			string DataStr = string.Format("{0}", DataValue);
			int ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			return SetDataValue_ByIndex(ParamIndex, DataStr);
		}
		///<summary>
		///根据名称设置相关参数的值。
		///</summary>
		public bool SetDataValue_ByName(string ValueName, int DataValue)
		{
			string DataStr = string.Format("{0}", DataValue);
			int ParamIndex = m_ListStr_Name.IndexOf(ValueName);
			return SetDataValue_ByIndex(ParamIndex, DataStr);
		}

		///<summary>
		///返回当前所有参数的数量。
		///</summary>
		public int GetParamCount()
		{
			// Repeated names are each counted, because this returns the raw list length.
			return m_ListStr_Name.Count;
		}
	}
}
