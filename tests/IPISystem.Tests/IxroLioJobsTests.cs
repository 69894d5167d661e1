using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using IxroLio;
using Necly_PGSLT;
using Xunit;

namespace IPISystem.Tests
{
    // Starts the SQL Server stand-in (stubs/SqlServerStandIn) on a free loopback port with its own data folder.
    public class SqlServerStandInFixture : IDisposable
    {
        public int Port;
        private Process m_Process;
        private string m_Folder;

        public SqlServerStandInFixture()
        {
            string Exe = null;
            // Walks up from the test binaries to the first folder holding a build, trying Debug
            // before Release in each.
            for (DirectoryInfo Dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); Dir != null && Exe == null; Dir = Dir.Parent)
            {
                foreach (string Configuration in new[] { "Debug", "Release" })
                {
                    string Candidate = Path.Combine(Dir.FullName, "stubs", "SqlServerStandIn", "bin", Configuration, "net48", "SqlServerStandIn.exe");
                    if (Exe == null && File.Exists(Candidate))
                        Exe = Candidate;
                }
            }
            // A missing build fails the tests instead of skipping them.
            Assert.True(Exe != null, "SqlServerStandIn.exe is not built (dotnet build IPISystem.sln)");

            // A free port is picked and released; the server binds it again when it starts.
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            m_Folder = Path.Combine(Path.GetTempPath(), "SqlServerStandIn_" + Guid.NewGuid().ToString("N"));

            // The port and the data folder go in as arguments, the paths quoted in case they hold
            // spaces.
            ProcessStartInfo Info = new ProcessStartInfo("mono", "\"" + Exe + "\" " + Port + " \"" + m_Folder + "\"");
            Info.UseShellExecute = false;
            Info.RedirectStandardOutput = true;
            m_Process = Process.Start(Info);

