using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using IxroLio;
namespace IxroLio
{
    public unsafe partial class IxroLio_API:IDisposable
    {
        #region InsertData
        /// <summary>
        /// Inserts one row whose values come from an unmanaged Galralix_ServerData block. Failures
        /// return false and never throw; the reason is left in m_Galralix_LastError.
        /// </summary>
        public Boolean InsertData(char* TableNameCC, IntPtr Galralix_ServerDataParam)
        {
            try
            {
                string TableName = CC2S(TableNameCC);

                // Trim makes a whitespace-only name count as empty, so "   " is rejected here.
                // ParamIndex:1 refers to the first argument.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                // The table must exist in the database before its configured column list is looked
                // up. A missing table is reported by name.
                if (IsSQLTable_Exist(TableName) == true)
                {
                    // The position found in m_Galralix_List_TableName_TI is used to read
                    // m_Galralix_List_TableInformation, so the two lists must stay in the same
                    // order and length. A name must match its configured entry exactly to be found
                    // here, even when the table exists.
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }

                    Galralix_ServerData CS_ND_Param = new Galralix_ServerData();
                    // PtrToStructure copies the unmanaged block into a managed
                    // Galralix_ServerData, so the pointer must reference memory laid out as that
                    // struct. Later changes to the block do not reach the copy.
                    CS_ND_Param = (Galralix_ServerData)Marshal.PtrToStructure(Galralix_ServerDataParam, typeof(Galralix_ServerData));
                    string SQLStr;
                    // Square brackets let names with spaces or reserved words be used as the table
                    // identifier.
                    SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                    // Column names come from the table's configuration and values from the struct.
                    // SQL Server pairs them by position, so the two generators must emit in the
                    // same order.
                    SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index]) + "VALUES " + GetDataStr_Insert(CS_ND_Param) + ";");
                    // The statement is stored so that, if execution throws, the catch below can
                    // prepend the exception message and the caller sees both. On success the
                    // statement text stays in m_Galralix_LastError.
                    m_Galralix_LastError = SQLStr;
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    // The affected-row count is ignored, so true means only that the statement ran
                    // without an exception. ExecuteNonQuery needs m_Galralix_SqlConnection to be
                    // open already.
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // The previous contents of m_Galralix_LastError become the tail. That is the
                // statement text if it was built, otherwise whatever an earlier call left there.
                m_Galralix_LastError = Ex.Message.ToString() + "\r\n" + m_Galralix_LastError;
                return false;
            }
        }

        public Boolean InsertData(char* TableNameCC, Galralix_ServerData* Galralix_ServerDataParam)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserts one row into the table at TableIndex in the configured list, reading ColCount
        /// value strings from the unmanaged array. No blank-name check is needed because the name
        /// comes from the configuration.
        /// </summary>
        public Boolean InsertData(int TableIndex, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                // Valid indices run from 0 to Count - 1; with three configured tables, 3 is
                // rejected and the index is reported. The check runs before any pointer is read.
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    // ColCount decides how many entries are read from ArrayDataStrCCA. It is not
                    // compared with the table's column count, so a mismatch surfaces as a server
                    // error that the catch below turns into false.
                    string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);
                    string SQLStr;
                    string TableName;
                    TableName = m_Galralix_List_TableName_TI[TableIndex];
                    if (IsSQLTable_Exist(TableName) == true)
                    {
                        Int32 Table_TI_Index = TableIndex;
                        SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                        // GetDataStr_Insert receives the table's configuration together with the
                        // strings, so values are formatted against the configured columns. The
                        // statement ends with a semicolon and runs as one batch.
                        SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[TableIndex]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[TableIndex], ArrayDataStrS) + ";");
                        SqlCommand command = new SqlCommand();
                        command.Connection = m_Galralix_SqlConnection;
                        command.CommandText = SQLStr;
                        command.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + String.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;

                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as the TableIndex overload, but the table is found by name. There is no blank-name
        /// check; a blank name is judged only by IsSQLTable_Exist.
        /// </summary>
        public Boolean InsertData(char* TableNameCC, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                // Both pointers are converted before any check, so a bad pointer fails here and
                // lands in the catch even when the table would not exist.
                string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);

                if (IsSQLTable_Exist(TableName) == true)
                {
                    // Existing in the database is not enough; the table also needs an entry in the
                    // configuration, otherwise the error names
                    // m_Galralix_TableName_TabelInformation.
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }

                    string SQLStr;
                    SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                    SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index], ArrayDataStrS) + ";");
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs SQLStrCC as given once the named table exists. The name only gates execution: the
        /// statement is not built from it or checked against it.
        /// </summary>
        public Boolean InsertData(char* TableNameCC, char* SQLStrCC)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string SQLStr = CC2S(SQLStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    // The text goes to the server unchanged; no table name or terminator is added.
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same flow as the TableIndex InsertData overload; only the conversion of the value array
        /// differs, going through gg.
        /// </summary>
        public Boolean InsertDataExt(int TableIndex, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string[] ArrayDataStrS = gg(ColCount, ArrayDataStrCCA);
                    string SQLStr;
                    string TableName;
                    TableName = m_Galralix_List_TableName_TI[TableIndex];
                    if (IsSQLTable_Exist(TableName) == true)
                    {
                        Int32 Table_TI_Index = TableIndex;
                        SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                        SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[TableIndex]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[TableIndex], ArrayDataStrS) + ";");
                        SqlCommand command = new SqlCommand();
                        command.Connection = m_Galralix_SqlConnection;
                        command.CommandText = SQLStr;
                        command.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + String.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;

                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same flow as the name-based InsertData overload with a column count, using gf and gg for
        /// the conversions. A blank name is again left to IsSQLTable_Exist.
        /// </summary>
        public Boolean InsertDataExt(char* TableNameCC, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                string TableName = gf(TableNameCC);
                string[] ArrayDataStrS = gg(ColCount, ArrayDataStrCCA);

                if (IsSQLTable_Exist(TableName) == true)
                {
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }

                    string SQLStr;
                    SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                    SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index], ArrayDataStrS) + ";");
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as InsertData taking a table name and a statement, with both strings converted by
        /// gf.
        /// </summary>
        public Boolean InsertDataExt(char* TableNameCC, char* SQLStrCC)
        {
            try
            {
                string TableName = gf(TableNameCC);
                string SQLStr = gf(SQLStrCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        //managed
        public Boolean InsertData(int TableIndex, String[] ArrayDataStr)
        {
            try
            {
                // Same checks as the pointer version, but ArrayDataStr is used directly, so its
                // length is whatever the caller passed and is not compared with the column count
                // here.
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string TableName;
                    TableName = m_Galralix_List_TableName_TI[TableIndex];
                    if (IsSQLTable_Exist(TableName) == true)
                    {
                        string SQLStr;
                        Int32 Table_TI_Index = TableIndex;
                        SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                        SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[TableIndex]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[TableIndex], ArrayDataStr) + ";");
                        SqlCommand command = new SqlCommand();
                        command.Connection = m_Galralix_SqlConnection;
                        command.CommandText = SQLStr;
                        command.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + String.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;

                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// There is no blank-name check; a blank or null name is left to IsSQLTable_Exist, and
        /// anything it throws is caught below.
        /// </summary>
        public Boolean InsertData(String TableName, String[] ArrayDataStr)
        {
            try
            {
                if (IsSQLTable_Exist(TableName) == true)
                {
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }

                    string SQLStr;
                    SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                    SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index]) + "VALUES " + GetDataStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index], ArrayDataStr) + ";");
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// A null TableName makes Trim throw NullReferenceException, which the catch turns into
        /// false with that message.
        /// </summary>
        public Boolean InsertData(String TableName, String SQLStr)
        {
            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }
        #endregion 

        #region DeleteData
        /// <summary>
        /// Deletes every row whose ID column equals DataID. DataID is an Int32, so it needs no
        /// quoting; 42 gives DELETE FROM [T] WHERE ID=42;.
        /// </summary>
        public Boolean DeleteData(char* TableNameCC, Int32 DataID)
        {
            try
            {
                string TableName = CC2S(TableNameCC);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string SQLStr;
                    SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr += (String.Format("WHERE ID={0};", DataID));
                    SqlCommand command = new SqlCommand();
                    command.Connection = m_Galralix_SqlConnection;
                    command.CommandText = SQLStr;
                    // Returns true even when no row matched, since the affected-row count is not
                    // checked.
                    command.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\n" + "TableName:" + TableName;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                m_Galralix_LastError = Ex.Message.ToString();
                return false;
            }
        }

        #endregion
    }
}
