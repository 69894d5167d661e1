using System;
using System.Data;
using System.Globalization;
using System.Threading;
using IxroLio;
using Necly_PGSLT;
using Xunit;

namespace IPISystem.Tests
{
    public class IxroLioTests
    {
        private static DataTable TabelInformationRows()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("ID", typeof(int));
            Table.Columns.Add("TableName", typeof(string));
            Table.Columns.Add("ColCount", typeof(int));
            Table.Columns.Add("ColName", typeof(string));
            Table.Columns.Add("ColType", typeof(string));
            Table.Columns.Add("NullEnabled", typeof(string));
            Table.Rows.Add(1, "Result", 4, "cName@Galralix@cCount@Galralix@cValue@Galralix@cDate", "3@Galralix@4@Galralix@182@Galralix@1", "1@Galralix@0@Galralix@1@Galralix@1");
            return Table;
        }

        [Fact]
        public void TableInformation_rows_drive_the_insert_text()
        {
            IxroLio_API Api = new IxroLio_API();
            Api.LoadListTableInformation(TabelInformationRows());

            Assert.Equal(new[] { "Result" }, Api.GetListTableName_TI().ToArray());
            IxroLio_TableInformation TI = Api.GetListTableInformation()[0];
            Assert.Equal(4, TI.m_ColCount);
            Assert.Equal(new[] { "cName", "cCount", "cValue", "cDate" }, TI.m_ListColName.ToArray());
            Assert.Equal(new[] { "3", "4", "182", "1" }, TI.m_ListColType.ToArray());

            // The column list is wrapped in single spaces on both sides, and so is the values list
            // below.
            Assert.Equal(" (cName,cCount,cValue,cDate) ", Api.GetColNameStr_Insert(TI));
            // Text goes in quotes as given; a value left out becomes '' (text) or 0 (numbers).
            Assert.Equal(" ('a b',7,2.5,'') ", Api.GetDataStr_Insert(TI, new[] { "a b", "7", "2.50" }));
            // An empty value array gives the default for every column.
            Assert.Equal(" ('',0,0,'') ", Api.GetDataStr_Insert(TI, new string[0]));
        }

        [Fact]
        public void Sql_builders_quote_text_and_write_numbers_invariantly()
        {
            IxroLio_API Api = new IxroLio_API();
            CultureInfo Saved = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 1.5 as "1,5". Running under it proves the builders format numbers
            // invariantly.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The single quote in text is doubled.
                Assert.Equal("Set Name='O''Brien' WHERE ID=3 ;",
                    Api.GetSQLStr_Update("Name", IxroLio_DataType.DT_Text, "O'Brien", "ID", (int)IxroLio_DataType.DT_Int, "3"));
                Assert.Equal("Set v=1.5 ", Api.GetSQLStr_SetValue("v", IxroLio_DataType.DT_Numeric18_2, "1.5"));
                // Text that does not parse as a number becomes 0.
                Assert.Equal("Set v=0 ", Api.GetSQLStr_SetValue("v", IxroLio_DataType.DT_Numeric18_2, "abc"));
                // A non-number for an int column is sent as an escaped string, not spliced in.
                Assert.Equal("WHERE n='1 or 1=1' ;", Api.GetSQLStr_Condition("n", IxroLio_DataType.DT_Int, "1 or 1=1"));
                // Passing false joins the conditions with "or", and true joins them with "And".
                // There are two spaces before the join word.
                Assert.Equal("WHERE a='x'  or b=2 ;",
                    Api.GetSQLStr_Condition(new[] { "a", "b" }, new[] { 3, 4 }, new[] { "x", "2" }, false));
                Assert.Equal("WHERE d='2016/6/1 22:06:22'  And v=0.25 ;",
                    Api.GetSQLStr_Delete(new[] { "d", "v" }, new[] { IxroLio_DataType.DT_DateTime, IxroLio_DataType.DT_Numeric18_3 }, new[] { "2016/6/1 22:06:22", "0.25" }, true));
                Assert.Equal("WHERE c=5 ;", Api.GetSQLStr_Delete("c", (int)IxroLio_DataType.DT_Int, "5"));
            }
            finally
            {
                // Restored in finally so later tests on this thread keep their culture.
                Thread.CurrentThread.CurrentCulture = Saved;
            }
        }

        [Fact]
        public void DataBase_SQLServer_reports_an_unreachable_server_and_closes_the_window()
        {
            IxroLio_API Api = new IxroLio_API();
            // Port 1 on loopback refuses the connection, and the 3-second timeout keeps the
            // failure short.
            Api.SetConnectionString("Data Source=127.0.0.1,1;Initial Catalog=IPI;User ID=sa;pwd=x;Connect Timeout=3");
            Necly_PGSLT_API Pgslt = new Necly_PGSLT_API();
            DataBase_SQLServer Db = new DataBase_SQLServer(Api, Pgslt, null);

            Assert.False(Db.IsSQLTable_Exist("RealData"));
            Assert.NotEqual("Necly:Execute_OK", Db.GetLastError());
            // The database object reports the same error text as the API it was given.
            Assert.Equal(Api.GetLastError(), Db.GetLastError());
            // The progress thread has exited even though the call failed.
            Assert.True(Pgslt.IsThreadExited());
        }
    }
}
