/*
 * Keeps SQL Server connection settings, turns them into a connection string, opens and closes one
 * shared SqlConnection, and creates tables whose column layout is then recorded through
 * InsertDataToTableInformation. Each setting can be set from a char* (converted with CC2S, or with
 * gf in the Alt variants) or from a String. Errors come back as a false return rather than an
 * exception. Where this code records a reason, it goes into m_Galralix_LastError. The expected
 * order is: set the parameters, build the string, call Connect, then call InitServer or
 * CreateTable, whose statements all run on that one connection. InitServer also reloads
 * m_Galralix_List_TableInformation from the server table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;               //微软数据库SqlServer
using System.Runtime.InteropServices;//导入命名空间

namespace IxroLio
{
    public partial class IxroLio_API : System.IDisposable
    {
        //数据库参数
        public String m_Galralix_DataBaseAdress;     //数据库地址
        /// <summary>
        /// Connection settings set by the setters below. Only SetDataBaseParam and the
        /// parameterless SetConnectionString turn them into m_Galralix_SqlConnectionString, and
        /// Connect() reads only that string.
        /// </summary>
        public String m_Galralix_DataBaseName;       //数据库名称
        /// <summary>
        /// Holds the User ID part that SetConnectionString() puts into the built string.
        /// </summary>
        public String m_Galralix_DataBaseUserName;   //数据库用户名
        /// <summary>
        /// Holds the pwd part that SetConnectionString() puts into the built string.
        /// </summary>
        public String m_Galralix_DataBasePassword;   //数据库密码
        /// <summary>
        /// Connect() and GetConnectionString read this field. The SetConnectionString overloads
        /// write it. The Connect overloads that take an argument overwrite it before Open, so after
        /// Connect(s) it holds s even if Open then failed.
        /// </summary>
        public String m_Galralix_SqlConnectionString;//数据库连接字符串
        /// <summary>
        /// One SqlConnection object is created in the constructor and reused for the life of the
        /// instance. Connect only reassigns its ConnectionString while it is not open, and
        /// ReleaseResources closes it through DisConnect.
        /// </summary>
        public SqlConnection m_Galralix_SqlConnection;//数据库连接对象
        /// <summary>
        /// Successful calls shown here never reset this field, so after a success it can still hold
        /// the message from an earlier failure.
        /// </summary>
        public String m_Galralix_LastError;     //最近一次的错误信息
        public String m_Galralix_Separator;     //SDK使用的分隔符(分割名和值，记录被存储成"列1名@Galralix@值1#@Galralix@列2名@Galralix@值2#@Galralix@...#...#@Galralix@列n名@Galralix@值n#")
        /// <summary>
        /// Holds the same token as m_Galralix_Separator, in the array form that
        /// String.Split(String[], StringSplitOptions) accepts. If one is changed, the other must be
        /// changed too, or the two will disagree.
        /// </summary>
        public String[] m_Galralix_ArraySeparator;     //SDK使用的分隔符

        //数据成员（上次查询或操作结果）
        private String m_Galralix_TableName_OperationResult;
        /// <summary>
        /// InitServer creates this table when it is absent, with an identity ID plus TableName,
        /// ColCount, ColName, ColType and NullEnabled columns. It then reads all of its rows back.
        /// </summary>
        private String m_Galralix_TableName_TabelInformation;
        /// <summary>
        /// Empty after construction. InitServer refills it by passing the rows it reads to
        /// LoadListTableInformation.
        /// </summary>
        private List<IxroLio_TableInformation> m_Galralix_List_TableInformation;
        /// <summary>
        /// Table names kept apart from m_Galralix_List_TableInformation. No method shown here reads
        /// or writes this list.
        /// </summary>
        private List<String> m_Galralix_List_TableName_TI;//执行船级社验证用户操作的表添加记录的表名

        //构造函数
        public IxroLio_API()
        {
            //数据库参数
            m_Galralix_DataBaseAdress = "db-server.example";
            // With these defaults Connect() can run without any setter call, because the full
            // connection string three lines down is written out instead of being built by
            // SetConnectionString().
            m_Galralix_DataBaseName = "AutoDebugSystem";
            m_Galralix_DataBaseUserName = "sa";
            m_Galralix_DataBasePassword = "<password>";
            // This literal matches the fields above only while both are edited together. Calling
            // SetConnectionString() rebuilds it from the fields.
            m_Galralix_SqlConnectionString = "Data Source=db-server.example;Initial Catalog=AutoDebugSystem;User ID=sa;pwd=<password>";
            // The new connection starts in the Closed state, so the first Connect takes the branch
            // that assigns ConnectionString and opens it.
            m_Galralix_SqlConnection = new SqlConnection();
            // This text stays in m_Galralix_LastError until the first recorded failure replaces
            // it.
            m_Galralix_LastError = "There is no Error!";
            // InitServer reads this name and the one on the next line. InitTable_OperationResult
            // writes the same name as its own literal instead of reading this field.
            m_Galralix_TableName_OperationResult = "OperationResult";
            m_Galralix_TableName_TabelInformation = "TabelInformation";
            //数据成员
            m_Galralix_Separator = "@Galralix@";
            // The array needs exactly one element, equal to the token set one line up.
            m_Galralix_ArraySeparator = new String[] { "@Galralix@" };
            // Both lists start empty. Table information only appears after InitServer succeeds or
            // code adds to the list.
            m_Galralix_List_TableInformation = new List<IxroLio_TableInformation>();
            m_Galralix_List_TableName_TI = new List<string>();
        }

        //析构函数
        private void ReleaseResources()
        {
            //Free Operated Ram
            this.DisConnect();
        }

        //初始化SDK
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitSDK() { return true; }

        //反初始化SDK
        public void UnInitSDK() { }

        /// <summary>
        /// Each setting has three setters: a char* form converted with CC2S, an Alt char* form
        /// converted with gf, and a String form. None of the single setters rebuilds
        /// m_Galralix_SqlConnectionString, so call SetConnectionString() or a SetDataBaseParam
        /// overload before Connect().
        /// </summary>
        public unsafe void SetDataBaseAdress(char* CCValue) { m_Galralix_DataBaseAdress = this.CC2S(CCValue); }
        /// <summary>
        /// Same as the setter above, except that gf does the conversion.
        /// </summary>
        public unsafe void SetDataBaseAdressAlt(char* CCValue) { m_Galralix_DataBaseAdress = this.gf(CCValue); }

        /// <summary>
        /// Stores the value as given, null included. A null later adds nothing after "Data
        /// Source=", because string concatenation treats null as empty.
        /// </summary>
        public void SetDataBaseAdress(String StringValueParam) { m_Galralix_DataBaseAdress = StringValueParam; }

        /// <summary>
        /// Sets the Initial Catalog part, converted with CC2S. The Alt setter below converts with
        /// gf.
        /// </summary>
        public unsafe void SetDataBaseName(char* CCValue) { m_Galralix_DataBaseName = this.CC2S(CCValue); }
        public unsafe void SetDataBaseNameAlt(char* CCValue) { m_Galralix_DataBaseName = this.gf(CCValue); }

        public void SetDataBaseName(String StringValueParam) { m_Galralix_DataBaseName = StringValueParam; }

        /// <summary>
        /// Sets the User ID part. As with the other single setters, the connection string is not
        /// rebuilt here.
        /// </summary>
        public unsafe void SetDataBaseUserName(char* CCValue) { m_Galralix_DataBaseUserName = this.CC2S(CCValue); }
        public unsafe void SetDataBaseUserNameAlt(char* CCValue) { m_Galralix_DataBaseUserName = this.gf(CCValue); }

        public void SetDataBaseUserName(String StringValueParam) { m_Galralix_DataBaseUserName = StringValueParam; }

        /// <summary>
        /// The converted value becomes the pwd part the next time SetConnectionString() runs.
        /// </summary>
        public unsafe void SetDataBasePassword(char* CCValue) { m_Galralix_DataBasePassword = this.CC2S(CCValue); }
        public unsafe void SetDataBasePasswordAlt(char* CCValue) { m_Galralix_DataBasePassword = this.gf(CCValue); }

        public void SetDataBasePassword(String StringValueParam) { m_Galralix_DataBasePassword = StringValueParam; }

        /// <summary>
        /// Sets all four fields from char* arguments and then rebuilds the connection string.
        /// Unlike the single setters, a following Connect() therefore uses the new values.
        /// </summary>
        public unsafe void SetDataBaseParam(char* DataBaseAdress, char* DataBaseName, char* DataBaseUserName, char* DataBasePassword)
        {
            m_Galralix_DataBaseAdress = this.CC2S(DataBaseAdress);
            m_Galralix_DataBaseName = this.CC2S(DataBaseName);
            m_Galralix_DataBaseUserName = this.CC2S(DataBaseUserName);
            m_Galralix_DataBasePassword = this.CC2S(DataBasePassword);
            // The string must be rebuilt here, because Connect() only reads
            // m_Galralix_SqlConnectionString.
            this.SetConnectionString();
        }
        /// <summary>
        /// Follows the same steps in the same order as the char* SetDataBaseParam, with gf doing
        /// each conversion, and it too ends by rebuilding the connection string.
        /// </summary>
        public unsafe void SetDataBaseParamAlt(char* DataBaseAdress, char* DataBaseName, char* DataBaseUserName, char* DataBasePassword)
        {
            m_Galralix_DataBaseAdress = this.gf(DataBaseAdress);
            m_Galralix_DataBaseName = this.gf(DataBaseName);
            m_Galralix_DataBaseUserName = this.gf(DataBaseUserName);
            m_Galralix_DataBasePassword = this.gf(DataBasePassword);
            this.SetConnectionString();
        }

        /// <summary>
        /// String variant. It does not check its arguments, so a null or empty value leaves that
        /// key with an empty value in the built string.
        /// </summary>
        public void SetDataBaseParam(String DataBaseAdress, String DataBaseName, String DataBaseUserName, String DataBasePassword)
        {
            m_Galralix_DataBaseAdress = DataBaseAdress;
            m_Galralix_DataBaseName = DataBaseName;
            m_Galralix_DataBaseUserName = DataBaseUserName;
            m_Galralix_DataBasePassword = DataBasePassword;
            this.SetConnectionString();
        }

        /// <summary>
        /// Stores the argument as the whole connection string, bypassing the four fields. The
        /// fields keep their old values, so the string and the fields can disagree until the
        /// parameterless SetConnectionString() runs again.
        /// </summary>
        public unsafe void SetConnectionString(char* StringValueParam) { m_Galralix_SqlConnectionString = this.CC2S(StringValueParam); }
        public unsafe void SetConnectionStringAlt(char* StringValueParam) { m_Galralix_SqlConnectionString = this.gf(StringValueParam); }

        /// <summary>
        /// Replaces the whole string. The next Connect() uses it as it is, without checking it.
        /// </summary>
        public void SetConnectionString(String StringValueParam) { m_Galralix_SqlConnectionString = StringValueParam; }
        //在连接前必须调用SetDataBaseAdress()、SetDataBaseName()、SetDataBaseUserName()、SetDataBasePassword()
        public void SetConnectionString()
        {
            // Separates the four key=value pairs. The values themselves are inserted without any
            // quoting.
            const String c_Separator = ";";
            // Example: with address "srv", name "db", user "u" and password "p" the result is
            // "Data Source=srv;Initial Catalog=db;User ID=u;pwd=p".
            m_Galralix_SqlConnectionString = "Data Source=" + m_Galralix_DataBaseAdress + c_Separator + "Initial Catalog=" + m_Galralix_DataBaseName + c_Separator + "User ID=" + m_Galralix_DataBaseUserName + c_Separator + "pwd=" + m_Galralix_DataBasePassword;
        }

        /// <summary>
        /// Returns whatever was last stored, which can be a string passed to a Connect overload
        /// whose Open failed.
        /// </summary>
        public String GetConnectionString() { return m_Galralix_SqlConnectionString; }

        //使用连接字符串连接并检查数据库
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Connect(char* SqlConnectionString)	//SqlConnectionString
        {
            // An already open connection is left alone: the argument is ignored and true is
            // returned. To switch to a different database, call DisConnect first.
            if (m_Galralix_SqlConnection.State != ConnectionState.Open)
            {
                String NewConnectionString = this.CC2S(SqlConnectionString);
                // The field is updated before Open, so it changes even when the open attempt
                // fails.
                m_Galralix_SqlConnectionString = NewConnectionString;
                // This assignment is allowed only because the branch above made sure the
                // connection is not open, and SqlConnection rejects a new ConnectionString while
                // it is open.
                m_Galralix_SqlConnection.ConnectionString = NewConnectionString;
                try
                {
                    m_Galralix_SqlConnection.Open();
                    return true;
                }
                catch (Exception E)
                {
                    // Any exception from Open becomes a false return. The reason is kept in
                    // m_Galralix_LastError.
                    m_Galralix_LastError = E.Message.ToString();
                    return false;
                }
            }
            else
                return true;
        }
        /// <summary>
        /// U1 marshals the returned bool as one byte for native callers. Apart from converting its
        /// argument with gf instead of CC2S, this overload matches Connect(char*).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectAlt(char* SqlConnectionString)	//SqlConnectionString
        {
            // An open connection again short-circuits to true and leaves both the field and the
            // connection untouched.
            if (m_Galralix_SqlConnection.State != ConnectionState.Open)
            {
                String NewConnectionString = this.gf(SqlConnectionString);
                m_Galralix_SqlConnectionString = NewConnectionString;
                m_Galralix_SqlConnection.ConnectionString = NewConnectionString;
                try
                {
                    m_Galralix_SqlConnection.Open();
                    return true;
                }
                catch (Exception E)
                {
                    // The exception text is kept for the caller, who only sees false.
                    m_Galralix_LastError = E.Message.ToString();
                    return false;
                }
            }
            else
                return true;
        }
        /// <summary>
        /// String overload of the same logic. The argument is stored and used without checks, so an
        /// empty or malformed string only shows up as an exception from Open, turned into false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Connect(String SqlConnectionString)	//SqlConnectionString
        {
            // The same open-state guard keeps an active connection from being reconfigured.
            if (m_Galralix_SqlConnection.State != ConnectionState.Open)
            {
                m_Galralix_SqlConnectionString = SqlConnectionString;
                m_Galralix_SqlConnection.ConnectionString = SqlConnectionString;
                try
                {
                    m_Galralix_SqlConnection.Open();
                    return true;
                }
                catch (Exception E)
                {
                    m_Galralix_LastError = E.Message.ToString();
                    return false;
                }
            }
            else
                return true;
        }

        //使用SDK已设置好的连接字符串连接并检查数据库
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Connect()
        {
            // Uses m_Galralix_SqlConnectionString as the constructor, a SetConnectionString
            // overload or an earlier Connect(string) left it. An open connection returns true
            // without reapplying the string.
            if (m_Galralix_SqlConnection.State != ConnectionState.Open)
            {
                // Copied only while not open, because SqlConnection does not allow
                // ConnectionString to change on an open connection.
                m_Galralix_SqlConnection.ConnectionString = m_Galralix_SqlConnectionString;
                try
                {
                    m_Galralix_SqlConnection.Open();
                    return true;
                }
                catch (Exception E)
                {
                    // On failure the connection keeps the new ConnectionString, so a retry after
                    // fixing the server side can call Connect() again unchanged.
                    m_Galralix_LastError = E.Message.ToString();
                    return false;
                }
            }
            else
                return true;
        }


        //断开数据库连接
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DisConnect()
        {
            // There are three outcomes: an Open connection is closed directly, a Closed one
            // returns true at once, and any other state (for example Broken or Connecting) is
            // closed and then checked again.
            if (m_Galralix_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    // Close on an open connection is treated as always leading to Closed, so its
                    // State is not checked again here.
                    m_Galralix_SqlConnection.Close();
                    return true;
                }
                catch (Exception E)
                {
                    m_Galralix_LastError = E.Message.ToString();
                    return false;
                }
            }
            else
            {
                // Calling DisConnect twice is harmless: the second call lands here and returns
                // true.
                if (m_Galralix_SqlConnection.State == ConnectionState.Closed)
                    return true;
                else
                {
                    try
                    {
                        // Example: a Broken connection reaches this Close. If State then reads
                        // Closed the result is true, otherwise the fixed message below is
                        // recorded.
                        m_Galralix_SqlConnection.Close();
                        if (m_Galralix_SqlConnection.State == ConnectionState.Closed)
                            return true;
                        else
                        {
                            // A fixed message is needed here because no exception was thrown, so
                            // there is no exception text to record.
                            m_Galralix_LastError = "Connection Close Error!";
                            return false;
                        }
                    }
                    catch (Exception E)
                    {
                        m_Galralix_LastError = E.Message.ToString();
                        return false;
                    }
                }
            }
        }

        //获取数据库连接状态
        public ConnectionState GetConnectionState() { return m_Galralix_SqlConnection.State; }

        //检查数据库连接状态
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDataBaseConnected() { return (m_Galralix_SqlConnection.State == ConnectionState.Open); }

        //获取SqlConnection对象变量
        public SqlConnection GetSqlConnection() { return m_Galralix_SqlConnection; }

        //将列名作为SQL标识符加方括号引用
        private String QuoteSqlName(String Name)
        {
            // Doubling each ']' lets the name be wrapped in brackets as a single identifier. For
            // example a]b becomes [a]]b], and a name with spaces such as Unit Price becomes [Unit
            // Price].
            return "[" + Name.Replace("]", "]]") + "]";
        }

        //检查数据库中存储操作结果的表是否存在，不存在则创建并添加标志记录
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitTable_OperationResult()
        {
            // Needs an open connection, because both the existence check and the creation run on
            // m_Galralix_SqlConnection.
            if (m_Galralix_SqlConnection.State == ConnectionState.Open)
            {
                // This literal equals the constructor's default for
                // m_Galralix_TableName_OperationResult. Changing that field does not affect this
                // method.
                String TableName = "OperationResult";

                // The creation and the single marker row go into one batch, so the table is
                // created together with its row.
                String SqlString = String.Format("CREATE TABLE [{0}] (Result_False int, Result_True int); ", TableName);
                // Convert.ToInt32 turns false into 0 and true into 1, so the inserted row is
                // Result_False = 0, Result_True = 1.
                SqlString += String.Format("INSERT INTO [{0}] (Result_False,Result_True) VALUES ({1},{2}); ", TableName, Convert.ToInt32(false), Convert.ToInt32(true));
                // The batch is built first but runs only when the table is missing. An existing
                // table returns true without checking its columns or marker row.
                if (this.IsSQLTable_Exist(TableName))
                    return true;
                else
                {
                    // The two-string CreateTable overload runs the batch, and its boolean result
                    // is returned unchanged.
                    return (this.CreateTable(TableName, SqlString) ? true : false);
                }
            }
            else
            {
                m_Galralix_LastError = "The Connection Is Not Established!";
                return false;
            }
        }
        //初始化服务器
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitServer()
        {
            // Two blocks run in order. The first makes sure the OperationResult table exists with
            // its marker row; the second makes sure the table-information table exists and then
            // reloads it. A failure in the first block returns before the second block runs.
            if (m_Galralix_SqlConnection.State == ConnectionState.Open)
            {
                {
                    // Unlike InitTable_OperationResult, this block takes the table name from the
                    // field.
                    String TableName = m_Galralix_TableName_OperationResult;
                    String SqlString = String.Format("CREATE TABLE [{0}] (Result_False int, Result_True int); ", TableName);
                    SqlString += String.Format("INSERT INTO [{0}] (Result_False,Result_True) VALUES ({1},{2}); ", TableName, Convert.ToInt32(false), Convert.ToInt32(true));
                    // Create only when absent. An existing table is kept with whatever rows it
                    // already has.
                    if (!this.IsSQLTable_Exist(TableName))
                    {
                        if (!this.CreateTable(TableName, SqlString))
                            return false;
                    }
                }
                {
                    String TableName = m_Galralix_TableName_TabelInformation;
                    // ID is an identity column, so rows are numbered 1, 2, 3 and so on by the
                    // server. ColCount is int and the other four columns are Text.
                    String SqlString = String.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY,TableName Text, ColCount int,ColName Text,ColType Text,NullEnabled Text); ", TableName);
                    if (!this.IsSQLTable_Exist(TableName))
                    {
                        if (!this.CreateTable(TableName, SqlString))
                            return false;
                    }
                    // Starts null. It reaches LoadListTableInformation only when QueryAllData
                    // reports success, so a failed query never loads partial data.
                    DataTable TableTemp1 = null;
                    if (this.QueryAllData(m_Galralix_TableName_TabelInformation, ref TableTemp1))
                    {
                        // The in-memory list is rebuilt from the rows on the server. The server
                        // table is the source for m_Galralix_List_TableInformation.
                        LoadListTableInformation(TableTemp1);
                        // A table created a moment ago is read back with no rows, so the list is
                        // rebuilt from an empty result and true is still returned.
                        return true;
                    }
                    else
                        return false;
                }
            }
            else
            {
                m_Galralix_LastError = "The Connection Is Not Established!";
                return false;
            }
        }

        //参数1: 表名,参数2: 列数,参数3: 列名数组,参数4: 数据类型数组(见IxroLio_SQLDataType宏)
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CreateTable(char* TableNameCC, Int32 ColCount, char** ArrayColNameCCA, Int32* ArrayColTypeIA, bool* ArrayNullEnabledBA)
        {
            // Any exception, from the conversions through the CREATE statement, becomes a false
            // return with the message in m_Galralix_LastError.
            try
            {
                // All inputs are converted first, with ColCount as the element count for each of
                // the three pointer arrays. The later length checks compare against that same
                // count.
                String TableName = this.CC2S(TableNameCC);
                String[] ArrayColName = this.CCA2AS(ColCount, ArrayColNameCCA);
                Int32[] ArrayColType = this.IA2AI(ColCount, ArrayColTypeIA);
                bool[] ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);

                // An existing table is rejected before any argument check, so the 'already exist'
                // message appears even when the other arguments are also bad.
                if (!this.IsSQLTable_Exist(TableName))
                {
                    // Checks run in parameter order and stop at the first failure. ParamIndex in
                    // the message is the 1-based position of the failing argument.
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    else if (ColCount < 1)//修改列数限制OK
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    else if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    else if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    else if (ArrayNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }
                    {
                        String SqlString = "";
                        // Every table gets an identity primary key ID ahead of the caller's
                        // columns, so a request for 2 columns produces 3. Any ']' in the table
                        // name is doubled so the name stays one bracketed identifier.
                        SqlString = String.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                        for (Int32 i = 0; i < ColCount; ++i)
                        {
                            // A blank or whitespace-only column name stops the build before
                            // anything runs. Here ParamIndex is i + 1, the column's 1-based
                            // position, not the position of an argument.
                            if (ArrayColName[i].Trim() == "")
                            {
                                m_Galralix_LastError = "The Column Name Can Not Be Null!" + String.Format("\r\nParamIndex:{0}", i + 1);
                                return false;
                            }
                            // The bracketed name keeps column names with spaces or reserved words
                            // valid in the statement.
                            String ColName = this.QuoteSqlName(ArrayColName[i]);
                            Int32 ColType = ArrayColType[i];
                            // The codes 1–4 and 180–185 are the IxroLio_DataType values. Any other code
                            // falls through to the Text branch.
                            if (ColType == (int)IxroLio_DataType.DT_Date)
                            {
                                // Each branch appends name, type, an optional "not null" and ", ".
                                // For example, a column Qty of DT_Int with nulls disallowed adds
                                // "[Qty] int not null, ".
                                SqlString += ColName + " DATE ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_DateTime)
                            {
                                SqlString += ColName + " DATETIME ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Text)
                            {
                                SqlString += ColName + " TEXT ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Int)
                            {
                                SqlString += ColName + " int ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_0)
                            {
                                SqlString += ColName + " Numeric(18,0) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_1)
                            {
                                SqlString += ColName + " Numeric(18,1) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_2)
                            {
                                SqlString += ColName + " Numeric(18,2) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_3)
                            {
                                SqlString += ColName + " Numeric(18,3) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_4)
                            {
                                SqlString += ColName + " Numeric(18,4) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_5)
                            {
                                SqlString += ColName + " Numeric(18,5) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else//As Text
                            {
                                SqlString += ColName + " Text ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                        }
                        //去除结尾逗号
                        if (SqlString.Trim().EndsWith(","))
                            SqlString = SqlString.Trim().Substring(0, SqlString.Trim().Length - 1) + "); ";

                        // ColCount is at least 1, so a trailing comma is always there to strip.
                        // For a table T with one nullable DT_Date column A the final text is
                        // "CREATE TABLE [T] (ID INTEGER identity(1,1) PRIMARY KEY, [A] DATE ); ".
                        SqlCommand SqlCommandObject;
                        SqlCommandObject = new SqlCommand();
                        SqlCommandObject.Connection = m_Galralix_SqlConnection;
                        SqlCommandObject.CommandText = SqlString;
                        // Runs on the shared connection. A closed connection or a SQL error throws
                        // into the catch below, before anything is recorded.
                        SqlCommandObject.ExecuteNonQuery();

                        // The table already exists on the server at this point. If recording
                        // fails, the method returns false while the table stays, and a repeat call
                        // then hits the 'already exist' branch.
                        if (this.InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                            return true;
                        else
                            return false;
                    }
                }
                else
                {
                    // The table name is appended so the caller can tell which table clashed.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception E)
            {
                m_Galralix_LastError = E.Message.ToString();
                return false;
            }
        }
        //参数1: 表名,参数2: 列数,参数3: 列名数组,参数4: 数据类型数组(见IxroLio_SQLDataType宏)
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CreateTable(char* TableNameCC, Int32 ColCount, char** ArrayColNameCCA, Int32* ArrayColTypeIA)
        {
            // Follows the same steps as the overload with nullability but takes no fifth argument.
            // "not null" is never emitted, so every column created here accepts NULL.
            try
            {
                String TableName = this.CC2S(TableNameCC);
                String[] ArrayColName = this.CCA2AS(ColCount, ArrayColNameCCA);
                Int32[] ArrayColType = this.IA2AI(ColCount, ArrayColTypeIA);
                // As in the other overloads, the existence check comes before the argument checks.
                if (!this.IsSQLTable_Exist(TableName))
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    else if (ColCount < 1)//修改列数限制OK
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    else if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    else if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    {
                        String SqlString = "";
                        // The same identity ID column comes first, and ']' in the table name is
                        // doubled.
                        SqlString = String.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                        for (Int32 i = 0; i < ColCount; ++i)
                        {
                            // A blank column name ends the method before the CREATE runs, so no
                            // partial table is created.
                            if (ArrayColName[i].Trim() == "")
                            {
                                m_Galralix_LastError = "The Column Name Can Not Be Null!" + String.Format("\r\nParamIndex:{0}", i + 1);
                                return false;
                            }
                            String ColName = this.QuoteSqlName(ArrayColName[i]);
                            Int32 ColType = ArrayColType[i];
                            // Each branch appends the type and ", " directly. For example, a
                            // DT_Numeric18_2 column named Price adds "[Price] Numeric(18,2), ".
                            if (ColType == (int)IxroLio_DataType.DT_Date)
                            {
                                SqlString += ColName + " DATE, ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_DateTime)
                            {
                                SqlString += ColName + " DATETIME, ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Text)
                            {
                                SqlString += ColName + " TEXT, ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Int)
                            {
                                SqlString += ColName + " int, ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_0)
                            {
                                SqlString += ColName + " Numeric(18,0), ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_1)
                            {
                                SqlString += ColName + " Numeric(18,1), ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_2)
                            {
                                SqlString += ColName + " Numeric(18,2), ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_3)
                            {
                                SqlString += ColName + " Numeric(18,3), ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_4)
                            {
                                SqlString += ColName + " Numeric(18,4), ";
                            }
                            else if (ColType == (int)IxroLio_DataType.DT_Numeric18_5)
                            {
                                SqlString += ColName + " Numeric(18,5), ";
                            }
                            else//As Text
                            {
                                // Any code not matched above still produces a Text column, as in
                                // the overload with nullability.
                                SqlString += ColName + " Text, ";
                            }
                        }
                        //去除结尾逗号
                        if (SqlString.Trim().EndsWith(","))
                            SqlString = SqlString.Trim().Substring(0, SqlString.Trim().Length - 1) + "); ";

                        SqlCommand SqlCommandObject;
                        SqlCommandObject = new SqlCommand();
                        SqlCommandObject.Connection = m_Galralix_SqlConnection;
                        SqlCommandObject.CommandText = SqlString;
                        // A failure here jumps to the catch, and the null flags below are never
                        // built.
                        SqlCommandObject.ExecuteNonQuery();

                        // Every CREATE in this overload allows NULL, so the recorded flags are all
                        // true and the table information matches the table that was actually
                        // created.
                        bool[] ArrayNullEnabled = new bool[ColCount];
                        for (Int32 i = 0; i < ColCount; ++i)
                        {
                            ArrayNullEnabled[i] = true;
                        }

                        // The Int32 type codes are recorded here just as the caller passed them,
                        // including codes that fell back to Text.
                        if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                            return true;
                        else
                            return false;
                    }
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception E)
            {
                m_Galralix_LastError = E.Message.ToString();
                return false;
            }
        }

        //参数1: 表名,参数2: 列数,参数3: 列名数组,参数4: 数据类型数组(见IxroLio_DataType)
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CreateTable(char* TableNameCC, Int32 ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, bool* ArrayNullEnabledBA)
        {
            // Same as the Int32 overload with nullability, except that the types arrive as
            // IxroLio_DataType values converted with DTA2ADT, so the comparisons below need no
            // cast.
            try
            {
                String TableName = this.CC2S(TableNameCC);
                String[] ArrayColName = this.CCA2AS(ColCount, ArrayColNameCCA);
                IxroLio_DataType[] ArrayColType = this.DTA2ADT(ColCount, ArrayColTypeDTA);
                bool[] ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);

                // The existence check again comes before validation, so a duplicate name is
                // reported first.
                if (!this.IsSQLTable_Exist(TableName))
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    else if (ColCount < 1)//修改列数限制(为了向后兼容也不限列数)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    else if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    else if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    else if (ArrayNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }
                    {
                        String SqlString = "";
                        // The same statement prefix as the other overloads: a bracketed table name
                        // followed by the identity ID column.
                        SqlString = String.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                        for (Int32 i = 0; i < ColCount; ++i)
                        {
                            // ParamIndex is the 1-based column position, as in the other
                            // overloads.
                            if (ArrayColName[i].Trim() == "")
                            {
                                m_Galralix_LastError = "The Column Name Can Not Be Null!" + String.Format("\r\nParamIndex:{0}", i + 1);
                                return false;
                            }
                            String ColName = this.QuoteSqlName(ArrayColName[i]);
                            IxroLio_DataType ColType = ArrayColType[i];
                            // An enum value that matches no named case still reaches the final
                            // else and becomes a Text column.
                            if (ColType == IxroLio_DataType.DT_Date)
                            {
                                SqlString += ColName + " DATE ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_DateTime)
                            {
                                SqlString += ColName + " DATETIME ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Text)
                            {
                                SqlString += ColName + " TEXT ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Int)
                            {
                                SqlString += ColName + " int ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_0)
                            {
                                SqlString += ColName + " Numeric(18,0) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_1)
                            {
                                SqlString += ColName + " Numeric(18,1) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_2)
                            {
                                SqlString += ColName + " Numeric(18,2) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_3)
                            {
                                SqlString += ColName + " Numeric(18,3) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_4)
                            {
                                SqlString += ColName + " Numeric(18,4) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else if (ColType == IxroLio_DataType.DT_Numeric18_5)
                            {
                                SqlString += ColName + " Numeric(18,5) ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                            else//As Text
                            {
                                SqlString += ColName + " Text ";
                                if (!ArrayNullEnabled[i])
                                    SqlString += "not null";
                                SqlString += ", ";
                            }
                        }
                        //去除结尾逗号
                        if (SqlString.Trim().EndsWith(","))
                            SqlString = SqlString.Trim().Substring(0, SqlString.Trim().Length - 1) + "); ";

                        SqlCommand SqlCommandObject;
                        SqlCommandObject = new SqlCommand();
                        SqlCommandObject.Connection = m_Galralix_SqlConnection;
                        SqlCommandObject.CommandText = SqlString;
                        // Any SQL error throws into the catch, and the table is then neither
                        // created nor recorded.
                        SqlCommandObject.ExecuteNonQuery();

                        // This overload passes the enum array to InsertDataToTableInformation,
                        // while the other two pass Int32 arrays.
                        if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                            return true;
                        else
                            return false;
                    }
                }
                else
                {
                    // Reported the same way as in the other overloads, with the clashing name
                    // appended.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception E)
            {
                // Conversion errors and SQL errors alike end here as false, with the exception
                // message kept.
                m_Galralix_LastError = E.Message.ToString();
                return false;
            }
        }
    }
}