            Stopwatch Watch = Stopwatch.StartNew();
            // Waits until the server accepts connections; it gives up after 15 s or as soon as the
            // process has exited, rethrowing the last SocketException.
            while (true)
            {
                try
                {
                    using (TcpClient Client = new TcpClient())
                        Client.Connect(IPAddress.Loopback, Port);
                    break;
                }
                catch (SocketException)
                {
                    if (Watch.ElapsedMilliseconds > 15000 || m_Process.HasExited)
                        throw;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        // A connected IxroLio_API on its own catalog (one SQLite file each), with the server initialised.
        public IxroLio_API NewApi(string DataBase)
        {
            IxroLio_API Api = new IxroLio_API();
            // "host,port" is SQL Server's Data Source form for a TCP port, as the connection
            // string checked in Connect_and_disconnect shows.
            Api.SetDataBaseParam("127.0.0.1," + Port, DataBase, "sa", "x");
            Assert.True(Api.Connect(), Api.GetLastError());
            // InitServer makes OperationResult and tabelinformation, which the tests below rely
            // on.
            Assert.True(Api.InitServer(), Api.GetLastError());
            return Api;
        }

        public void Dispose()
        {
            // Pooled connections hold sockets to the server; they are dropped before the process
            // is killed.
            SqlConnection.ClearAllPools();
            if (!m_Process.HasExited)
                m_Process.Kill();
            m_Process.WaitForExit(5000);
            // The folder exists only if the server got far enough to create it.
            if (Directory.Exists(m_Folder))
                Directory.Delete(m_Folder, true);
        }
    }

    // Each job of IxroLio_API run against the stand-in.
    public class IxroLioJobsTests : IClassFixture<SqlServerStandInFixture>
    {
        private readonly SqlServerStandInFixture m_Server;

        private static readonly string[] ColName = { "Name", "Count", "Value", "Time" };
        /// <summary>
        /// One type per column, in the order of ColName.
        /// </summary>
        private static readonly IxroLio_DataType[] ColType =
            { IxroLio_DataType.DT_Text, IxroLio_DataType.DT_Int, IxroLio_DataType.DT_Numeric18_2, IxroLio_DataType.DT_DateTime };

        /// <summary>
        /// xUnit passes one fixture shared by every test in this class, so each test names its own
        /// catalog; a new test needs a name not used by any other.
        /// </summary>
        public IxroLioJobsTests(SqlServerStandInFixture Server)
        {
            m_Server = Server;
        }

        // An initialised catalog with table "Result" (registered) holding rows a/1/1.5, b/2/2.5, c/3/3.5.
        private IxroLio_API ApiWithRows(string DataBase)
        {
            IxroLio_API Api = m_Server.NewApi(DataBase);
            Assert.True(Api.CreateTable("Result", 4, ColName, ColType, new[] { true, true, true, true }), Api.GetLastError());
            Assert.True(Api.ReloadTabelInformation(), Api.GetLastError());
            // Dates go in as yyyy/M/d text; row "a" reads back as 2016-06-01 22:06:22.
            foreach (string[] Row in new[] { new[] { "a", "1", "1.5", "2016/6/1 22:06:22" }, new[] { "b", "2", "2.5", "2016/6/2 08:00:00" }, new[] { "c", "3", "3.5", "2016/6/3 12:30:00" } })
                Assert.True(Api.InsertData("Result", Row), Api.GetLastError());
            return Api;
        }

        private static DataTable All(IxroLio_API Api, string TableName)
        {
            DataTable Table = null;
            Assert.True(Api.QueryAllData(TableName, ref Table), Api.GetLastError());
            return Table;
        }

        private static string Names(DataTable Table)
        {
            string Text = "";
            foreach (DataRow Row in Table.Rows)
                Text += Row["Name"];
            return Text;
        }

        [Fact]
        public void Connect_and_disconnect()
        {
            IxroLio_API Api = new IxroLio_API();
            Api.SetDataBaseParam("127.0.0.1," + m_Server.Port, "Connect", "sa", "x");
            Assert.Equal("Data Source=127.0.0.1," + m_Server.Port + ";Initial Catalog=Connect;User ID=sa;pwd=x", Api.GetConnectionString());
            Assert.True(Api.Connect(), Api.GetLastError());
            Assert.True(Api.IsDataBaseConnected());
            Assert.True(Api.DisConnect());
            Assert.Equal(ConnectionState.Closed, Api.GetConnectionState());
        }

        [Fact]
        public void InitServer_creates_its_tables_once()
        {
            IxroLio_API Api = m_Server.NewApi("Init");
            Assert.True(Api.IsSQLTable_Exist("OperationResult"));
            Assert.True(Api.IsSQLTable_Exist("tabelinformation"));      // names match as on SQL Server: case-insensitive
            Assert.False(Api.IsSQLTable_Exist("Result"));
            // A second InitServer still leaves a single OperationResult row.
            Assert.True(Api.InitServer(), Api.GetLastError());
            int Count = 0;
            Assert.True(Api.QueryItemCount("OperationResult", ref Count));
            Assert.Equal(1, Count);
        }

        [Fact]
        public void CreateTable_registers_its_layout_in_TabelInformation()
        {
            IxroLio_API Api = m_Server.NewApi("Create");
            Assert.True(Api.CreateTable("Result", 4, ColName, ColType, new[] { true, false, true, true }), Api.GetLastError());
            // A second table of the same name is refused even with another layout, and the first
            // one is kept.
            Assert.False(Api.CreateTable("Result", 4, ColName, ColType, new[] { true, true, true, true }));
            Assert.Contains("Already Exist", Api.GetLastError());

            Assert.True(Api.ReloadTabelInformation(), Api.GetLastError());
            Assert.Equal(new[] { "Result" }, Api.GetListTableName_TI().ToArray());
            IxroLio_TableInformation TI = Api.GetListTableInformation()[0];
            Assert.Equal(4, TI.m_ColCount);
            Assert.Equal(ColName, TI.m_ListColName.ToArray());
            // One stored type code per column, in the order of ColType.
            Assert.Equal(new[] { "3", "4", "182", "2" }, TI.m_ListColType.ToArray());

            DataTable Table = All(Api, "Result");
            // An ID column is added in front of the columns given.
            Assert.Equal(new[] { "ID", "Name", "Count", "Value", "Time" }, new[] { Table.Columns[0].ColumnName, Table.Columns[1].ColumnName, Table.Columns[2].ColumnName, Table.Columns[3].ColumnName, Table.Columns[4].ColumnName });
            Assert.Equal(typeof(decimal), Table.Columns["Value"].DataType);
            Assert.Equal(typeof(DateTime), Table.Columns["Time"].DataType);
        }

        [Fact]
        public void CreateTable_from_raw_SQL_is_not_registered()
        {
            IxroLio_API Api = m_Server.NewApi("CreateRaw");
            // A table made from raw SQL exists on the server but never gets a tabelinformation
            // row.
            Assert.True(Api.CreateTable("Raw", "CREATE TABLE [Raw] (ID INTEGER identity(1,1) PRIMARY KEY, Note Text); "), Api.GetLastError());
            Assert.True(Api.IsSQLTable_Exist("Raw"));
            Assert.True(Api.ReloadTabelInformation());
            Assert.Empty(Api.GetListTableName_TI());
        }

        [Fact]
        public void InsertData_by_layout_by_index_and_raw_SQL()
        {
            IxroLio_API Api = ApiWithRows("Insert");
            // Index 0 is the first registered table; only two of its four values are given.
            Assert.True(Api.InsertData(0, new[] { "d", "4" }), Api.GetLastError());
            Assert.True(Api.InsertData("Result", "INSERT INTO [Result] (Name,Count) VALUES ('e',5);"), Api.GetLastError());

            DataTable Table = All(Api, "Result");
            Assert.Equal("abcde", Names(Table));
            // ID 1 comes first; the numeric(18,2) value reads back as decimal 1.50.
            Assert.Equal(new object[] { 1, "a", 1, 1.50m, new DateTime(2016, 6, 1, 22, 6, 22) }, Table.Rows[0].ItemArray);
            Assert.Equal(4, Table.Rows[3]["Count"]);
            Assert.Equal(0m, Table.Rows[3]["Value"]);                    // a value left out goes in as 0
            // The raw INSERT leaves Value NULL, unlike an insert by layout, which puts in 0.
            Assert.Equal(DBNull.Value, Table.Rows[4]["Value"]);

            Assert.False(Api.InsertData("Missing", new[] { "x" }));
            Assert.Contains("Not Exist", Api.GetLastError());
        }

        [Fact]
        public unsafe void InsertData_of_a_Galralix_ServerData_record()
        {
            IxroLio_API Api = m_Server.NewApi("Record");
            string[] Columns = { "TestTime", "Channel", "ProductID", "AxisCount", "AxisName", "TestResult", "OrderInformation", "TestType", "TestWay",
                "TestTemperature", "TestResultCount", "TestResultName", "TestResultData", "TestDataCount1", "TestDataName1", "TestDataData1",
                "TestDataCount2", "TestDataName2", "TestDataData2", "SectionCount", "SectionName", "SectionData", "ReserveDataCount",
                "ReserveDataName", "ReserveDataData", "Note" };
            IxroLio_DataType[] Types = new IxroLio_DataType[Columns.Length];
            for (int i = 0; i < Types.Length; i++)
                Types[i] = Array.IndexOf(new[] { 3, 7, 8, 10, 13, 16, 19, 22 }, i) >= 0 ? IxroLio_DataType.DT_Int : IxroLio_DataType.DT_Text;
            Types[0] = IxroLio_DataType.DT_DateTime;
            Assert.True(Api.CreateTable("Record", Columns.Length, Columns, Types, new bool[Columns.Length]), Api.GetLastError());
            Assert.True(Api.ReloadTabelInformation());

            // fixed pins the strings so their char* fields stay valid until InsertData returns;
            // Axis lives on the stack for the same scope.
            fixed (char* Channel = "CH1", Product = "P-7", Result = "Pass", Order = "", Temperature = "25", Note = "it's ok", X = "X", Y = "Y")
            {
                char** Axis = stackalloc char*[2];
                Axis[0] = X;
                Axis[1] = Y;
                Galralix_ServerData Data = new Galralix_ServerData();
                Data.m_Channel = Channel; Data.m_ProductID = Product; Data.m_TestResult = Result; Data.m_OrderInformation = Order;
                Data.m_TestTemperature = Temperature; Data.m_Note = Note;
                Data.m_AxisCount = 2; Data.m_AxisName = Axis;
                // StructureToPtr copies the struct into the new unmanaged block, which is freed in
                // finally even if the insert fails.
                IntPtr Ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Galralix_ServerData)));
                try
                {
                    Marshal.StructureToPtr(Data, Ptr, false);
                    fixed (char* TableName = "Record")
                        Assert.True(Api.InsertData(TableName, Ptr), Api.GetLastError());
                }
                finally
                {
                    Marshal.FreeHGlobal(Ptr);
                }
            }

