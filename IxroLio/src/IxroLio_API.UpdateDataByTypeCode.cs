using System;
using System.Linq;
using System.Data.SqlClient;   //SQL
using System.Runtime.InteropServices;   //C#>C++


namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {
        /// <summary>
        /// Updates one column of the row whose ID equals DataID. The three char* arguments are
        /// decoded with UTF8HexToString before any check. The one-byte return marshalling hands
        /// native callers a single-byte bool. Any failure returns false and leaves the reason in
        /// m_Galralix_LastError.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateRecord_TableAtRecord(char* TableNameCC, char* ColNameCC, IxroLio_DataType ColType, char* ColDataStrCC, int DataID)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                // All three strings are decoded before TableName is validated. A decoding
                // exception for any of them therefore reaches the catch instead of producing a
                // parameter error.
                string ColName = UTF8HexToString(ColNameCC);
                string ColDataStr = UTF8HexToString(ColDataStrCC);


                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    // A null TableName never reaches this line, because Trim on null throws
                    // NullReferenceException and the catch turns that into false with the
                    // exception's message.
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    // This check runs after the blank check, so IsSQLTable_Exist is only asked
                    // about names that are not blank.
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // WHERE is appended with no leading space. The text returned by GetSQLStr_SetValue
                // must therefore end in whitespace for the statement to parse.
                SQLStr = SQLStr + GetSQLStr_SetValue(ColName, ColType, ColDataStr);
                // For example, TableName "T" and DataID 5 give "UPDATE [T] " + set clause + "WHERE
                // ID=5;". The row is matched on a column named ID, so the table needs one.
                SQLStr = SQLStr + string.Format("WHERE ID={0};", DataID);

                //执行SQL
                _SqlCommand = new SqlCommand();
                // The command uses the shared m_Galralix_SqlConnection and does not open it here.
                // If that connection is not open, ExecuteNonQuery throws and the method returns
                // false.
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                // The affected-row count is discarded, so an update that matches no row still
                // returns true.
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                // Every exception, from decoding or from execution, collapses into this one
                // message. The return value alone cannot tell the kinds of failure apart.
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Same flow as IxroLio_API_UpdateRecord_TableAtRecord, except that the rows to change are
        /// chosen by one condition column instead of by ID. The modify type is IxroLio_DataType and
        /// the condition type is a plain int, and that pairing selects the matching
        /// GetSQLStr_Update overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateData_SS_SS(char* TableNameCC, char* ColNameCC_Modify, IxroLio_DataType ColType_Modify, char* ColDataStrCC_Modify, char* ColNameCC_Condition, int ColType_Condition, char* ColDataStrCC_Condition)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                // Every string is decoded before the table name is checked, so a decoding failure
                // in any argument ends in the catch.
                string ColName_Modify = UTF8HexToString(ColNameCC_Modify);
                string ColDataStr_Modify = UTF8HexToString(ColDataStrCC_Modify);
                string ColName_Condition = UTF8HexToString(ColNameCC_Condition);
                string ColDataStr_Condition = UTF8HexToString(ColDataStrCC_Condition);

                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // No text is appended after this call. GetSQLStr_Update supplies both the SET part
                // and the WHERE part of the statement.
                SQLStr = SQLStr + GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                // As in the record update, the affected-row count is ignored, so true does not
                // mean a row was changed.
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same flow as IxroLio_API_UpdateData_SS_SS, with the types the other way round: a plain
        /// int for the modify type and IxroLio_DataType for the condition type. This selects a
        /// different GetSQLStr_Update overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateData_SI_SS(char* TableNameCC, char* ColNameCC_Modify, int ColType_Modify, char* ColDataStrCC_Modify, char* ColNameCC_Condition, IxroLio_DataType ColType_Condition, char* ColDataStrCC_Condition)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                string ColName_Modify = UTF8HexToString(ColNameCC_Modify);
                string ColDataStr_Modify = UTF8HexToString(ColDataStrCC_Modify);
                string ColName_Condition = UTF8HexToString(ColNameCC_Condition);
                string ColDataStr_Condition = UTF8HexToString(ColDataStrCC_Condition);

                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // The argument types decide which GetSQLStr_Update overload is called. Changing a
                // parameter between int and IxroLio_DataType changes the builder that runs.
                SQLStr = SQLStr + GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow again, with plain int for both the modify type and the condition type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateData_SI_SI(char* TableNameCC, char* ColNameCC_Modify, int ColType_Modify, char* ColDataStrCC_Modify, char* ColNameCC_Condition, int ColType_Condition, char* ColDataStrCC_Condition)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                string ColName_Modify = UTF8HexToString(ColNameCC_Modify);
                string ColDataStr_Modify = UTF8HexToString(ColDataStrCC_Modify);
                string ColName_Condition = UTF8HexToString(ColNameCC_Condition);
                string ColDataStr_Condition = UTF8HexToString(ColDataStrCC_Condition);

                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                SQLStr = SQLStr + GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow again, with IxroLio_DataType for both the modify type and the condition type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateData_SS_SI(char* TableNameCC, char* ColNameCC_Modify, IxroLio_DataType ColType_Modify, char* ColDataStrCC_Modify, char* ColNameCC_Condition, IxroLio_DataType ColType_Condition, char* ColDataStrCC_Condition)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                string ColName_Modify = UTF8HexToString(ColNameCC_Modify);
                string ColDataStr_Modify = UTF8HexToString(ColDataStrCC_Modify);
                string ColName_Condition = UTF8HexToString(ColNameCC_Condition);
                string ColDataStr_Condition = UTF8HexToString(ColDataStrCC_Condition);

                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                SQLStr = SQLStr + GetSQLStr_Update(ColName_Modify, ColType_Modify, ColDataStr_Modify, ColName_Condition, ColType_Condition, ColDataStr_Condition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs the decoded SQLStrCC text as the whole command. TableName only gates the call
        /// through the blank check and the existence check, and nothing ties the statement to that
        /// table.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public unsafe bool IxroLio_API_UpdateData_ByWord_SSSC(char* TableNameCC, char* SQLStrCC)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;
            //字符串数据的格式化
            SqlCommand _SqlCommand = null;
            //SQL 指令

            try
            {
                //字符串空间解构
                TableName = UTF8HexToString(TableNameCC);
                // The command text is taken as decoded and is not trimmed or checked before it
                // runs.
                SQLStr = UTF8HexToString(SQLStrCC);

                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Index overload: the table and its column layout are looked up by position in the
        /// configuration lists, and columns are given as indices into that table's info entry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(int TableIndex, int[] ArrayColIndex_Modify,string[] ArrayColDataStr_Modify, int[] ArrayColIndex_Condition,string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            string TableName = null;
            //字符串空间的数据格式化
            string SQLStr = null;       //字符串数据的格式化
            SqlCommand _SqlCommand = null;        //SQL 指令

            try
            {
                //索引范围检测
                if (TableIndex < 0 || TableIndex >= m_Galralix_List_TableName_TI.Count)
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!\r\nTableIndex:" + TableIndex;
                    return false;
                }

                //字符串空间解构
                TableName = m_Galralix_List_TableName_TI[TableIndex];


                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName At " + TableIndex + " Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //所引用的表信息栈索引
                int TableInfoIndex = TableIndex;  //默认情况一维索引与二维索引相同

                //数据长度合理性检测
                //所修改数据的索引数组的值是否合理
                for (int i = 0; i < ArrayColIndex_Modify.Length; i++)
                {
                    // The name list and m_Galralix_List_TableInformation are read at the same
                    // position, so both must stay in the same order. The info list also needs an
                    // entry for every index the name list accepts. Each column index must be below
                    // m_ColCount, and the first failing position i is reported.
                    if (ArrayColIndex_Modify[i] >= m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + "!\r\nErrorValueIndex:" + i;
                        return false;
                    }
                }
                //两个数组的长度是否匹配
                if (ArrayColIndex_Modify.Length != ArrayColDataStr_Modify.Length)
                {
                    // The pair check runs after the index loop. A mismatched pair that also holds
                    // an out-of-range index is therefore reported as ParamIndex 2, not 3.
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                //数组的长度检测
                if (ArrayColIndex_Modify.Length > m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                {
                    // This caps the entry count at the column count. With m_ColCount 3, the
                    // indices 0,1,2,0 fail here, while 0,0 passes, so repeats are allowed up to
                    // that count.
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }
                //条件数据长度合理性检测
                //所修改数据的索引数组的值是否合理
                for (int i = 0; i < ArrayColIndex_Condition.Length; i++)
                {
                    // Condition indices follow the same rules as the modify indices and report
                    // ParamIndex 4 and 5.
                    if (ArrayColIndex_Condition[i] >= m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:4" + "!\r\nErrorValueIndex:" + i;
                        return false;
                    }
                }
                //两个数组的长度是否匹配
                if (ArrayColIndex_Condition.Length != ArrayColDataStr_Condition.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                    return false;
                }
                //数组的长度检测
                if (ArrayColIndex_Condition.Length > m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }


                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    // The database existence check comes after every in-memory check, so the
                    // database is only asked about input that already passed them.
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // Both builders receive the same table info entry the indices were checked
                // against. Empty arrays are not rejected in this overload, so what they produce is
                // left to GetSQLStr_SetValue and GetSQLStr_Condition.
                SQLStr = SQLStr + GetSQLStr_SetValue(m_Galralix_List_TableInformation[TableInfoIndex], ArrayColIndex_Modify, ArrayColDataStr_Modify);
                // IsAddCondition is passed through unchanged; this method does not read it.
                SQLStr = SQLStr + GetSQLStr_Condition(m_Galralix_List_TableInformation[TableInfoIndex], ArrayColIndex_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                // The affected-row count is ignored here as well.
                _SqlCommand.ExecuteNonQuery();


            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Name overload: looks up the table info by name instead of by index, then applies the
        /// same column checks as the index overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(string TableName, int[] ArrayColIndex_Modify, string[] ArrayColDataStr_Modify, int[] ArrayColIndex_Condition, string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            //字符串空间的数据格式化
            string SQLStr = null;//字符串数据的格式化
            SqlCommand _SqlCommand = null;//SQL 指令


            try
            {
                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //定位所引用的表信息栈
                int TableInfoIndex = 0;
                // IndexOf returns the first match. If a name appears twice in
                // m_Galralix_List_TableName_TI, the table info at the lower position is used.
                TableInfoIndex= m_Galralix_List_TableName_TI.IndexOf(TableName);


                // A name missing from the configuration list fails here even when the table exists
                // in the database, because the existence check comes later.
                if (TableInfoIndex < 0)//没找到索引
                {
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + "!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //数据长度合理性检测
                //所修改数据的索引数组的值是否合理
                for (int i = 0; i < ArrayColIndex_Modify.Length; i++)
                {
                    // Column indices are checked against the m_ColCount of the entry found by
                    // name. The same rules and ParamIndex numbers apply as in the index overload.
                    if (ArrayColIndex_Modify[i] >= m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:2" + "!\r\nErrorValueIndex:" + i;
                        return false;
                    }
                }
                //两个数组的长度是否匹配
                if (ArrayColIndex_Modify.Length != ArrayColDataStr_Modify.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                //数组的长度检测
                if (ArrayColIndex_Modify.Length > m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:2";
                    return false;
                }
                //条件数据长度合理性检测
                //所修改数据的索引数组的值是否合理
                for (int i = 0; i < ArrayColIndex_Condition.Length; i++)
                {
                    if (ArrayColIndex_Condition[i] >= m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                    {
                        m_Galralix_LastError = "The ArrayColIndex Is Out Of Range " + "\r\nParamIndex:4" + "!\r\nErrorValueIndex:" + i;
                        return false;
                    }
                }
                //两个数组的长度是否匹配
                if (ArrayColIndex_Condition.Length != ArrayColDataStr_Condition.Length)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                    return false;
                }
                //数组的长度检测
                if (ArrayColIndex_Condition.Length > m_Galralix_List_TableInformation[TableInfoIndex].m_ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }


                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // As in the index overload, empty modify or condition arrays pass the checks and
                // go to the builders unchanged.
                SQLStr = SQLStr + GetSQLStr_SetValue(m_Galralix_List_TableInformation[TableInfoIndex], ArrayColIndex_Modify, ArrayColDataStr_Modify);
                SQLStr = SQLStr + GetSQLStr_Condition(m_Galralix_List_TableInformation[TableInfoIndex], ArrayColIndex_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();



            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Columns are given by name, with parallel type and value arrays. The set part uses
        /// IxroLio_DataType types and the condition part uses int types. Unlike the index
        /// overloads, neither side may be empty, and no column is checked against a configuration
        /// entry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(string TableName, string[] ArrayColName_Modify, IxroLio_DataType[] ArrayColType_Modify, string[] ArrayColDataStr_Modify, string[] ArrayColName_Condition, int[] ArrayColType_Condition, string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            //字符串空间的数据格式化
            string SQLStr = null;//字符串数据的格式化
            SqlCommand _SqlCommand = null;//SQL 指令


            try
            {
                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //修改数据检查
                int ColCount = ArrayColName_Modify.Length;
                // For example, two names need exactly two types and two values. Three values with
                // two names fail with ParamIndex 4.
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //条件数据检查
                ColCount = ArrayColName_Condition.Length;
                // An empty condition array is rejected here, so GetSQLStr_Update always receives
                // at least one condition entry.
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:7";
                    return false;
                }
                
                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                // The array element types decide which GetSQLStr_Update overload runs. Changing an
                // array between int and IxroLio_DataType changes the builder that is called.
                SQLStr = SQLStr + GetSQLStr_Update(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify, ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();



            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same checks as the overload above, with the types the other way round: int types for the
        /// set part and IxroLio_DataType types for the condition part.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(string TableName, string[] ArrayColName_Modify, int[] ArrayColType_Modify, string[] ArrayColDataStr_Modify, string[] ArrayColName_Condition, IxroLio_DataType[] ArrayColType_Condition, string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            //字符串空间的数据格式化
            string SQLStr = null;//字符串数据的格式化
            SqlCommand _SqlCommand = null;//SQL 指令


            try
            {
                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //修改数据检查
                int ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //条件数据检查
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:7";
                    return false;
                }
                                
                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                SQLStr = SQLStr + GetSQLStr_Update(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify, ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();



            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same checks, with plain int types on both the set side and the condition side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(string TableName, string[] ArrayColName_Modify, int[] ArrayColType_Modify, string[] ArrayColDataStr_Modify, string[] ArrayColName_Condition, int[] ArrayColType_Condition, string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            //字符串空间的数据格式化
            string SQLStr = null;//字符串数据的格式化
            SqlCommand _SqlCommand = null;//SQL 指令


            try
            {
                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //修改数据检查
                int ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //条件数据检查
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:7";
                    return false;
                }


                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                SQLStr = SQLStr + GetSQLStr_Update(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify, ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                _SqlCommand.ExecuteNonQuery();



            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same checks, with IxroLio_DataType types on both the set side and the condition side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]//本地函数调用
        public bool UpdateData(string TableName, string[] ArrayColName_Modify, IxroLio_DataType[] ArrayColType_Modify, string[] ArrayColDataStr_Modify, string[] ArrayColName_Condition, IxroLio_DataType[] ArrayColType_Condition, string[] ArrayColDataStr_Condition, [MarshalAs(UnmanagedType.U1)] bool IsAddCondition)
        {
            //字符串空间的数据格式化
            string SQLStr = null;//字符串数据的格式化
            SqlCommand _SqlCommand = null;//SQL 指令


            try
            {
                //传入参数检测
                if (TableName.Trim() == "")//发现字符串空间是无意义空间
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }

                //修改数据检查
                int ColCount = ArrayColName_Modify.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:2";
                    return false;
                }
                if (ArrayColType_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                    return false;
                }
                if (ArrayColDataStr_Modify.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                    return false;
                }
                //条件数据检查
                ColCount = ArrayColName_Condition.Length;
                if (ColCount == 0)
                {
                    m_Galralix_LastError = "The Array Length Can Not Be 0!" + "\r\nParamIndex:5";
                    return false;
                }
                if (ArrayColType_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:6";
                    return false;
                }
                if (ArrayColDataStr_Condition.Length != ColCount)
                {
                    m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:7";
                    return false;
                }
                
                //表检测
                if (IsSQLTable_Exist(TableName) == false)
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }


                //构建所需更改的数据结构
                SQLStr = string.Format("UPDATE [{0}] ", TableName);
                SQLStr = SQLStr + GetSQLStr_Update(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify, ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);

                //执行SQL
                _SqlCommand = new SqlCommand();
                _SqlCommand.Connection = m_Galralix_SqlConnection;
                _SqlCommand.CommandText = SQLStr;
                // The affected-row count is discarded, so true only means the statement ran
                // without throwing.
                _SqlCommand.ExecuteNonQuery();



            }
            catch (Exception e)
            {
                m_Galralix_LastError = e.Message.ToString();
                return false;
            }

            return true;
        }

    }
}
