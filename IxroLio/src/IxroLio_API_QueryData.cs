using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace IxroLio
{
    public partial class IxroLio_API
    {
        #region QueryData

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColIndex">列序号数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, int[] ArrayColIndex, string[] ArrayDataStr, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            // Runs SELECT * on a table that must be listed in the loaded table configuration and
            // must also exist in the database, and hands back an open reader. Any failure returns
            // false and sets m_Galralix_LastError. Every exception is caught here, including a
            // null TableName or a null array.
            try
            {
                // A null TableName throws on Trim and lands in the catch below. Blank or
                // whitespace-only names are rejected as parameter 1.
                if (TableName.Trim() == "")
                {
                    // The early validation returns leave SqlDataReaderParam as the caller passed
                    // it. Only the missing-table path and the exception path set it to null.
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                // The same position indexes m_Galralix_List_TableInformation, so the two lists
                // must stay in the same order. IndexOf needs an exact match, including case and
                // surrounding spaces.
                int TableIndex = m_Galralix_List_TableName_TI.IndexOf(TableName);
                if (TableIndex < 0)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\nTableName:" + TableName;
                    return false;
                }

                // Every index must be below the configured column count. The first offending
                // position is reported: with ColCount 3, {0, 5} gives ErrorValueIndex:1. This loop
                // runs before the length checks, so a bad index is reported even when the arrays
                // also differ in length. An empty ArrayColIndex passes every check here.
                for (int i = 0; i < ArrayColIndex.Length; i++)
                {
                    if(ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                    { 
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }

                // Indices may repeat, so this check caps how many conditions can be given. With
                // ColCount 3, {0, 0, 1, 2} passes the range check but is rejected here.
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }

                // This runs after the configuration checks, so a configured table that is missing
                // from the database is reported as not existing.
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    // Doubling ']' keeps the name inside one bracket-quoted identifier: "a]b"
                    // becomes "[a]]b]".
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    // The reader stays open on the shared connection, and the caller must close
                    // it. While it is open, other commands on m_Galralix_SqlConnection fail unless
                    // the connection allows multiple active result sets.
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="DataID">ID</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, int DataID, ref SqlDataReader SqlDataReaderParam)
        {
            // Fetches the rows whose ID column equals DataID. Unlike the column-index overloads,
            // the table only has to exist in the database, not in the configuration list.
            try
            {
                if (TableName.Trim() == "")
                {
                    // As in every overload, validation failures before the existence check leave
                    // the ref argument untouched.
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    // DataID is an int, so the formatted text holds only digits and an optional
                    // minus sign: 42 gives "SELECT * FROM [T] WHERE ID=42;".
                    SQLStr += string.Format("WHERE ID={0};", DataID);
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">列名数组</param>
        /// <param name="ArrayColType">列类型数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string[] ArrayColName, int[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            // Filters by column names and numeric type codes instead of configured column
            // positions. No configuration lookup is done, so any existing table can be queried.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                {
                    int DataLength = ArrayColName.Length;
                    // An empty column list is rejected here, unlike the column-index overloads,
                    // which accept one. ParamIndex 2 to 4 follow the parameter order.
                    if (DataLength == 0)
                    {
                        m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }

                    {
                        int Data_Length = DataLength;

                        // All three arrays must have the same length, because GetSQLStr_Condition
                        // receives them together. The length of ArrayColName is the reference.
                        if (ArrayColType.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }

                        if (ArrayDataStr.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                            return false;
                        }
                    }
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">列名数组</param>
        /// <param name="ArrayColType">列类型数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string[] ArrayColName, IxroLio_DataType[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            // Same checks and query as the overload taking int type codes, with the types given as
            // IxroLio_DataType values.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                {
                    int DataLength = ArrayColName.Length;
                    if (DataLength == 0)
                    {
                        m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }

                    {
                        int Data_Length = DataLength;

                        if (ArrayColType.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }

                        if (ArrayDataStr.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                            return false;
                        }
                    }
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">列名</param>
        /// <param name="ColType">列类型</param>
        /// <param name="ColDataStr">列数据</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string ColName, int ColType, string ColDataStr, ref SqlDataReader SqlDataReaderParam)
        {
            // Single-column filter. Only the table name is checked here; ColName, ColType and
            // ColDataStr go to GetSQLStr_Condition as given.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">列名</param>
        /// <param name="ColType">列类型</param>
        /// <param name="ColDataStr">列数据</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string ColName, IxroLio_DataType ColType, string ColDataStr, ref SqlDataReader SqlDataReaderParam)
        {
            // Same as the single-column overload with an int type code, with the type given as an
            // IxroLio_DataType.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;                
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="SQLStr">查询语句</param>
        /// <param name="SqlDataReaderParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string SQLStr, ref SqlDataReader SqlDataReaderParam)
        {
            // Runs SQLStr exactly as given. TableName only decides whether it runs at all, and the
            // statement need not refer to that table. The reader holds whatever SQLStr selects.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    CommandEcho.CommandText = SQLStr;
                    SqlDataReaderParam = CommandEcho.ExecuteReader();
                    return true;                
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); SqlDataReaderParam = null; return false; }
        }

        #endregion QueryData

        #region QueryData_

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableIndex">表序号</param>
        /// <param name="ArrayColIndex">列序号数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(int TableIndex, int[] ArrayColIndex, string[] ArrayDataStr, bool IsAddCondition, ref DataTable DataTableParam)
        {
            // This is assigned before the try, so the caller always receives a non-null table,
            // which stays empty on any failure.
            DataTableParam = new DataTable();

            try
            {
                // TableIndex addresses the configured name list directly. Values outside
                // 0..Count-1, negatives included, are reported as a missing configuration together
                // with the index.
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];
                    // A null entry in the name list throws here and is caught below.
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }

                    int Index = TableIndex;
                    // This uses the same index into m_Galralix_List_TableInformation, which relies
                    // on that list lining up with the name list.
                    for (int i = 0; i < ArrayColIndex.Length; i++)
                    {
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[Index].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                    }

                    if (ArrayColIndex.Length != ArrayDataStr.Length)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }

                    // This caps the number of conditions at the column count, since repeated
                    // indices pass the range loop above.
                    if (ArrayColIndex.Length > m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                        return false;
                    }

                    if (IsSQLTable_Exist(TableName))
                    {
                        SqlCommand CommandEcho = new SqlCommand();
                        CommandEcho.Connection = m_Galralix_SqlConnection;
                        string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                        SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[Index], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        CommandEcho.CommandText = SQLStr;
                        CommandEcho.ExecuteNonQuery();
                        // Fill opens the connection only if it is closed and closes it again
                        // afterwards. An already open m_Galralix_SqlConnection stays open.
                        SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                        SQLAdapter.Fill(DataTableParam);
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + string.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColIndex">列序号数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, int[] ArrayColIndex, string[] ArrayDataStr, bool IsAddCondition, ref DataTable DataTableParam)
        {
            // Same checks as the reader overload taking a table name. The rows are copied into
            // DataTableParam, so no reader is left open on the connection.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                // Exact, case-sensitive match against the configured names. The found position
                // also selects the column information.
                int TableIndex = m_Galralix_List_TableName_TI.IndexOf(TableName);
                if (TableIndex < 0)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\nTableName:" + TableName;
                    return false;
                }

                for (int i = 0; i < ArrayColIndex.Length; i++)
                {
                    if(ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                    { 
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }

                // With ColCount 3, four indices such as {0, 0, 1, 2} are rejected here even though
                // each one is in range.
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="DataID">ID</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, int DataID, ref DataTable DataTableParam)
        {
            // Copies the rows whose ID equals DataID into DataTableParam. Only existence in the
            // database is required, not a configuration entry.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    // Only digits and a sign can come from the int: -7 gives "WHERE ID=-7;".
                    SQLStr += string.Format("WHERE ID={0};", DataID);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">列名数组</param>
        /// <param name="ArrayColType">列类型数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string[] ArrayColName, int[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition, ref DataTable DataTableParam)
        {
            // Same checks as the reader overload with int type codes. On any failure the caller
            // gets the empty table created above.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                {
                    int DataLength = ArrayColName.Length;
                    // An empty column list is rejected, so a call here always passes at least one
                    // column to GetSQLStr_Condition.
                    if (DataLength == 0)
                    {
                        m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }

                    {
                        int Data_Length = DataLength;

                        if (ArrayColType.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }

                        if (ArrayDataStr.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                            return false;
                        }
                    }
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">列名数组</param>
        /// <param name="ArrayColType">列类型数组</param>
        /// <param name="ArrayDataStr">列数据数组</param>
        /// <param name="IsAddCondition">是否生成查询条件</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string[] ArrayColName, IxroLio_DataType[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition, ref DataTable DataTableParam)
        {
            // Same as the int type-code overload, with IxroLio_DataType values.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                {
                    int DataLength = ArrayColName.Length;
                    if (DataLength == 0)
                    {
                        m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }

                    {
                        int Data_Length = DataLength;

                        if (ArrayColType.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }

                        if (ArrayDataStr.Length != Data_Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                            return false;
                        }
                    }
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">列名</param>
        /// <param name="ColType">列类型</param>
        /// <param name="ColDataStr">列数据</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string ColName, int ColType, string ColDataStr, ref DataTable DataTableParam)
        {
            // Single-column filter into a DataTable. Only the table name is checked before the
            // query runs.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">列名</param>
        /// <param name="ColType">列类型</param>
        /// <param name="ColDataStr">列数据</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string ColName, IxroLio_DataType ColType, string ColDataStr, ref DataTable DataTableParam)
        {
            // Same as the single-column overload with an int type code, with the type given as an
            // IxroLio_DataType.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    CommandEcho.CommandText = SQLStr;
                    CommandEcho.ExecuteNonQuery();
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;                
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="SQLStr">数据查询语句</param>
        /// <param name="DataTableParam">查询出来的数据集</param>
        /// <returns>读取是否成功</returns>
        unsafe public bool QueryData(string TableName, string SQLStr, ref DataTable DataTableParam)
        {
            // Fills DataTableParam from SQLStr as given, once the named table is found. The
            // statement need not refer to that table, and its result shape decides the table's
            // columns.
            DataTableParam = new DataTable();

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand CommandEcho = new SqlCommand();
                    CommandEcho.Connection = m_Galralix_SqlConnection;
                    CommandEcho.CommandText = SQLStr;
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(CommandEcho);
                    SQLAdapter.Fill(DataTableParam);
                    return true;                
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        #endregion QueryData_

        /// <summary>
        /// 判断与SQL数据库中的表是否存在
        /// </summary>
        /// <param name="TableNameCC">判断与SQL数据库中的表是否存在</param>
        /// <returns>表是否存在</returns>
        unsafe public bool IsSQLTable_Exist(char* TableNameCC)
        {
            // Looks the name up in sysobjects with type 'U', meaning user tables. The name is
            // passed as a parameter, so it needs no quoting. The answer is not a constant: it is
            // read from the Result_False or Result_True column of the OperationResult table. Any
            // value that converts to 0 means not found.
            try
            {
                // The converted string is used as the exact object name. Brackets or a schema
                // prefix would be part of the name and would not match.
                string TableNameStr = CC2S(TableNameCC);
                SqlCommand CommandEcho_Main = new SqlCommand();
                CommandEcho_Main.Connection = m_Galralix_SqlConnection;
                string SQLStr_Main = "if not exists ( select * from  sysobjects where name = @TableName and type = 'U') begin SELECT Result_False FROM [OperationResult] end else begin SELECT Result_True FROM [OperationResult] end ";
                CommandEcho_Main.CommandText = SQLStr_Main;
                // A null converted name is sent as an empty string, which matches no table.
                CommandEcho_Main.Parameters.AddWithValue("@TableName", TableNameStr ?? "");
                // ExecuteScalar yields the first column of the first row. If OperationResult has
                // no rows it returns null, ToString throws, and the catch returns false. A value
                // that cannot be read as an integer also ends in the catch.
                bool IsExist = (Convert.ToInt32(CommandEcho_Main.ExecuteScalar().ToString()) == 0) ? false : true;

                // A table that is not found returns false without touching m_Galralix_LastError.
                // Only the exception path stores a message, so a caller cannot tell the two apart
                // from the return value alone.
                if (IsExist == false)
                { return false; }
                else
                { return true; }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

        /// <summary>
        /// 判断与SQL数据库中的表是否存在
        /// </summary>
        /// <param name="TableNameCC">判断与SQL数据库中的表是否存在</param>
        /// <returns>表是否存在</returns>
        unsafe public bool IsSQLTable_Exist_Chars(char* TableNameCC)
        {
            // Same lookup and result rules as IsSQLTable_Exist. The only difference is that the
            // name is converted with gf instead of CC2S.
            try
            {
                string TableNameStr = gf(TableNameCC);
                SqlCommand CommandEcho_Main = new SqlCommand();
                CommandEcho_Main.Connection = m_Galralix_SqlConnection;
                string SQLStr_Main = "if not exists ( select * from  sysobjects where name = @TableName and type = 'U') begin SELECT Result_False FROM [OperationResult] end else begin SELECT Result_True FROM [OperationResult] end ";
                CommandEcho_Main.CommandText = SQLStr_Main;
                CommandEcho_Main.Parameters.AddWithValue("@TableName", TableNameStr ?? "");
                // As above, an empty OperationResult or a non-numeric value makes this throw, and
                // the method then returns false with the message stored.
                bool IsExist = (Convert.ToInt32(CommandEcho_Main.ExecuteScalar().ToString()) == 0) ? false : true;

                if (IsExist == false)
                { return false; }
                else
                { return true; }
            }
            catch (Exception ErrorInformation) { m_Galralix_LastError = ErrorInformation.Message.ToString(); return false; }
        }

    }
}