            DataRow Row = All(Api, "Record").Rows[0];
            Assert.Equal("CH1", Row["Channel"]);
            // The apostrophe in Note survives the insert.
            Assert.Equal("it's ok", Row["Note"]);
            Assert.Equal(2, Row["AxisCount"]);
            // The axis names are joined with @Galralix@.
            Assert.Equal("X@Galralix@Y", Row["AxisName"]);
            // A string field left unset reads back as empty text.
            Assert.Equal("", Row["TestResultName"]);
            // TestTime is not set in the struct; the row gets the time of the insert, checked to
            // within 5 minutes.
            Assert.True(Math.Abs(((DateTime)Row["TestTime"] - DateTime.Now).TotalMinutes) < 5);
        }

        [Fact]
        public void UpdateData_by_ID_by_column_by_arrays_and_raw_SQL()
        {
            IxroLio_API Api = ApiWithRows("Update");
            // The quote in "A'1" has to survive; row ID 1.
            Assert.True(Api.UpdateData("Result", "Name", IxroLio_DataType.DT_Text, "A'1", 1), Api.GetLastError());
            Assert.True(Api.UpdateData("Result", "Count", IxroLio_DataType.DT_Int, "20", "Name", IxroLio_DataType.DT_Text, "b"), Api.GetLastError());
            // With true every condition must hold: the row with Count 3 gets Value 9.25 and Name
            // "C".
            Assert.True(Api.UpdateData("Result", new[] { "Value", "Name" }, new[] { IxroLio_DataType.DT_Numeric18_2, IxroLio_DataType.DT_Text }, new[] { "9.25", "C" },
                new[] { "Count" }, new[] { IxroLio_DataType.DT_Int }, new[] { "3" }, true), Api.GetLastError());
            // Applied last, so row 1's Count ends at 0.
            Assert.True(Api.UpdateData("Result", "UPDATE [Result] Set Count=0 WHERE ID=1;"), Api.GetLastError());

            DataTable Table = All(Api, "Result");
            Assert.Equal("A'1bC", Names(Table));
            Assert.Equal(new object[] { 0, 20, 3 }, new[] { Table.Rows[0]["Count"], Table.Rows[1]["Count"], Table.Rows[2]["Count"] });
            Assert.Equal(9.25m, Table.Rows[2]["Value"]);
        }

