// Part of the SQL Server stand-in (see SqlServerStandIn.cs): runs T-SQL batches on one SQLite file and
// writes the TDS result tokens. It translates only the forms IxroLio sends:
//   [name] (with ]] inside)  -> "name"
//   <int> identity(n,m) [not null] [primary key] -> INTEGER PRIMARY KEY AUTOINCREMENT
//   Truncate table [T]       -> DELETE FROM "T", and the identity starts again at 1
//   if [not] exists (select * from sysobjects ...) begin A end [else begin B end]  (sysobjects is a view of sqlite_master)
//   batches of several statements separated by ';', and sp_executesql parameters (@name).
// Result columns take their TDS type from the declared column type (int, numeric(p,s), datetime, date, text...);
// columns without one (COUNT(*)) from their values. SQLite errors go back as SQL Server's error numbers.
// Known differences from SQL Server: text in user tables compares case-sensitively, and '=' on a TEXT column is
// accepted (SQL Server refuses it with Msg 402); a batch stops at its first error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class SqlRunner : IDisposable
    {
        /// <summary>
        /// Only one level of begin … end is understood, because the first "end" closes the branch,
        /// and the exists query ends at its first ')'. SQL Server nests both.
        /// </summary>
        static readonly Regex IfExists = new Regex(
            @"^\s*if\s+(?<not>not\s+)?exists\s*\((?<q>.*?)\)\s*begin\b(?<a>.*?)\bend\b\s*(else\s+begin\b(?<b>.*?)\bend\b)?(?<rest>.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// The identity seed and step are dropped, so new rows count from 1 by 1. SQL Server starts
        /// at the seed and steps by the increment.
        /// </summary>
        static readonly Regex Identity = new Regex(
            @"\b(int|integer|bigint)\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+not\s+null)?(\s+primary\s+key)?",
            RegexOptions.IgnoreCase);
        static readonly Regex Truncate = new Regex(@"^\s*truncate\s+table\s+(?<t>.+?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        SqliteConnection m_Db;

        public SqlRunner(string path)
        {
            m_Db = new SqliteConnection("Data Source=" + path + ";Version=3");
            m_Db.Open();
            NonQuery("PRAGMA busy_timeout=5000");
            // This view lists only tables and views, as 'U' or 'V', with the SQLite rowid as id.
            // SQL Server's sysobjects also holds procedures, constraints and other objects, each
            // under its own object id.
            NonQuery("CREATE TEMP VIEW sysobjects AS SELECT name COLLATE NOCASE AS name, " +
                "CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, " +
                "rowid AS id FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'");
        }

        public void Dispose()
        {
            m_Db.Dispose();
        }

        void NonQuery(string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, m_Db))
                command.ExecuteNonQuery();
        }

        // Runs a batch (or an sp_executesql statement when rpc) and returns the whole reply.
        public TdsWriter Execute(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            TdsWriter w = new TdsWriter();
            int status = 0;
            try
            {
                Run(sql, parameters, w, rpc ? (byte)0xFF : (byte)0xFD);
            }
            catch (StandInException e)
            {
                w.Error(e.Number, e.Message);
                status = 0x02;
            }
            catch (SqliteException e)
            {
                int number;
                string message = ServerMessage(e, out number);
                w.Error(number, message);
                status = 0x02;
            }
            if (rpc)
            {
                w.Byte(0x79);
                w.Int(0);
                w.Done(0xFE, status, 0, 0);
            }
            else
                w.Done(0xFD, status, 0, 0);
            return w;
        }

        void Run(string sql, Dictionary<string, object> parameters, TdsWriter w, byte doneToken)
        {
            Match m = IfExists.Match(sql);
            if (m.Success)
            {
                bool exists;
                using (SqliteCommand command = Command("SELECT EXISTS(" + Split(m.Groups["q"].Value)[0] + ")", parameters))
                    exists = Convert.ToInt64(command.ExecuteScalar()) != 0;
                if (m.Groups["not"].Success)
                    exists = !exists;
                Run(exists ? m.Groups["a"].Value : m.Groups["b"].Value, parameters, w, doneToken);
                Run(m.Groups["rest"].Value, parameters, w, doneToken);
                return;
            }
            foreach (string statement in Split(sql))
                RunStatement(statement, parameters, w, doneToken);
        }

        void RunStatement(string statement, Dictionary<string, object> parameters, TdsWriter w, byte doneToken)
        {
            Match truncate = Truncate.Match(statement);
            if (truncate.Success)
            {
                string table = truncate.Groups["t"].Value;
                using (SqliteCommand command = Command("DELETE FROM " + table, parameters))
                    command.ExecuteNonQuery();
                if (table.StartsWith("\""))
                    table = table.Substring(1, table.Length - 2).Replace("\"\"", "\"");
                try
                {
                    using (SqliteCommand command = Command("DELETE FROM sqlite_sequence WHERE name = @t", null))
                    {
                        command.Parameters.AddWithValue("@t", table);
                        command.ExecuteNonQuery();
                    }
                }
                catch (SqliteException) { }
                w.Done(doneToken, 0x01, 0, 0);
                return;
            }

            statement = Identity.Replace(statement, "INTEGER PRIMARY KEY AUTOINCREMENT");
            using (SqliteCommand command = Command(statement, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0)
                {
                    string verb = statement.TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant();
                    int code = verb == "INSERT" ? 0xC3 : verb == "UPDATE" ? 0xC5 : verb == "DELETE" ? 0xC4 : 0;
                    if (code != 0)
                        w.Done(doneToken, 0x11, code, reader.RecordsAffected);
                    else
                        w.Done(doneToken, 0x01, 0, 0);
                    return;
                }
                int rows = WriteResultSet(reader, w);
                w.Done(doneToken, 0x11, 0xC1, rows);
            }
        }

        SqliteCommand Command(string sql, Dictionary<string, object> parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, m_Db);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> p in parameters)
                {
                    if (!Regex.IsMatch(sql, Regex.Escape(p.Key) + @"\b", RegexOptions.IgnoreCase))
                        continue;
                    object value = p.Value;
                    if (value is DateTime)
                        value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", Invariant);
                    else if (value is decimal)
                        value = (double)(decimal)value;
                    else if (value is bool)
                        value = (bool)value ? 1L : 0L;
                    else if (value is Guid)
                        value = value.ToString();
                    command.Parameters.AddWithValue(p.Key, value);
                }
            }
            return command;
        }

        // Splits a batch at ';' outside quotes and turns [name] into "name" (SQLite has no ]] escape).
        static List<string> Split(string sql)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == c && (end + 1 >= sql.Length || sql[end + 1] != c)))
                        end += sql[end] == c ? 2 : 1;
                    current.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end;
                }
                else if (c == '[')
                {
                    StringBuilder name = new StringBuilder();
                    int j = i + 1;
                    while (j < sql.Length && !(sql[j] == ']' && (j + 1 >= sql.Length || sql[j + 1] != ']')))
                    {
                        name.Append(sql[j]);
                        j += sql[j] == ']' ? 2 : 1;
                    }
                    current.Append('"').Append(name.ToString().Replace("\"", "\"\"")).Append('"');
                    i = j;
                }
                else if (c == ';')
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            statements.Add(current.ToString());
            return statements.FindAll(s => s.Trim() != "");
        }

        enum WireType { Int, BigInt, Float, Bit, Numeric, DateTime, Date, NVarChar, NVarCharMax }

        // COLMETADATA and ROW tokens; returns the row count.
        int WriteResultSet(SqliteDataReader reader, TdsWriter w)
        {
            int count = reader.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        row[i] = reader.GetValue(i);
                    }
                    catch (FormatException)
                    {
                        row[i] = reader.GetString(i);
                    }
                }
                rows.Add(row);
            }

            WireType[] types = new WireType[count];
            byte[] precision = new byte[count], scale = new byte[count];
            w.Byte(0x81);
            w.UShort(count);
            for (int i = 0; i < count; i++)
            {
                types[i] = ColumnType(reader.GetDataTypeName(i), rows, i, out precision[i], out scale[i]);
                w.Int(0);
                w.UShort(0x0009);
                switch (types[i])
                {
                    case WireType.Int: w.Byte(0x26); w.Byte(4); break;
                    case WireType.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case WireType.Float: w.Byte(0x6D); w.Byte(8); break;
                    case WireType.Bit: w.Byte(0x68); w.Byte(1); break;
                    case WireType.Numeric: w.Byte(0x6C); w.Byte(NumericLength(precision[i])); w.Byte(precision[i]); w.Byte(scale[i]); break;
                    case WireType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    case WireType.Date: w.Byte(0x28); break;
                    // Every text column goes out as nvarchar, varchar and char included. SQL
                    // Server sends varchar and char columns with their own types and lengths.
                    case WireType.NVarChar: w.Byte(0xE7); w.UShort(8000); w.Bytes(TdsWriter.Collation); break;
                    default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(TdsWriter.Collation); break;
                }
                w.BVarChar(reader.GetName(i));
            }

            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < count; i++)
                    WriteValue(w, types[i], precision[i], scale[i], row[i]);
            }
            return rows.Count;
        }

        static WireType ColumnType(string declared, List<object[]> rows, int column, out byte precision, out byte scale)
        {
            precision = 18;
            scale = 0;
            string type = (declared ?? "").ToLowerInvariant();
            if (type.Contains("bigint")) return WireType.BigInt;
            // Smallint and tinyint columns go out as 4-byte int, where SQL Server sends them as 2-
            // and 1-byte integers.
            if (type.Contains("int")) return WireType.Int;
            if (type.StartsWith("numeric") || type.StartsWith("decimal"))
            {
                Match m = Regex.Match(type, @"\(\s*(\d+)\s*(,\s*(\d+)\s*)?\)");
                if (m.Success)
                {
                    precision = byte.Parse(m.Groups[1].Value);
                    scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
                }
                return WireType.Numeric;
            }
            // Datetime2 and datetimeoffset columns go out as datetime, at its 1/300 s precision,
            // where SQL Server keeps their own types.
            if (type.Contains("datetime")) return WireType.DateTime;
            if (type == "date") return WireType.Date;
            if (type.Contains("float") || type.Contains("real") || type.Contains("double")) return WireType.Float;
            if (type == "bit" || type.StartsWith("bool")) return WireType.Bit;
            bool text = type.Contains("char") || type.Contains("text") || type.Contains("clob");
            foreach (object[] row in rows)
            {
                object v = row[column];
                if (v == DBNull.Value) continue;
                if (!text && (v is long || v is int))
                    return WireType.Int;
                if (!text && v is double)
                    return WireType.Float;
                if (!text && v is DateTime)
                    return WireType.DateTime;
                if (AsString(v).Length > 4000)
                    return WireType.NVarCharMax;
            }
            return WireType.NVarChar;
        }

        static byte NumericLength(byte precision)
        {
            return (byte)(precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17);
        }

        static void WriteValue(TdsWriter w, WireType type, byte precision, byte scale, object v)
        {
            if (v == null || v == DBNull.Value)
            {
                if (type == WireType.NVarChar) w.UShort(0xFFFF);
                else if (type == WireType.NVarCharMax) w.Long(-1);
                else w.Byte(0);
                return;
            }
            switch (type)
            {
                case WireType.Int: w.Byte(4); w.Int((int)(long)AsDecimal(v)); break;
                case WireType.BigInt: w.Byte(8); w.Long((long)AsDecimal(v)); break;
                case WireType.Float: w.Byte(8); w.Bytes(BitConverter.GetBytes((double)AsDecimal(v))); break;
                case WireType.Bit: w.Byte(1); w.Byte((byte)(AsDecimal(v) != 0 ? 1 : 0)); break;
                case WireType.Numeric:
                    {
                        decimal d = Math.Round(AsDecimal(v), scale, MidpointRounding.AwayFromZero);
                        decimal magnitude = Math.Abs(d);
                        for (int i = 0; i < scale; i++)
                            magnitude *= 10;
                        int[] bits = decimal.GetBits(decimal.Truncate(magnitude));
                        byte[] b = new byte[16];
                        for (int i = 0; i < 3; i++)
                            BitConverter.GetBytes(bits[i]).CopyTo(b, i * 4);
                        int length = NumericLength(precision);
                        w.Byte((byte)length);
                        w.Byte((byte)(d < 0 ? 0 : 1));
                        for (int i = 0; i < length - 1; i++)
                            w.Byte(b[i]);
                        break;
                    }
                case WireType.DateTime:
                    {
                        DateTime t = AsDateTime(v);
                        int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                        long ticks = (long)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Byte(8);
                        w.Int(days);
                        w.Int((int)ticks);
                        break;
                    }
                case WireType.Date:
                    {
                        int days = (AsDateTime(v).Date - DateTime.MinValue).Days;
                        w.Byte(3);
                        w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
                        break;
                    }
                case WireType.NVarChar:
                    {
                        byte[] b = Encoding.Unicode.GetBytes(AsString(v));
                        w.UShort(b.Length);
                        w.Bytes(b);
                        break;
                    }
                default:
                    {
                        byte[] b = Encoding.Unicode.GetBytes(AsString(v));
                        w.Long(b.Length);
                        if (b.Length > 0)
                        {
                            w.Int(b.Length);
                            w.Bytes(b);
                        }
                        w.Int(0);
                        break;
                    }
            }
        }

        // SQL Server turns '' into 0 for numbers; text that is no number is read as 0 here too.
        static decimal AsDecimal(object v)
        {
            if (v is string)
            {
                decimal d;
                return decimal.TryParse((string)v, NumberStyles.Float, Invariant, out d) ? d : 0;
            }
            if (v is DateTime || v is byte[])
                return 0;
            if (v is double)
                return (decimal)(double)v;
            return Convert.ToDecimal(v, Invariant);
        }

        // SQL Server turns '' into 1900-01-01.
        static DateTime AsDateTime(object v)
        {
            if (v is DateTime)
                return (DateTime)v;
            DateTime t;
            if (v is string && DateTime.TryParse((string)v, Invariant, DateTimeStyles.None, out t))
                return t;
            return new DateTime(1900, 1, 1);
        }

        static string AsString(object v)
        {
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", Invariant);
            if (v is byte[])
                return Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, Invariant);
        }

        // SQLite's message in SQL Server's words and numbers, for the forms the library meets.
        static string ServerMessage(SqliteException e, out int number)
        {
            string[] lines = e.Message.Split('\n');
            string message = lines[lines.Length - 1].Trim();
            Match m;
            if ((m = Regex.Match(message, @"no such table: (?:\w+\.)?(.+)")).Success)
            {
                number = 208;
                return "Invalid object name '" + m.Groups[1].Value + "'.";
            }
            if ((m = Regex.Match(message, @"table (.+) already exists")).Success)
            {
                number = 2714;
                return "There is already an object named '" + m.Groups[1].Value.Trim('"') + "' in the database.";
            }
            if ((m = Regex.Match(message, @"(?:no such column:|has no column named) (.+)")).Success)
            {
                number = 207;
                return "Invalid column name '" + m.Groups[1].Value + "'.";
            }
            if ((m = Regex.Match(message, @"near ""(.*)"": syntax error")).Success)
            {
                number = 102;
                return "Incorrect syntax near '" + m.Groups[1].Value + "'.";
            }
            if ((m = Regex.Match(message, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
            {
                number = 515;
                return "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls. INSERT fails.";
            }
            // Any other SQLite error comes back as number 50000 with SQLite's own text, where SQL
            // Server gives its own number and message.
            number = 50000;
            return message;
        }
    }
}
