using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {
        /// <summary>
        /// Updates one column in the rows matched by one condition column. The modify type comes as
        /// an int and the condition type as an IxroLio_DataType, and these types pick the
        /// GetSQLStr_Update overload. Returns true once the statement has run. Returns false, with
        /// m_Galralix_LastError set, on any refused input or caught exception. The U1 return
        /// marshaling hands native callers a one-byte bool instead of the default four-byte BOOL,
        /// so the native declaration must match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateData(
            char* TableNameCC,
            char* ColNameCC_Modify,
            int ColType_Modify,
            char* ColDataStrCC_Modify,
            char* ColNameCC_Condition,
            IxroLio_DataType ColType_Condition,
            char* ColDataStrCC_Condition)
        {
            try
            {
                // Every pointer is converted before any check, so all arguments are read even when
                // the call is later refused.
                string TableName = CC2S(TableNameCC);
                string ColNameModify = CC2S(ColNameCC_Modify);
                string ColDataStrModify = CC2S(ColDataStrCC_Modify);
                string ColNameCondition = CC2S(ColNameCC_Condition);
                string ColDataStrCondition = CC2S(ColDataStrCC_Condition);

                // Names made only of whitespace are refused too. If the conversion yields null,
                // Trim throws and the catch stores that exception's message instead of this one.
                if (TableName.Trim() == "")
                {
                    // ParamIndex is a fixed number per check and ends up in the text callers read
                    // from m_Galralix_LastError. Keep each number tied to its check.
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                // Existence is checked against the database on every call, before any SQL is
                // built. A missing table gives false without running anything.
                if (IsSQLTable_Exist(TableName) == true)
                {
                    string _SQLStr;
                    // The brackets let the name be a reserved word or contain spaces. The trailing
                    // space separates it from the text appended directly after.
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", TableName);
                    // GetSQLStr_Update builds the remaining text from the name, type and value of
                    // one modify column and one condition column.
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        ColNameModify, ColType_Modify, ColDataStrModify,
                        ColNameCondition, ColType_Condition, ColDataStrCondition);

                    // The command runs on the shared m_Galralix_SqlConnection, and no transaction
                    // is set here. That connection must already be open; otherwise ExecuteNonQuery
                    // throws and the catch turns it into false.
                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    // The affected row count is discarded. True means the statement ran, including
                    // when no row matched the condition.
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", TableName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from conversion, SQL building or execution ends here as false.
                // Only its message is kept; the stack trace and any inner exception are dropped.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as the first overload, with both types passed as ints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateData(
            char* TableNameCC,
            char* ColNameCC_Modify,
            int ColType_Modify,
            char* ColDataStrCC_Modify,
            char* ColNameCC_Condition,
            int ColType_Condition,
            char* ColDataStrCC_Condition)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string ColNameModify = CC2S(ColNameCC_Modify);
                string ColDataStrModify = CC2S(ColDataStrCC_Modify);
                string ColNameCondition = CC2S(ColNameCC_Condition);
                string ColDataStrCondition = CC2S(ColDataStrCC_Condition);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", TableName);
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        ColNameModify, ColType_Modify, ColDataStrModify,
                        ColNameCondition, ColType_Condition, ColDataStrCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", TableName);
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
        /// Follows the same steps as the first overload, with both types passed as IxroLio_DataType
        /// values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateData(
            char* TableNameCC,
            char* ColNameCC_Modify,
            IxroLio_DataType ColType_Modify,
            char* ColDataStrCC_Modify,
            char* ColNameCC_Condition,
            IxroLio_DataType ColType_Condition,
            char* ColDataStrCC_Condition)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string ColNameModify = CC2S(ColNameCC_Modify);
                string ColDataStrModify = CC2S(ColDataStrCC_Modify);
                string ColNameCondition = CC2S(ColNameCC_Condition);
                string ColDataStrCondition = CC2S(ColDataStrCC_Condition);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", TableName);
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        ColNameModify, ColType_Modify, ColDataStrModify,
                        ColNameCondition, ColType_Condition, ColDataStrCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", TableName);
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
        /// Runs SQLStrCC as given. TableNameCC is used only for the blank check and the existence
        /// check; nothing ties the statement to that table.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateData(
            char* TableNameCC,
            char* SQLStrCC)
        {
            try
            {
                string TableName = CC2S(TableNameCC);
                string _SQLStr = CC2S(SQLStrCC);

                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                if (IsSQLTable_Exist(TableName) == true)
                {
                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    // The text is executed unchanged; no UPDATE prefix is added in this overload.
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", TableName);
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
        /// Updates rows of the configured table at TableIndex, addressing columns by position
        /// within that table's information entry. IsAddCondition arrives as a one-byte bool and is
        /// passed through to GetSQLStr_Condition. Unlike the by-name methods, this one accepts
        /// empty modify or condition arrays.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByTableIndex(
            int TableIndex,
            int ColCount_Modify,
            int* ArrayColIndexIA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            int* ArrayColIndexIA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]
            bool IsAddCondition)
        {
            try
            {
                // The arrays are built before TableIndex is checked, so the pointers are read even
                // when the index is later refused.
                int[] _AryIndex_ColModify = IA2AI(ColCount_Modify, ArrayColIndexIA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                int[] _AryIndex_ColCondition = IA2AI(ColCount_Condition, ArrayColIndexIA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                // Both m_Galralix_List_TableName_TI and m_Galralix_List_TableInformation are
                // indexed by the same position. The two lists must keep the same order and length,
                // or the name and the column information would describe different tables. Negative
                // and too-large indices both fall through to the error below.
                if ((TableIndex >= 0) &&
                    (TableIndex < m_Galralix_List_TableName_TI.Count))
                {
                    string _TableName = m_Galralix_List_TableName_TI[TableIndex];
                    // A configured entry with a blank name is refused, and the message carries
                    // TableIndex.
                    if (_TableName.Trim() == "")
                    {
                        m_Galralix_LastError = string.Format(
                            "The TableName At {0} Can Not Be Null!" +
                            "\r\nParamIndex:{1}", TableIndex, 1);
                        return false;
                    }

                    int _Index = TableIndex;
                    // Bounds are checked before the length pairing, so an out-of-range index is
                    // reported even when the arrays also differ in length.
                    for (int _ForCount = 0; _ForCount < _AryIndex_ColModify.Length;
                        _ForCount++)
                    {
                        // Each column index must be below m_ColCount of this table's entry. The
                        // first index that is not reports its array position as ErrorValueIndex.
                        if (_AryIndex_ColModify[_ForCount] >= m_Galralix_List_TableInformation[_Index].m_ColCount)
                        {
                            m_Galralix_LastError = string.Format(
                                "The ArrayColIndex Is Out Of Range " +
                                "\r\nParamIndex:{0}" +
                                "!\r\nErrorValueIndex:{1}", 2, _ForCount);
                            return false;
                        }
                    }
                    // Index and value arrays must pair one to one, since GetSQLStr_SetValue
                    // receives both side by side.
                    if (_AryIndex_ColModify.Length != _AryValue_ColModify.Length)
                    {
                        m_Galralix_LastError = string.Format(
                            "The Array Length Is Error!" +
                            "\r\nParamIndex:{0}", 3);
                        return false;
                    }
                    // The count may not exceed m_ColCount. Repeated indices still pass as long as
                    // the total stays within that count.
                    if (_AryIndex_ColModify.Length > m_Galralix_List_TableInformation[_Index].m_ColCount)
                    {
                        m_Galralix_LastError = string.Format(
                            "The Array Length Is Error!" +
                            "\r\nParamIndex:{0}", 2);
                        return false;
                    }

                    // The condition arrays go through the same three checks as the modify arrays,
                    // reporting ParamIndex 4 and 5.
                    for (int _ForCount = 0; _ForCount < _AryIndex_ColCondition.Length;
                        _ForCount++)
                    {
                        if (_AryIndex_ColCondition[_ForCount] >= m_Galralix_List_TableInformation[_Index].m_ColCount)
                        {
                            m_Galralix_LastError = string.Format(
                                "The ArrayColIndex Is Out Of Range " +
                                "\r\nParamIndex:{0}" +
                                "!\r\nErrorValueIndex:{1}", 4, _ForCount);
                            return false;
                        }
                    }
                    if (_AryIndex_ColCondition.Length != _AryValue_ColCondition.Length)
                    {
                        m_Galralix_LastError = string.Format(
                            "The Array Length Is Error!" +
                            "\r\nParamIndex:{0}", 5);
                        return false;
                    }
                    // A condition count above m_ColCount reports ParamIndex 4, the same number as
                    // an out-of-range condition index.
                    if (_AryIndex_ColCondition.Length > m_Galralix_List_TableInformation[_Index].m_ColCount)
                    {
                        m_Galralix_LastError = string.Format(
                            "The Array Length Is Error!" +
                            "\r\nParamIndex:{0}", 4);
                        return false;
                    }

                    // All configuration checks run before this database check. A configured table
                    // that is missing from the database fails only here.
                    if (IsSQLTable_Exist(_TableName) == true)
                    {
                        string _SQLStr;
                        _SQLStr = string.Format(
                            "UPDATE [{0}] ", _TableName);
                        // The SET text comes from the column positions resolved through the table
                        // entry, and the condition text is appended right after it. The order of
                        // these two appends is the order in the statement.
                        _SQLStr = _SQLStr + GetSQLStr_SetValue(
                            m_Galralix_List_TableInformation[_Index],
                            _AryIndex_ColModify, _AryValue_ColModify);

                        _SQLStr = _SQLStr + GetSQLStr_Condition(
                            m_Galralix_List_TableInformation[_Index],
                            _AryIndex_ColCondition, _AryValue_ColCondition,
                            IsAddCondition);

                        SqlCommand _SqlCommand = new SqlCommand();
                        _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                        _SqlCommand.CommandText = _SQLStr;
                        _SqlCommand.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = string.Format(
                            "The Table Is Not Exist!" +
                            "\r\nTableName:{0}", _TableName);
                    return false;
                    }
                }
                else
                {
                    // Reached for any TableIndex outside the configured list. Only the argument
                    // conversions have run by this point.
                    m_Galralix_LastError = string.Format(
                        "The Configure Is Not Found In {0}" +
                        "!\r\nTableIndex:{1}",
                        m_Galralix_TableName_TabelInformation, TableIndex);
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
        /// Works like UpdateDataByTableIndex, but the table is chosen by name. The name must match
        /// a configured entry, and that entry's position gives the column information.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByColIndex(
            char* TableNameCC, 
            int ColCount_Modify,
            int* ArrayColIndexIA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            int* ArrayColIndexIA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]
            bool IsAddCondition)
        {
            try
            {
                // This method converts the name with CharPtrToString rather than CC2S.
                string _TableName = CharPtrToString(TableNameCC);
                int[] _AryIndex_ColModify = IA2AI(ColCount_Modify, ArrayColIndexIA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                int[] _AryIndex_ColCondition = IA2AI(ColCount_Condition, ArrayColIndexIA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                // The name is looked up untrimmed, so a name with surrounding spaces passes the
                // blank check but can still miss its entry. With repeated names, the first entry
                // wins.
                int _Index = m_Galralix_List_TableName_TI.IndexOf(_TableName);
                if (_Index < 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Configure Is Not Found In {0}" +
                        "!\r\nTableName:{1}",
                        m_Galralix_TableName_TabelInformation, _TableName);
                    return false;
                }

                // Applies the same bounds and pairing checks as UpdateDataByTableIndex, against
                // the entry found by name.
                for (int _ForCount = 0; _ForCount < _AryIndex_ColModify.Length;
                    _ForCount++)
                {
                    if (_AryIndex_ColModify[_ForCount] >= m_Galralix_List_TableInformation[_Index].m_ColCount)
                    {
                        m_Galralix_LastError = string.Format(
                            "The ArrayColIndex Is Out Of Range " +
                            "\r\nParamIndex:{0}" +
                            "!\r\nErrorValueIndex:{1}", 2, _ForCount);
                        return false;
                    }
                }
                if (_AryIndex_ColModify.Length != _AryValue_ColModify.Length)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 3);
                    return false;
                }
                if (_AryIndex_ColModify.Length > m_Galralix_List_TableInformation[_Index].m_ColCount)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 2);
                    return false;
                }

                for (int _ForCount = 0;
                    _ForCount < _AryIndex_ColCondition.Length;
                    _ForCount++)
                {
                    if (_AryIndex_ColCondition[_ForCount] >= m_Galralix_List_TableInformation[_Index].m_ColCount)
                    {
                        m_Galralix_LastError = string.Format(
                            "The ArrayColIndex Is Out Of Range " +
                            "\r\nParamIndex:{0}" +
                            "!\r\nErrorValueIndex:{1}", 4, _ForCount);
                        return false;
                    }
                }
                if (_AryIndex_ColCondition.Length != _AryValue_ColCondition.Length)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 5);
                    return false;
                }
                if (_AryIndex_ColCondition.Length > m_Galralix_List_TableInformation[_Index].m_ColCount)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 4);
                    return false;
                }

                // Even a table found in the configuration must also exist in the database before
                // anything runs.
                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    _SQLStr = _SQLStr + GetSQLStr_SetValue(
                        m_Galralix_List_TableInformation[_Index],
                        _AryIndex_ColModify, _AryValue_ColModify);

                    _SQLStr = _SQLStr + GetSQLStr_Condition(
                        m_Galralix_List_TableInformation[_Index],
                        _AryIndex_ColCondition, _AryValue_ColCondition,
                        IsAddCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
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
        /// Updates rows using column names with explicit types: modify types come as
        /// IxroLio_DataType values and condition types as ints. Column names are not checked
        /// against any configured entry; only the table's existence is checked before the statement
        /// runs. The modify set and the condition set must each hold at least one column.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByColName_DTIA(
            char* TableNameCC, 
            int ColCount_Modify,
            char** ArrayColNameCCA_Modify,
            IxroLio_DataType* ArrayColTypeDTA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            char** ArrayColNameCCA_Condition,
            int* ArrayColTypeIA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]bool IsAddCondition)
        {
            try
            {
                string _TableName = CharPtrToString(TableNameCC);
                // Names, types and values of one set are all built from that set's single count.
                string[] _AryName_ColModify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                IxroLio_DataType[] _AryDataType_ColModify = DTA2ADT(ColCount_Modify, ArrayColTypeDTA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                string[] _AryName_ColCondition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                int[] _AryDataType_ColCondition = IA2AI(ColCount_Condition, ArrayColTypeIA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                int _Length;
                int _Length2;
                _Length = _AryName_ColModify.Length;
                // A zero count is refused here, while the by-index methods accept empty arrays.
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 2);
                    return false;
                }
                // _Length2 only copies _Length, so both length checks compare against the name
                // array's length.
                _Length2 = _Length;
                if (_AryDataType_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 3);
                    return false;
                }
                if (_AryValue_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 4);
                    return false;
                }

                // The condition set gets the same checks, reporting ParamIndex 5 to 7.
                _Length = _AryName_ColCondition.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 5);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 6);
                    return false;
                }
                if (_AryValue_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 7);
                    return false;
                }

                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    // The GetSQLStr_Update overload is chosen by the element types of the two type
                    // arrays, so changing a parameter type changes which builder runs.
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        _AryName_ColModify,
                        _AryDataType_ColModify, _AryValue_ColModify,
                        _AryName_ColCondition,
                        _AryDataType_ColCondition, _AryValue_ColCondition,
                        IsAddCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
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
        /// Works like UpdateDataByColName_DTIA, with modify types as ints and condition types as
        /// IxroLio_DataType values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByColName_IADT(
            char* TableNameCC,
            int ColCount_Modify,
            char** ArrayColNameCCA_Modify,
            int* ArrayColTypeIA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            char** ArrayColNameCCA_Condition,
            IxroLio_DataType* ArrayColTypeDTA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]bool IsAddCondition)
        {
            try
            {
                string _TableName = CharPtrToString(TableNameCC);
                string[] _AryName_ColModify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                int[] _AryDataType_ColModify = IA2AI(ColCount_Modify, ArrayColTypeIA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                string[] _AryName_ColCondition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                IxroLio_DataType[] _AryDataType_ColCondition = DTA2ADT(ColCount_Condition, ArrayColTypeDTA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                int _Length;
                int _Length2;
                _Length = _AryName_ColModify.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 2);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 3);
                    return false;
                }
                if (_AryValue_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 4);
                    return false;
                }

                _Length = _AryName_ColCondition.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 5);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 6);
                    return false;
                }
                if (_AryValue_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 7);
                    return false;
                }

                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        _AryName_ColModify,
                        _AryDataType_ColModify, _AryValue_ColModify,
                        _AryName_ColCondition,
                        _AryDataType_ColCondition, _AryValue_ColCondition,
                        IsAddCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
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
        /// Works like UpdateDataByColName_DTIA, with both type arrays as ints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByColName_IAIA(
            char* TableNameCC,
            int ColCount_Modify,
            char** ArrayColNameCCA_Modify,
            int* ArrayColTypeIA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            char** ArrayColNameCCA_Condition,
            int* ArrayColTypeIA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]bool IsAddCondition)
        {
            try
            {
                string _TableName = CharPtrToString(TableNameCC);
                string[] _AryName_ColModify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                int[] _AryDataType_ColModify = IA2AI(ColCount_Modify, ArrayColTypeIA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                string[] _AryName_ColCondition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                int[] _AryDataType_ColCondition = IA2AI(ColCount_Condition, ArrayColTypeIA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                int _Length;
                int _Length2;
                _Length = _AryName_ColModify.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 2);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 3);
                    return false;
                }
                if (_AryValue_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 4);
                    return false;
                }

                _Length = _AryName_ColCondition.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 5);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 6);
                    return false;
                }
                if (_AryValue_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 7);
                    return false;
                }

                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        _AryName_ColModify,
                        _AryDataType_ColModify, _AryValue_ColModify,
                        _AryName_ColCondition,
                        _AryDataType_ColCondition, _AryValue_ColCondition,
                        IsAddCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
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
        /// Works like UpdateDataByColName_DTIA, with both type arrays as IxroLio_DataType values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByColName_DTDT(
            char* TableNameCC,
            int ColCount_Modify,
            char** ArrayColNameCCA_Modify,
            IxroLio_DataType* ArrayColTypeDTA_Modify,
            char** ArrayColDataStrCCA_Modify,
            int ColCount_Condition,
            char** ArrayColNameCCA_Condition,
            IxroLio_DataType* ArrayColTypeDTA_Condition,
            char** ArrayColDataStrCCA_Condition,
            [MarshalAs(UnmanagedType.U1)]bool IsAddCondition)
        {
            try
            {
                string _TableName = CharPtrToString(TableNameCC);
                string[] _AryName_ColModify = CCA2AS(ColCount_Modify, ArrayColNameCCA_Modify);
                IxroLio_DataType[] _AryDataType_ColModify = DTA2ADT(ColCount_Modify, ArrayColTypeDTA_Modify);
                string[] _AryValue_ColModify = CCA2AS(ColCount_Modify, ArrayColDataStrCCA_Modify);

                string[] _AryName_ColCondition = CCA2AS(ColCount_Condition, ArrayColNameCCA_Condition);
                IxroLio_DataType[] _AryDataType_ColCondition = DTA2ADT(ColCount_Condition, ArrayColTypeDTA_Condition);
                string[] _AryValue_ColCondition = CCA2AS(ColCount_Condition, ArrayColDataStrCCA_Condition);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                int _Length;
                int _Length2;
                _Length = _AryName_ColModify.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 2);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 3);
                    return false;
                }
                if (_AryValue_ColModify.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 4);
                    return false;
                }

                _Length = _AryName_ColCondition.Length;
                if (_Length == 0)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Can Not Be 0!" +
                        "\r\nParamIndex:{0}", 5);
                    return false;
                }
                _Length2 = _Length;
                if (_AryDataType_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 6);
                    return false;
                }
                if (_AryValue_ColCondition.Length != _Length2)
                {
                    m_Galralix_LastError = string.Format(
                        "The Array Length Is Error!" +
                        "\r\nParamIndex:{0}", 7);
                    return false;
                }

                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    _SQLStr = _SQLStr + GetSQLStr_Update(
                        _AryName_ColModify,
                        _AryDataType_ColModify, _AryValue_ColModify,
                        _AryName_ColCondition,
                        _AryDataType_ColCondition, _AryValue_ColCondition,
                        IsAddCondition);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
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
        /// Sets one column in the rows whose ID column equals DataID. The table must have a column
        /// named ID; otherwise the server rejects the statement and the catch returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateDataByID(
            char* TableNameCC,
            char* ColNameCC,
            int ColType,
            char* ColDataStrCC,
            int DataID)
        {
            try
            {
                // This method converts its arguments with CharPtrToString rather than CC2S.
                string _TableName = 
                    CharPtrToString(TableNameCC);
                string _ColName = 
                    CharPtrToString(ColNameCC);
                string _ColDataStr =
                    CharPtrToString(ColDataStrCC);

                if (_TableName.Trim() == "")
                {
                    m_Galralix_LastError = string.Format(
                        "The TableName Can Not Be Null!" +
                        "\r\nParamIndex:{0}", 1);
                    return false;
                }

                if (IsSQLTable_Exist(_TableName) == true)
                {
                    string _SQLStr;
                    _SQLStr = string.Format(
                        "UPDATE [{0}] ", _TableName);
                    _SQLStr = _SQLStr + GetSQLStr_SetValue(
                        _ColName, ColType, _ColDataStr);
                    // The WHERE text is appended directly after the SET text, with no separator
                    // added here. DataID is formatted as a plain integer, so 42 gives "WHERE
                    // ID=42;".
                    _SQLStr = _SQLStr + string.Format(
                        "WHERE ID={0};", DataID);

                    SqlCommand _SqlCommand = new SqlCommand();
                    _SqlCommand.Connection = this.m_Galralix_SqlConnection;
                    _SqlCommand.CommandText = _SQLStr;
                    _SqlCommand.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    m_Galralix_LastError = string.Format(
                        "The Table Is Not Exist!" +
                        "\r\nTableName:{0}", _TableName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }
    }
}
