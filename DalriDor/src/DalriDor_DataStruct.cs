/*
 * Defines a set of at-sign-wrapped marker strings, plus a data class with no state whose standard
 * dispose pattern routes to a release method with an empty body.
 */
using System;

namespace DalriDor
{
    /// <summary>
    /// The markers are static and not readonly, so any code can reassign one at runtime and every
    /// user then sees the new value.
    /// </summary>
    public class DalriDor_GalralixStr
    {
        public static String m_DataStr_Galralix = "@Galralix@";                   //字符串的固定开头
        public static String m_DataStr_Separator = "@GalralixSeparator@";      //可变分割符，用以分割数据信息
        public static String m_DataStr_Colon = "@GalralixColon@";              //由于数据没有double类型，因此这个是没用的
        public static String m_DataStr_Semicolon = "@GalralixSemicolon@";      //用以分隔数据信息的主要部分，数据名、数据类型、数据索引号、数据数组的分割
        public static String m_DataStr_Section = "@GalralixSection@";          //数据单位的分割，主要用来分割不同名字的数据里面的数据
        public static String m_DataStr_SubSeparator = "@GalralixSubSeparator@";//子分割符，由于一般的可变分割符没有被约束使用，因此特设此分割符用于主要部分中
        public static String m_DataStr_SubColon = "@GalralixSubColon@";        //子冒号，由于一般的冒号没有被约束使用，因此特设此分割符用于主要部分中
        public static String m_DataStr_SubSemicolon = "@GalralixSubSemicolon@";//子分号，由于一般的分足没有被约束使用，因此特设此分割符用于主要部分中
        public static String m_DataStr_SubSection = "@GalralixSubSection@";    //子区域，由于一般的文科没有被约束使用，因此特设此分割符用于主要部分中
        public static String m_DataStr_Comma = "@GalralixComma@";              //由于数据没有string类型，因此这个是没用的
        public static String m_DataStr_Enter = "@GalralixEnter@";              //由于数据没有string类型，因此这个是没用的
    }
    
    public class DalriDor_DataStruct : IDisposable
    {
        public DalriDor_DataStruct()
        {

        }

        private void ReleaseResources()
        {

        }

        /// <summary>
        /// Virtual so derived classes can add cleanup. ReleaseResources runs only when disposing is
        /// true, which is the case when called from Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector to skip any finalizer for this object, which matters
            // once a derived class adds one.
            GC.SuppressFinalize(this);
        }
    }
}
