/*
 * Holds a product step's parameters as nested name/value lists and turns them into one escaped
 * text string and back. ProParamItem owns a basic StepParamItem and six sections: four SectionItem
 * name/value lists, plus SectionASCII and SectionHex, which each hold a basic list, an
 * all-channels parameter object and eight per-channel objects. Saving runs CalculateDataStr from
 * the top down. Each child builds its unescaped text first, the parent joins those texts with its
 * own level's separator and escapes the whole once into m_StepStr. Loading reverses this: each
 * level unescapes once, splits on its separator and hands each piece to the matching child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DalriDor
{
    //段落项
    public partial class SectionItem
    {
        /// <summary>
        /// Escaped text, set from the input by LoadDataFromStr and rebuilt by CalculateDataStr; it
        /// falls out of step with the lists when they are edited without a later CalculateDataStr.
        /// </summary>
        public string m_StepStr;
        public string m_StepStr_UnReplace;//解码步骤数据

        /// <summary>
        /// Filled on load from an SPN_SectionName entry or set directly by
        /// ProParamItem.LoadDefaultData; SetDataValue_ByName never updates it, even for that entry.
        /// </summary>
        public string m_SectionName;

        /// <summary>
        /// Parallel to m_ListStr_Data: the name at index i belongs to the value at index i, and the
        /// methods here always add to both lists together.
        /// </summary>
        public List<string> m_ListStr_Name;//参数名称集合
        public List<string> m_ListStr_Data;//参数数据集合

        //数据初始化
        public SectionItem()
        {
            // Reset creates the lists, so a new item never holds null lists.
            Reset();
        }

        //数据重置
        public void Reset()
        {
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_SectionName = "";

            // New list objects rather than Clear, so a list reference taken earlier keeps its old
            // entries.
            m_ListStr_Name = new List<string>();
            m_ListStr_Data = new List<string>();
        }

        //获取复制对象
        public void CopyData(SectionItem ItemParam)
        {
            m_StepStr = ItemParam.m_StepStr;
            m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;

            m_SectionName = ItemParam.m_SectionName;

            // Clearing and refilling keeps this item's own list objects, so later changes to the
            // source's lists do not show up here.
            m_ListStr_Name.Clear();
            m_ListStr_Data.Clear();
            m_ListStr_Name.AddRange(ItemParam.m_ListStr_Name);//参数名称集合
            m_ListStr_Data.AddRange(ItemParam.m_ListStr_Data);//参数数据集合
        }

        //从解码字符串加载
        public void LoadDataFromStr(string DataStr)
        {
            // The escaped input is kept as given, so m_StepStr matches the loaded text until
            // CalculateDataStr rebuilds it.
            m_StepStr = DataStr;
            // The whole section is unescaped once before splitting, so the separators this level
            // wrote split it correctly. Each name and value is then unescaped again on its own.
            m_StepStr_UnReplace = DataConvert.GetStr_UnReplace(DataStr);

            List<string> listStr = new List<string>();
            // Each piece should be one pair; e.g. Name1 + colon + 1 + separator + Name2 + colon +
            // 2 splits into two pieces.
            listStr = DalriDor_API.GetListFromStr(m_StepStr_UnReplace, DalriDor_GalralixStr.m_DataStr_Separator);
            // Pairs are appended after any already in the lists, so an item loaded a second time
            // needs Reset first or it keeps the earlier pairs as well.
            for (int i = 0; i < listStr.Count; i++)
            {
                List<string> listSubStr = new List<string>();
                listSubStr = DalriDor_API.GetListFromStr(listStr[i], DalriDor_GalralixStr.m_DataStr_Colon);
                // A piece that does not split into exactly one name and one value is skipped
                // without error, which also keeps the two lists the same length.
                if (2 == listSubStr.Count)
                {
                    m_ListStr_Name.Add(DataConvert.GetStr_UnReplace(listSubStr[0]));
                    m_ListStr_Data.Add(DataConvert.GetStr_UnReplace(listSubStr[1]));

                    // If the section-name entry appears more than once, the last one wins.
                    if (m_ListStr_Name[m_ListStr_Name.Count - 1].Equals(StepParamName.SPN_SectionName))
                    {
                        m_SectionName = m_ListStr_Data[m_ListStr_Data.Count - 1];
                    }
                }
            }
        }

        //参数解码字符串计算
        public void CalculateDataStr()
        {
            // The text is rebuilt from the lists alone; whatever it held before is discarded.
            m_StepStr_UnReplace = "";

            // Relies on m_ListStr_Data having at least as many entries as m_ListStr_Name, or the
            // index goes out of range and throws.
            for (int i = 0; i < m_ListStr_Name.Count; i++)
            {
                m_StepStr_UnReplace += m_ListStr_Name[i] + DalriDor_GalralixStr.m_DataStr_Colon;
                m_StepStr_UnReplace += m_ListStr_Data[i] + DalriDor_GalralixStr.m_DataStr_Separator;
            }

            // Every pair appends a separator, so the last one is cut off; e.g. pairs A=1 and B=2
            // end as A colon 1 separator B colon 2. With no pairs, the loop adds nothing and the
            // text stays empty.
            if(m_StepStr_UnReplace.EndsWith(DalriDor_GalralixStr.m_DataStr_Separator))
            {
                m_StepStr_UnReplace = m_StepStr_UnReplace.Substring(0, m_StepStr_UnReplace.Length - DalriDor_GalralixStr.m_DataStr_Separator.Length);
            }

            // The escaped result goes to m_StepStr. A parent joins the unescaped texts with its
            // own separators and escapes the whole once more.
            m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);//再编码
        }

        //按照参数名获得数据在列表中的索引
        public int GetDataIndex_ByName(String ValueName)
        {
            // Returns -1 when the name is absent, and the first match when names repeat.
            return m_ListStr_Name.IndexOf(ValueName);
        }

        //按照参数名获得数据的字符串值
        public String GetDataValue_ByName(String ValueName)
        {
            // An absent name passes -1 to GetDataValue_ByIndex, and the result is whatever that
            // method returns for it.
            int DataIndex = m_ListStr_Name.IndexOf(ValueName);

            return GetDataValue_ByIndex(DataIndex);
        }

        //按照参数名修改数据的字符串值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, String DataStr, bool IsAutoAdd)
        {
            // When names repeat, only the first occurrence is updated.
            int DataIndex = m_ListStr_Name.IndexOf(ValueName);

            // If SetDataValue_ByIndex returns false for the looked-up index, IsAutoAdd decides
            // between appending a new pair at the end and reporting failure. LoadDefaultData
            // builds its sections this way from empty lists, so their pair order is the order of
            // the calls.
            if (!SetDataValue_ByIndex(DataIndex, DataStr))
            {
                if (IsAutoAdd)
                {
                    m_ListStr_Name.Add(ValueName);
                    m_ListStr_Data.Add(DataStr);
                    return true;
                }
                else
                {                    
                    return false;
                }
            }

            return true;
        }
        //按照参数名修改数据的float值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, float DataValue, bool IsAutoAdd)
        {
            // String.Format uses the current culture, so the decimal mark in the stored text
            // follows the machine's number settings.
            String DataStr = String.Format("{0}", DataValue);

            return SetDataValue_ByName(ValueName, DataStr, IsAutoAdd);
        }
        //按照参数名修改数据的int值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, int DataValue, bool IsAutoAdd)
        {
            // Uses default integer formatting, e.g. 9600 becomes "9600" with no group separators.
            String DataStr = String.Format("{0}", DataValue);

            return SetDataValue_ByName(ValueName, DataStr, IsAutoAdd);
        }

        //按照参数名修改数据的字符串值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, String DataStr)
        {
            // Unlike the overloads that take IsAutoAdd, this one never appends a pair; an absent
            // name hands -1 to SetDataValue_ByIndex, and its return value becomes the result.
            int DataIndex = m_ListStr_Name.IndexOf(ValueName);

            return SetDataValue_ByIndex(DataIndex, DataStr);
        }
        //按照参数名修改数据的float值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, float DataValue)
        {
            // Uses the same culture-dependent formatting as the float overload above, but has no
            // auto-add fallback.
            String DataStr = String.Format("{0}", DataValue);
            int DataIndex = m_ListStr_Name.IndexOf(ValueName);

            return SetDataValue_ByIndex(DataIndex, DataStr);
        }
        //按照参数名修改数据的int值，成功返回true，失败返回false
        public bool SetDataValue_ByName(String ValueName, int DataValue)
        {
            String DataStr = String.Format("{0}", DataValue);
            int DataIndex = m_ListStr_Name.IndexOf(ValueName);

            return SetDataValue_ByIndex(DataIndex, DataStr);
        }

        //获得参数数量
        public int GetParamCount()
        {
            // Counts names only; this equals the value count while the two lists stay parallel.
            return m_ListStr_Name.Count;
        }
    }

    //段落项
    public class SectionASCII
    {
        /// <summary>
        /// Escaped text of the whole section; as in SectionItem, only LoadDataFromStr and
        /// CalculateDataStr refresh it.
        /// </summary>
        public string m_StepStr;
        public string m_StepStr_UnReplace;//解码步骤数据

        /// <summary>
        /// On load, this is read back from the basic list's section-name entry.
        /// </summary>
        public string m_SectionName;//段落名称

        /// <summary>
        /// First sub-section of the text: plain name/value entries, led by the section name.
        /// </summary>
        public StepParamItem m_SPI_Basic;
        /// <summary>
        /// Second sub-section: parameters for every channel, filled on load by matching entry names
        /// to fields through LoadParamFromStr.
        /// </summary>
        public AnalyseParam_ASCII m_AParamASCII_All;
        /// <summary>
        /// Sub-sections three to ten, one per channel.
        /// </summary>
        public List<AnalyseParam_ASCII> m_List_AParamASCII;

        //数据初始化
        public SectionASCII()
        {
            Reset();
        }

        //数据重置
        public void Reset()
        {
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_SectionName = "";

            m_SPI_Basic = new StepParamItem();
            // Each parameter object gets a distinct suffix string, e.g. channel 3 gets
            // "_Channel3_ParamSingle_ASCII".
            m_AParamASCII_All = new AnalyseParam_ASCII("_ParamAll_ASCII");
            m_List_AParamASCII = new List<AnalyseParam_ASCII>();

            // The channel count is fixed at eight here, and LoadDataFromStr and CalculateDataStr
            // both follow the list's count.
            for (int i = 0; i < 8; i++)
            {
                m_List_AParamASCII.Add(new AnalyseParam_ASCII(String.Format("_Channel{0}_ParamSingle_ASCII", i + 1)));
            }
        }

        //获取复制对象
        public void CopyData(SectionASCII ItemParam)
        {
            m_StepStr = ItemParam.m_StepStr;
            m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;

            m_SectionName = ItemParam.m_SectionName;

            // Copies into the existing child objects rather than replacing them.
            m_SPI_Basic.CopyData(ItemParam.m_SPI_Basic);
            m_AParamASCII_All.CopyData(ItemParam.m_AParamASCII_All);
            // Loops over this object's channel count and uses it to index the source's list, so
            // the source needs at least as many channels; both have eight after Reset.
            for (int i = 0; i < m_List_AParamASCII.Count; i++)
            {
                m_List_AParamASCII[i].CopyData(ItemParam.m_List_AParamASCII[i]);
            }
        }

        //从解码字符串加载（CalculateDataStr的逆过程）
        public void LoadDataFromStr(string DataStr)
        {
            m_StepStr = DataStr;
            m_StepStr_UnReplace = DataConvert.GetStr_UnReplace(DataStr);

            // 顺序与CalculateDataStr相同：基本参数、全部通道参数、通道1~8参数
            List<string> listStr = DalriDor_API.GetListFromStr(m_StepStr_UnReplace, DalriDor_GalralixStr.m_DataStr_SubSection);
            // Position alone decides the target: piece 0 is the basic list, piece 1 the
            // all-channels block, and pieces 2 to 9 are channels 1 to 8. E.g. i = 9 gives channel
            // index 7, while i = 10 fails the bound and is dropped.
            for (int i = 0; i < listStr.Count; i++)
            {
                if (0 == i)
                {
                    m_SPI_Basic.LoadDataFromStr(listStr[i]);
                    // The section name comes from the basic list just loaded rather than being
                    // parsed separately.
                    m_SectionName = m_SPI_Basic.GetDataValue_ByName(StepParamName.SPN_SectionName);
                }
                else if (1 == i)
                {
                    LoadParamFromStr(m_AParamASCII_All, m_AParamASCII_All.m_DataTailStr, listStr[i]);
                }
                else if (i - 2 < m_List_AParamASCII.Count)
                {
                    LoadParamFromStr(m_List_AParamASCII[i - 2], m_List_AParamASCII[i - 2].m_DataTailStr, listStr[i]);
                }
            }
        }

        //解析参数加载：参数名去掉后缀即为字段名（去掉"m_"），值按字段类型转换
        internal static void LoadParamFromStr(object ParamItem, string DataTailStr, string DataStr)
        {
            // Parses the text into a temporary StepParamItem, then uses reflection to set a field
            // of ParamItem for each entry whose name ends in DataTailStr. E.g. with the tail
            // "_ParamAll_ASCII", an entry named "DataLength_ParamAll_ASCII" sets the field
            // m_DataLength. SectionHex also calls this, which is why the target is typed as
            // object.
            StepParamItem Item = new StepParamItem();
            Item.LoadDataFromStr(DataStr);
            for (int i = 0; i < Item.GetParamCount(); i++)
            {
                string Name = Item.m_ListStr_Name[i];
                // Entries with another suffix are skipped, so a block only fills fields for names
                // carrying this object's suffix.
                if (!Name.EndsWith(DataTailStr))
                {
                    continue;
                }
                // GetField with only a name finds public fields only; a name with no such field is
                // ignored.
                System.Reflection.FieldInfo Field = ParamItem.GetType().GetField("m_" + Name.Substring(0, Name.Length - DataTailStr.Length));
                if (Field != null)
                {
                    // Convert.ChangeType converts the text to the field's type and throws when it
                    // cannot, e.g. "abc" for an int field, which stops the rest of the block from
                    // loading.
                    Field.SetValue(ParamItem, Convert.ChangeType(Item.m_ListStr_Data[i], Field.FieldType));
                }
            }
        }

        public void CalculateDataStr()
        {
            // Children are recalculated first, so the unescaped texts joined below are current.
            m_SPI_Basic.CalculateDataStr();
            m_AParamASCII_All.CalculateDataStr();
            for (int i = 0; i < m_List_AParamASCII.Count; i++)
            {
                m_List_AParamASCII[i].CalculateDataStr();
            }

            m_StepStr_UnReplace = "";
            // This order must match the positions LoadDataFromStr expects: basic list, all
            // channels, then channels 1 to 8.
            m_StepStr_UnReplace += m_SPI_Basic.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            m_StepStr_UnReplace += m_AParamASCII_All.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            for (int i = 0; i < m_List_AParamASCII.Count; i++)
            {
                m_StepStr_UnReplace += m_List_AParamASCII[i].m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            }

            // The last channel also appended a sub-section separator, so that trailing one is
            // removed.
            if(m_StepStr_UnReplace.EndsWith(DalriDor_GalralixStr.m_DataStr_SubSection))
            {
                m_StepStr_UnReplace = m_StepStr_UnReplace.Substring(0, m_StepStr_UnReplace.Length - DalriDor_GalralixStr.m_DataStr_SubSection.Length);
            }

            m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);//再编码
        }

        //加载默认数据
        public void LoadDefaultData()
        {
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_SectionName = "ASCII";

            // A new StepParamItem replaces the old one. The section-name entry is added first
            // because ProParamItem.LoadDataFromStr recognises this section by a piece that begins
            // with that entry and "ASCII".
            m_SPI_Basic = new StepParamItem();
            m_SPI_Basic.m_ListStr_Name.Add(StepParamName.SPN_SectionName);
            m_SPI_Basic.m_ListStr_Name.Add("ComEnabled_ASCII");
            m_SPI_Basic.m_ListStr_Name.Add("ComType_ASCII");
            // The values line up by position with the three names above.
            m_SPI_Basic.m_ListStr_Data.Add("ASCII");
            m_SPI_Basic.m_ListStr_Data.Add("1");
            m_SPI_Basic.m_ListStr_Data.Add("0");
            // The parameter objects are reset in place rather than replaced, unlike m_SPI_Basic.
            m_AParamASCII_All.Reset();


            for (int i = 0; i < m_List_AParamASCII.Count; i++)
            {
                m_List_AParamASCII[i].Reset();
            }
        }
    }

    //段落项
    public class SectionHex
    {
        public string m_StepStr;
        public string m_StepStr_UnReplace;//解码步骤数据

        public string m_SectionName;//段落名称

        /// <summary>
        /// Same layout as SectionASCII: a basic list, an all-channels object and one object per
        /// channel, with Hex suffixes.
        /// </summary>
        public StepParamItem m_SPI_Basic;
        public AnalyseParam_Hex m_AParamHex_All;
        public List<AnalyseParam_Hex> m_List_AParamHex;

        //数据初始化
        public SectionHex()
        {
            Reset();
        }

        //数据重置
        public void Reset()
        {
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_SectionName = "";

            m_SPI_Basic = new StepParamItem();
            m_AParamHex_All = new AnalyseParam_Hex("_ParamAll_Hex");
            m_List_AParamHex = new List<AnalyseParam_Hex>();

            for (int i = 0; i < 8; i++)
            {
                // E.g. channel 3 gets "_Channel3_ParamSingle_Hex", which keeps its entry names
                // apart from the ASCII ones.
                m_List_AParamHex.Add(new AnalyseParam_Hex(String.Format("_Channel{0}_ParamSingle_Hex", i + 1)));
            }
        }

        //获取复制对象
        public void CopyData(SectionHex ItemParam)
        {
            m_StepStr = ItemParam.m_StepStr;
            m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;

            m_SectionName = ItemParam.m_SectionName;

            m_SPI_Basic.CopyData(ItemParam.m_SPI_Basic);
            m_AParamHex_All.CopyData(ItemParam.m_AParamHex_All);
            // The source needs at least as many channels as this object, because the same index
            // reads both lists.
            for (int i = 0; i < m_List_AParamHex.Count; i++)
            {
                m_List_AParamHex[i].CopyData(ItemParam.m_List_AParamHex[i]);
            }
        }

        //从解码字符串加载（CalculateDataStr的逆过程）
        public void LoadDataFromStr(string DataStr)
        {
            m_StepStr = DataStr;
            m_StepStr_UnReplace = DataConvert.GetStr_UnReplace(DataStr);

            // 顺序与CalculateDataStr相同：基本参数、全部通道参数、通道1~8参数
            List<string> listStr = DalriDor_API.GetListFromStr(m_StepStr_UnReplace, DalriDor_GalralixStr.m_DataStr_SubSection);
            // Same positional mapping as SectionASCII: 0 basic, 1 all channels, 2 to 9 channels 1
            // to 8; anything beyond is dropped.
            for (int i = 0; i < listStr.Count; i++)
            {
                if (0 == i)
                {
                    m_SPI_Basic.LoadDataFromStr(listStr[i]);
                    m_SectionName = m_SPI_Basic.GetDataValue_ByName(StepParamName.SPN_SectionName);
                }
                else if (1 == i)
                {
                    // Reuses SectionASCII's reflection loader; only the target object and its
                    // suffix differ.
                    SectionASCII.LoadParamFromStr(m_AParamHex_All, m_AParamHex_All.m_DataTailStr, listStr[i]);
                }
                else if (i - 2 < m_List_AParamHex.Count)
                {
                    SectionASCII.LoadParamFromStr(m_List_AParamHex[i - 2], m_List_AParamHex[i - 2].m_DataTailStr, listStr[i]);
                }
            }
        }

        public void CalculateDataStr()
        {
            m_SPI_Basic.CalculateDataStr();
            m_AParamHex_All.CalculateDataStr();
            for (int i = 0; i < m_List_AParamHex.Count; i++)
            {
                m_List_AParamHex[i].CalculateDataStr();
            }

            m_StepStr_UnReplace = "";
            // This order must match the positions LoadDataFromStr reads back.
            m_StepStr_UnReplace += m_SPI_Basic.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            m_StepStr_UnReplace += m_AParamHex_All.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            for (int i = 0; i < m_List_AParamHex.Count; i++)
            {
                m_StepStr_UnReplace += m_List_AParamHex[i].m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_SubSection;
            }

            // The last channel's trailing sub-section separator is removed here, as in
            // SectionASCII.
            if(m_StepStr_UnReplace.EndsWith(DalriDor_GalralixStr.m_DataStr_SubSection))
            {
                m_StepStr_UnReplace = m_StepStr_UnReplace.Substring(0, m_StepStr_UnReplace.Length - DalriDor_GalralixStr.m_DataStr_SubSection.Length);
            }

            m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);//再编码
        }

        //加载默认数据
        public void LoadDefaultData()
        {
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_SectionName = "Hex";

            // Same default structure as SectionASCII, with Hex names and ComEnabled set to "0"
            // instead of "1"; the section-name entry again comes first for ProParamItem's prefix
            // match.
            m_SPI_Basic = new StepParamItem();
            m_SPI_Basic.m_ListStr_Name.Add(StepParamName.SPN_SectionName);
            m_SPI_Basic.m_ListStr_Name.Add("ComEnabled_Hex");
            m_SPI_Basic.m_ListStr_Name.Add("ComType_Hex");
            m_SPI_Basic.m_ListStr_Data.Add("Hex");
            m_SPI_Basic.m_ListStr_Data.Add("0");
            m_SPI_Basic.m_ListStr_Data.Add("0");
            m_AParamHex_All.Reset();

            for (int i = 0; i < m_List_AParamHex.Count; i++)
            {
                m_List_AParamHex[i].Reset();
            }
        }
    }

    //产品步骤类
    public class ProParamItem
    {
        /// <summary>
        /// Loading and LoadStepInfor copy this and the name and note from m_SPI_Basic.
        /// CalculateDataStr saves only m_SPI_Basic, so changing these three fields alone does not
        /// change the saved text.
        /// </summary>
        public int m_StepCBT;//控件类型：段落_步骤 对应的 ClickedButtonType
        public string m_StepStr;//完整步骤数据内容
        public string m_StepStr_UnReplace;//解码后的步骤数据内容

        public string m_StepName;//步骤名称
        public string m_StepNote;//步骤描述

        //数据成员
        public StepParamItem m_SPI_Basic;

        /// <summary>
        /// Four sections use the generic name/value list; ASCII and Hex have their own structured
        /// types.
        /// </summary>
        public SectionItem m_SecItem_ComParam;
        public SectionItem m_SecItem_ProParam;

        public SectionASCII m_SecItem_ASCII;
        public SectionHex m_SecItem_Hex;

        public SectionItem m_SecItem_Analog;

        public SectionItem m_SecItem_Other;

        //==========================================================
        public int m_StepNumber;//步骤序号

        //数据初始化
        public ProParamItem()
        {
            Reset();
        }

        //数据重置
        public void Reset()
        {
            // Stays CBT_OtherParam until a load or LoadStepInfor copies the basic list's type.
            m_StepCBT = ClickedButtonType.CBT_OtherParam;
            m_StepStr = "";
            m_StepStr_UnReplace = "";

            m_StepName = "";
            m_StepNote = "";

            //数据成员
            m_SPI_Basic = new StepParamItem();

            m_SecItem_ComParam = new SectionItem();
            m_SecItem_ProParam = new SectionItem();

            m_SecItem_ASCII = new SectionASCII();
            m_SecItem_Hex = new SectionHex();

            m_SecItem_Analog = new SectionItem();

            m_SecItem_Other = new SectionItem();
            //==========================================================
            m_StepNumber = 0;
        }

        //获取复制对象
        public void CopyData(ProParamItem ItemParam)
        {
            // Children are copied into this item's existing objects, so it keeps its own
            // instances; m_StepNumber is left unchanged.
            m_StepCBT = ItemParam.m_StepCBT;
            m_StepStr = ItemParam.m_StepStr;
            m_StepStr_UnReplace = ItemParam.m_StepStr_UnReplace;

            m_StepName = ItemParam.m_StepName;
            m_StepNote = ItemParam.m_StepNote;

            m_SPI_Basic.CopyData(ItemParam.m_SPI_Basic);
            m_SecItem_ComParam.CopyData(ItemParam.m_SecItem_ComParam);
            m_SecItem_ProParam.CopyData(ItemParam.m_SecItem_ProParam);
            m_SecItem_ASCII.CopyData(ItemParam.m_SecItem_ASCII);
            m_SecItem_Hex.CopyData(ItemParam.m_SecItem_Hex);
            m_SecItem_Analog.CopyData(ItemParam.m_SecItem_Analog);

            m_SecItem_Other.CopyData(ItemParam.m_SecItem_Other);
        }

        //从解码字符串加载
        public void LoadDataFromStr(string DataStr)
        {
            m_StepStr = DataStr;
            // The step is unescaped once, and each section loader unescapes its own string again.
            // The lists are appended to, so reset before loading again.
            m_StepStr_UnReplace = DataConvert.GetStr_UnReplace(DataStr);

            List<string> listStr = new List<string>();
            // Pieces are matched by their opening text, not by position, so sections may come in
            // any order; a piece that matches no branch is ignored.
            listStr = DalriDor_API.GetListFromStr(m_StepStr_UnReplace, DalriDor_GalralixStr.m_DataStr_Section);
            for (int i = 0; i < listStr.Count; i++)
            {
                // The basic block is the piece that starts with the step-type entry name followed
                // by the colon.
                if (listStr[i].StartsWith(StepParamName.SPN_StepCBT + DalriDor_GalralixStr.m_DataStr_Colon))
                {
                    m_SPI_Basic.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "ComParam"))
                {
                    // Each section is recognised by the section-name entry followed by its name,
                    // e.g. a piece beginning with SPN_SectionName, colon and "ComParam".
                    m_SecItem_ComParam.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "ProParam"))
                {
                    m_SecItem_ProParam.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "ASCII"))
                {
                    // Branch order only matters when one section name begins with another; none of
                    // the six names used here does.
                    m_SecItem_ASCII.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "Hex"))
                {
                    m_SecItem_Hex.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "Analog"))
                {
                    m_SecItem_Analog.LoadDataFromStr(listStr[i]);
                }
                else if (listStr[i].StartsWith(StepParamName.SPN_SectionName + DalriDor_GalralixStr.m_DataStr_Colon + "Other"))
                {
                    m_SecItem_Other.LoadDataFromStr(listStr[i]);
                }


                // Copied inside the loop on every pass, so the final values are those in
                // m_SPI_Basic after the last piece, wherever the basic block appeared.
                m_StepCBT = m_SPI_Basic.m_StepCBT;
                m_StepName = m_SPI_Basic.m_StepName;
                m_StepNote = m_SPI_Basic.m_StepNote;
            }
        }

        //对象解码字符串计算
        public void CalculateDataStr()
        {
            // All seven children are recalculated before their texts are joined.
            m_SPI_Basic.CalculateDataStr();
            m_SecItem_ComParam.CalculateDataStr();
            m_SecItem_ProParam.CalculateDataStr();
            m_SecItem_ASCII.CalculateDataStr();
            m_SecItem_Hex.CalculateDataStr();
            m_SecItem_Analog.CalculateDataStr();

            m_SecItem_Other.CalculateDataStr();

            m_StepStr_UnReplace = "";
            m_StepStr_UnReplace += m_SPI_Basic.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;
            m_StepStr_UnReplace += m_SecItem_ComParam.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;
            m_StepStr_UnReplace += m_SecItem_ProParam.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;
            m_StepStr_UnReplace += m_SecItem_ASCII.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;
            m_StepStr_UnReplace += m_SecItem_Hex.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;
            m_StepStr_UnReplace += m_SecItem_Analog.m_StepStr_UnReplace + DalriDor_GalralixStr.m_DataStr_Section;

            // The last section gets no trailing separator, so no trimming is needed, unlike the
            // section classes.
            m_StepStr_UnReplace += m_SecItem_Other.m_StepStr_UnReplace;

            // The whole step is escaped once into m_StepStr, the text that is saved and loaded.
            m_StepStr = DataConvert.GetStr_Replace(m_StepStr_UnReplace);//再编码
        }

        //加载步骤基本信息
        public void LoadStepInfor()
        {
            // Call this after editing m_SPI_Basic directly to refresh the three mirrored fields;
            // it does the same copy that LoadDataFromStr makes.
            m_StepCBT = m_SPI_Basic.m_StepCBT;
            m_StepName = m_SPI_Basic.m_StepName;
            m_StepNote = m_SPI_Basic.m_StepNote;
        }

        //加载默认数据
        public void LoadDefaultData()
        {
            //步骤基本参数
            m_SPI_Basic.Reset();
            // The type is set before the data list is filled, because the list stores the text
            // form of these fields.
            m_SPI_Basic.m_StepCBT = ClickedButtonType.CBT_ProParam;
            m_SPI_Basic.m_StepStr = "";
            m_SPI_Basic.m_StepStr_UnReplace = "";
            m_SPI_Basic.m_StepName = "产品参数";
            m_SPI_Basic.m_StepNote = "";
            // Names and values are added in matching order (step type, name, note), so their
            // indexes pair up.
            m_SPI_Basic.m_ListStr_Name.Add(StepParamName.SPN_StepCBT);
            m_SPI_Basic.m_ListStr_Name.Add(StepParamName.SPN_StepName);
            m_SPI_Basic.m_ListStr_Name.Add(StepParamName.SPN_StepNote);
            m_SPI_Basic.m_ListStr_Data.Add(String.Format("{0}", m_SPI_Basic.m_StepCBT));
            m_SPI_Basic.m_ListStr_Data.Add(String.Format("{0}", m_SPI_Basic.m_StepName));
            m_SPI_Basic.m_ListStr_Data.Add(String.Format("{0}", m_SPI_Basic.m_StepNote));

            //通讯参数
            m_SecItem_ComParam.Reset();
            // Reset has emptied the lists, so each auto-adding SetDataValue_ByName below appends a
            // pair. The section-name entry therefore comes first, which the loader's prefix match
            // needs.
            m_SecItem_ComParam.m_SectionName = "ComParam";
            m_SecItem_ComParam.SetDataValue_ByName(StepParamName.SPN_SectionName, "ComParam", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_ComParam", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_ComParam", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_ComParam", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_ComParam", "250 kBit / sec", true);
            // Per-channel settings for channels 1 to 8 follow the section-wide ones, with four
            // names per channel.
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel1", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel1", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel1", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel1", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel2", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel2", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel2", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel2", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel3", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel3", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel3", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel3", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel4", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel4", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel4", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel4", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel5", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel5", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel5", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel5", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel6", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel6", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel6", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel6", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel7", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel7", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel7", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel7", "250 kBit / sec", true);
            m_SecItem_ComParam.SetDataValue_ByName("ProComType_Channel8", "TTL", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_SP_Channel8", "9600", true);
            m_SecItem_ComParam.SetDataValue_ByName("ParityBits_SP_Channel8", "无校验", true);
            m_SecItem_ComParam.SetDataValue_ByName("BaudRate_Can_Channel8", "250 kBit / sec", true);

            //产品参数
            m_SecItem_ProParam.Reset();
            m_SecItem_ProParam.m_SectionName = "ProParam";
            m_SecItem_ProParam.SetDataValue_ByName(StepParamName.SPN_SectionName, "ProParam", true);
            m_SecItem_ProParam.SetDataValue_ByName("AngleMin_Digital_ProParam", "-60", true);
            m_SecItem_ProParam.SetDataValue_ByName("AngleMax_Digital_ProParam", "60", true);
            m_SecItem_ProParam.SetDataValue_ByName("AngleMin_Analog_ProParam", "-60", true);
            m_SecItem_ProParam.SetDataValue_ByName("AngleMax_Analog_ProParam", "60", true);

            //数字量数据
            m_SecItem_ASCII.Reset();
            m_SecItem_ASCII.m_SectionName = "ASCII";
            // LoadDefaultData sets the section name again and builds a new basic list of its own.
            m_SecItem_ASCII.LoadDefaultData();

            m_SecItem_Hex.Reset();
            m_SecItem_Hex.m_SectionName = "Hex";
            m_SecItem_Hex.LoadDefaultData();

            //模拟量数据
            m_SecItem_Analog.Reset();
            m_SecItem_Analog.m_SectionName = "Analog";

            // The section-name entry goes first here too, so the loader can match this piece by
            // prefix.
            m_SecItem_Analog.SetDataValue_ByName(StepParamName.SPN_SectionName, "Analog", true);
            m_SecItem_Analog.SetDataValue_ByName("DataType_Analog", "0", true);
            m_SecItem_Analog.SetDataValue_ByName("DataLength_Analog", "3", true);
            m_SecItem_Analog.SetDataValue_ByName("DecimalLength_Analog", "1", true);
            m_SecItem_Analog.SetDataValue_ByName("PlotSinEnabled_Analog", "0", true);
            m_SecItem_Analog.SetDataValue_ByName("DataRange_Analog", "0", true);
            m_SecItem_Analog.SetDataValue_ByName("DataMin_Analog", "-1", true);
            m_SecItem_Analog.SetDataValue_ByName("DataMax_Analog", "-1", true);

            //其他参数
            m_SecItem_Other.Reset();
            m_SecItem_Other.m_SectionName = "Other";
            // As with the other sections, the section-name entry must precede the other entries.
            m_SecItem_Other.SetDataValue_ByName(StepParamName.SPN_SectionName, "Other", true);
            m_SecItem_Other.SetDataValue_ByName("AngleReverseEnabled_Other", "0", true);
        }
    }

    //通讯方式类
    public class ProComType
    {
        /// <summary>
        /// Has no fields, so the constructor and Reset have nothing to set.
        /// </summary>
        public ProComType() { }

        public void Reset()
        {
        }
    }
}
