// Stand-in for the maker's SQL Server client Galralix_PGSSSC (and the server behind it), which can't be had here.
// The constructor's number picks database N, kept as the DataSet XML file "Galralix_PGSSSC_N.xml" (DataSet.WriteXml,
// with its schema) in the folder named by the environment variable GALRALIX_PGSSSC_DIR (the current folder when unset).
// QueryData answers the login's query: the named table's rows meeting a where-clause of
// "Convert(Nvarchar(MAX),Column) = 'value'" terms joined by And (a quote in a value doubled).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace Galralix_PGSSSC
{
    public class Galralix_PGSSSC_API
    {
        private static readonly Regex m_Term = new Regex(@"\G\s*(?:And\s+)?Convert\s*\(\s*Nvarchar\s*\(\s*MAX\s*\)\s*,\s*\[?(\w+)\]?\s*\)\s*=\s*'((?:[^']|'')*)'",
                                                         RegexOptions.IgnoreCase);
        private readonly string m_FileFullPath;
        private DataSet m_DataSet;
        private string m_LastError = "";

        public Galralix_PGSSSC_API(int DBIndex)
        {
            string dir = Environment.GetEnvironmentVariable("GALRALIX_PGSSSC_DIR");
            m_FileFullPath = Path.Combine(string.IsNullOrEmpty(dir) ? Directory.GetCurrentDirectory() : dir,
                                          "Galralix_PGSSSC_" + DBIndex + ".xml");
        }

        public bool Connect()
        {
            if (File.Exists(m_FileFullPath))
            {
                return true;
            }
            m_LastError = "数据库连接失败！找不到数据库：" + m_FileFullPath;
            return false;
        }

        public bool InitServer()
        {
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(m_FileFullPath);
                m_DataSet = dataSet;
                return true;
            }
            catch (Exception ex)
            {
                m_LastError = "数据库初始化失败！" + ex.Message;
                return false;
            }
        }

        public bool QueryData(string TableName, string SqlStr, ref DataTable Table)
        {
            if (m_DataSet == null || !m_DataSet.Tables.Contains(TableName))
            {
                m_LastError = "数据表不存在：" + TableName;
                return false;
            }
            DataTable source = m_DataSet.Tables[TableName];
            // The where-clause: "Column = value" pairs, each term read where the previous one ended.
            int where = SqlStr.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
            string clause = where < 0 ? "" : SqlStr.Substring(where + 7);
            int pos = 0;
            List<string[]> terms = new List<string[]>();
            for (Match m = m_Term.Match(clause); m.Success; m = m.NextMatch())
            {
                if (!source.Columns.Contains(m.Groups[1].Value))
                {
                    m_LastError = "列名无效：" + m.Groups[1].Value;
                    return false;
                }
                terms.Add(new[] { m.Groups[1].Value, m.Groups[2].Value.Replace("''", "'") });
                pos = m.Index + m.Length;
            }
            if (clause.Substring(pos).Trim().TrimEnd(';').Trim().Length > 0)
            {
                m_LastError = "不支持的查询语句：" + SqlStr;
                return false;
            }
            Table = source.Clone();
            foreach (DataRow row in source.Rows)
            {
                if (terms.TrueForAll(t => row[t[0]].ToString() == t[1]))
                {
                    Table.ImportRow(row);
                }
            }
            return true;
        }

        public string GetLastError()
        {
            return m_LastError;
        }
    }
}
