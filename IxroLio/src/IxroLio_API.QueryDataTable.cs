using System;
using System.Data;
using System.Data.SqlClient;

namespace IxroLio
{
    public partial class IxroLio_API: IDisposable
    {
        /// <summary>
        /// Runs SELECT * on one table, filtered by a single-column condition from
        /// GetSQLStr_Condition, and returns an open reader. It returns false with
        /// m_Galralix_LastError set when the name is blank, the table does not exist, or the query
        /// throws.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* ColNameCC, int ColType, char* ColDataStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    // This returns before the ref reader is assigned, so the caller's variable
                    // keeps whatever it held on entry. Only the later failure paths set it to
                    // null.
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    // The table name is wrapped in brackets with every ']' doubled so it stays a
                    // single identifier; for example, the name a]b becomes [a]]b]. The format
                    // string ends in a space, so the condition text from GetSQLStr_Condition is
                    // appended directly after it.
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    SqlCommandParam.CommandText = SQLStr;
                    // ExecuteReader needs m_Galralix_SqlConnection to be open already. The
                    // returned reader holds that connection until it is closed, so the caller owns
                    // it and must close it before another command runs on the same connection,
                    // unless the connection allows multiple active result sets.
                    SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                    return true;
                }
                // This is reached only when the table is missing. The reader is cleared, so the
                // caller never receives one from this call.
                SqlDataReaderParam = null;
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                // Only the exception message is kept in m_Galralix_LastError. The reader is
                // cleared, so a thrown failure never hands one back.
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// Same as the overload above, with the column type given as an IxroLio_DataType instead of
        /// an int.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* ColNameCC, IxroLio_DataType ColType, char* ColDataStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                    return true;
                }
                SqlDataReaderParam = null;
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// Opens a reader over caller-supplied SQL text after confirming that the named table
        /// exists.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* SQLStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string SQLStr = CC2S(SQLStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    SqlCommandParam.CommandText = SQLStr;
                    // Only the SQL text passed in is run. The table name just gates the call
                    // through IsSQLTable_Exist and does not have to appear in that text.
                    SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                    return true;
                }
                SqlDataReaderParam = null;
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// In this managed-array form, the table is chosen by its position in the configured name
        /// list, and each column index pairs with the data string at the same position.
        /// IsAddCondition is passed through to GetSQLStr_Condition unchanged.
        /// </summary>
        public bool QueryData(int TableIndex, int[] ArrayColIndex, string[] ArrayDataStr, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            // A null array makes the first Length access throw. The catch below turns that into a
            // false return with the message stored.
            try
            {
                //检查参数
                if (!(TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation + "!" +
                                        string.Format("\r\nTableIndex:{0}", TableIndex);
                    return false;
                }

                // An entry in the configured name list can still be blank, so the name is checked
                // even though the index passed its range test.
                string tableName = m_Galralix_List_TableName_TI[TableIndex];

                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                // The same index is used for m_Galralix_List_TableInformation below, so it is read
                // in step with the name list.
                int TagTableIndex = TableIndex;

                for (int i = 0; i < ArrayColIndex.Length; i++)
                {
                    // This is checked before the length comparison. A bad column index is
                    // therefore reported as ParamIndex:2 even when the arrays also differ in
                    // length, and ErrorValueIndex gives the first failing position.
                    if(ArrayColIndex[i] >= m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\n" + "ParamIndex:2" +
                                                        string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                // Once ArrayColIndex and ArrayDataStr have the same length, each column index
                // pairs with the data string at the same position.
                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }

                // More entries than the table has columns is refused. With m_ColCount 5, six
                // entries fail here even if every index is in range.
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:2";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(m_Galralix_List_TableInformation[TagTableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;
                    SqlDataReaderParam = SqlCommandObj.ExecuteReader();
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    SqlDataReaderParam = null;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// This is the pointer form of the index-based query. ColCount sets how many entries are
        /// read from ArrayColIndexIA and ArrayDataStrCCA.
        /// </summary>
        public unsafe Boolean fm(int TableIndex, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {//-----------------------------------
                string TableName;
                int[] ArrayColIndex;
                string[] ArrayDataStr;
                //-----------------------------------
                if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
                {
                    // The pointer arrays are converted only after TableIndex passes its range
                    // check, so an invalid index never reads the native memory.
                    TableName = m_Galralix_List_TableName_TI[TableIndex];
                    ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                    ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    //===============================
                    for (int i = 0; i < ArrayColIndex.Length; i++)
                    {
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range "
                                    + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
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
                    //===============================
                    //===============================
                    if (IsSQLTable_Exist(TableName))
                    {
                        SqlCommand SqlCommandParam = new SqlCommand();
                        SqlCommandParam.Connection = m_Galralix_SqlConnection;
                        //---------------------------

                        string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                        SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        SqlCommandParam.CommandText = SQLStr;
                        SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                        return true;
                    }
                    SqlDataReaderParam = null;
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
                // Execution falls through to the final return false. In this path the ref reader
                // is left as it was on entry.
                m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + string.Format("!\r\nTableIndex:{0}", TableIndex);
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
            // This is reached only when TableIndex is out of range and the message has been set
            // above.
            return false;
        }
        /// <summary>
        /// Like fm, except the table is found by name in the configured name list. A name that is
        /// not in that list fails before any database access.
        /// </summary>
        public unsafe Boolean fn(char* TableNameCC, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {//-----------------------------------
                string TableName = CC2S(TableNameCC);
                int[] ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // The position found in the name list selects the matching entry in
                // m_Galralix_List_TableInformation. Both lists must stay in the same order and
                // have the same length for this lookup to pick the right column count.
                Int32 Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                if (Index < 0)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!\r\nTableName:" + TableName;
                    return false;
                }
                for (int i = 0; i < ArrayColIndex.Length; i++)
                    if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range "
                                + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[Index].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[Index], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                    return true;
                }
                SqlDataReaderParam = null;
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// Returns a reader over the rows whose ID column equals DataID.
        /// </summary>
        public unsafe Boolean fo(char* TableNameCC, int DataID, ref SqlDataReader SqlDataReaderParam)
        {
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    // DataID is an int, so it is written as plain digits and needs no quoting.
                    // With table T and DataID 42 the text is "SELECT * FROM [T] WHERE ID=42;". The
                    // table must have a column named ID for this to run.
                    SQLStr += string.Format("WHERE ID={0};", DataID);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlDataReaderParam = SqlCommandParam.ExecuteReader();
                    return true;
                }
                SqlDataReaderParam = null;
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }
        /// <summary>
        /// Runs the index-based query and fills a DataTable instead of returning a reader.
        /// </summary>
        public unsafe Boolean QueryData(int TableIndex, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition, ref
        DataTable DataTableParam)
        {
            // The table is created before the try block, so every return, including each error
            // path, hands the caller an empty table rather than null.
            DataTableParam = new DataTable();
            try
            {//-----------------------------------
                string TableName;
                int[] ArrayColIndex;
                string[] ArrayDataStr;
                //-----------------------------------
                if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
                {
                    TableName = m_Galralix_List_TableName_TI[TableIndex];
                    ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                    ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    //===============================
                    for (int i = 0; i < ArrayColIndex.Length; i++)
                    {
                        if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[TableIndex].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of Range "
                                    + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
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
                    //===============================
                    //===============================
                    if (IsSQLTable_Exist(TableName))
                    {
                        SqlCommand SqlCommandParam = new SqlCommand();
                        SqlCommandParam.Connection = m_Galralix_SqlConnection;
                        //---------------------------

                        string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                        SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[TableIndex], ArrayColIndex, ArrayDataStr, IsAddCondition);
                        SqlCommandParam.CommandText = SQLStr;
                        SqlCommandParam.ExecuteNonQuery();
                        SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                        SqlDataAdapterParam.Fill(DataTableParam);
                        return true;
                    }
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
                m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + string.Format("!\r\nTableIndex:{0}", TableIndex);
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Name-based form of the query above, with the table looked up in the configured name list
        /// before the column checks.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {//-----------------------------------
                string TableName = CC2S(TableNameCC);
                int[] ArrayColIndex = IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                Int32 Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                if (Index < 0)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!\r\nTableName:" + TableName;
                    return false;
                }
                for (int i = 0; i < ArrayColIndex.Length; i++)
                    if (ArrayColIndex[i] >= m_Galralix_List_TableInformation[Index].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range "
                                + "\r\nParamIndex:2" + string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                if (ArrayColIndex.Length != ArrayDataStr.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColIndex.Length > m_Galralix_List_TableInformation[Index].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(m_Galralix_List_TableInformation[Index], ArrayColIndex, ArrayDataStr, IsAddCondition);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                // Execution falls through to the final return false. DataTableParam stays the
                // empty table created on entry.
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Fills a DataTable with the rows whose ID column equals DataID.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, int DataID, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += string.Format("WHERE ID={0};", DataID);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Filters by column names given directly, so no configured table information is used. The
        /// name, type and data arrays must all have the same nonzero length.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, char** ArrayDataStrCCA, Boolean IsAddCondition, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                int[] ArrayColType = IA2AI(ColCount, ArrayColTypeIA);
                string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // The count comes from the converted name array, not from ColCount directly. The
                // other two arrays are checked against it, and an empty name array is refused
                // before any database call.
                Int32 ColCountI = ArrayColName.Length;
                if (ColCountI == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                // ColCountI is an array length and never negative, so the cast loses nothing.
                // Comparing an int Length against a uint widens both sides to long.
                UInt32 UColCount = (UInt32)ColCountI;
                // The ParamIndex numbers follow the order of the arrays after the table name: 2
                // for names, 3 for types, 4 for data strings.
                if (ArrayColType.Length != UColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != UColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Same as the overload above, with column types given as IxroLio_DataType values and
        /// converted by DTA2ADT.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, char** ArrayDataStrCCA,
            Boolean IsAddCondition, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName = CCA2AS(ColCount, ArrayColNameCCA);
                IxroLio_DataType[] ArrayColType = DTA2ADT(ColCount, ArrayColTypeDTA);
                string[] ArrayDataStr = CCA2AS(ColCount, ArrayDataStrCCA);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                Int32 ColCountI = ArrayColName.Length;
                if (ColCountI == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                UInt32 UColCount = (UInt32)ColCountI;
                if (ArrayColType.Length != UColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != UColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ArrayColName, ArrayColType, ArrayDataStr, IsAddCondition);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
            return false;
        }
        /// <summary>
        /// DataTable form of the single-column query. The condition text comes from
        /// GetSQLStr_Condition.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* ColNameCC, int ColType, char* ColDataStrCC, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Same as the overload above, with the column type given as an IxroLio_DataType.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* ColNameCC, IxroLio_DataType ColType, char* ColDataStrCC, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    string SQLStr = string.Format("SELECT * FROM [{0}] ", TableName.Replace("]", "]]"));
                    SQLStr += GetSQLStr_Condition(ColName, ColType, ColDataStr);
                    SqlCommandParam.CommandText = SQLStr;
                    SqlCommandParam.ExecuteNonQuery();
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                return false;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Fills a DataTable from caller-supplied SQL text once the named table is found to exist.
        /// The text is run as given.
        /// </summary>
        public unsafe Boolean QueryData(char* TableNameCC, char* SQLStrCC, ref
        DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            { //-----------------------------------
                string TableName = CC2S(TableNameCC);
                string SQLStr = CC2S(SQLStrCC);
                //-----------------------------------
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                //===============================
                //===============================
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand SqlCommandParam = new SqlCommand();
                    SqlCommandParam.Connection = m_Galralix_SqlConnection;
                    //---------------------------
                    SqlCommandParam.CommandText = SQLStr;
                    // Fill opens the connection itself if it is closed and returns it to its prior
                    // state afterwards.
                    SqlDataAdapter SqlDataAdapterParam = new SqlDataAdapter(SqlCommandParam);
                    SqlDataAdapterParam.Fill(DataTableParam);
                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                //-----------------------------------
            }
            catch (Exception Exp)
            {
                m_Galralix_LastError = Exp.Message.ToString();
                return false;
            }
            return false;
        }
    }
}
