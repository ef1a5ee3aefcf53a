/*
 * Reads and writes one entry of the item's m_ListStr_Data string list by index, checking bounds
 * instead of throwing.
 */
using System;

namespace DalriDor
{
    //段落项
    public partial class SectionItem
    {
        //按照索引获得数据的字符串值，索引无效时返回空字符串
        public String GetDataValue_ByIndex(int DataIndex)
        {
            if (DataIndex < 0 || DataIndex >= m_ListStr_Data.Count)
            {
                return "";
            }
            return m_ListStr_Data[DataIndex];
        }

        //按照索引修改数据的字符串值，成功返回true，索引为-1或超出范围返回false
        public bool SetDataValue_ByIndex(int DataIndex, String DataStr)
        {
            if (DataIndex < 0 || DataIndex >= m_ListStr_Data.Count)
            {
                return false;
            }
            // Only replaces an existing entry; the list never grows here, so an index equal to
            // Count fails.
            m_ListStr_Data[DataIndex] = DataStr;
            return true;
        }
    }
}