        [Fact]
        public void DeleteData_by_ID_by_column_by_arrays_and_raw_SQL()
        {
            IxroLio_API Api = ApiWithRows("Delete");
            Assert.True(Api.InsertData("Result", new[] { "d", "4" }));
            Assert.True(Api.DeleteData("Result", 1), Api.GetLastError());
            Assert.True(Api.DeleteData("Result", "Count", IxroLio_DataType.DT_Int, "2"), Api.GetLastError());
            // With false any one condition is enough: no row is named "x", but the row with Count
            // 3 goes.
            Assert.True(Api.DeleteData("Result", new[] { "Name", "Count" }, new[] { IxroLio_DataType.DT_Text, IxroLio_DataType.DT_Int }, new[] { "x", "3" }, false), Api.GetLastError());
            // a went by ID, b by Count 2 and c by the OR above, leaving d.
            Assert.Equal("d", Names(All(Api, "Result")));
            Assert.True(Api.DeleteData("Result", "DELETE FROM [Result] WHERE Count=4;"), Api.GetLastError());
            Assert.Equal(0, All(Api, "Result").Rows.Count);
        }

        [Fact]
        public void QueryData_all_by_ID_by_column_by_arrays_and_raw_SQL()
        {
            IxroLio_API Api = ApiWithRows("Query");
            DataTable Table = null;
            Assert.True(Api.QueryData("Result", 2, ref Table), Api.GetLastError());
            Assert.Equal("b", Names(Table));
            Assert.True(Api.QueryData("Result", "Value", IxroLio_DataType.DT_Numeric18_2, "3.5", ref Table), Api.GetLastError());
            Assert.Equal("c", Names(Table));
            Assert.True(Api.QueryData("Result", new[] { "Count", "Name" }, new[] { IxroLio_DataType.DT_Int, IxroLio_DataType.DT_Text }, new[] { "1", "c" }, false, ref Table), Api.GetLastError());
            Assert.Equal("ac", Names(Table));
            // Column indexes count the registered columns, leaving out ID: 1 is Count, 0 is Name,
            // so Count = 2 gives b.
            Assert.True(Api.QueryData(0, new[] { 1 }, new[] { "2" }, true, ref Table), Api.GetLastError());
            Assert.Equal("b", Names(Table));
            Assert.True(Api.QueryData("Result", "SELECT * FROM [Result] WHERE Count>1 ", ref Table), Api.GetLastError());
            Assert.Equal("bc", Names(Table));

            SqlDataReader Reader = null;
            Assert.True(Api.QueryAllData("Result", ref Reader), Api.GetLastError());
            // Each reader is closed before the next query reuses the connection; SqlClient allows
            // only one open reader on it.
            using (Reader)
            {
                Assert.True(Reader.Read());
                // Reader ordinals include ID at 0, so 1 is Name and 3 is Value.
                Assert.Equal("a", Reader.GetString(1));
                Assert.Equal(1.5m, Reader.GetDecimal(3));
            }
            Assert.True(Api.QueryData("Result", 3, ref Reader), Api.GetLastError());
            using (Reader)
            {
                Assert.True(Reader.Read());
                Assert.Equal(3, Reader.GetInt32(2));
                Assert.False(Reader.Read());
            }
            Assert.True(Api.QueryData(0, new[] { 1, 0 }, new[] { "1", "c" }, false, ref Reader), Api.GetLastError());
            using (Reader)
            {
                string Found = "";
                while (Reader.Read())
                    Found += Reader.GetString(1);
                Assert.Equal("ac", Found);
            }
        }

