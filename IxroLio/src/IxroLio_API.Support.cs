using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {
        //判断数据库中是否存在指定的表(公有)
        public bool IsSQLTable_Exist(string TableName)
        {
            try
            {
                SqlCommand MyCommand = new SqlCommand();
                // ExecuteScalar needs this connection already open. If it is not, the call throws
                // and the method returns false through the catch.
                MyCommand.Connection = m_Galralix_SqlConnection;
                // ExecuteScalar returns the first column of the first row of OperationResult. That
                // is Result_False when no user table (type 'U') has this name, and Result_True
                // when one does. The answer therefore depends on the values stored in that row.
                MyCommand.CommandText = "if not exists ( select * from  sysobjects where name = @TableName " +
                            "and type = 'U') begin SELECT Result_False FROM [OperationResult] end else begin" +
                            " SELECT Result_True FROM [OperationResult] end ";
                // The ?? "" keeps the parameter carrying a value when TableName is null. An empty
                // name matches no row in sysobjects.
                MyCommand.Parameters.AddWithValue("@TableName", TableName ?? "");

                //计算查询条目个数
                if (0 == Convert.ToInt32(MyCommand.ExecuteScalar().ToString()))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure ends as false, so callers can tell "absent" from "query failed" only
                // through GetLastError.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //查询受影响的行数
        public unsafe bool QueryItemCount(char* TableNameCC, ref int ItemCount)
        {
            // Set before any check, so every false return leaves ItemCount at -1.
            ItemCount = -1;

            try
            {
                string TableName = CC2S(TableNameCC);
                // A name made only of spaces counts as empty. Existence is checked before
                // counting, so a missing table gets its own message instead of a server error.
                if ("" == TableName.Trim())
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!"
                    + "\r\nParamIndex:1";
                    return false;
                }

                //检查表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = m_Galralix_SqlConnection;
                    // The square brackets let the name contain spaces or reserved words.
                    MyCommand.CommandText = string.Format("SELECT COUNT(*) FROM [{0}]", TableName);

                    //计算查询条目个数
                    object obj = MyCommand.ExecuteScalar();
                    ItemCount = Convert.ToInt32(obj.ToString());

                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!"
                    + "\r\nTableName:" + TableName;

                return false;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //查询受影响的行数
        public unsafe bool QueryItemCountAlt(char* TableNameCC, ref int ItemCount)
        {
            ItemCount = -1;

            try
            {
                // Same steps as QueryItemCount(char*, ref int), except the pointer is read with
                // CC2SAlt.
                string TableName = CC2SAlt(TableNameCC);
                if ("" == TableName.Trim())
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!"
                    + "\r\nParamIndex:1";
                    return false;
                }

                //检查表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = m_Galralix_SqlConnection;
                    MyCommand.CommandText = string.Format("SELECT COUNT(*) FROM [{0}]", TableName);

                    //计算查询条目个数
                    object obj = MyCommand.ExecuteScalar();
                    ItemCount = Convert.ToInt32(obj.ToString());

                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!"
                    + "\r\nTableName:" + TableName;

                return false;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //查询受影响的行数
        public bool QueryItemCount(string TableName, string SQLStr, ref int ItemCount)
        {
            // TableName serves only the existence check. SQLStr is what runs, and the first column
            // of its first row must convert to an int. A null TableName throws at Trim and comes
            // back as false through the catch.
            ItemCount = -1;

            try
            {
                if ("" == TableName.Trim())
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!"
                    + "\r\nParamIndex:1";
                    return false;
                }

                //检查表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = m_Galralix_SqlConnection;
                    MyCommand.CommandText = SQLStr;

                    //计算查询条目个数
                    object obj = MyCommand.ExecuteScalar();
                    ItemCount = Convert.ToInt32(obj.ToString());

                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!"
                    + "\r\nTableName:" + TableName;

                return false;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //查询受影响的行数
        public bool QueryItemCount(string TableName, ref int ItemCount)
        {
            // A null TableName throws at Trim and comes back as false through the catch.
            ItemCount = -1;

            try
            {
                if ("" == TableName.Trim())
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!"
                    + "\r\nParamIndex:1";
                    return false;
                }

                //检查表是否存在
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = m_Galralix_SqlConnection;
                    MyCommand.CommandText = string.Format("SELECT COUNT(*) FROM [{0}]", TableName);

                    //计算查询条目个数
                    object obj = MyCommand.ExecuteScalar();
                    ItemCount = Convert.ToInt32(obj.ToString());

                    return true;
                }
                m_Galralix_LastError = "The Table Is Not Exist!"
                    + "\r\nTableName:" + TableName;

                return false;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //获取最近错误
        public string GetLastError()
        {
            // No method here clears this on success, so it can still hold the message of an
            // earlier failure.
            return m_Galralix_LastError;
        }

        //获得操作结果表名
        public string GetTableName_OperationResult()
        {
            return m_Galralix_TableName_OperationResult;
        }

        //获得表信息表名
        public string GetTableName_TabelInformation()
        {
            return m_Galralix_TableName_TabelInformation;
        }

        /// <summary>
        /// Maps numeric column type codes to IxroLio_DataType values: 1 date, 2 datetime, 3 text, 4
        /// int, and 180 to 185 map to Numeric18_0 to Numeric18_5. For example, 182 gives
        /// DT_Numeric18_2, and any unlisted code such as 7 falls back to DT_Text.
        /// </summary>
        public int GetDataTypeValue(int ArrayColType)
        {
            if (1 == ArrayColType)
            {
                return (int)IxroLio_DataType.DT_Date;
            }
            else
                if (2 == ArrayColType)
                {
                    return (int)IxroLio_DataType.DT_DateTime;
                }
                else
                    if (3 == ArrayColType)
                    {
                        return (int)IxroLio_DataType.DT_Text;
                    }
                    else
                        if (4 == ArrayColType)
                        {
                            return (int)IxroLio_DataType.DT_Int;
                        }
                        else
                            if (180 == ArrayColType)
                            {
                                return (int)IxroLio_DataType.DT_Numeric18_0;
                            }
                            else
                                if (181 == ArrayColType)
                                {
                                    return (int)IxroLio_DataType.DT_Numeric18_1;
                                }
                                else
                                    if (182 == ArrayColType)
                                    {
                                        return (int)IxroLio_DataType.DT_Numeric18_2;
                                    }
                                    else
                                        if (183 == ArrayColType)
                                        {
                                            return (int)IxroLio_DataType.DT_Numeric18_3;
                                        }
                                        else
                                            if (184 == ArrayColType)
                                            {
                                                return (int)IxroLio_DataType.DT_Numeric18_4;
                                            }
                                            else
                                                if (185 == ArrayColType)
                                                {
                                                    return (int)IxroLio_DataType.DT_Numeric18_5;
                                                }
            return (int)IxroLio_DataType.DT_Text;
        }

        /// <summary>
        /// Returns the enum's own integer value for the ten listed members. Any other value, such
        /// as an undefined cast, gives DT_Text.
        /// </summary>
        public int GetDataTypeValue(IxroLio_DataType ArrayColType)
        {
            if (IxroLio_DataType.DT_Date == ArrayColType)
            {
                return (int)IxroLio_DataType.DT_Date;
            }
            else
                if (IxroLio_DataType.DT_DateTime == ArrayColType)
                {
                    return (int)IxroLio_DataType.DT_DateTime;
                }
                else
                    if (IxroLio_DataType.DT_Text == ArrayColType)
                    {
                        return (int)IxroLio_DataType.DT_Text;
                    }
                    else
                        if (IxroLio_DataType.DT_Int == ArrayColType)
                        {
                            return (int)IxroLio_DataType.DT_Int;
                        }
                        else
                            if (IxroLio_DataType.DT_Numeric18_0 == ArrayColType)
                            {
                                return (int)IxroLio_DataType.DT_Numeric18_0;
                            }
                            else
                                if (IxroLio_DataType.DT_Numeric18_1 == ArrayColType)
                                {
                                    return (int)IxroLio_DataType.DT_Numeric18_1;
                                }
                                else
                                    if (IxroLio_DataType.DT_Numeric18_2 == ArrayColType)
                                    {
                                        return (int)IxroLio_DataType.DT_Numeric18_2;
                                    }
                                    else
                                        if (IxroLio_DataType.DT_Numeric18_3 == ArrayColType)
                                        {
                                            return (int)IxroLio_DataType.DT_Numeric18_3;
                                        }
                                        else
                                            if (IxroLio_DataType.DT_Numeric18_4 == ArrayColType)
                                            {
                                                return (int)IxroLio_DataType.DT_Numeric18_4;
                                            }
                                            else
                                                if (IxroLio_DataType.DT_Numeric18_5 == ArrayColType)
                                                {
                                                    return (int)IxroLio_DataType.DT_Numeric18_5;
                                                }

            return (int)IxroLio_DataType.DT_Text;
        }

        //设置分隔符
        public unsafe void SetSeparator(char* SeparatorParamCC)
        {
            // Trimming means a separator made only of whitespace, such as a tab, is stored as an
            // empty string.
            string strSeparatorParam = CC2S(SeparatorParamCC);
            strSeparatorParam = strSeparatorParam.Trim();
            m_Galralix_Separator = strSeparatorParam;
            // m_Galralix_ArraySeparator is shared by reference with each loaded
            // IxroLio_TableInformation, so this write reaches them too. Both separator fields are
            // kept equal.
            m_Galralix_ArraySeparator[0] = strSeparatorParam;
        }

        public unsafe void SetSeparatorAlt(char* SeparatorParamCC)
        {
            // Same as SetSeparator(char*), except the pointer is read with CC2SAlt.
            string strSeparatorParam = CC2SAlt(SeparatorParamCC);
            strSeparatorParam = strSeparatorParam.Trim();
            m_Galralix_Separator = strSeparatorParam;
            m_Galralix_ArraySeparator[0] = strSeparatorParam;
        }

        //设置分隔符
        public void SetSeparator(string SeparatorParam)
        {
            // A null SeparatorParam throws at Trim, and nothing here catches it.
            string strSeparatorParam = SeparatorParam;
            strSeparatorParam = strSeparatorParam.Trim();
            m_Galralix_Separator = strSeparatorParam;
            m_Galralix_ArraySeparator[0] = strSeparatorParam;
        }

        //获取分隔符
        public string GetSeparator()
        {
            return m_Galralix_Separator;
        }

        //重新加载表信息
        public bool ReloadTabelInformation()
        {
            try
            {
                DataTable DT = null;

                // When QueryAllData reports false, the lists keep their old contents. Only a
                // successful read replaces them.
                if (this.QueryAllData(this.m_Galralix_TableName_TabelInformation, ref DT))
                {
                    LoadListTableInformation(DT);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }
        }

        //载入表信息表
        public void LoadListTableInformation(DataTable DataTableParam)
        {
            //清理掉原来之前的
            m_Galralix_List_TableInformation.Clear();
            // Both lists are emptied before DataTableParam is read. A null table therefore leaves
            // them empty, and a LoadData failure at row k leaves k entries. Entry i in each list
            // comes from row i, so the two stay parallel.
            m_Galralix_List_TableName_TI.Clear();

            //重新载入
            int RowIndex = 0;

            if ((0 < DataTableParam.Rows.Count))
            {
                while ((RowIndex < DataTableParam.Rows.Count))
                {
                    //查到记录后放list
                    IxroLio_TableInformation temp_TableInformation = new IxroLio_TableInformation();
                    // The same array object is handed to every loaded table information rather
                    // than a copy, so a later SetSeparator call also changes the separator those
                    // objects see.
                    temp_TableInformation.m_ArraySeparator = m_Galralix_ArraySeparator;

                    temp_TableInformation.LoadData(DataTableParam.Rows[RowIndex]);

                    m_Galralix_List_TableInformation.Add(temp_TableInformation);
                    m_Galralix_List_TableName_TI.Add(temp_TableInformation.m_TableName);
                    RowIndex = (RowIndex + 1);
                }
            }
        }

        //获得表信息表
        public List<string> GetListTableName_TI()
        {
            // Returns the live list, not a copy. A reload clears and refills this same object, and
            // edits made by the caller change internal state.
            return m_Galralix_List_TableName_TI;
        }
        //获得表信息表
        public List<IxroLio_TableInformation> GetListTableInformation()
        {
            // Live list, parallel to GetListTableName_TI: index i in both refers to the same table
            // information row.
            return m_Galralix_List_TableInformation;
        }

        //生成 插入的列名
        public string GetColNameStr_Insert(IxroLio_TableInformation TIParam)
        {
            //except Time 
            string strCol = " (";
            // Builds " (c0,c1,...) " from m_ListColName in column order. With names A and B the
            // result is " (A,B) ". With m_ColCount 0 nothing is appended, and the result is just "
            // (".
            int index = 0;
            if ((0 < TIParam.m_ColCount))
            {
                while ((index < TIParam.m_ColCount))
                {

                    strCol = strCol + string.Format("{0}", TIParam.m_ListColName[index]) + ","
                        ;
                    index = index + 1;
                }
            }

            if (strCol.EndsWith(","))
            {
                //去掉最右边的","
                strCol = strCol.Substring(0, (strCol.Length - 1)) + ") ";
            }

            return strCol;
        }

        public unsafe string GetDataStr_Insert(Galralix_ServerData ServerDataParam)
        {
            //except Time 
            string strData = " (";

            //当前时间
            DateTime t = System.DateTime.Now;
            // The first value is the local clock at build time, not the database server's time.
            // Exactly 26 values follow in a fixed order, the time first and the note last, and the
            // column list they are paired with has to follow the same order. Text fields are
            // quoted and escaped, counts are written bare, and GetStringFormArrayCPP results go in
            // as returned, each array read with its own count.
            strData += "'" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",";

            //通道
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_Channel)) + "'" + ",";

            //产品代号
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_ProductID)) + "'" + ",";

            //轴总数
            strData += string.Format("{0}", ServerDataParam.m_AxisCount) + ",";
            //轴名
            strData += GetStringFormArrayCPP(ServerDataParam.m_AxisName, ServerDataParam.m_AxisCount) + ",";

            //测试结果
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_TestResult)) + "'" + ",";

            //订单信息
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_OrderInformation)) + "'" + ",";

            //测试类型
            strData += string.Format("{0}", ServerDataParam.m_TestType) + ",";

            //测试状态
            strData += string.Format("{0}", ServerDataParam.m_TestWay) + ",";

            //测试温度
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_TestTemperature)) + "'" + ",";

            //总测试项数
            strData += string.Format("{0}", ServerDataParam.m_TestResultCount) + ",";
            //每一测试项名称
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestResultName, ServerDataParam.m_TestResultCount) + ",";
            //每一测试项
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestResultData, ServerDataParam.m_TestResultCount) + ",";

            //归属轴1的项数量
            strData += string.Format("{0}", ServerDataParam.m_TestDataCount1) + ",";
            //每一测试项名称
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestDataName1, ServerDataParam.m_TestDataCount1) + ",";
            //每一测试项
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestDataData1, ServerDataParam.m_TestDataCount1) + ",";

            //归属轴2的项数量
            strData += string.Format("{0}", ServerDataParam.m_TestDataCount2) + ",";
            //每一测试项名称
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestDataName2, ServerDataParam.m_TestDataCount2) + ",";
            //每一测试项
            strData += GetStringFormArrayCPP(ServerDataParam.m_TestDataData2, ServerDataParam.m_TestDataCount2) + ",";

            //区间数
            strData += string.Format("{0}", ServerDataParam.m_SectionCount) + ",";
            //每一区间
            strData += GetStringFormArrayCPP(ServerDataParam.m_SectionName, ServerDataParam.m_SectionCount) + ",";
            //每一分区对应的值
            strData += GetStringFormArrayCPP(ServerDataParam.m_SectionData, ServerDataParam.m_SectionCount) + ",";

            //附加数量
            strData += string.Format("{0}", ServerDataParam.m_ReserveDataCount) + ",";
            //附加每项名称
            strData += GetStringFormArrayCPP(ServerDataParam.m_ReserveDataName, ServerDataParam.m_ReserveDataCount) + ",";
            //附加每项名称对应的值
            strData += GetStringFormArrayCPP(ServerDataParam.m_ReserveDataData, ServerDataParam.m_ReserveDataCount) + ",";

            //备注
            strData += "'" + EscapeSqlText(CC2S(ServerDataParam.m_Note)) + "'" + ") ";

            return strData;
        }


        //生成 插入的数据列表
        public string GetDataStr_Insert(IxroLio_TableInformation TIParam, string[] ArrayDataStr)
        {
            //except Time 
            string strData = " (";
            // The loop runs over table columns, not over ArrayDataStr, so extra data values are
            // ignored. Missing trailing values become '' for codes 1 to 3 and other text codes,
            // and 0 for 4 and 180 to 185. For example, types "3","4","182" with data {"ab"} give "
            // ('ab',0,0) " when escaping leaves ab unchanged.
            for (int index = 0; index < TIParam.m_ColCount; ++index)
            {
                if (index < ArrayDataStr.Length)
                {
                    // Type codes are compared as exact strings, so a code stored as " 4" or "04"
                    // falls through to the quoted-text branch.
                    if ("1" == TIParam.m_ListColType[index] ||
                        "2" == TIParam.m_ListColType[index] ||
                        "3" == TIParam.m_ListColType[index])
                    {
                        strData += string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if ("4" == TIParam.m_ListColType[index])
                        {
                            strData += string.Format("{0},", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ("180" == TIParam.m_ListColType[index] ||
                                "181" == TIParam.m_ListColType[index] ||
                                "182" == TIParam.m_ListColType[index] ||
                                "183" == TIParam.m_ListColType[index] ||
                                "184" == TIParam.m_ListColType[index] ||
                                "185" == TIParam.m_ListColType[index])
                            {
                                strData += string.Format("{0},", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strData += string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }
                }
                else
                {
                    if ("1" == TIParam.m_ListColType[index] ||
                        "2" == TIParam.m_ListColType[index] ||
                        "3" == TIParam.m_ListColType[index])
                    {
                        strData += string.Format("'{0}',", "");
                    }
                    else
                    {
                        if ("4" == TIParam.m_ListColType[index])
                        {
                            strData += string.Format("{0},", 0);
                        }
                        else
                        {
                            if ("180" == TIParam.m_ListColType[index] ||
                                "181" == TIParam.m_ListColType[index] ||
                                "182" == TIParam.m_ListColType[index] ||
                                "183" == TIParam.m_ListColType[index] ||
                                "184" == TIParam.m_ListColType[index] ||
                                "185" == TIParam.m_ListColType[index])
                            {
                                strData += string.Format("{0},", 0);
                            }
                            else
                            {
                                strData += string.Format("'{0}',", "");
                            }
                        }

                    }
                }
            }

            if (strData.EndsWith(","))
            {
                //去掉最右边的","
                strData = (strData).Substring(0, (strData.Length - 1)) + ") ";
            }

            return strData;
        }

        //通过条件集合生成 删除的SQL语句
        public string GetSQLStr_Delete(string[] ArrayColName, int[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition)
        {
            //WHERE cTime<'2016/6/1 22:06:22' And cName=1;
            string strSQL = "WHERE ";

            //连接italicds
            string strLogic = " And ";

            // Returns only the WHERE clause, and the caller supplies the DELETE part.
            // IsAddCondition true joins conditions with " And ", false with " or ". Column names
            // go in exactly as given.
            if (!IsAddCondition)
            {
                strLogic = " or ";
            }
            int ValType;

            //组合多个 字段=数据 的集合
            int index = 0;
            // ArrayColType and ArrayDataStr are read at the same index as ArrayColName, so they
            // must be at least as long. A shorter one throws IndexOutOfRangeException, which is
            // not caught here. An empty ArrayColName returns just "WHERE ", with no semicolon.
            if ((0 < ArrayColName.Length))
            {
                while ((index < ArrayColName.Length))
                {
                    //字段名
                    strSQL += ArrayColName[index] + "=";

                    //加入该字段类型判断
                    ValType = (ArrayColType)[index];

                    if ((((1)
                                == ValType)
                                || (((2)
                                    == ValType)
                                    || ((3)
                                        == ValType))))
                    {
                        strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if ((4)
                                    == ValType)
                        {
                            strSQL = strSQL + string.Format("{0} ", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((((180)
                                        == ValType)
                                        || (((181)
                                            == ValType)
                                            || (((182)
                                                == ValType)
                                                || (((183)
                                                    == ValType)
                                                    || (((184)
                                                        == ValType)
                                                        || ((185)
                                                            == ValType)))))))
                            {
                                strSQL = strSQL + string.Format("{0} ", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    strSQL = strSQL + strLogic;
                    index = index + 1;
                }
            }

            // Each condition already ends in a space, so two text conditions come out as "WHERE
            // a='x'  And b='y' ;", with two spaces before each connector. Only the last connector
            // is cut, and ";" takes its place.
            if (strSQL.EndsWith(strLogic))
            {
                //去掉最右边的And or
                strSQL = (strSQL).Substring(0, (strSQL.Length - strLogic.Length)) + ";";
            }

            return strSQL;
        }

        /// <summary>
        /// Same clause as the int-code overload, but the type is chosen by enum member. Date,
        /// DateTime and Text are quoted, Int goes through FormatSqlInt, Numeric18_0 to 18_5 go
        /// through GetDoubleFromStr, and anything else is quoted.
        /// </summary>
        public string GetSQLStr_Delete(string[] ArrayColName, IxroLio_DataType[] ArrayColType, string[] ArrayDataStr, bool IsAddCondition)
        {
            //WHERE cTime<'2016/6/1 22:06:22' And cName=1;
            string strSQL = "WHERE ";

            //连接italicds
            string strLogic = " And ";

            if (!IsAddCondition)
            {
                strLogic = " or ";
            }


            //组合多个 字段=数据 的集合
            int index = 0;
            if ((0 < ArrayColName.Length))
            {
                while ((index < ArrayColName.Length))
                {
                    //字段名
                    strSQL += ArrayColName[index] + "=";

                    //加入该字段类型判断
                    IxroLio_DataType ValType = ArrayColType[index];

                    if ((IxroLio_DataType.DT_Date == ValType)
                                || (IxroLio_DataType.DT_DateTime == ValType)
                                || (IxroLio_DataType.DT_Text == ValType))
                    {
                        strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if (IxroLio_DataType.DT_Int == ValType)
                        {
                            strSQL = strSQL + string.Format("{0} ", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((IxroLio_DataType.DT_Numeric18_0 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_1 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_2 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_3 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_4 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_5 == ValType))
                            {
                                strSQL = strSQL + string.Format("{0} ", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    strSQL = strSQL + strLogic;
                    index = index + 1;
                }
            }

            if (strSQL.EndsWith(strLogic))
            {
                //去掉最右边的And or
                strSQL = (strSQL).Substring(0, (strSQL.Length - strLogic.Length)) + ";";
            }

            return strSQL;
        }

        //通过一条件生成 删除的SQL语句
        public string GetSQLStr_Delete(string ColName, int ColType, string ColDataStr)
        {
            //WHERE cTime<'2016/6/1 22:06:22' And cName=1;
            string strSQL = "WHERE " + ColName + "=";

            // Builds one condition and always ends with ";", for example "WHERE c='x' ;" for a
            // text column.
            if ((((1)
                        == ColType)
                        || (((2)
                            == ColType)
                            || ((3)
                                == ColType))))
            {
                strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ColDataStr));
            }
            else
            {
                if ((4)
                            == ColType)
                {
                    strSQL = strSQL + string.Format("{0} ", FormatSqlInt(ColDataStr));
                }
                else
                {
                    if ((((180)
                                == ColType)
                                || (((181)
                                    == ColType)
                                    || (((182)
                                        == ColType)
                                        || (((183)
                                            == ColType)
                                            || (((184)
                                                == ColType)
                                                || ((185)
                                                    == ColType)))))))
                    {
                        strSQL = strSQL + string.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    }
                    else
                    {
                        strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    }
                }
            }

            if (strSQL.EndsWith(","))
            {
                //去掉最右边的,
                strSQL = (strSQL).Substring(0, (strSQL.Length - 1));
            }

            return strSQL + ";";
        }

        /// <summary>
        /// Enum form of the single-condition builder, with the same output shape.
        /// </summary>
        public string GetSQLStr_Delete(string ColName, IxroLio_DataType ColType, string ColDataStr)
        {
            //WHERE cTime<'2016/6/1 22:06:22' And cName=1;
            string strSQL = "WHERE " + ColName + "=";

            if ((IxroLio_DataType.DT_Date == ColType)
                        || (IxroLio_DataType.DT_DateTime == ColType)
                        || (IxroLio_DataType.DT_Text == ColType))
            {
                strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ColDataStr));
            }
            else
            {
                if (IxroLio_DataType.DT_Int == ColType)
                {
                    strSQL = strSQL + string.Format("{0} ", FormatSqlInt(ColDataStr));
                }
                else
                {
                    if ((IxroLio_DataType.DT_Numeric18_0 == ColType)
                                || (IxroLio_DataType.DT_Numeric18_1 == ColType)
                                || (IxroLio_DataType.DT_Numeric18_2 == ColType)
                                || (IxroLio_DataType.DT_Numeric18_3 == ColType)
                                || (IxroLio_DataType.DT_Numeric18_4 == ColType)
                                || (IxroLio_DataType.DT_Numeric18_5 == ColType))
                    {
                        strSQL = strSQL + string.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    }
                    else
                    {
                        strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    }
                }
            }

            if (strSQL.EndsWith(","))
            {
                //去掉最右边的,
                strSQL = (strSQL).Substring(0, (strSQL.Length - 1));
            }

            return strSQL + ";";
        }

        //通过条件集合生成 删除的SQL语句
        public string GetSQLStr_Delete(IxroLio_TableInformation TIParam, int[] ArrayColIndex, string[] ArrayDataStr, bool IsAddCondition)
        {
            //WHERE cTime<'2016/6/1 22:06:22' And cName=1;
            string strSQL = "WHERE ";

            //连接italicds
            string strLogic = " And ";

            if (!IsAddCondition)
            {
                strLogic = " or ";
            }


            //组合多个 字段=数据 的集合
            int index = 0;
            // ArrayColIndex picks columns from TIParam, while ArrayDataStr pairs by position in
            // ArrayColIndex, not by column number. Indexes {2,0} with data {"x","y"} put x on
            // column 2 and y on column 0. An index beyond m_ListColName throws.
            if ((0 < ArrayColIndex.Length))
            {
                while ((index < ArrayColIndex.Length))
                {
                    //字段名
                    strSQL += TIParam.m_ListColName[ArrayColIndex[index]] + "=";

                    //加入该字段类型判断
                    if ((("1"
                                == TIParam.m_ListColType[ArrayColIndex[index]]) || (("2"
                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                                    || ("3"
                                        == TIParam.m_ListColType[ArrayColIndex[index]]))))
                    {
                        strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if ("4"
                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                        {
                            strSQL = strSQL + string.Format("{0} ", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((("180"
                                        == TIParam.m_ListColType[ArrayColIndex[index]]) || (("181"
                                            == TIParam.m_ListColType[ArrayColIndex[index]])
                                            || (("182"
                                                == TIParam.m_ListColType[ArrayColIndex[index]])
                                                || (("183"
                                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                                                    || (("184"
                                                        == TIParam.m_ListColType[ArrayColIndex[index]])
                                                        || ("185"
                                                            == TIParam.m_ListColType[ArrayColIndex[index]])))))))
                            {
                                strSQL = strSQL + string.Format("{0} ", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}' ", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    strSQL = strSQL + strLogic;
                    index = index + 1;
                }
            }

            if (strSQL.EndsWith(strLogic))
            {
                //去掉最右边的And or
                strSQL = (strSQL).Substring(0, (strSQL.Length - strLogic.Length)) + ";";
            }

            return strSQL;
        }

        //生成 SetValue 的SQL语句
        public string GetSQLStr_SetValue(IxroLio_TableInformation TIParam, int[] ArrayColIndex, string[] ArrayDataStr)
        {
            //update OperationResult Set Result_Flag=0 ,Error_Info='测试112abcd中' ,Note='' ,TestName='3301,heack';
            string strSQL = "Set ";

            // Returns "Set a=...,b=... " for the caller to place after UPDATE and before any
            // WHERE. The trailing comma becomes a space, and an empty ArrayColIndex leaves just
            // "Set ". Columns and data pair the same way as in the index-based delete.
            int index = 0;

            if ((0 < ArrayColIndex.Length))
            {
                while ((index < ArrayColIndex.Length))
                {
                    strSQL += TIParam.m_ListColName[ArrayColIndex[index]] + "=";
                    if ((("1"
                                == TIParam.m_ListColType[ArrayColIndex[index]]) || (("2"
                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                                    || ("3"
                                        == TIParam.m_ListColType[ArrayColIndex[index]]))))
                    {
                        strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if ("4"
                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                        {
                            strSQL = strSQL + string.Format("{0},", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((("180"
                                        == TIParam.m_ListColType[ArrayColIndex[index]]) || (("181"
                                            == TIParam.m_ListColType[ArrayColIndex[index]])
                                            || (("182"
                                                == TIParam.m_ListColType[ArrayColIndex[index]])
                                                || (("183"
                                                    == TIParam.m_ListColType[ArrayColIndex[index]])
                                                    || (("184"
                                                        == TIParam.m_ListColType[ArrayColIndex[index]])
                                                        || ("185"
                                                            == TIParam.m_ListColType[ArrayColIndex[index]])))))))
                            {
                                strSQL = strSQL + string.Format("{0},", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    index = index + 1;
                }
            }

            if (strSQL.EndsWith(","))
            {
                //去掉最右边的,
                strSQL = (strSQL).Substring(0, (strSQL.Length - 1)) + " ";
            }

            return strSQL;
        }

        //转换成字符串
        public string GetSQLStr_SetValue(string[] ArrayColName, int[] ArrayColType, string[] ArrayDataStr)
        {
            //update OperationResult Set Result_Flag=0 ,Error_Info='测试112abcd中' ,Note='' ,TestName='3301,heack';
            string strSQL = "Set ";

            // Same SET builder over parallel arrays. ArrayColType and ArrayDataStr must be at
            // least as long as ArrayColName.
            int ValType;

            int index = 0;

            if ((0 < ArrayColName.Length))
            {
                while ((index < ArrayColName.Length))
                {
                    strSQL += ArrayColName[index] + "=";

                    //加入该字段类型判断
                    ValType = (ArrayColType)[index];

                    if ((((1)
                                == ValType)
                                || (((2)
                                    == ValType)
                                    || ((3)
                                        == ValType))))
                    {
                        strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if ((4)
                                    == ValType)
                        {
                            strSQL = strSQL + string.Format("{0},", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((((180)
                                        == ValType)
                                        || (((181)
                                            == ValType)
                                            || (((182)
                                                == ValType)
                                                || (((183)
                                                    == ValType)
                                                    || (((184)
                                                        == ValType)
                                                        || ((185)
                                                            == ValType)))))))
                            {
                                strSQL = strSQL + string.Format("{0},", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    index = index + 1;
                }
            }

            if (strSQL.EndsWith(","))
            {
                //去掉最右边的,
                strSQL = (strSQL).Substring(0, (strSQL.Length - 1)) + " ";
            }

            return strSQL;
        }

        /// <summary>
        /// Enum form of the SET builder, classifying each value by IxroLio_DataType member instead
        /// of by numeric code.
        /// </summary>
        public string GetSQLStr_SetValue(string[] ArrayColName, IxroLio_DataType[] ArrayColType, string[] ArrayDataStr)
        {
            //update OperationResult Set Result_Flag=0 ,Error_Info='测试112abcd中' ,Note='' ,TestName='3301,heack';
            string strSQL = "Set ";

            int index = 0;

            if ((0 < ArrayColName.Length))
            {
                while ((index < ArrayColName.Length))
                {
                    strSQL += ArrayColName[index] + "=";

                    //加入该字段类型判断
                    IxroLio_DataType ValType = ArrayColType[index];

                    if ((IxroLio_DataType.DT_Date == ValType)
                                || (IxroLio_DataType.DT_DateTime == ValType)
                                || (IxroLio_DataType.DT_Text == ValType))
                    {
                        strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                    }
                    else
                    {
                        if (IxroLio_DataType.DT_Int == ValType)
                        {
                            strSQL = strSQL + string.Format("{0},", FormatSqlInt(ArrayDataStr[index]));
                        }
                        else
                        {
                            if ((IxroLio_DataType.DT_Numeric18_0 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_1 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_2 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_3 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_4 == ValType)
                                        || (IxroLio_DataType.DT_Numeric18_5 == ValType))
                            {
                                strSQL = strSQL + string.Format("{0},", GetDoubleFromStr(ArrayDataStr[index]));
                            }
                            else
                            {
                                strSQL = strSQL + string.Format("'{0}',", EscapeSqlText(ArrayDataStr[index]));
                            }
                        }
                    }

                    index = index + 1;
                }
            }

            if (strSQL.EndsWith(","))
            {
                //去掉最右边的,
                strSQL = (strSQL).Substring(0, (strSQL.Length - 1)) + " ";
            }

            return strSQL;
        }
    }
}
