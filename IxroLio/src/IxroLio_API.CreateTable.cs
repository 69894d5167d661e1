/*
 * Creates SQL Server tables on the shared connection m_Galralix_SqlConnection from native pointers
 * supplied by the caller. Each method returns a bool and, on failure, leaves a message in
 * m_Galralix_LastError. The array-based methods first convert the pointers to managed values and
 * check that the table does not yet exist. They then validate the name and array lengths, build
 * one CREATE TABLE statement (an identity ID key followed by one column per entry), run it, and
 * pass the same layout to InsertDataToTableInformation. The variants differ in whether column
 * types arrive as IxroLio_DataType values or raw int codes, and whether per-column nullable flags
 * are honored; without flags, every column is recorded as nullable. The two SQL-string methods
 * only check existence and run the caller's statement.
 */
using System;
using System.Data.SqlClient;
namespace IxroLio
{
    public unsafe partial class IxroLio_API : IDisposable
    {
        #region CreateTable

        /// <summary>
        /// Builds and runs a CREATE TABLE from native arrays, then records the layout in the
        /// metadata table. Every column is created without a null qualifier and recorded as
        /// nullable. Returns false with m_Galralix_LastError set on any failure, including
        /// exceptions.
        /// </summary>
        public bool CreateTable(char* TableNameCC, int ColCount, char** ArrayColNameCC, IxroLio_DataType* ArrayColTypeDT)
        {
            // flag is assigned only in the catch. Every other path returns from inside the try, so
            // the final return is reached only after an exception.
            bool flag;
            try
            {
                // The conversion helpers run inside the try, so an exception they throw is
                // reported through m_Galralix_LastError in the same way as a server error.
                string TableName = CC2S(TableNameCC);
                string[] ArrayColName = CCA2AS(ColCount, ArrayColNameCC);
                IxroLio_DataType[] ArrayColType = DTA2ADT(ColCount, ArrayColTypeDT);

                // Existence is checked before any input is validated, so even a blank name reaches
                // IsSQLTable_Exist. The checks and the CREATE run only when it reports false.
                if (IsSQLTable_Exist(TableName) == false)
                {
                    // A name of only whitespace, such as "  ", fails here. ParamIndex in the
                    // message is the 1-based position of the failing argument.
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    // A zero or negative ColCount fails here, after the conversion helpers have
                    // already been called with that count.
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    // The length checks compare the converted arrays against ColCount, so a short
                    // array stops the call before any SQL is built.
                    if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    // The statement is built by plain concatenation, and each column appends a
                    // piece that ends in ", ".
                    string sCreateTableSql = "";
                    // The table name is bracketed with each ] doubled, so Sales]2 becomes
                    // [Sales]]2]; unlike column names, it is not trimmed. ID comes first, starting
                    // at 1 and rising by 1. A caller column named ID would duplicate it, and the
                    // server's rejection would end up in the catch.
                    sCreateTableSql += string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        // A blank column name aborts mid-build, before anything runs. Here
                        // ParamIndex is the 1-based column position, so a blank third column
                        // reports ParamIndex:3.
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!";
                            m_Galralix_LastError += string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        IxroLio_DataType tmpDT = ArrayColType[i];
                        // Column names go through BracketColumnName, which trims them and escapes
                        // ], so " Qty " becomes [Qty].
                        string tmpColName = BracketColumnName(ArrayColName[i]);
                        // Each recognized enum value appends one SQL type and continues to the
                        // next column. The branches are tested in order, and at most one can match
                        // a given value.
                        if (tmpDT == IxroLio_DataType.DT_Date)
                        {
                            sCreateTableSql += tmpColName + " DATE, ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_DateTime)
                        {
                            sCreateTableSql += tmpColName + " DATETIME, ";
                            continue;
                        }
                        // DT_Text and the final fallback both yield a text column, so DT_Text and
                        // any unlisted enum value produce the same column type.
                        if (tmpDT == IxroLio_DataType.DT_Text)
                        {
                            sCreateTableSql += tmpColName + " TEXT, ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Int)
                        {
                            sCreateTableSql += tmpColName + " int, ";
                            continue;
                        }

                        // The six numeric values map to Numeric(18,s), where s runs 0 to 5;
                        // DT_Numeric18_2, for example, gives 18 digits with 2 after the point.
                        if (tmpDT == IxroLio_DataType.DT_Numeric18_0)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,0), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_1)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,1), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_2)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,2), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_3)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,3), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_4)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,4), ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_Numeric18_5)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,5), ";
                            continue;
                        }

                        // Reached by any enum value that matched no branch above.
                        sCreateTableSql += tmpColName + " Text, ";
                    }
                    // Every column piece ends in ", ", and ColCount is at least 1 here, so the
                    // trimmed text always ends in a comma at this point.
                    if (sCreateTableSql.Trim().EndsWith(","))
                    {
                        // Trim drops the trailing space, Substring removes the final comma, and
                        // "); " closes the list. For one Int column Qty in table T, the result is
                        // CREATE TABLE [T] (ID INTEGER identity(1,1) PRIMARY KEY, [Qty] int);
                        sCreateTableSql = sCreateTableSql.Trim().Substring(0, sCreateTableSql.Trim().Length - 1) + "); ";
                    }
                    // The command runs on the shared connection, which must already be open;
                    // otherwise ExecuteNonQuery throws and the catch records the message.
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sCreateTableSql;
                    tmpCmd.ExecuteNonQuery();

                    // No null qualifier was emitted above, so the metadata gets a flag array with
                    // every entry true, marking each column as nullable.
                    bool[] arrayColNullEnabled = new bool[ColCount];
                    for (int i = 0; i < ColCount; i++)
                    {
                        arrayColNullEnabled[i] = true;
                    }

                    // The CREATE has already run by this point, so a false result here leaves the
                    // new table in the database while the call reports failure.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, arrayColNullEnabled))
                        return true;
                    return false;
                }
                else
                {
                    // The existing table's name is appended to the message after a line break.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                // Any exception, whether from conversion, the server or the metadata write, is
                // reported by its message text alone.
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Runs caller-written SQL once the named table is not found. TableName serves only the
        /// existence check and the error text, and nothing here ties it to what SQLStrCC creates.
        /// No metadata is written.
        /// </summary>
        public bool CreateTable(char* TableNameCC, char* SQLStrCC)
        {
            bool flag;
            try
            {
                string TableName = CC2S(TableNameCC);
                string sSQLStr = CC2S(SQLStrCC);
                // There is no blank-name check here; whatever IsSQLTable_Exist returns for the
                // given name decides whether the statement runs.
                if (IsSQLTable_Exist(TableName) == false)
                {
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sSQLStr;
                    tmpCmd.ExecuteNonQuery();
                    // True means only that ExecuteNonQuery did not throw; the statement's content
                    // is not inspected.
                    return true;
                }
                else
                {
                    // Same message format as the array-based methods.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Builds the same statement as the enum-based CreateTable, except that types arrive as int
        /// codes compared against IxroLio_DataType values, and each column carries a nullable flag
        /// where false appends not null.
        /// </summary>
        public bool CreateTableByTypeCodeWithNull(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, bool* ArrayNullEnabledBA)
        {
            bool flag;
            try
            {
                // The name and column arrays come from gf and gg here rather than CC2S and CCA2AS.
                // All four conversions run inside the try.
                string TableName = gf(TableNameCC);
                string[] ArrayColName = gg(ColCount, ArrayColNameCCA);
                int[] ArrayColType = IA2AI(ColCount, ArrayColTypeIA);
                bool[] ArrayColNullEnabled = BA2AB(ColCount, ArrayNullEnabledBA);

                if (IsSQLTable_Exist(TableName) == false)
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    // The nullable flags are validated as argument 5, after the name, count, names
                    // and types.
                    if (ArrayColNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }
                    string sCreateTableSql = "";
                    // Same prefix as the other builders: a bracketed, ]-doubled table name
                    // followed by the identity ID primary key.
                    sCreateTableSql += string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!";
                            m_Galralix_LastError += string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        // tmpDT is a raw int, so a code outside the enum, such as 999, matches no
                        // branch and falls through to a Text column.
                        int tmpDT = ArrayColType[i];
                        string tmpColName = BracketColumnName(ArrayColName[i]);
                        if (tmpDT == (int)IxroLio_DataType.DT_Date)
                        {
                            sCreateTableSql += tmpColName + " DATE ";
                            // With the flag false the piece reads "[Qty] int not null, "; with
                            // true it reads "[Qty] int , ", and the extra space before the comma
                            // does not affect the statement.
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_DateTime)
                        {
                            sCreateTableSql += tmpColName + " DATETIME ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_Text)
                        {
                            sCreateTableSql += tmpColName + " TEXT ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_Int)
                        {
                            sCreateTableSql += tmpColName + " int ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        // Numeric(18,s) columns take the nullable flag in the same way as the
                        // date, text and int branches above.
                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_0)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,0) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_1)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,1) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_2)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,2) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_3)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,3) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_4)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,4) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_5)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,5) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        // The fallback Text column honours the nullable flag as well.
                        sCreateTableSql += tmpColName + " Text ";
                        if (ArrayColNullEnabled[i] == false)
                        {
                            sCreateTableSql += "not null";
                        }
                        sCreateTableSql += ", ";
                    }
                    // Whether or not not null was appended, the last piece ends in ", ", so this
                    // trim drops exactly that comma.
                    if (sCreateTableSql.Trim().EndsWith(","))
                    {
                        sCreateTableSql = sCreateTableSql.Trim().Substring(0, sCreateTableSql.Trim().Length - 1) + "); ";
                    }
                    // The statement runs before the metadata write, so a CREATE failure skips
                    // InsertDataToTableInformation entirely.
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sCreateTableSql;
                    tmpCmd.ExecuteNonQuery();

                    // The caller's flags go to the metadata unchanged, so the recorded nullability
                    // matches the not null qualifiers emitted above.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayColNullEnabled))
                        return true;
                    return false;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                // Any exception sets the message and makes the method return false.
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Takes int type codes without nullable flags: no null qualifier is emitted, and every
        /// column is recorded as nullable.
        /// </summary>
        public bool CreateTableByTypeCode(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA)
        {
            bool flag;
            try
            {
                string TableName = gf(TableNameCC);
                string[] ArrayColName = gg(ColCount, ArrayColNameCCA);
                int[] ArrayColType = IA2AI(ColCount, ArrayColTypeIA);

                // As in the other builders, the existence check precedes validation, so validation
                // errors are reported only for tables not yet present.
                if (IsSQLTable_Exist(TableName) == false)
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    string sCreateTableSql = "";
                    // Table-name quoting matches the other builders: brackets with ] doubled, no
                    // trimming.
                    sCreateTableSql += string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!";
                            m_Galralix_LastError += string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        // An int code that matches none of the compared enum values, such as a
                        // negative number, becomes a Text column.
                        int tmpDT = ArrayColType[i];
                        string tmpColName = BracketColumnName(ArrayColName[i]);
                        if (tmpDT == (int)IxroLio_DataType.DT_Date)
                        {
                            sCreateTableSql += tmpColName + " DATE, ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_DateTime)
                        {
                            sCreateTableSql += tmpColName + " DATETIME, ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_Text)
                        {
                            sCreateTableSql += tmpColName + " TEXT, ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Int)
                        {
                            sCreateTableSql += tmpColName + " int, ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_0)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,0), ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_1)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,1), ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_2)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,2), ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_3)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,3), ";
                            continue;
                        }

                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_4)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,4), ";
                            continue;
                        }
                        if (tmpDT == (int)IxroLio_DataType.DT_Numeric18_5)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,5), ";
                            continue;
                        }

                        sCreateTableSql += tmpColName + " Text, ";
                    }
                    // The trailing-comma trim works as in the first CreateTable, leaving the
                    // statement ending in "); ".
                    if (sCreateTableSql.Trim().EndsWith(","))
                    {
                        sCreateTableSql = sCreateTableSql.Trim().Substring(0, sCreateTableSql.Trim().Length - 1) + "); ";
                    }
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sCreateTableSql;
                    tmpCmd.ExecuteNonQuery();

                    // All flags are set to true because this variant emits no not null qualifiers.
                    bool[] arrayColNullEnabled = new bool[ColCount];
                    for (int i = 0; i < ColCount; i++)
                    {
                        arrayColNullEnabled[i] = true;
                    }

                    // The int codes are passed through as given, including codes that produced a
                    // Text column through the fallback.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, arrayColNullEnabled))
                        return true;
                    return false;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                // Exceptions, including those from the metadata write, are reported by their
                // message alone.
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Takes enum types with nullable flags. Apart from the conversion helpers and the enum
        /// comparison, it builds the same statement as CreateTableByTypeCodeWithNull.
        /// </summary>
        public bool CreateTableWithNull(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, bool* ArrayNullEnabledBA)
        {
            bool flag;
            try
            {
                string TableName = gf(TableNameCC);
                string[] ArrayColName = gg(ColCount, ArrayColNameCCA);
                // Types are converted with DTA2ADT, and the flags with BA2AB, as in
                // CreateTableByTypeCodeWithNull.
                IxroLio_DataType[] ArrayColType = DTA2ADT(ColCount, ArrayColTypeDTA);
                bool[] ArrayColNullEnabled = BA2AB(ColCount, ArrayNullEnabledBA);

                if (IsSQLTable_Exist(TableName) == false)
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    // A short flag array is rejected before any SQL text exists.
                    if (ArrayColNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }
                    string sCreateTableSql = "";
                    sCreateTableSql += string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!";
                            m_Galralix_LastError += string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        IxroLio_DataType tmpDT = ArrayColType[i];
                        string tmpColName = BracketColumnName(ArrayColName[i]);
                        // Each branch appends the type, then not null when the column's flag is
                        // false, then ", ".
                        if (tmpDT == IxroLio_DataType.DT_Date)
                        {
                            sCreateTableSql += tmpColName + " DATE ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_DateTime)
                        {
                            sCreateTableSql += tmpColName + " DATETIME ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_Text)
                        {
                            sCreateTableSql += tmpColName + " TEXT ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Int)
                        {
                            sCreateTableSql += tmpColName + " int ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_0)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,0) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_1)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,1) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_2)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,2) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_3)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,3) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_4)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,4) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_Numeric18_5)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,5) ";
                            if (ArrayColNullEnabled[i] == false)
                            {
                                sCreateTableSql += "not null";
                            }
                            sCreateTableSql += ", ";
                            continue;
                        }

                        // Any enum value not listed above becomes a Text column and still honours
                        // its flag.
                        sCreateTableSql += tmpColName + " Text ";
                        if (ArrayColNullEnabled[i] == false)
                        {
                            sCreateTableSql += "not null";
                        }
                        sCreateTableSql += ", ";
                    }
                    // The trim removes the final comma so the column list closes cleanly.
                    if (sCreateTableSql.Trim().EndsWith(","))
                    {
                        sCreateTableSql = sCreateTableSql.Trim().Substring(0, sCreateTableSql.Trim().Length - 1) + "); ";
                    }
                    // Like the other builders, this executes on m_Galralix_SqlConnection and
                    // relies on it already being open.
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sCreateTableSql;
                    tmpCmd.ExecuteNonQuery();

                    // The caller's flags are recorded unchanged, matching the qualifiers emitted
                    // in the loop.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayColNullEnabled))
                        return true;
                    return false;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Builds the same statement and metadata as the first CreateTable; the only difference is
        /// that gf and gg convert the name and column pointers.
        /// </summary>
        public bool CreateTableEx(char* TableNameCC, int ColCount, char** ArrayColNameCC, IxroLio_DataType* ArrayColTypeDT)
        {
            bool flag;
            try
            {
                string TableName = gf(TableNameCC);
                string[] ArrayColName = gg(ColCount, ArrayColNameCC);
                IxroLio_DataType[] ArrayColType = DTA2ADT(ColCount, ArrayColTypeDT);

                // Existence is checked first; the validation and build below run only for a table
                // not yet present.
                if (IsSQLTable_Exist(TableName) == false)
                {
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    if (ArrayColName.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";
                        return false;
                    }
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    string sCreateTableSql = "";
                    sCreateTableSql += string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!";
                            m_Galralix_LastError += string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        // The type mapping matches the first CreateTable, with DT_Text and
                        // unlisted values both producing a text column.
                        IxroLio_DataType tmpDT = ArrayColType[i];
                        string tmpColName = BracketColumnName(ArrayColName[i]);
                        if (tmpDT == IxroLio_DataType.DT_Date)
                        {
                            sCreateTableSql += tmpColName + " DATE, ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_DateTime)
                        {
                            sCreateTableSql += tmpColName + " DATETIME, ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_Text)
                        {
                            sCreateTableSql += tmpColName + " TEXT, ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Int)
                        {
                            sCreateTableSql += tmpColName + " int, ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_0)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,0), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_1)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,1), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_2)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,2), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_3)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,3), ";
                            continue;
                        }

                        if (tmpDT == IxroLio_DataType.DT_Numeric18_4)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,4), ";
                            continue;
                        }
                        if (tmpDT == IxroLio_DataType.DT_Numeric18_5)
                        {
                            sCreateTableSql += tmpColName + " Numeric(18,5), ";
                            continue;
                        }

                        sCreateTableSql += tmpColName + " Text, ";
                    }
                    // The trailing comma left by the last column is removed here before "); " is
                    // appended.
                    if (sCreateTableSql.Trim().EndsWith(","))
                    {
                        sCreateTableSql = sCreateTableSql.Trim().Substring(0, sCreateTableSql.Trim().Length - 1) + "); ";
                    }
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sCreateTableSql;
                    tmpCmd.ExecuteNonQuery();

                    // Every column is recorded as nullable because no not null qualifier was
                    // emitted.
                    bool[] arrayColNullEnabled = new bool[ColCount];
                    for (int i = 0; i < ColCount; i++)
                    {
                        arrayColNullEnabled[i] = true;
                    }

                    // A false result here comes after the CREATE has run, so the table stays in
                    // place.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, arrayColNullEnabled))
                        return true;
                    return false;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Like the SQL-string CreateTable, except that both strings come through gf. It only
        /// checks that the named table is absent, runs the statement, and writes no metadata.
        /// </summary>
        public bool CreateTableBySqlEx(char* TableNameCC, char* SQLStrCC)
        {
            bool flag;
            try
            {
                string TableName = gf(TableNameCC);
                string sSQLStr = gf(SQLStrCC);
                if (IsSQLTable_Exist(TableName) == false)
                {
                    SqlCommand tmpCmd = new SqlCommand();
                    tmpCmd.Connection = m_Galralix_SqlConnection;
                    tmpCmd.CommandText = sSQLStr;
                    tmpCmd.ExecuteNonQuery();
                    // Success is reported whenever execution does not throw.
                    return true;
                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (Exception caught)
            {
                // Any exception, including one from gf, is reported by its message text.
                m_Galralix_LastError = caught.Message.ToString();
                flag = false;
            }
            return flag;
        }

        #endregion

        #region My

        public bool CreateTable(string TableName, IxroLio_DataSource DataSourceParam)
        {
            return false;
        }

        /// <summary>
        /// Column names are quoted by trimming surrounding whitespace, doubling each ] and wrapping
        /// the result in brackets, so " a]b " becomes [a]]b]. The trimmed form goes into the SQL,
        /// while the metadata receives the names exactly as passed.
        /// </summary>
        private static string BracketColumnName(string ColName)
        {
            return "[" + ColName.Trim().Replace("]", "]]") + "]";
        }
        #endregion
    }
}
