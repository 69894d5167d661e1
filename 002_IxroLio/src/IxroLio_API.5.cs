using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using IxroLio;
namespace IxroLio
{
    public unsafe partial class IxroLio_API:IDisposable
    {
        #region InsertData
        public Boolean InsertData(char* TableNameCC, IntPtr Galralix_ServerDataParam)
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
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }

                    Galralix_ServerData CS_ND_Param = new Galralix_ServerData();
                    CS_ND_Param = (Galralix_ServerData)Marshal.PtrToStructure(Galralix_ServerDataParam, typeof(Galralix_ServerData));
                    string SQLStr;
                    SQLStr = String.Format("INSERT INTO [{0}] ", TableName);
                    SQLStr += (GetColNameStr_Insert(m_Galralix_List_TableInformation[Table_TI_Index]) + "VALUES " + GetDataStr_Insert(CS_ND_Param) + ";");
                    m_Galralix_LastError = SQLStr;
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

        public Boolean InsertData(int TableIndex, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);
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

        public Boolean InsertData(char* TableNameCC, int ColCount, char** ArrayDataStrCCA)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);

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
        public Boolean DeleteData(int TableIndex, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition)
        {
            try
            {
                if ((TableIndex >= 0) && (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    String TableName = m_Galralix_List_TableName_TI[TableIndex];
                    int[] ArrayColIndexI = IA2AI(ColCount, ArrayColIndexIA);
                    string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);
                    if (IsSQLTable_Exist(TableName) == true)
                    {
                        Int32 Table_TI_Index = TableIndex;
                        for (int i = 0; i < ArrayColIndexI.Length; i++)
                        {
                            if (ArrayColIndexI[i] >= m_Galralix_List_TableInformation[Table_TI_Index].m_ColCount)
                            {
                                m_Galralix_LastError = "The ArrayColIndex Is Out Of" + " Range " + "\r\n" + "ParamIndex:2" + String.Format("!\r\nErrorValueIndex:{0}", i);
                                return false;
                            }
                        }
                        if (ArrayColIndexI.Length != ArrayDataStrS.Length)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                            return false;
                        }
                        if (ArrayColIndexI.Length > m_Galralix_List_TableInformation[Table_TI_Index].m_ColCount)
                        {
                            m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:2";
                            return false;
                        }
                        string SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                        SQLStr += GetSQLStr_Delete(m_Galralix_List_TableInformation[Table_TI_Index], ArrayColIndexI, ArrayDataStrS, IsAddCondition);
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
        public Boolean DeleteData(char* TableNameCC, int ColCount, int* ArrayColIndexIA, char** ArrayDataStrCCA, Boolean IsAddCondition)
        {
            string TableName = null;
            try
            {
                TableName = CC2S(TableNameCC);
                int[] ArrayColIndexI = IA2AI(ColCount, ArrayColIndexIA);
                string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);
                if (IsSQLTable_Exist(TableName) == true)
                {
                    Int32 Table_TI_Index = m_Galralix_List_TableName_TI.IndexOf(TableName);
                    if (Table_TI_Index < 0)
                    {
                        m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\n" + "TableName:" + TableName;
                        return false;
                    }
                    for (int i = 0; i < ArrayColIndexI.Length; i++)
                    {
                        if (ArrayColIndexI[i] >= m_Galralix_List_TableInformation[Table_TI_Index].m_ColCount)
                        {
                            m_Galralix_LastError = "The ArrayColIndex Is Out Of" + " Range " + "\r\n" + "ParamIndex:2" + String.Format("!\r\nErrorValueIndex:{0}", i);
                            return false;
                        }
                    }
                    if (ArrayColIndexI.Length != ArrayDataStrS.Length)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                        return false;
                    }
                    if (ArrayColIndexI.Length > m_Galralix_List_TableInformation[Table_TI_Index].m_ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:2";
                        return false;
                    }
                    string SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr += GetSQLStr_Delete(m_Galralix_List_TableInformation[Table_TI_Index], ArrayColIndexI, ArrayDataStrS, IsAddCondition);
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
        public Boolean DeleteData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, char** ArrayDataStrCCA, Boolean IsAddCondition)
        {
            try
            {
                String TableName = CC2S(TableNameCC);
                string[] ArrayColNameS = CCA2AS(ColCount, ArrayColNameCCA);
                int[] ArrayColTypeI = IA2AI(ColCount, ArrayColTypeIA);
                string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int Count = ArrayColNameS.Length;
                if (Count == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }
                else
                {
                    if (ArrayColTypeI.Length != Count)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                        return false;
                    }
                    if (ArrayDataStrS.Length != Count)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                        return false;
                    }
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string SQLStr;
                    SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr += GetSQLStr_Delete(ArrayColNameS, ArrayColTypeI, ArrayDataStrS, IsAddCondition);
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
        public Boolean DeleteData(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, char** ArrayDataStrCCA, Boolean IsAddCondition)
        {
            try
            {
                String TableName = CC2S(TableNameCC);
                string[] ArrayColNameS = CCA2AS(ColCount, ArrayColNameCCA);
                IxroLio_DataType[] ArrayColTypeDT = DTA2ADT(ColCount, ArrayColTypeDTA);
                string[] ArrayDataStrS = CCA2AS(ColCount, ArrayDataStrCCA);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                int Count = ArrayColNameS.Length;
                if (Count == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\n" + "ParamIndex:2";
                    return false;
                }
                else
                {
                    if (ArrayColTypeDT.Length != Count)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:3";
                        return false;
                    }
                    if (ArrayDataStrS.Length != Count)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\n" + "ParamIndex:4";
                        return false;
                    }
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string SQLStr;
                    SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr += GetSQLStr_Delete(ArrayColNameS, ArrayColTypeDT, ArrayDataStrS, IsAddCondition);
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

        public Boolean DeleteData(char* TableNameCC, char* ColNameCC, int ColType, char* ColDataStrCC)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string ColName = CC2S(ColNameCC);
                string ColDataStr = CC2S(ColDataStrCC);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\n" + "ParamIndex:1";
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string SQLStr;
                    SQLStr = String.Format("DELETE FROM [{0}] ", TableName);
                    SQLStr += (GetSQLStr_Delete(ColName, ColType, ColDataStr));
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
    }
}