        [Fact]
        public void A_table_made_after_SetSeparator_takes_rows()
        {
            IxroLio_API Api = m_Server.NewApi("Separator");
            // Set before CreateTable, so the table is made with "$$" as its separator.
            Api.SetSeparator("$$");
            Assert.True(Api.CreateTable("T", 2, new[] { "Name", "Count" }, new[] { IxroLio_DataType.DT_Text, IxroLio_DataType.DT_Int }, new[] { true, true }), Api.GetLastError());
            Assert.True(Api.InsertData("T", new[] { "x", "5" }), Api.GetLastError());
            Assert.Equal(new object[] { 1, "x", 5 }, All(Api, "T").Rows[0].ItemArray);
        }

        [Fact]
        public void QueryItemCount_counts_rows()
        {
            IxroLio_API Api = ApiWithRows("Count");
            int Count = 0;
            Assert.True(Api.QueryItemCount("Result", ref Count), Api.GetLastError());
            Assert.Equal(3, Count);
            // The raw count SQL replaces the plain row count: 2 of the 3 rows have Count 2 or
            // more.
            Assert.True(Api.QueryItemCount("Result", "SELECT COUNT(*) FROM [Result] WHERE Count>=2", ref Count), Api.GetLastError());
            Assert.Equal(2, Count);
        }

