using System;
using System.Data;
using System.Data.SqlClient;

namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {

        /***********************************************************/
        /***********************Method_API**************************/
        /***********************************************************/
        #region IxroLio_API_Api

        public bool UpdateData(string TableName, string ColName, int ColType, string ColDataStr, int DataID)
        {
            // Sets one column of the row whose ID column equals DataID and returns true only after
            // the statement has run. Every failure returns false with m_Galralix_LastError set,
            // and success does not clear it, so read it only after a false return. With TableName
            // "Log" and DataID 7 the text is "UPDATE [Log] " plus the SET fragment plus "WHERE
            // ID=7;".
            try
            {
                // Whitespace-only names such as "   " are rejected as well. The ParamIndex suffix
                // tells the caller which argument was refused.
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // Checking existence first gives a plain message naming the missing table instead
                // of a server error text.
                if (IsSQLTable_Exist(TableName))
                {
                    // Each "]" is doubled so the whole name stays inside one bracket-quoted
                    // identifier. "Log]x" becomes "[Log]]x]", which SQL Server reads back as the
                    // name Log]x. The trailing space keeps the bracket apart from the next
                    // fragment.
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    // This fragment sits directly between "UPDATE [t] " and "WHERE", so any
                    // spacing before WHERE has to come from it.
                    SQLStr += GetSQLStr_SetValue(ColName, ColType, ColDataStr);
                    SQLStr += String.Format("WHERE ID={0};", DataID);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    // The affected row count is discarded. True means the statement ran without an
                    // error, not that a row changed, so an ID that matches nothing still returns
                    // true.
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type, stack trace and inner exception
                // are dropped. No exception leaves the method, so callers must test the return
                // value.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the int overload, except that the column type arrives as IxroLio_DataType and
        /// selects the matching GetSQLStr_SetValue overload.
        /// </summary>
        public bool UpdateData(string TableName, string ColName, IxroLio_DataType ColType, string ColDataStr, int DataID)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_SetValue(ColName, ColType, ColDataStr);
                    SQLStr += String.Format("WHERE ID={0};", DataID);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Updates the rows picked by a condition column instead of by ID. The four overloads from
        /// here on cover each mix of int and IxroLio_DataType for the modified column and the
        /// condition column. GetSQLStr_Update supplies all of the text after the table name.
        /// </summary>
        public bool UpdateData(string TableName, string ColName_Modify, IxroLio_DataType ColType_Modify, string ColDataStr_Modify, string ColName_Condition, int ColType_Condition, string ColDataStr_Condition)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    // No "WHERE ID=" is appended here, so the condition in the fragment decides
                    // how many rows change, and that may be none or many.
                    SQLStr += GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        public bool UpdateData(string TableName, string ColName_Modify, int ColType_Modify, string ColDataStr_Modify, string ColName_Condition, IxroLio_DataType ColType_Condition, string ColDataStr_Condition)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        public bool UpdateData(string TableName, string ColName_Modify, int ColType_Modify, string ColDataStr_Modify, string ColName_Condition, int ColType_Condition, string ColDataStr_Condition)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        public bool UpdateData(string TableName, string ColName_Modify, IxroLio_DataType ColType_Modify, string ColDataStr_Modify, string ColName_Condition, IxroLio_DataType ColType_Condition, string ColDataStr_Condition)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    string SQLStr = String.Format("UPDATE [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// This overload runs SQLStr exactly as given. TableName is only checked for existence and
        /// is never inserted into or compared with the statement, so the text may act on any table.
        /// </summary>
        public bool UpdateData(string TableName, string SQLStr)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Reads every row and column of the table into an open reader. SqlDataReaderParam is set
        /// to null when the table is not found and when an exception is caught.
        /// </summary>
        public bool QueryAllData(string TableName, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    // The reader is returned open and its command is not disposed here. The caller
                    // owns the reader and must close it. While it stays open, the shared
                    // connection cannot run another command unless multiple active result sets are
                    // enabled on it.
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        /// <summary>
        /// Same selection as the reader overload, but the rows are copied into a DataTable, so
        /// nothing is left open for the caller.
        /// </summary>
        public bool QueryAllData(string TableName, ref DataTable DataTableParam)
        {
            // The table is created before the try, so the caller always gets a non-null DataTable,
            // and it is empty on every false return.
            DataTableParam = new DataTable();

            try
            {
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    new SqlDataAdapter(sqlCommand).Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// The pointer is converted with CC2S inside the try, so a conversion failure returns false
        /// instead of throwing.
        /// </summary>
        public unsafe bool QueryAllData(char* TableNameCC, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;//Replace char* to string 
            try
            {
                TableName = CC2S(TableNameCC);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        public unsafe bool QueryAllData(char* TableNameCC, ref DataTable DataTableParam)
        {
            string TableName = null;//Replace char* to string 
            // The table is created before the conversion and the try, so even a bad pointer leaves
            // the caller with an empty, non-null DataTable.
            DataTableParam = new DataTable();

            try
            {
                TableName = CC2S(TableNameCC);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    new SqlDataAdapter(sqlCommand).Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Identical to QueryAllData(char*, ...) except that the name goes through CC2S_Raw instead
        /// of CC2S.
        /// </summary>
        public unsafe bool QueryAllData_Raw(char* TableNameCC, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;
            try
            {
                TableName = CC2S_Raw(TableNameCC);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        public unsafe bool QueryAllData_Raw(char* TableNameCC, ref DataTable DataTableParam)
        {
            string TableName = null;
            DataTableParam = new DataTable();

            try
            {
                TableName = CC2S_Raw(TableNameCC);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    sqlCommand.CommandText = SQLStr;
                    sqlCommand.ExecuteNonQuery();
                    new SqlDataAdapter(sqlCommand).Fill(DataTableParam);
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Filters by column positions checked against the configuration entry at TableIndex, and
        /// returns an open reader that the caller must close.
        /// </summary>
        public unsafe bool QueryData(int TableIndex, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                // TableIndex is bounds-checked against the name list but is also used to index
                // m_Galralix_List_TableInformation. The two lists must stay parallel, with entry i
                // of one describing table i of the other.
                if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
                {
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];
                    int[] ArrayColIndex = null;
                    string[] ArrayDataStr = null;
                    // ColCount sets how many elements are read from each pointer. The conversions
                    // happen before any check but inside the try, so a failure here is reported
                    // through m_Galralix_LastError like any other error.
                    ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                    ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);

                    if (String.IsNullOrWhiteSpace(TableName))
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    for (int i = 0; i < ArrayColIndex.Length; i++)
                    {
                        // Each index must be below the configured column count. The error reports
                        // the position in the array rather than the value: with m_ColCount 4, a 4
                        // at position 1 fails with ErrorValueIndex:1.
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + String.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }

                    }
                    if (ArrayColIndex.Length != ArrayDataStr.Length)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    // A list longer than the table's column count is rejected even when every
                    // entry is in range. For example, five indices against a four-column table
                    // fail here.
                    if (ArrayColIndex.Length > m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                        return false;
                    }
                    if (IsSQLTable_Exist(TableName))
                    {
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.Connection = m_Galralix_SqlConnection;
                        string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                        // The configuration entry, not the database, supplies what
                        // GetSQLStr_Condition needs to turn column positions into the filter text.
                        // IsAddCondition is passed through unchanged.
                        SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        sqlCommand.CommandText = SQLStr;
                        SqlDataReaderParam = sqlCommand.ExecuteReader();
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                        SqlDataReaderParam = null;
                        return false;
                    }
                }
                else
                {
                    // The message names m_Galralix_TableName_TabelInformation and the rejected
                    // index.
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + String.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        
        public unsafe bool QueryData(char* TableNameCC, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;//Replace char* to string 
            int[] ArrayColIndex = null;
            string[] ArrayDataStr = null;

            try
            {
                TableName = CC2S(TableNameCC);
                ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                ArrayDataStr = CCA2AS(ColCount,ArrayDataStrCCA);

                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // Here the table is found by name, not by index. A name missing from
                // m_Galralix_List_TableName_TI fails here even when the table exists in the
                // database, and the matching index then selects the configuration entry.
                int TableIndex = m_Galralix_List_TableName_TI.IndexOf(TableName);
                if (TableIndex < 0)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!\r\nTableName:" + TableName;
                    return false;
                }
                for (int i = 0; i < ArrayColIndex.Length; i++)
                {
                    if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + String.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }

                }
                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        /// <summary>
        /// Reads the single row whose ID column equals DataID; DataID 12 appends "WHERE ID=12;". No
        /// configuration lookup is made, only the existence check.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int DataID, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;//Replace char* to string 
            try
            {
                TableName = CC2S(TableNameCC);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    // DataID is formatted as a bare integer, so the ID column must compare with a
                    // number.
                    SQLStr += String.Format("WHERE ID={0};", DataID);
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        /// <summary>
        /// Filters by column names and integer types passed in directly, so no configuration entry
        /// is needed. All three arrays are read with the same ColCount.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;//Replace char* to string 
            int[] ArrayColType = null;
            string[] ArrayDataStr = null, ArrayColName = null;

            try
            {
                TableName = CC2S(TableNameCC);
                ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                ArrayColType = IA2AI(ColCount, ArrayColTypeIA);
                ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                // Despite its name, this holds the count of column names, which is the reference
                // length the other two arrays must match. An empty name list is rejected before
                // any SQL is built.
                int ArrayDataStrLength = ArrayColName.Length;
                if (ArrayDataStrLength == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                // This is the same count under a second name. Both checks below compare against
                // it.
                int ArrayColNameLength = ArrayDataStrLength;

                if (ArrayColType.Length != ArrayColNameLength)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayColNameLength)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        /// <summary>
        /// Same as the integer-type overload, except that the types arrive as IxroLio_DataType
        /// values and are converted with DTA2ADT.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            string TableName = null;//Replace char* to string 
            IxroLio_DataType[] ArrayColType = null;
            string[] ArrayDataStr = null, ArrayColName = null;

            try
            {
                TableName = CC2S(TableNameCC);
                ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                ArrayColType = DTA2ADT(ColCount, ArrayColTypeDTA);
                ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                if (String.IsNullOrWhiteSpace(TableName))
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                // Despite its name, this holds the count of column names. The type and value
                // arrays must match it, and zero is rejected.
                int ArrayDataStrLength = ArrayColName.Length;
                if (ArrayDataStrLength == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                int ArrayColNameLength = ArrayDataStrLength;

                if (ArrayColType.Length != ArrayColNameLength)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayColNameLength)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = m_Galralix_SqlConnection;
                    string SQLStr = String.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    sqlCommand.CommandText = SQLStr;
                    SqlDataReaderParam = sqlCommand.ExecuteReader();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        #endregion
    }
}
