/*
 * Holds the settings for parsing one ASCII record: a keyword, a count of leading values, the field
 * indexes for X, Y, Z and T, and a scale factor for each. Reset loads the defaults, and CopyData
 * copies every field from another instance. CalculateDataStr turns the settings into name:value
 * pairs, and each name carries the suffix passed to the constructor. The constructor stores that
 * suffix before calling Reset, and the suffix is the only field Reset leaves alone.
 */
using System;

using WelmeVio;
using MinoLin;
using EvdaTo;
using Galralix_PGSSSC;

namespace DalriDor
{
	///<Remarks>
	///==========================================
	///类名：AnalyseParam_ASCII
	///版本：1.0.0
	///摘要：解析参数子类。
	///==========================================
	/// <summary>
	/// AnalyseParam_ASCII用于存储查找类型为ASCII的对应采集状态的解析参数信息。
	/// </summary>
	public class AnalyseParam_ASCII
	{
		public bool		    m_IsDamagedData;                 //解析时是否丢失数据
		public string	    m_StepStr;                       //参数内容字符串
		public string	    m_StepStr_UnReplace;             //参数内容字符串(不替换)
		/// <summary>
		/// This suffix is appended to every parameter name in CalculateDataStr; for example, a
		/// suffix of "_1" produces the name "DataCount_1". Only the constructor and CopyData set
		/// it.
		/// </summary>
		public string	    m_DataTailStr;                   //参数名的后缀字符串

		public int		    m_DataCount;                     //前置数据数量
		public string	    m_KeyWord;                       //关键词
		public int		    m_DataID_X;                      //X数据索引号
		public int		    m_DataID_Y;                      //Y数据索引号
		public int		    m_DataID_Z;                      //Z数据索引号
		public int		    m_DataID_T;                      //T数据索引号

		public float		m_DataFactor_X;                  //X数据系数
		public float		m_DataFactor_Y;                  //Y数据系数
		public float		m_DataFactor_Z;                  //Z数据系数
		public float		m_DataFactor_T;                  //T数据系数

		///<summary>
		///构造函数。
		///</summary>
		public AnalyseParam_ASCII(string DataTailStr)
		{
			// The suffix must be stored here because Reset never assigns it.
			m_DataTailStr = DataTailStr;
			Reset( );
		}

		///<summary>
		///复位函数。
		///</summary>
		public void Reset( )
		{
			// A new or reset instance starts flagged as damaged, and nothing in this class clears
			// the flag except CopyData.
			m_IsDamagedData = true;
			m_StepStr = "";
			m_StepStr_UnReplace = "";

			// The defaults are three leading values, the keyword "X=", X to T at indexes 1 to 4,
			// and factors of 1.0.
			m_DataCount = 3;
			m_KeyWord = "X=";
			m_DataID_X = 1;
			m_DataID_Y = 2;
			m_DataID_Z = 3;
			m_DataID_T = 4;

			m_DataFactor_X = 1.0f;
			m_DataFactor_Y = 1.0f;
			m_DataFactor_Z = 1.0f;
			m_DataFactor_T = 1.0f;
		}

		///<summary>
		///复制函数。
		///</summary>
		public void CopyData(AnalyseParam_ASCII ItemParam)
		{
			m_IsDamagedData = ItemParam.m_IsDamagedData;
			m_StepStr = ItemParam.m_StepStr;
			m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;
			// The suffix is copied as well, so the copy serializes with the source's parameter
			// names.
			m_DataTailStr = ItemParam.m_DataTailStr;

			m_DataCount = ItemParam.m_DataCount;
			m_KeyWord = ItemParam.m_KeyWord;
			m_DataID_X = ItemParam.m_DataID_X;
			m_DataID_Y = ItemParam.m_DataID_Y;
			m_DataID_Z = ItemParam.m_DataID_Z;
			m_DataID_T = ItemParam.m_DataID_T;
			m_DataFactor_X = ItemParam.m_DataFactor_X;
			m_DataFactor_Y = ItemParam.m_DataFactor_Y;
			m_DataFactor_Z = ItemParam.m_DataFactor_Z;
			m_DataFactor_T = ItemParam.m_DataFactor_T;
		}

		///<summary>
		///计算相应的参数内容字符串。
		///</summary>
		public void CalculateDataStr()
		{
			// The string is rebuilt from scratch on each call, so it reflects only the current
			// field values. The ten pairs are written in a fixed order, each as name plus suffix,
			// the colon string, the value and the separator string.
			m_StepStr_UnReplace = "";
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataCount" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataCount) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "KeyWord" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_KeyWord) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataID_X" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataID_X) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataID_Y" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataID_Y) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataID_Z" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataID_Z) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataID_T" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataID_T) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			// string.Format with {0} formats floats using the current culture, so a factor of 1.5
			// can come out as "1,5" under some cultures.
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFactor_X" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataFactor_X) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFactor_Y" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataFactor_Y) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFactor_Z" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataFactor_Z) + 
				DalriDor_GalralixStr.m_DataStr_Separator;
			m_StepStr_UnReplace = m_StepStr_UnReplace + "DataFactor_T" + m_DataTailStr + 
				DalriDor_GalralixStr.m_DataStr_Colon + string.Format("{0}", m_DataFactor_T) + 
				DalriDor_GalralixStr.m_DataStr_Separator;

			// This strips the separator left after the last pair. Both the test and the cut work
			// on the trimmed text, so leading and trailing whitespace is also dropped.
			if(m_StepStr_UnReplace.Trim().EndsWith(DalriDor_GalralixStr.m_DataStr_Separator))
			{
				m_StepStr_UnReplace = m_StepStr_UnReplace.Trim().Substring(0, m_StepStr_UnReplace.Trim().Length - DalriDor_GalralixStr.m_DataStr_Separator.Length);
			}
			// m_StepStr holds the GetStr_Replace form, while m_StepStr_UnReplace keeps the raw
			// joined text.
			m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);
		}
	}
}
