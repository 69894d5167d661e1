/*
 * Creates SQL Server tables, either from arrays of column names and type codes or from a statement
 * the caller supplies, and drops them by name, pointer or list position. Most overloads also keep
 * a registry table, named by m_Galralix_TableName_TabelInformation, in step through
 * InsertDataToTableInformation and DeleteData. Every public method wraps its work in try/catch and
 * reports failure by returning false with the reason in m_Galralix_LastError, so callers read that
 * field after a false result. Each method asks IsSQLTable_Exist first and then runs one statement
 * through a new SqlCommand on the shared m_Galralix_SqlConnection. Where a registry update
 * follows, the schema change has already run, so a registry failure leaves the table created or
 * dropped while the call still returns false.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
namespace IxroLio
{
    public partial class IxroLio_API : IDisposable
    {
        /// <summary>
        /// Builds and runs CREATE TABLE for ColCount columns, then records the table in the
        /// registry table. It returns false with m_Galralix_LastError set on any failure and never
        /// throws, because every exception is caught below. Array entries past ColCount are
        /// ignored.
        /// </summary>
        public bool CreateTable(string TableName, int ColCount, string[] ArrayColName, int[] ArrayColType, bool[] ArrayNullEnabled)
        {

            // Everything runs inside this try, including the existence query and the argument
            // checks. A null array that reaches its length check, a closed connection or a
            // rejected statement therefore ends as false with a message, not as an exception.
            try
            {
                // The existence test comes before any argument check. For a table that already
                // exists, the call fails with the Already Exist message even when the other
                // arguments are invalid.
                if (!IsSQLTable_Exist(TableName))
                {
                    // A whitespace-only name counts as empty. A non-empty name is not trimmed, so
                    // surrounding spaces become part of the table name in the statement below.
                    if (TableName.Trim() == "")
                    {
                        m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                        return false;
                    }
                    // Zero and negative counts are refused, so the built statement always has at
                    // least one column after ID.
                    if (ColCount < 1)
                    {
                        m_Galralix_LastError = "The Column Count Can Not Be 0!" + "\r\nParamIndex:2";
                        return false;
                    }
                    // The arrays may be longer than ColCount, and the extra entries are never
                    // read, but none may be shorter. The ParamIndex suffix is the 1-based position
                    // of the failing argument in this method's parameter list.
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
                    if (ArrayNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }


                    // Str accumulates the whole CREATE TABLE text, which is sent to the server in
                    // one command only after every column has been appended.
                    string Str = "";
                    // Every table gets an identity primary key named ID as its first column, so a
                    // caller column also named ID would duplicate it and make the CREATE fail.
                    // Doubling each ] keeps the whole name inside one bracketed identifier: A]B
                    // becomes [A]]B].
                    Str = string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    // Each pass appends the bracketed column name, a SQL type, an optional not
                    // null and a trailing ", ".
                    for (int i = 0; i < ColCount; i++)
                    {
                        // An empty or whitespace column name stops the build before anything
                        // reaches the server. Here ParamIndex is the column's 1-based position, so
                        // an empty third name reports ParamIndex:3.
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!" + string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        int fieldtype = ArrayColType[i];
                        // Column names are trimmed before quoting, unlike the table name, so " Age
                        // " becomes [Age]. A ] inside a name is doubled as for the table name.
                        string ColName = "[" + ArrayColName[i].Trim().Replace("]", "]]") + "]";


                        // The int codes are compared with the IxroLio_DataType members cast to
                        // int. A code that matches none of them falls through to the Text branch
                        // at the end.
                        if (fieldtype == (int)IxroLio_DataType.DT_Date)
                        {
                            Str = Str + (ColName + " DATE ");
                            // Only false adds the constraint. With true, the column carries no
                            // nullability clause and gets the server's default.
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_DateTime)
                        {
                            Str = Str + (ColName + " DATETIME ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Text)
                        {
                            Str = Str + (ColName + " TEXT ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Int)
                        {
                            Str = Str + (ColName + " int ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_0)
                        {
                            // The Numeric(18,n) branches differ only in scale n, the number of
                            // digits kept after the decimal point within 18 total digits.
                            Str = Str + (ColName + " Numeric(18,0) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_1)
                        {
                            Str = Str + (ColName + " Numeric(18,1) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_2)
                        {
                            Str = Str + (ColName + " Numeric(18,2) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_3)
                        {
                            Str = Str + (ColName + " Numeric(18,3) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_4)
                        {
                            Str = Str + (ColName + " Numeric(18,4) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_5)
                        {
                            Str = Str + (ColName + " Numeric(18,5) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else
                        {
                            // Unrecognised type codes get the same TEXT type that DT_Text
                            // produces.
                            Str = Str + (ColName + " Text ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }

                    }
                    // Every column ends in ", ", so after Trim the string ends with a comma here.
                    // The last comma is cut and the list is closed. For table A]B with Name as
                    // nullable DT_Text and Age as non-null DT_Int, the text before this step is
                    // CREATE TABLE [A]]B] (ID INTEGER identity(1,1) PRIMARY KEY, [Name] TEXT ,
                    // [Age] int not null, and afterwards it ends in [Age] int not null);.
                    if (Str.Trim().EndsWith(","))
                    {
                        Str = Str.Trim().Substring(0, Str.Trim().Length - 1);
                        Str = Str + "); ";
                    }

                    // ExecuteNonQuery needs m_Galralix_SqlConnection to be open. If it is not, or
                    // the server rejects the statement, the exception goes to the catch below and
                    // no registry row is written.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();

                    // The registry row is written only after the CREATE has succeeded. If this
                    // step returns false, the new table stays in the database while the method
                    // reports failure.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // The name in the message is shown exactly as passed, untrimmed.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception becomes its message here and a false result. This includes one
                // from the existence query, a null argument or the server.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Same build as the first overload, but without nullability flags. No column gets not
        /// null, and the registry is told every column accepts nulls.
        /// </summary>
        public bool CreateTable(string TableName, int ColCount, string[] ArrayColName, int[] ArrayColType)
        {

            try
            {
                // As in the first overload, an existing table is reported before any argument is
                // checked.
                if (!IsSQLTable_Exist(TableName))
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
                    // There is no fifth array here, so only the name and type arrays need at least
                    // ColCount entries.
                    if (ArrayColType.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";
                        return false;
                    }
                    string Str = "";
                    Str = string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        // The 1-based column position goes into ParamIndex, as in the first
                        // overload.
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!" + string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        int fieldtype = ArrayColType[i];
                        string ColName = "[" + ArrayColName[i].Trim().Replace("]", "]]") + "]";
                        // Type and separator are appended in one step with no nullability option,
                        // so each column keeps the server's default.
                        if (fieldtype == (int)IxroLio_DataType.DT_Date)
                        {
                            Str = Str + (ColName + " DATE, ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_DateTime)
                        {
                            Str = Str + (ColName + " DATETIME, ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Text)
                        {
                            Str = Str + (ColName + " TEXT, ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Int)
                        {
                            Str = Str + (ColName + " int, ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_0)
                        {
                            Str = Str + (ColName + " Numeric(18,0), ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_1)
                        {
                            Str = Str + (ColName + " Numeric(18,1), ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_2)
                        {
                            Str = Str + (ColName + " Numeric(18,2), ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_3)
                        {
                            Str = Str + (ColName + " Numeric(18,3), ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_4)
                        {
                            Str = Str + (ColName + " Numeric(18,4), ");
                        }
                        else if (fieldtype == (int)IxroLio_DataType.DT_Numeric18_5)
                        {
                            Str = Str + (ColName + " Numeric(18,5), ");
                        }
                        else
                        {
                            // Codes outside the listed members still produce a Text column.
                            Str = Str + (ColName + " Text, ");
                        }
                    }
                    // As above, the final comma is replaced by the closing parenthesis. A single
                    // DT_Date column X gives ...PRIMARY KEY, [X] DATE);.
                    if (Str.Trim().EndsWith(","))
                    {
                        Str = Str.Trim().Substring(0, Str.Trim().Length - 1);
                        Str = Str + "); ";
                    }

                    // The CREATE runs before the flags below are built, so a rejected statement
                    // skips registration entirely.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();

                    // Registration takes one nullability flag per column, so a ColCount-sized
                    // array of true values is built to match the columns just created. It can be
                    // shorter than ArrayColName when the caller's arrays are longer than ColCount.
                    bool[] ArrayNullEnabled = new bool[ColCount];
                    for (int i = 0; i < ColCount; i++)
                    {
                        ArrayNullEnabled[i] = true;
                    }
                    // As in the first overload, a failed registry write leaves the created table
                    // in place and returns false.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Same build as the first overload, but the types arrive as IxroLio_DataType values and
        /// are compared directly without casts. The enum array is passed on unchanged to
        /// InsertDataToTableInformation.
        /// </summary>
        public bool CreateTable(string TableName, int ColCount, string[] ArrayColName, IxroLio_DataType[] ArrayColType, bool[] ArrayNullEnabled)
        {

            try
            {
                // Existence is checked before the arguments here too.
                if (!IsSQLTable_Exist(TableName))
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
                    // Only this overload and the first one check the fifth array, because only
                    // they read it.
                    if (ArrayNullEnabled.Length < ColCount)
                    {
                        m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";
                        return false;
                    }
                    string Str = "";
                    Str = string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!" + string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        // An enum value cast from an integer that names no member reaches the
                        // final else and becomes Text.
                        IxroLio_DataType fieldtype = ArrayColType[i];
                        string ColName = "[" + ArrayColName[i].Trim().Replace("]", "]]") + "]";
                        if (fieldtype == IxroLio_DataType.DT_Date)
                        {
                            // Each branch writes the type, then not null only when the flag is
                            // false, then ", ".
                            Str = Str + (ColName + " DATE ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_DateTime)
                        {
                            Str = Str + (ColName + " DATETIME ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Text)
                        {
                            Str = Str + (ColName + " TEXT ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Int)
                        {
                            Str = Str + (ColName + " int ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_0)
                        {
                            Str = Str + (ColName + " Numeric(18,0) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_1)
                        {
                            Str = Str + (ColName + " Numeric(18,1) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_2)
                        {
                            Str = Str + (ColName + " Numeric(18,2) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_3)
                        {
                            Str = Str + (ColName + " Numeric(18,3) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_4)
                        {
                            Str = Str + (ColName + " Numeric(18,4) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_5)
                        {
                            Str = Str + (ColName + " Numeric(18,5) ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }
                        else
                        {
                            Str = Str + (ColName + " Text ");
                            if (ArrayNullEnabled[i] == false)
                            {
                                Str = Str + "not null";
                            }
                            Str = Str + ", ";
                        }

                    }
                    // The trailing comma is cut and the column list closed, exactly as in the
                    // int-coded overloads.
                    if (Str.Trim().EndsWith(","))
                    {
                        Str = Str.Trim().Substring(0, Str.Trim().Length - 1);
                        Str = Str + "); ";
                    }

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();

                    // Registration runs after the CREATE, so a false result here can still leave
                    // the new table in the database.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Enum-typed version without nullability flags. Columns get no not null clause and are
        /// registered as nullable.
        /// </summary>
        public bool CreateTable(string TableName, int ColCount, string[] ArrayColName, IxroLio_DataType[] ArrayColType)
        {

            try
            {
                if (!IsSQLTable_Exist(TableName))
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
                    string Str = "";
                    Str = string.Format("CREATE TABLE [{0}] (ID INTEGER identity(1,1) PRIMARY KEY, ", TableName.Replace("]", "]]"));
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (ArrayColName[i].Trim() == "")
                        {
                            m_Galralix_LastError = "The Column Name Can Not Be Null!" + string.Format("\r\nParamIndex:{0}", i + 1);
                            return false;
                        }
                        IxroLio_DataType fieldtype = ArrayColType[i];
                        string ColName = "[" + ArrayColName[i].Trim().Replace("]", "]]") + "]";
                        // Type names and separators match the int-coded overload without flags, so
                        // both produce the same statement for the same columns.
                        if (fieldtype == IxroLio_DataType.DT_Date)
                        {
                            Str = Str + (ColName + " DATE, ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_DateTime)
                        {
                            Str = Str + (ColName + " DATETIME, ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Text)
                        {
                            Str = Str + (ColName + " TEXT, ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Int)
                        {
                            Str = Str + (ColName + " int, ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_0)
                        {
                            Str = Str + (ColName + " Numeric(18,0), ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_1)
                        {
                            Str = Str + (ColName + " Numeric(18,1), ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_2)
                        {
                            Str = Str + (ColName + " Numeric(18,2), ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_3)
                        {
                            Str = Str + (ColName + " Numeric(18,3), ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_4)
                        {
                            Str = Str + (ColName + " Numeric(18,4), ");
                        }
                        else if (fieldtype == IxroLio_DataType.DT_Numeric18_5)
                        {
                            Str = Str + (ColName + " Numeric(18,5), ");
                        }
                        else
                        {
                            // Any enum value not listed above becomes Text.
                            Str = Str + (ColName + " Text, ");
                        }
                    }
                    // With ColCount at least 1, the string always ends in a comma here, so this
                    // branch always closes the statement.
                    if (Str.Trim().EndsWith(","))
                    {
                        Str = Str.Trim().Substring(0, Str.Trim().Length - 1);
                        Str = Str + "); ";
                    }

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();
                    // A ColCount-sized array of true values stands for the nullable columns just
                    // created and is passed to the registry write.
                    bool[] ArrayNullEnabled = new bool[ColCount];
                    for (int i = 0; i < ColCount; i++)
                    {
                        ArrayNullEnabled[i] = true;
                    }
                    // A failed registry write leaves the created table in place and returns false.
                    if (InsertDataToTableInformation(TableName, ColCount, ArrayColName, ArrayColType, ArrayNullEnabled))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Runs SQLStr as given, but only when TableName does not exist yet. TableName serves only
        /// for that check and for the error text, nothing checks that SQLStr creates that table,
        /// and no registry row is written.
        /// </summary>
        public bool CreateTable(string TableName, string SQLStr)
        {

            try
            {
                if (!IsSQLTable_Exist(TableName))
                {
                    // SQLStr goes to the server unchanged, so quoting and escaping are up to the
                    // caller, unlike in the array-based overloads.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    cmd.CommandText = SQLStr;
                    cmd.ExecuteNonQuery();
                    return true;

                }
                else
                {
                    // A table found by IsSQLTable_Exist stops the call before SQLStr runs.
                    m_Galralix_LastError = "The Table Is Already Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        public unsafe bool DeleteTable(char* TableNameCC, bool IsDeleteInTI)
        {
            try
            {
                // The name comes from the pointer through CC2S. A failure there is caught like any
                // other exception.
                string TableName = CC2S(TableNameCC);
                // Here the empty check runs before the existence check, the reverse of
                // CreateTable's order.
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    // The name is bracket-escaped as in CreateTable but not trimmed.
                    string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();
                    // The registry is matched on its TableName column, with the name passed as a
                    // text value. The DROP has already run, so the table is gone even when this
                    // call fails.
                    if (DeleteData(m_Galralix_TableName_TabelInformation, "TableName", (int)(IxroLio_DataType.DT_Text), TableName))
                    {
                        return true;
                    }
                    else
                    {
                        // The message from DeleteData is kept, and a note is added that the drop
                        // itself succeeded and only the registry removal failed.
                        m_Galralix_LastError = m_Galralix_LastError + "\r\n\r\nThe Table " + TableName + " Has Been Deleted! But The Record In " + m_Galralix_TableName_TabelInformation + "Deleted Failed";
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Drops the table only and leaves the registry table untouched.
        /// </summary>
        public unsafe bool DeleteTable(char* TableNameCC)
        {
            try
            {
                // Same CC2S conversion and empty check as the overload above.
                string TableName = CC2S(TableNameCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                    cmd.CommandText = Str;
                    // Success is reported as soon as the DROP returns, with no registry step.
                    cmd.ExecuteNonQuery();
                    return true;

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// Same steps as DeleteTable(char*, bool): empty check, existence check, DROP, then
        /// registry removal by name. The name is read through GBK2S instead of CC2S.
        /// </summary>
        public unsafe bool DeleteTableX(char* TableNameCC, bool IsDeleteInTI)
        {
            try
            {
                // GBK2S is the only difference from the CC2S overload. Everything after this line
                // matches it.
                string TableName = GBK2S(TableNameCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();
                    // The table is already dropped when this registry removal runs, so a false
                    // result means the table is gone and only the registry step failed.
                    if (DeleteData(m_Galralix_TableName_TabelInformation, "TableName", (int)(IxroLio_DataType.DT_Text), TableName))
                    {
                        return true;
                    }
                    else
                    {
                        m_Galralix_LastError = m_Galralix_LastError + "\r\n\r\nThe Table " + TableName + " Has Been Deleted! But The Record In " + m_Galralix_TableName_TabelInformation + "Deleted Failed";
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// GBK2S counterpart of DeleteTable(char*): it drops the table and writes nothing to the
        /// registry.
        /// </summary>
        public unsafe bool DeleteTableX(char* TableNameCC)
        {
            try
            {
                string TableName = GBK2S(TableNameCC);
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                    cmd.CommandText = Str;
                    // Success is reported as soon as the DROP returns.
                    cmd.ExecuteNonQuery();
                    return true;

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// TableIndex is 0-based into m_Galralix_List_TableName_TI. The registry row removed is
        /// TableIndex + 1, so index 0 removes row 1. This relies on the list order matching the
        /// registry row numbering.
        /// </summary>
        public bool DeleteTable(int TableIndex, bool IsDeleteInTI)
        {

            try
            {
                // With three names in the list, indexes 0 to 2 are accepted. An index of -1 or 3
                // gets the Configure Is Not Found message with that index appended.
                if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
                {
                    // The name comes from the in-memory list, not from the registry table, and is
                    // then checked against the database.
                    string TableName = m_Galralix_List_TableName_TI[TableIndex];
                    if (IsSQLTable_Exist(TableName))
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = m_Galralix_SqlConnection;
                        string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                        cmd.CommandText = Str;
                        cmd.ExecuteNonQuery();
                        // This DeleteData overload takes a row position rather than a name, unlike
                        // the name-based deletes. The table is already dropped if it fails.
                        if (DeleteData(m_Galralix_TableName_TabelInformation, TableIndex + 1))
                        {
                            return true;
                        }
                        else
                        {
                            // DeleteData's message is kept, and a note is added that the drop
                            // succeeded.
                            m_Galralix_LastError = m_Galralix_LastError + "\r\n\r\nThe Table " + TableName + " Has Been Deleted! But The Record In " + m_Galralix_TableName_TabelInformation + "Deleted Failed";
                            return false;
                        }

                    }
                    else
                    {
                        // A list entry whose table no longer exists is reported with its name, and
                        // nothing is deleted.
                        m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                        return false;
                    }
                }
                else
                {
                    // The message names the registry table and the rejected index.
                    m_Galralix_LastError = "The Configure Is Not Found In " + m_Galralix_TableName_TabelInformation + string.Format("!\r\nTableIndex:{0}", TableIndex);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }

        }
        /// <summary>
        /// String form of the name-based delete. Unlike CreateTable, the empty check runs before
        /// the existence check, and then come the DROP and the registry removal by name.
        /// </summary>
        public bool DeleteTable(string TableName, bool IsDeleteInTI)
        {

            try
            {
                if (TableName.Trim() == "")
                {
                    m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";
                    return false;
                }
                // The existence check gets the name untrimmed, as passed.
                if (IsSQLTable_Exist(TableName))
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = m_Galralix_SqlConnection;
                    string Str = string.Format("Drop table [{0}] ", TableName.Replace("]", "]]"));
                    cmd.CommandText = Str;
                    cmd.ExecuteNonQuery();
                    // The registry row is removed by matching its TableName text after the DROP
                    // has run, so a failure here leaves the table already gone.
                    if (DeleteData(m_Galralix_TableName_TabelInformation, "TableName", (int)(IxroLio_DataType.DT_Text), TableName))
                    {
                        return true;
                    }
                    else
                    {
                        // The failure text keeps DeleteData's message and adds that the drop
                        // itself went through.
                        m_Galralix_LastError = m_Galralix_LastError + "\r\n\r\nThe Table " + TableName + " Has Been Deleted! But The Record In " + m_Galralix_TableName_TabelInformation + "Deleted Failed";
                        return false;
                    }

                }
                else
                {
                    m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including a null TableName reaching Trim, becomes its message and
                // a false result.
                m_Galralix_LastError = ex.Message.ToString();
                return false;
            }


        }
    }
}
