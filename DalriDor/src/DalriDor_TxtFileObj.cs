/*
 * Holds one file's text, name and full path; the constructor and Reset set all three to empty
 * strings, so none is null.
 */
namespace DalriDor
{
    public class DalriDor_TxtFileObj
    {
        public string m_DataStr;
        public string m_FileName;
        public string m_FileFullPath;
        public DalriDor_TxtFileObj()
        {
            m_FileFullPath = (m_FileName = (m_DataStr = ""));
        }
        public void Reset()
        {
            m_DataStr = "";
            m_FileName = "";
            m_FileFullPath = "";
        }
    }
}
