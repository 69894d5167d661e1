using System;
using System.Data.SqlClient;

namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {
        /// <summary>
        /// Deletes rows from TableName using the clause GetSQLStr_Delete builds from one column
        /// name, type and value. Returns true when the statement ran. Otherwise it returns false
        /// and sets m_Galralix_LastError; exceptions never leave the method.
        /// </summary>
        public bool DeleteData(string TableName, string ColName, IxroLio_DataType ColType, string ColDataStr)
        {
            try
            {
                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    // Bracket-quoting with every "]" doubled keeps a name that contains "]" as one
                    // identifier. For example, "a]b" becomes "[a]]b]". Only the table name is
                    // quoted here. The rest of the statement is whatever GetSQLStr_Delete returns,
                    // appended directly after the trailing space.
                    string strSql = string.Format("DELETE FROM [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_Delete(ColName, ColType, ColDataStr);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    // ExecuteNonQuery needs m_Galralix_SqlConnection to be open already; a closed
                    // connection throws, and that is caught below. The affected-row count is
                    // discarded, so true means only that the statement ran, even if no row
                    // matched.
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a null TableName failing at Trim. The method
                // returns false, and only the message text is kept in m_Galralix_LastError, so
                // callers see no exception and no stack trace.
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// TableName only decides whether anything runs: it must be non-blank and the table must
        /// exist. After that, SQLStr is executed exactly as given. The statement is not built from
        /// TableName.
        /// </summary>
        public bool DeleteData(string TableName, string SQLStr)
        {
            try
            {
                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }


                if (IsSQLTable_Exist(TableName))
                {
                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = SQLStr;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Updates the configured table at TableIndex, with columns chosen by position within its
        /// table information. The pointer arguments are first converted into managed arrays using
        /// the given counts, and every check after that works on those arrays.
        /// </summary>
        public unsafe bool UpdateData(
            int TableIndex,
            int ColCount_Modify, int* ArrayColIndexIA_Modify, char**
            ArrayColDataStrCCA_Modify,
            int ColCount_Condition, int* ArrayColIndexIA_Condition,
            char** ArrayColDataStrCCA_Condition, bool IsAddCondition)
        {
            try
            {
                // 将参数转换到String数组
                int[] ArrayColIndex_Modify = IA2AI(ColCount_Modify, ArrayColIndexIA_Modify);
                // Indexes and values are built from the same count, ColCount_Modify. The value at
                // position i belongs to the column index at position i.
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                // 将参数转换到String数组
                int[] ArrayColIndex_Condition = IA2AI(ColCount_Condition, ArrayColIndexIA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 判断Index范围是否正确
                if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
                {
                    // 取得TableName
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];

                    // 检查一下参数是否为空 
                    if (TableName.Trim() == "")
                    {
                        // A configured entry can itself hold a blank name. That is reported with
                        // the TableIndex, because no name was supplied by the caller.
                        this.m_Galralix_LastError = string.Format("The TableName At {0} Can Not Be Null!", TableIndex);
                        this.m_Galralix_LastError += "\r\nParamIndex:1";
                        return false;
                    }

                    // 获取TableInformation
                    int Index = TableIndex;

                    // 检查参数的数量是否超出范围
                    for (int i = 0; i < ArrayColIndex_Modify.Length; i++)
                    {
                        // Each index is compared with m_ColCount of the configured table. The
                        // first one at or above it stops the call, and ErrorValueIndex gives its
                        // position in the array. This loop runs before the length checks, so this
                        // error is the one reported when both apply.
                        if (ArrayColIndex_Modify[i] >= this.m_Galralix_List_TableInformation[Index].m_ColCount)
                        {
                            this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range ";
                            this.m_Galralix_LastError += "\r\nParamIndex:2";
                            this.m_Galralix_LastError += string.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                    }

                    // 判断数组的长度是否一致
                    if (ArrayColIndex_Modify.Length != ArrayColDataStr_Modify.Length)
                    {
                        this.m_Galralix_LastError = "The Array Length Is Error!";
                        this.m_Galralix_LastError += "\r\nParamIndex:3";
                        return false;
                    }

                    // 判断长度是否正确
                    if (ArrayColIndex_Modify.Length > this.m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The Array Length Is Error!";
                        this.m_Galralix_LastError += "\r\nParamIndex:2";
                        return false;
                    }

                    // 检查参数的数量是否超出范围
                    for (int i = 0; i < ArrayColIndex_Condition.Length; i++)
                    {
                        if (ArrayColIndex_Condition[i] >= this.m_Galralix_List_TableInformation[Index].m_ColCount)
                        {
                            this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range ";
                            this.m_Galralix_LastError += "\r\nParamIndex:4";
                            this.m_Galralix_LastError += string.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                    }

                    // 判断数组的长度是否一致
                    if (ArrayColIndex_Condition.Length != ArrayColDataStr_Condition.Length)
                    {
                        this.m_Galralix_LastError = "The Array Length Is Error!";
                        this.m_Galralix_LastError += "\r\nParamIndex:5";
                        return false;
                    }

                    // 判断长度是否正确
                    if (ArrayColIndex_Condition.Length > this.m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The Array Length Is Error!";
                        this.m_Galralix_LastError += "\r\nParamIndex:4";
                        return false;
                    }

                    // Table existence is checked only after all local validation, so the server is
                    // queried only for well-formed input. The table can still change between this
                    // check and ExecuteNonQuery. A failure at that point is reported through the
                    // catch.
                    if (IsSQLTable_Exist(TableName))
                    {
                        string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                        // SET and WHERE text both come from the same table information entry, so
                        // column positions on both sides refer to one schema. SET is appended
                        // before the condition, and that order is required for UPDATE syntax.
                        strSql += GetSQLStr_SetValue(this.m_Galralix_List_TableInformation[Index],
                            ArrayColIndex_Modify, ArrayColDataStr_Modify);
                        strSql += GetSQLStr_Condition(this.m_Galralix_List_TableInformation[Index],
                            ArrayColIndex_Condition, ArrayColDataStr_Condition, IsAddCondition);

                        // 执行SQL语句
                        SqlCommand tempSqlCommand = new SqlCommand();
                        tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                        tempSqlCommand.CommandText = strSql;
                        tempSqlCommand.ExecuteNonQuery();

                        return true;
                    }
                    else
                    {
                        this.m_Galralix_LastError = "The Table Is Not Exist!";
                        this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    // Reached when TableIndex is negative or not below the number of configured
                    // names. The message names the configuration table and the index that was
                    // asked for.
                    this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation;
                    this.m_Galralix_LastError += string.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same checks and statement as the TableIndex overload, but the configuration is found by
        /// table name. The pointer arrays are converted before the name is checked, so a conversion
        /// failure is reported first, through the catch.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC,
            int ColCount_Modify, int* ArrayColIndexIA_Modify, char**
            ArrayColDataStrCCA_Modify,
            int ColCount_Condition, int* ArrayColIndexIA_Condition,
            char** ArrayColDataStrCCA_Condition, bool IsAddCondition)
        {
            try
            {
                // 取得TableName
                string TableName;
                TableName = CC2S(TableNameCC);

                // 将参数转换到String数组
                int[] ArrayColIndex_Modify = IA2AI(ColCount_Modify, ArrayColIndexIA_Modify);
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                // 将参数转换到String数组
                int[] ArrayColIndex_Condition = IA2AI(ColCount_Condition, ArrayColIndexIA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                // 获取TableInformation
                int Index = this.m_Galralix_List_TableName_TI.IndexOf(TableName);
                // A table that exists on the server but has no configuration entry is rejected
                // here, before any column index is looked at.
                if (Index < 0)
                {
                    this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation + "!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }

                // 检查参数的数量是否超出范围
                for (int i = 0; i < ArrayColIndex_Modify.Length; i++)
                {
                    if (ArrayColIndex_Modify[i] >= this.m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range ";
                        this.m_Galralix_LastError += "\r\nParamIndex:2";
                        this.m_Galralix_LastError += string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                // 判断数组的长度是否一致
                if (ArrayColIndex_Modify.Length != ArrayColDataStr_Modify.Length)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:3";
                    return false;
                }

                // 判断长度是否正确
                if (ArrayColIndex_Modify.Length > this.m_Galralix_List_TableInformation[Index].m_ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:2";
                    return false;
                }

                // 检查参数的数量是否超出范围
                for (int i = 0; i < ArrayColIndex_Condition.Length; i++)
                {
                    if (ArrayColIndex_Condition[i] >= this.m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range ";
                        this.m_Galralix_LastError += "\r\nParamIndex:4";
                        this.m_Galralix_LastError += string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                // 判断数组的长度是否一致
                if (ArrayColIndex_Condition.Length != ArrayColDataStr_Condition.Length)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:5";
                    return false;
                }

                // 判断长度是否正确
                if (ArrayColIndex_Condition.Length > this.m_Galralix_List_TableInformation[Index].m_ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:4";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_SetValue(this.m_Galralix_List_TableInformation[Index],
                        ArrayColIndex_Modify, ArrayColDataStr_Modify);
                    strSql += GetSQLStr_Condition(this.m_Galralix_List_TableInformation[Index],
                        ArrayColIndex_Condition, ArrayColDataStr_Condition, IsAddCondition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Columns are named directly, not by position, so none of the names or types are checked
        /// against table information. Here the modify types arrive as IxroLio_DataType and the
        /// condition types as int. Each combination goes to the matching GetSQLStr_Update overload.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, int ColCount_Modify, char**
            ArrayColNameCCA_Modify, IxroLio_DataType*
            ArrayColTypeDTA_Modify, char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition, char** ArrayColNameCCA_Condition,
            int* ArrayColTypeIA_Condition, char** ArrayColDataStrCCA_Condition,
            bool IsAddCondition)
        {
            try
            {
                // 将参数转换到String数组
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName_Modify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                IxroLio_DataType[] ArrayColType_Modify = DTA2ADT(ColCount_Modify, ArrayColTypeDTA_Modify);
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);
                string[] ArrayColName_Condition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                int[] ArrayColType_Condition = IA2AI(ColCount_Condition, ArrayColTypeIA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                int ColCount;

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Modify.Length;
                // The name-based overloads refuse zero modify columns and zero condition columns,
                // so GetSQLStr_Update never receives an empty list from them. ParamIndex 2, 3 and
                // 4 are the modify name, type and value arrays. ParamIndex 5, 6 and 7 are the
                // condition ones.
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:2";
                    return false;
                }
                // The modify name count sets the expected length. The type array and the value
                // array must each match it, so position i of all three arrays describes one
                // column.
                if (ArrayColType_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:4";
                    return false;
                }

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:5";
                    return false;
                }
                // The condition side is checked the same way, with its own count. The two sides
                // may differ in length; for example, two modify columns with one condition column
                // is accepted.
                if (ArrayColType_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:7";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_Update(ArrayColName_Modify,
                        ArrayColType_Modify, ArrayColDataStr_Modify,
                        ArrayColName_Condition, ArrayColType_Condition,
                        ArrayColDataStr_Condition, IsAddCondition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, with the type pointers swapped: int for modify and
        /// IxroLio_DataType for condition.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, int ColCount_Modify, char**
            ArrayColNameCCA_Modify, int* ArrayColTypeIA_Modify,
            char** ArrayColDataStrCCA_Modify, int ColCount_Condition,
            char** ArrayColNameCCA_Condition, IxroLio_DataType*
            ArrayColTypeDTA_Condition, char** ArrayColDataStrCCA_Condition,
            bool IsAddCondition)
        {
            try
            {
                // 将参数转换到String数组
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName_Modify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                int[] ArrayColType_Modify = IA2AI(ColCount_Modify, ArrayColTypeIA_Modify);
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);
                string[] ArrayColName_Condition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                IxroLio_DataType[] ArrayColType_Condition = DTA2ADT(ColCount_Condition, ArrayColTypeDTA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                int ColCount;

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:4";
                    return false;
                }

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:7";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_Update(ArrayColName_Modify,
                        ArrayColType_Modify, ArrayColDataStr_Modify,
                        ArrayColName_Condition, ArrayColType_Condition,
                        ArrayColDataStr_Condition, IsAddCondition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same checks as the other name-based overloads, with both type arrays taken as int.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, int ColCount_Modify, char**
            ArrayColNameCCA_Modify, int* ArrayColTypeIA_Modify,
            char** ArrayColDataStrCCA_Modify, int ColCount_Condition,
            char** ArrayColNameCCA_Condition, int* ArrayColTypeIA_Condition,
            char** ArrayColDataStrCCA_Condition, bool IsAddCondition)
        {
            try
            {
                // 将参数转换到String数组
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName_Modify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                int[] ArrayColType_Modify = IA2AI(ColCount_Modify, ArrayColTypeIA_Modify);
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);
                string[] ArrayColName_Condition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                int[] ArrayColType_Condition = IA2AI(ColCount_Condition, ArrayColTypeIA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                int ColCount;

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:4";
                    return false;
                }

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:7";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_Update(ArrayColName_Modify,
                        ArrayColType_Modify, ArrayColDataStr_Modify,
                        ArrayColName_Condition, ArrayColType_Condition,
                        ArrayColDataStr_Condition, IsAddCondition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same checks as the other name-based overloads, with both type arrays taken as
        /// IxroLio_DataType.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, int ColCount_Modify, char**
            ArrayColNameCCA_Modify, IxroLio_DataType*
            ArrayColTypeDTA_Modify, char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition, char** ArrayColNameCCA_Condition,
            IxroLio_DataType* ArrayColTypeDTA_Condition, char**
            ArrayColDataStrCCA_Condition, bool IsAddCondition)
        {
            try
            {
                // 将参数转换到String数组
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName_Modify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                IxroLio_DataType[] ArrayColType_Modify = DTA2ADT(ColCount_Modify, ArrayColTypeDTA_Modify);
                string[] ArrayColDataStr_Modify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);
                string[] ArrayColName_Condition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                IxroLio_DataType[] ArrayColType_Condition = DTA2ADT(ColCount_Condition, ArrayColTypeDTA_Condition);
                string[] ArrayColDataStr_Condition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                int ColCount;

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:4";
                    return false;
                }

                // 判断数组的长度是否一致
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!";
                    this.m_Galralix_LastError += "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!";
                    this.m_Galralix_LastError += "\r\nParamIndex:7";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_Update(ArrayColName_Modify,
                        ArrayColType_Modify, ArrayColDataStr_Modify,
                        ArrayColName_Condition, ArrayColType_Condition,
                        ArrayColDataStr_Condition, IsAddCondition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Updates one column of the row whose ID equals DataID, with the column type given as int.
        /// Only the table name is checked. The column name and value go unchecked to
        /// GetSQLStr_SetValue.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, char* ColNameCC, int ColType,
            char* ColDataStrCC, int DataID)
        {
            try
            {
                // 取得TableName
                string TableName;
                string ColName;
                string ColDataStr;
                TableName = CC2S(TableNameCC);
                ColName = CC2S(ColNameCC);
                ColDataStr = CC2S(ColDataStrCC);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    // The blank check trims, so a name made only of spaces is rejected here before
                    // the server is queried.
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_SetValue(ColName, ColType, ColDataStr);
                    // DataID is an int and is formatted as a number; for example, 42 gives "WHERE
                    // ID=42;". Nothing is inserted between the SET text and WHERE, so the output
                    // of GetSQLStr_SetValue has to end in whitespace for the statement to parse.
                    // The row is matched on a column named ID.
                    strSql += string.Format("WHERE ID={0};", DataID);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, but the column type is an IxroLio_DataType.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC, char* ColNameCC,
            IxroLio_DataType ColType, char* ColDataStrCC,
            int DataID)
        {
            try
            {
                // 取得TableName
                string TableName;
                string ColName;
                string ColDataStr;
                TableName = CC2S(TableNameCC);
                ColName = CC2S(ColNameCC);
                ColDataStr = CC2S(ColDataStrCC);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    strSql += GetSQLStr_SetValue(ColName, ColType, ColDataStr);
                    strSql += string.Format("WHERE ID={0};", DataID);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Updates one column on rows matched by one condition column. Only the table name is
        /// checked here. The modify type is an IxroLio_DataType and the condition type an int, and
        /// GetSQLStr_Update receives single values, not arrays.
        /// </summary>
        public unsafe bool UpdateData(
            char* TableNameCC,
            char* ColNameCC_Modify,
            IxroLio_DataType ColType_Modify,
            char* ColDataStrCC_Modify,
            char* ColNameCC_Condition, int ColType_Condition,
            char* ColDataStrCC_Condition)
        {
            try
            {
                // 取得TableName
                string TableName;
                string ColName_Modify;
                string ColDataStr_Modify;
                string ColName_Condition;
                string ColDataStr_Condition;
                TableName = CC2S(TableNameCC);
                ColName_Modify = CC2S(ColNameCC_Modify);
                ColDataStr_Modify = CC2S(ColDataStrCC_Modify);
                ColName_Condition = CC2S(ColNameCC_Condition);
                ColDataStr_Condition = CC2S(ColDataStrCC_Condition);

                // 检查一下参数是否为空 
                if (TableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!";
                    this.m_Galralix_LastError += "\r\nParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName))
                {
                    string strSql = string.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    // The SET and WHERE text both come from one call, so this overload has no
                    // IsAddCondition choice.
                    strSql += GetSQLStr_Update(ColName_Modify,
                        ColType_Modify, ColDataStr_Modify,
                        ColName_Condition, ColType_Condition, ColDataStr_Condition);

                    // 执行SQL语句
                    SqlCommand tempSqlCommand = new SqlCommand();
                    tempSqlCommand.Connection = this.m_Galralix_SqlConnection;
                    tempSqlCommand.CommandText = strSql;
                    tempSqlCommand.ExecuteNonQuery();

                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!";
                    this.m_Galralix_LastError += "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }
    }
}