        [Fact]
        public void TruncateTable_empties_and_restarts_the_IDs()
        {
            IxroLio_API Api = ApiWithRows("Truncate");
            Assert.True(Api.TruncateTable("Result"), Api.GetLastError());
            Assert.Equal(0, All(Api, "Result").Rows.Count);
            Assert.True(Api.InsertData("Result", new[] { "z", "9" }));
            // After TruncateTable the IDs start again at 1.
            Assert.Equal(1, All(Api, "Result").Rows[0]["ID"]);
        }

        [Fact]
        public void DeleteTable_drops_it_with_its_TabelInformation_rows()
        {
            IxroLio_API Api = ApiWithRows("DropTable");
            Assert.True(Api.DeleteTable("Result", true), Api.GetLastError());
            Assert.False(Api.IsSQLTable_Exist("Result"));
            Assert.True(Api.ReloadTabelInformation());
            Assert.Empty(Api.GetListTableName_TI());
            // Dropping a table that no longer exists fails with "Not Exist".
            Assert.False(Api.DeleteTable("Result", true));
            Assert.Contains("Not Exist", Api.GetLastError());
        }

        [Fact]
        public void A_server_error_sets_GetLastError()
        {
            IxroLio_API Api = ApiWithRows("Errors");
            DataTable Table = null;
            Assert.False(Api.QueryData("Result", "SELECT * FROM [Missing] ", ref Table));
            Assert.Contains("Invalid object name 'Missing'", Api.GetLastError());
            Assert.False(Api.CreateTable("Other", "CREATE TABLE [Result] (a int)"));
            Assert.Contains("There is already an object named 'Result'", Api.GetLastError());
            int Count = 0;
            // After the failed calls the same connection still answers queries.
            Assert.True(Api.QueryItemCount("Result", ref Count), Api.GetLastError());   // the connection stays usable
        }

        [Fact]
        public void DataBase_SQLServer_runs_its_jobs_through_the_library()
        {
            IxroLio_API Api = new IxroLio_API();
            Api.SetDataBaseParam("127.0.0.1," + m_Server.Port, "IPI", "sa", "x");
            using (DataBase_SQLServer Db = new DataBase_SQLServer(Api, new Necly_PGSLT_API(), null))
            {
                Assert.True(Db.CreateTable("Product", "CREATE TABLE [Product] (ID INTEGER identity(1,1) PRIMARY KEY, ProductID_First int, ProductID_Last int); "), Db.GetLastError());
                Assert.True(Db.IsSQLTable_Exist("Product"), Db.GetLastError());
                Assert.True(Db.InsertData("Product", "INSERT INTO [Product] (ProductID_First,ProductID_Last) VALUES (120,200);"), Db.GetLastError());
                Assert.True(Db.UpdateData("Product", "UPDATE [Product] Set ProductID_Last=180 WHERE ID=1;"), Db.GetLastError());

                DataTable Table = null;
                Assert.True(Db.QueryData("Product", "SELECT * FROM [Product] ", ref Table), Db.GetLastError());
                Assert.Equal(180, Table.Rows[0]["ProductID_Last"]);

                int Exist = 0;
                // The stored row holds 120 and 180; with it present the call reports 120 through
                // Exist, and with no row selected it returns false.
                Assert.True(Db.IsProductID_Exist("Product", "SELECT * FROM [Product] ", 100, 50, ref Exist));
                Assert.Equal(120, Exist);
                Assert.False(Db.IsProductID_Exist("Product", "SELECT * FROM [Product] WHERE ID=7", 100, 50, ref Exist));

                Assert.True(Db.DeleteData("Product", 1), Db.GetLastError());
                Assert.True(Db.QueryData("Product", "SELECT * FROM [Product] ", ref Table));
                Assert.Equal(0, Table.Rows.Count);
                Assert.False(Db.QueryData("Product", "SELECT * FROM [Missing] ", ref Table));
                Assert.Contains("Invalid object name", Db.GetLastError());
            }
        }
    }
}
