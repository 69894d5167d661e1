using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace IxroLio
{
    partial class IxroLio_API
    {
        /// <summary>
        /// Opens a reader over SELECT * filtered by parallel name, type and value arrays. On true
        /// the caller owns the open SqlDataReader and must close it, because SqlConnection allows
        /// only one open reader at a time unless multiple active result sets are enabled.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                // All three arrays are read with the same ColCount, so each pointer must reference
                // at least ColCount entries.
                string[] ArrayColNameS = this.GetStrArray_CharStartPtrArray(ColCount, ArrayColNameCCA);
                int[] ArrayColTypeI = this.IA2AI(ColCount, ArrayColTypeIA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                // An empty column-name array is rejected with ParamIndex:2 before the other
                // lengths are compared.
                int PArrayColNameS = ArrayColNameS.Length;
                if (PArrayColNameS == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }

                int ArrayCount = PArrayColNameS;

                // Entry i of the name, type and value arrays together describes one condition, so
                // all three lengths must equal the name count. ParamIndex 3 and 4 point at the
                // type and value arrays.
                if (ArrayColTypeI.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                    return false;
                }

                // The validation failures above return false without assigning SqlDataReaderParam,
                // so it keeps whatever the caller passed in. Only this branch and the catch reset
                // it to null.
                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    // GetSQLStr_Condition builds the filter text that follows the table name;
                    // IsAddCondition is passed through unchanged.
                    SQLStr += this.GetSQLStr_Condition(ArrayColNameS, ArrayColTypeI, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;
                    // ExecuteReader needs the connection open, and the reader is left open for the
                    // caller.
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
                // Any failure, including pointer conversion, ends here with the reader cleared and
                // the exception message as the only error text.
                this.m_Galralix_LastError = ee.Message.ToString();
                SqlDataReaderParam = null;
                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, with column types given as IxroLio_DataType values instead
        /// of ints.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, char** ArrayDataStrCCA, bool IsAddCondition, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string[] ArrayColNameS = this.GetStrArray_CharStartPtrArray(ColCount, ArrayColNameCCA);
                // DTA2ADT reads ColCount entries from ArrayColTypeDTA, the same count used for
                // names and values.
                IxroLio_DataType[] ArrayColTypeE = this.DTA2ADT(ColCount, ArrayColTypeDTA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int PArrayColNameS = ArrayColNameS.Length;
                if (PArrayColNameS == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }
                int ArrayCount = PArrayColNameS;

                if (ArrayColTypeE.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ArrayColNameS, ArrayColTypeE, ArrayDataStr, IsAddCondition);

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
        /// Single-condition form taking one column name, type and value. Only the table name is
        /// validated; an empty column name or value reaches GetSQLStr_Condition as it is.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* ColNameCC, int ColType, char* ColDataStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string ColNameS = this.GetStr_CharStartPtr(ColNameCC);
                string ColDataStr = this.GetStr_CharStartPtr(ColDataStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ColNameS, ColType, ColDataStr);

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
        /// Same as the single-condition reader overload, with the type given as IxroLio_DataType.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* ColNameCC, IxroLio_DataType ColType, char* ColDataStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string ColNameS = this.GetStr_CharStartPtr(ColNameCC);
                string ColDataStr = this.GetStr_CharStartPtr(ColDataStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ColNameS, ColType, ColDataStr);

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
        /// Runs SQLStrCC as given after confirming the named table exists; the statement need not
        /// mention that table. On true the caller must close the returned reader.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* SQLStrCC, ref SqlDataReader SqlDataReaderParam)
        {
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);
                string SQLStr = this.GetStr_CharStartPtr(SQLStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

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
        /// Fills a DataTable from SELECT * using column positions from the table's configuration
        /// rather than column names.
        /// </summary>
        public unsafe bool QueryData(int TableIndex, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, bool IsAddCondition, ref DataTable DataTableParam)
        {
            // DataTableParam is assigned before the try, so every return, including exceptions,
            // leaves the caller a non-null table that is empty on failure.
            DataTableParam = new DataTable();
            try
            {
                // The index must lie between 0 and Count - 1 of the configured table list. It is
                // checked before any pointer is read.
                if (!(TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation + "!" +
                                            string.Format("\r\nTableIndex:{0}", TableIndex);
                    return false;
                }

                //检查参数
                string tableName = m_Galralix_List_TableName_TI[TableIndex];

                // Indices and values are both read with ColCount, so both pointers must reference
                // at least that many entries.
                int[] ArrayColIndexI = this.IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int TagTableIndex = TableIndex;

                // Each index must be below the table's m_ColCount. ErrorValueIndex reports the
                // position in the array, not the value: for indices {0, 7} on a 5-column table,
                // ErrorValueIndex is 1.
                for (int i = 0; i < ArrayColIndexI.Length; i++)
                {
                    if(ArrayColIndexI[i] >= m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\n" + "ParamIndex:2" +
                                                        string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                // Indices and values pair by position, so their lengths must match.
                if (ArrayColIndexI.Length != ArrayDataStr.Length)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }

                // More indices than columns fails even if each index is in range, for example six
                // indices on a five-column table.
                if (ArrayColIndexI.Length > m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:2";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    // The configuration entry maps each column index to the column used in the
                    // filter.
                    SQLStr += this.GetSQLStr_Condition(m_Galralix_List_TableInformation[TagTableIndex], ArrayColIndexI, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    // Fill loads every returned row into DataTableParam, taking the columns from
                    // the result of SELECT *.
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the TableIndex overload, but the table's configuration index is looked up by
        /// name.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, bool IsAddCondition, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                int[] ArrayColIndexI = this.IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }
                
                //获取tableindex
                int TableIndex = this.m_Galralix_List_TableName_TI.IndexOf(tableName);
                // The name must match a configured entry exactly. The resulting index is also used
                // for m_Galralix_List_TableInformation, so the two lists must stay aligned.
                if (TableIndex < 0)
                {
                    this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation + "!" +
                                        "\r\n" + "TableName:" + tableName;
                    return false;
                }

                int TagTableIndex = TableIndex;

                for (int i = 0; i < ArrayColIndexI.Length; i++)
                {
                    if (ArrayColIndexI[i] >= m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                    {
                        this.m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\n" + "ParamIndex:2" +
                                                        string.Format("!\r\nErrorValueIndex:{0}", i);
                        return false;
                    }
                }

                if (ArrayColIndexI.Length != ArrayDataStr.Length)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }

                if (ArrayColIndexI.Length > m_Galralix_List_TableInformation[TagTableIndex].m_ColCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:2";
                    return false;
                }

                // The database check comes after the configuration lookup, so a table that is
                // configured but absent from the database is reported as not existing.
                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(m_Galralix_List_TableInformation[TagTableIndex], ArrayColIndexI, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Fills DataTableParam with the rows whose ID equals DataID; 7 yields WHERE ID=7;. An
        /// unmatched ID returns true with an empty table.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int DataID, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += string.Format("WHERE ID={0};", DataID);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// DataTable variant of the name, type and value query. The same length rules apply, and
        /// the table starts empty on every path.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, char** ArrayDataStrCCA, bool IsAddCondition, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string[] ArrayColNameS = this.GetStrArray_CharStartPtrArray(ColCount, ArrayColNameCCA);
                int[] ArrayColTypeI = this.IA2AI(ColCount, ArrayColTypeIA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int PArrayColNameS = ArrayColNameS.Length;
                if (PArrayColNameS == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }

                int ArrayCount = PArrayColNameS;

                if (ArrayColTypeI.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ArrayColNameS, ArrayColTypeI, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the DataTable overload above, with column types given as IxroLio_DataType.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, char** ArrayDataStrCCA, bool IsAddCondition, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string[] ArrayColNameS = this.GetStrArray_CharStartPtrArray(ColCount, ArrayColNameCCA);
                IxroLio_DataType[] ArrayColTypeE = this.DTA2ADT(ColCount, ArrayColTypeDTA);
                string[] ArrayDataStr = this.GetStrArray_CharStartPtrArray(ColCount, ArrayDataStrCCA);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int PArrayColNameS = ArrayColNameS.Length;
                if (PArrayColNameS == 0)
                {
                    this.m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }
                int ArrayCount = PArrayColNameS;

                if (ArrayColTypeE.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                    return false;
                }
                if (ArrayDataStr.Length != ArrayCount)
                {
                    this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ArrayColNameS, ArrayColTypeE, ArrayDataStr, IsAddCondition);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// DataTable variant of the single-condition query with an int type. Only the table name is
        /// validated.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* ColNameCC, int ColType, char* ColDataStrCC, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string ColNameS = this.GetStr_CharStartPtr(ColNameCC);
                string ColDataStr = this.GetStr_CharStartPtr(ColDataStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ColNameS, ColType, ColDataStr);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the single-condition DataTable overload, with the type given as
        /// IxroLio_DataType.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* ColNameCC, IxroLio_DataType ColType, char* ColDataStrCC, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);

                string ColNameS = this.GetStr_CharStartPtr(ColNameCC);
                string ColDataStr = this.GetStr_CharStartPtr(ColDataStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    string SQLStr = string.Format("SELECT * FROM [{0}] ", tableName);
                    SQLStr += this.GetSQLStr_Condition(ColNameS, ColType, ColDataStr);

                    SqlCommandObj.CommandText = SQLStr;

                    SqlCommandObj.ExecuteNonQuery();

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Loads the result of SQLStrCC into DataTableParam after confirming the named table
        /// exists. The statement is not built or checked here, and one that returns no result set
        /// leaves the table empty.
        /// </summary>
        public unsafe bool QueryData(char* TableNameCC, char* SQLStrCC, ref DataTable DataTableParam)
        {
            DataTableParam = new DataTable();
            try
            {
                //检查参数
                string tableName = this.GetStr_CharStartPtr(TableNameCC);
                string SQLStr = this.GetStr_CharStartPtr(SQLStrCC);

                //参数合法性检查
                if (tableName.Trim() == "")
                {
                    this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (this.IsSQLTable_Exist(tableName))
                {
                    SqlCommand SqlCommandObj = new SqlCommand();
                    SqlCommandObj.Connection = this.m_Galralix_SqlConnection;

                    SqlCommandObj.CommandText = SQLStr;

                    SqlDataAdapter Adapter = new SqlDataAdapter(SqlCommandObj);
                    // Fill opens m_Galralix_SqlConnection if it is closed and closes it again
                    // afterwards; an already open connection is left open.
                    Adapter.Fill(DataTableParam);
                    return true;
                }
                else
                {
                    this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + tableName;
                    return false;
                }
            }
            catch (Exception ee)
            {
                this.m_Galralix_LastError = ee.Message.ToString();
                return false;
            }
        }
    }
}
