/*
 * Index-checked get and set on the parameter strings in m_ListStr_Data; an index outside
 * 0..Count-1 gives "" or false rather than an exception.
 */
using System;

namespace DalriDor
{
	public partial class StepParamItem
	{
		///<summary>
		///根据序号获得相关参数的值（序号无效时返回空字符串）。
		///</summary>
		public string GetDataValue_ByIndex(int ParamIndex)
		{
			if(ParamIndex < 0 || ParamIndex >= m_ListStr_Data.Count)
			{
				return "";
			}
			return m_ListStr_Data[ParamIndex];
		}

		///<summary>
		///根据序号设置相关参数的值（序号为-1或超出范围时返回false）。
		///</summary>
		public bool SetDataValue_ByIndex(int ParamIndex, string DataStr)
		{
			if(ParamIndex < 0 || ParamIndex >= m_ListStr_Data.Count)
			{
				return false;
			}
			// Overwrites in place, so Count stays the same.
			m_ListStr_Data[ParamIndex] = DataStr;
			return true;
		}
	}
}
