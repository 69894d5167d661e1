using System;
using System.Collections.Generic;
using System.Data;

namespace IxroLio
{
    /// <summary>
    /// 表信息：TabelInformation表中的一条记录(一个由SDK创建的表的列名、列类型)
    /// </summary>
    public class IxroLio_TableInformation
    {
        public String m_TableName;              //表名
        public int m_ColCount;                  //列数
        public List<String> m_ListColName;      //列名
        public List<String> m_ListColType;      //列类型(GetDataTypeValue的值,如"3","182")
        public String[] m_ArraySeparator;       //列表分隔符,IxroLio_API载入时设为其所用的分隔符(默认"@Galralix@")

        public IxroLio_TableInformation()
        {
            m_TableName = "";
            m_ColCount = 0;
            m_ListColName = new List<String>();
            m_ListColType = new List<String>();
            m_ArraySeparator = new String[] { "@Galralix@" };
        }

        //从TabelInformation表的一行载入(列: ID, TableName, ColCount, ColName, ColType, NullEnabled)
        public void LoadData(DataRow DataRowParam)
        {
            m_TableName = Convert.ToString(DataRowParam["TableName"]);
            // Taken as stored and never checked against the number of column names or types split
            // out below.
            m_ColCount = Convert.ToInt32(DataRowParam["ColCount"]);
            // Splits with whatever m_ArraySeparator holds at call time, so a different separator
            // must be set before LoadData is called.
            m_ListColName = new List<String>(Convert.ToString(DataRowParam["ColName"]).Split(m_ArraySeparator, StringSplitOptions.None));
            m_ListColType = new List<String>(Convert.ToString(DataRowParam["ColType"]).Split(m_ArraySeparator, StringSplitOptions.None));
        }
    }
}
