using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace IxroLio
{
    public partial class IxroLio_API
    {
        #region 外部调用，删除数据

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColNameCC">字段名</param>
        /// <param name="ColType">字段类型</param>
        /// <param name="ColDataStrCC">值</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
            char* TableNameCC,
            char* ColNameCC,
            IxroLio_DataType ColType,
            char* ColDataStrCC
            )
        {
            // Deletes rows of one table that match a single column condition built by
            // GetSQLStr_Delete. Returns false with m_Galralix_LastError set when the name is
            // blank, the table is missing, or anything throws.
            try
            {
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);
                // Empty and whitespace-only names are rejected before any database call. All three
                // strings are already converted by this point, so if a conversion throws, that
                // message is reported instead.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // The existence check is its own database call made before the delete. When it
                // fails, nothing is sent and the error names the table.
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL基本语法的语句
                    string SQLStr;
                    // Brackets make the name a delimited identifier, so names with spaces or
                    // reserved words still parse. The trailing space separates it from the
                    // condition text appended next. Example: "Orders" gives "DELETE FROM [Orders]
                    // ".
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr = SQLStr + GetSQLStr_Delete(ColName, ColType, ColDataStr);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    // The command uses the shared m_Galralix_SqlConnection, which must already be
                    // open. Otherwise ExecuteNonQuery throws and the catch turns that into false.
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    // True means only that ExecuteNonQuery returned without throwing. Its
                    // affected-row count is discarded, so a condition that matches no rows still
                    // returns true.
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                // Every failure ends here as false, with the exception message kept, including
                // failures from the database or from converting the pointer arguments. Success
                // paths never write m_Galralix_LastError, so after a true return it may still hold
                // an older message; read it only after false.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="SQLStrCC">SQL执行语句</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
            char* TableNameCC,
            char* SQLStrCC
            )
        {
            // Runs a caller-supplied statement once the named table is confirmed to exist. A blank
            // table name is rejected first.
            try
            {
                //获取字符串内容
                string TableName = CC2S(TableNameCC);
                // TableName only decides whether the statement runs. The SQL text is executed
                // exactly as passed and is not checked against that table.
                string SQLStr = CC2S(SQLStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableIndex">表索引</param>
        /// <param name="ColCount">字段个数</param>
        /// <param name="ArrayColIndexIA">字段索引列表</param>
        /// <param name="ArrayDataStrCCA">欲删除的值数组</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
            int TableIndex,
            Int32 ColCount,
            int* ArrayColIndexIA,
            char** ArrayDataStrCCA,
            bool IsAddCondition
            )
        {
            try
            {
                // The table index is checked before any pointer array is converted. An
                // out-of-range TableIndex, negative or too large, is reported as missing
                // configuration.
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];
                    // Both arrays are converted with the same ColCount. The length checks below
                    // still compare the converted results rather than trusting ColCount.
                    int[] ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                    string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                    //判定表是否存在
                    if (IsSQLTable_Exist(TableName))
                    {
                        //获取信息
                        Int32 idx = TableIndex;

                        //判定字段索引是否超标
                        Int32 i = 0;
                        // The range loop runs before the length checks, so an out-of-range index
                        // is reported even when the two arrays also differ in length. An empty
                        // index array passes every check in this method, whereas the name-based
                        // overloads reject length 0.
                        while (i < ArrayColIndex.Length)
                        {
                            // idx indexes both m_Galralix_List_TableName_TI and
                            // m_Galralix_List_TableInformation. The two lists must stay aligned by
                            // position, or the column count checked here belongs to another table.
                            if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[idx].m_ColCount)
                            {
                                // ErrorValueIndex is the position in the array, not the offending
                                // column index. For example, {0, 7} against a 5-column table fails
                                // at i = 1 and reports 1.
                                m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " +
                                    "\r\nParamIndex:2" +
                                    string.Format("!\r\nErrorValueIndex:{0}", i);
                                return false;
                            }
                            i++;
                        }// while
                        //判定数组长度
                        if (ArrayColIndex.Length != ArrayDataStr.Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }//if
                        // Rejects more entries than the table has columns, e.g. 6 entries for a
                        // 5-column table. Duplicate indices such as {1, 1} pass and reach
                        // GetSQLStr_Delete as given.
                        if (ArrayColIndex.Length > m_Galralix_List_TableInformation[idx].m_ColCount)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                            return false;
                        }//if

                        //生成基于SQL的语句
                        string SQLStr;
                        SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                        // The condition is built from the configured column information for this
                        // table, so every entry of ArrayColIndex refers to that configured column
                        // list.
                        string WhereStr = GetSQLStr_Delete(m_Galralix_List_TableInformation[idx], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        SQLStr = SQLStr + WhereStr;

                        //设定SQL删除数据命令 
                        SqlCommand SQLComm = new SqlCommand();
                        SQLComm.Connection = m_Galralix_SqlConnection;
                        SQLComm.CommandText = SQLStr;
                        SQLComm.ExecuteNonQuery();
                        return true;//已经执行
                    }// if
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                        return false;//表不存在
                    }//else

                }//if
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation
                        + string.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;//没有配置
                }//else
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }// DeleteData

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColCount">字段个数</param>
        /// <param name="ArrayColIndexIA">字段索引列表</param>
        /// <param name="ArrayDataStrCCA">欲删除的值数组</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
            char* TableNameCC,
            Int32 ColCount,
            int* ArrayColIndexIA,
            char** ArrayDataStrCCA,
            bool IsAddCondition
            )
        {
            // Unlike the other name-based overloads, this one has no blank-name check. The name
            // goes straight to IsSQLTable_Exist and then to the configured-name lookup.
            try
            {
                //获取信息
                string TableName = CC2Str(TableNameCC);
                int[] ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //由表名获取索引值
                    Int32 idx = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    // A table that exists in the database but has no entry in the configured name
                    // list is rejected here. The error carries the name, which keeps it distinct
                    // from the not-exist error.
                    if ((idx < 0))
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation
                            + "!\r\nTableName:" + TableName;
                        return false;//没有配置
                    }

                    //判定字段索引是否超标
                    Int32 i = 0;
                    while (i < ArrayColIndex.Length)
                    {
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[idx].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " +
                                "\r\nParamIndex:2" +
                                string.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                        i++;
                    }// while

                    //判定数组长度
                    if (ArrayColIndex.Length != ArrayDataStr.Length)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }//if
                    if (ArrayColIndex.Length > m_Galralix_List_TableInformation[idx].m_ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                        return false;
                    }//if

                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(m_Galralix_List_TableInformation[idx], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }// if
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }//else
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }// DeleteData


        /// <summary>
        /// 根据数据ID删除数据
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="DataID">数据ID</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteDataByID(
            char* TableNameCC,
            Int32 DataID
            )
        {
            try
            {
                string TableName = CC2Str(TableNameCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //SQL语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    // DataID is written as a bare integer, and the statement assumes the table has
                    // a column named ID. For example, table Orders with 42 gives "DELETE FROM
                    // [Orders] WHERE ID=42;".
                    SQLStr = SQLStr + string.Format("WHERE ID={0};", DataID);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }// if
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }//else

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColCount">字段个数</param>
        /// <param name="ArrayColNameCCA">字段名数组</param>
        /// <param name="ArrayColTypeIA">字段类型列表</param>
        /// <param name="ArrayDataStrCCA">欲删除的值数组</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
             char* TableNameCC,
             Int32 ColCount,
             char** ArrayColNameCCA,
             int* ArrayColTypeIA,
             char** ArrayDataStrCCA,
             bool IsAddCondition
            )
        {
            string TableName;
            string[] ArrayColName;
            int[] ArrayColType;
            string[] ArrayDataStr;
            Int32 Length1, Length2;
            // The table name and every array length are validated before the database is touched.
            // Only after that is the table's existence checked.
            try
            {
                //获取信息
                TableName = CC2Str(TableNameCC);
                ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                ArrayColType = IA2AI(ColCount, ArrayColTypeIA);
                ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                // The arrays are converted before this check, so if a conversion throws, that
                // message is reported instead of the blank-name error.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;//表名不能为空
                }

                //判定数组长度
                Length1 = ArrayColName.Length;
                // A zero-length name array is rejected before any database call.
                if (Length1 == 0)
                {
                    // ParamIndex numbers follow the parameter positions of the string-based
                    // overload (names 2, types 3, values 4), not this one's, where ColCount is
                    // second.
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;//长度不能为0
                }
                // The name array length is the reference that the type and value arrays must both
                // match.
                Length2 = Length1;
                if (ArrayColType.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;//长度要一致
                }
                if (ArrayDataStr.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;//长度要一致
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColCount">字段个数</param>
        /// <param name="ArrayColNameCCA">字段名数组</param>
        /// <param name="ArrayColTypeDTA">字段类型列表</param>
        /// <param name="ArrayDataStrCCA">欲删除的值数组</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
             char* TableNameCC,
             Int32 ColCount,
             char** ArrayColNameCCA,
             IxroLio_DataType* ArrayColTypeDTA,
             char** ArrayDataStrCCA,
             bool IsAddCondition
            )
        {
            string TableName;
            string[] ArrayColName;
            IxroLio_DataType[] ArrayColType;
            string[] ArrayDataStr;
            Int32 Length1, Length2;
            try
            {
                //获取信息
                TableName = CC2Str(TableNameCC);
                ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                ArrayColType = DTA2ADT(ColCount, ArrayColTypeDTA);
                ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                // Same order as the int-typed version: convert, check the name, check lengths,
                // then check the table. Only the element type of the type array differs.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;//表名不能为空
                }

                //判定数组长度
                Length1 = ArrayColName.Length;
                // Zero names are rejected. The type and value arrays must then match this length
                // exactly, e.g. 3 names need 3 types and 3 values.
                if (Length1 == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;//长度不能为0
                }
                Length2 = Length1;
                if (ArrayColType.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;//长度要一致
                }
                if (ArrayDataStr.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;//长度要一致
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColNameCC">字段名</param>
        /// <param name="ColType">字段类型</param>
        /// <param name="ColDataStrCC">值</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteData(
            char* TableNameCC,
            char* ColNameCC,
            Int32 ColType,
            char* ColDataStrCC
            )
        {
            // Same flow as the single-condition overload taking IxroLio_DataType, but the type
            // arrives as a plain int and is passed through to the matching GetSQLStr_Delete
            // overload unchanged.
            try
            {
                //获取信息
                string TableName = CC2Str(TableNameCC);
                string ColName = CC2Str(ColNameCC);
                string ColDataStr = CC2Str(ColDataStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL基本语法的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr = SQLStr + GetSQLStr_Delete(ColName, ColType, ColDataStr);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="ColNameCC">字段名</param>
        /// <param name="ColType">字段类型</param>
        /// <param name="ColDataStrCC">值</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteDataByCondition(
            char* TableNameCC,
            char* ColNameCC,
            IxroLio_DataType ColType,
            char* ColDataStrCC
            )
        {
            // Behaves the same as the single-condition DeleteData taking IxroLio_DataType:
            // blank-name check, existence check, then one DELETE with the built condition.
            try
            {
                //获取信息
                string TableName = CC2Str(TableNameCC);
                string ColName = CC2Str(ColNameCC);
                string ColDataStr = CC2Str(ColDataStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL基本语法的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr = SQLStr + GetSQLStr_Delete(ColName, ColType, ColDataStr);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 执行SQL语句删除指定表中记录
        /// </summary>
        /// <param name="TableNameCC">表名</param>
        /// <param name="SQLStrCC">SQL执行语句</param>
        /// <returns>是/否</returns>
        public unsafe bool DeleteDataBySQL(
            char* TableNameCC,
            char* SQLStrCC
            )
        {
            try
            {
                //获取字符串内容
                string TableName = CC2Str(TableNameCC);
                // TableName only gates execution through the existence check. The statement in
                // SQLStr runs as passed, whatever table it names.
                string SQLStr = CC2Str(SQLStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        #endregion


        #region 内部调用，删除数据

        /// <summary>
        /// 删除指定表中指定记录
        /// </summary>
        /// <param name="TableIndex">表索引</param>
        /// <param name="ArrayColIndex">字段索引</param>
        /// <param name="ArrayDataStr">欲删除的值</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>是/否</returns>
        public bool DeleteData(
            int TableIndex,
            int[] ArrayColIndex,
            string[] ArrayDataStr,
            bool IsAddCondition
            )
        {
            // Managed counterpart of the TableIndex pointer overload, with the same checks in the
            // same order. A null ArrayColIndex or ArrayDataStr throws on Length and ends in the
            // catch as false.
            try
            {
                // Both the negative and the too-large TableIndex are reported as missing
                // configuration, with the index in the message.
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];
                    //判定表是否存在
                    if (IsSQLTable_Exist(TableName))
                    {
                        //获取信息
                        Int32 idx = TableIndex;

                        //判定字段索引是否超标
                        Int32 i = 0;
                        while (i < ArrayColIndex.Length)
                        {
                            if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[idx].m_ColCount)
                            {
                                m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " +
                                    "\r\nParamIndex:2" +
                                    string.Format("!\r\nErrorValueIndex:{0}", i);
                                return false;
                            }
                            i++;
                        }// while
                        //判定数组长度
                        if (ArrayColIndex.Length != ArrayDataStr.Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                            return false;
                        }//if
                        if (ArrayColIndex.Length > m_Galralix_List_TableInformation[idx].m_ColCount)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                            return false;
                        }//if

                        //生成基于SQL的语句
                        string SQLStr;
                        SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                        string WhereStr = GetSQLStr_Delete(m_Galralix_List_TableInformation[idx], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        SQLStr = SQLStr + WhereStr;

                        //设定SQL删除数据命令 
                        SqlCommand SQLComm = new SqlCommand();
                        SQLComm.Connection = m_Galralix_SqlConnection;
                        SQLComm.CommandText = SQLStr;
                        SQLComm.ExecuteNonQuery();
                        return true;//已经执行
                    }// if
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                        return false;//表不存在
                    }//else

                }//if
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation
                        + string.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;//没有配置
                }//else
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }// DeleteData

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColIndex">字段索引列表</param>
        /// <param name="ArrayDataStr">欲删除的值</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>成功与否</returns>
        public bool DeleteData(
            string TableName,
            int[] ArrayColIndex,
            string[] ArrayDataStr,
            bool IsAddCondition
            )
        {
            // Same flow as the TableName pointer overload: database existence first, then the
            // configured-name lookup. There is no blank-name check, and an empty index array
            // passes all checks.
            try
            {
                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //由表名获取索引值
                    Int32 idx = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    // The database check has already passed, so reaching this branch means the
                    // table exists but is not configured.
                    if ((idx < 0))
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation
                            + "!\r\nTableName:" + TableName;
                        return false;//没有配置
                    }

                    //判定字段索引是否超标
                    Int32 i = 0;
                    // Only positions whose column index reaches the configured column count fail
                    // here. The reported value is the array position, e.g. {2, 9} against 5
                    // columns reports 1.
                    while (i < ArrayColIndex.Length)
                    {
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[idx].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " +
                                "\r\nParamIndex:2" +
                                string.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                        i++;
                    }// while

                    //判定数组长度
                    if (ArrayColIndex.Length != ArrayDataStr.Length)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }//if
                    // More entries than configured columns are rejected, but repeated indices are
                    // not; {0, 0} passes for any table with two or more columns.
                    if (ArrayColIndex.Length > m_Galralix_List_TableInformation[idx].m_ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                        return false;
                    }//if

                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(m_Galralix_List_TableInformation[idx], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }// if
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }//else
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }// DeleteData

        /// <summary>
        /// 根据数据ID删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="DataID">数据ID</param>
        /// <returns>成功与否</returns>
        public bool DeleteData(
            string TableName,
            Int32 DataID
            )
        {
            // Deletes at most the rows whose ID equals DataID. The call still returns true when no
            // row has that ID.
            try
            {
                // A null TableName throws on Trim and comes back as false through the catch, with
                // the exception message rather than the blank-name text.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //SQL语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    // Same statement shape as the pointer version: table Orders with DataID 42
                    // gives "DELETE FROM [Orders] WHERE ID=42;", which needs an ID column.
                    SQLStr = SQLStr + string.Format("WHERE ID={0};", DataID);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }// if
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }//else

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">字段名列表</param>
        /// <param name="ArrayColType">字段类型列表</param>
        /// <param name="ArrayDataStr">欲删除的值</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>成功与否</returns>
        public bool DeleteData(
             string TableName,
             string[] ArrayColName,
             int[] ArrayColType,
             string[] ArrayDataStr,
             bool IsAddCondition
            )
        {
            Int32 Length1, Length2;
            try
            {

                // A null TableName or null array throws here or at Length and is reported through
                // the catch. Blank names get the explicit error instead.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;//表名不能为空
                }

                //判定数组长度
                Length1 = ArrayColName.Length;
                if (Length1 == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;//长度不能为0
                }
                Length2 = Length1;
                // All three arrays must have the same length, with the name array as the
                // reference. For example, 2 names with 3 types fail with ParamIndex 3.
                if (ArrayColType.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;//长度要一致
                }
                if (ArrayDataStr.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;//长度要一致
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ArrayColName">字段名列表</param>
        /// <param name="ArrayColType">字段类型列表</param>
        /// <param name="ArrayDataStr">欲删除的值</param>
        /// <param name="IsAddCondition">是否逐个增加条件</param>
        /// <returns>成功与否</returns>
        public bool DeleteData(
             string TableName,
             string[] ArrayColName,
             IxroLio_DataType[] ArrayColType,
             string[] ArrayDataStr,
             bool IsAddCondition
            )
        {
            Int32 Length1, Length2;
            try
            {

                // Same checks as the int-typed version. A null name or array ends in the catch
                // with the exception message.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;//表名不能为空
                }

                //判定数组长度
                Length1 = ArrayColName.Length;
                if (Length1 == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;//长度不能为0
                }
                Length2 = Length1;
                if (ArrayColType.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;//长度要一致
                }
                // A value array shorter or longer than the name array fails with ParamIndex 4,
                // even when the type array matches.
                if (ArrayDataStr.Length != Length2)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;//长度要一致
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    string WhereStr = GetSQLStr_Delete(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SQLStr = SQLStr + WhereStr;

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;//已经执行
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">字段名</param>
        /// <param name="ColType">字段类型</param>
        /// <param name="ColDataStr">值</param>
        /// <returns>是/否</returns>
        public bool DeleteData(
            string TableName,
            string ColName,
            int ColType,
            string ColDataStr
            )
        {
            // The int ColType goes unchanged to the GetSQLStr_Delete overload that takes an int. A
            // null TableName throws on Trim and is reported through the catch.
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //判定表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    //生成基于SQL基本语法的语句
                    string SQLStr;
                    SQLStr = string.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr = SQLStr + GetSQLStr_Delete(ColName, ColType, ColDataStr);

                    //设定SQL删除数据命令 
                    SqlCommand SQLComm = new SqlCommand();
                    SQLComm.Connection = m_Galralix_SqlConnection;
                    SQLComm.CommandText = SQLStr;
                    SQLComm.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;//表不存在
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="ColName">字段名</param>
        /// <param name="ColType">字段类型</param>
        /// <param name="ColDataStr">值</param>
        /// <returns>是/否</returns>

        #endregion

    }// public partial class
}//namespace IxroLio
