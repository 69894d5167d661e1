/*
 * Checks RecordQueryDlg against month database files in a temp folder. Store writes readings
 * straight into a yyyy-MM.db file, and a Setting loaded from a System.db there points the dialog
 * at the folder. The test then clicks Query and reads the list. The first dialog spans two month
 * files and three length units. The second, opened modally, runs five queries over 700 recorded
 * readings, then counts through /proc/self/fd how many handles the process still holds on the
 * month file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using IxroLio;
using Necly_PGSLT;
using Xunit;

namespace IPISystem.Tests
{
    [Collection("Dialogs")]
    public class RecordQueryDlgTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-query-" + Guid.NewGuid().ToString("N"));

        public RecordQueryDlgTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            // Pooled connections are released before the folder is deleted; a leftover IOException
            // is ignored.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        // One row into the month file of its date (RecordData.AddItem files rows by the clock, so the
        // test writes the row itself, in the layout Database creates).
        private void Store(DateTime When, float AngleX, float AngleY, float Temperature)
        {
            Database db = new Database(DataSource.ReportData);
            // The file is named by the reading's year and month, e.g. 2026-01.db for 20 January
            // 2026.
            db.Open(m_Dir, When.ToString("yyyy-MM") + ".db");
            using (SQLiteCommand command = new SQLiteCommand(db.GetDB()))
            {
                command.CommandText = "INSERT INTO RealData(RecordDate,RecordTime,CollectorName,ChannelName,TotalCount,SensorID,SensorLength,AngleX,AngleY,Temperature,Remark) " +
                    "VALUES(@Date,@Date,'U001','P001',1,1,0.5,@X,@Y,@T,'')";
                // The same text fills RecordDate and RecordTime, e.g. 2026-01-20 08:00:00.
                command.Parameters.AddWithValue("@Date", When.ToString("yyyy-MM-dd HH:mm:ss"));
                command.Parameters.AddWithValue("@X", AngleX);
                command.Parameters.AddWithValue("@Y", AngleY);
                command.Parameters.AddWithValue("@T", Temperature);
                command.ExecuteNonQuery();
            }
            db.Close();
        }

        [Fact]
        public void Query_FindsReadingsInTwoMonthFiles_ConvertsToMmAndInch_MarksTheSentinelRow_AndListsSeveralHundredRowsTimeAfterTime()
        {
            Store(new DateTime(2026, 1, 20, 8, 0, 0), 30f, 0f, 21f);
            // 20 January and 3 February fall in two month files; this second reading, with 88.888
            // angles, is expected to show Error in columns 8 to 10.
            Store(new DateTime(2026, 2, 3, 9, 30, 0), 88.888f, 88.888f, 88f);

            Database systemDb = new Database(DataSource.RealTimeData);
            systemDb.Open(Path.Combine(m_Dir, "System.db"));
            Setting setting = new Setting(systemDb);
            setting.LoadFromDb();
            // Points the dialog's record lookup at the temp folder that holds the month files.
            setting.SetSaveDataDir(m_Dir);

            using (RecordQueryDlg dlg = new RecordQueryDlg())
            {
                dlg.SetSetting(setting, new DataBase_SQLServer(new IxroLio_API(), new Necly_PGSLT_API(), setting));
                dlg.SetupLanguage(0);
                dlg.Show();
                FormTest.Get<DateTimePicker>(dlg, "DTP_Date").Value = new DateTime(2026, 1, 15);
                FormTest.Get<DateTimePicker>(dlg, "DTP_Date_End").Value = new DateTime(2026, 2, 10);
                FormTest.Get<DateTimePicker>(dlg, "DTP_Time").Value = DateTime.Today;
                // Times from midnight to 23:00 let both readings (08:00 and 09:30) pass, and dates
                // from 15 January to 10 February span both files.
                FormTest.Get<DateTimePicker>(dlg, "DTP_Time_End").Value = DateTime.Today.AddHours(23);
                ListView list = FormTest.Get<ListView>(dlg, "Lvw_Data");

                FormTest.Get<Button>(dlg, "BtnQuery").PerformClick();
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("2026-01-20", list.Items[0].SubItems[1].Text);
                // Columns 7 to 10 in the default unit: length 0.5, X 30, Y 0, temperature 21.
                Assert.Equal(new[] { "0.500", "30.000", "0.000", "21.0" }, Cells(list.Items[0], 7, 4));
                Assert.Equal(new[] { "Error", "Error", "Error" }, Cells(list.Items[1], 8, 3));

                // A unit change relabels the headers and runs the query again.
                ComboBox unit = FormTest.Get<ComboBox>(dlg, "CbBUnit");
                // In millimetres length 0.5 shows as 500.000 and X as 250.000, which equals 500 ×
                // sin 30°.
                unit.SelectedIndex = 1;
                Assert.Equal(new[] { "Length(mm)", "X(mm)", "Y(mm)" }, new[] { list.Columns[7].Text, list.Columns[8].Text, list.Columns[9].Text });
                Assert.Equal(new[] { "500.000", "250.000", "0.000" }, Cells(list.Items[0], 7, 3));
                Assert.Equal(new[] { "Error", "Error", "Error" }, Cells(list.Items[1], 8, 3));

                unit.SelectedIndex = 2;
                Assert.Equal("Length(inch)", list.Columns[7].Text);
                // The inch values are the millimetre ones divided by 25.4: 500/25.4 ≈ 19.685 and
                // 250/25.4 ≈ 9.843.
                Assert.Equal(new[] { "19.685", "9.843" }, Cells(list.Items[0], 7, 2));
            }

            // Several hundred readings recorded into this month's file, queried five times in a row in
            // the dialog opened as the menu opens it (modal): each query, with a second click queued
            // during it, lists exactly the rows of the filter and leaves no waiting window behind, nor the
            // month file open.
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Database monthDb = new Database(DataSource.ReportData);
            monthDb.Open(m_Dir, day.ToString("yyyy-MM") + ".db");
            RecordData record = new RecordData(monthDb);
            // 700 readings one minute apart on the first of the month, all within that day; the
            // first 650 are U001, split over P001 and P002, so the U001 filter expects 650.
            for (int i = 0; i < 700; i++)
                record.AddItem(new RecordItem { m_RecordDate = day.AddMinutes(i), m_CollectorName = i < 650 ? "U001" : "U002", m_ChannelName = i % 2 == 0 ? "P001" : "P002", m_TotalCount = 1, m_SensorID = 1, m_SensorLength = 0.5f });
            record.CommitDataBase();
            monthDb.Close();

            List<string> queries = new List<string>();
            int openHandles = -1;
            Exception failure = null;
            using (RecordQueryDlg dlg = new RecordQueryDlg())
            {
                dlg.SetSetting(setting, new DataBase_SQLServer(new IxroLio_API(), new Necly_PGSLT_API(), setting));
                dlg.SetupLanguage(0);
                // Shown fires inside ShowDialog's modal loop, so the clicks run on the dialog's
                // own message loop; exceptions are stored and asserted after it closes.
                dlg.Shown += delegate
                {
                    try
                    {
                        FormTest.Get<DateTimePicker>(dlg, "DTP_Date").Value = day;
                        FormTest.Get<DateTimePicker>(dlg, "DTP_Date_End").Value = day;
                        FormTest.Get<TextBox>(dlg, "TxtCollectorName").Text = "U001";
                        ListView list = FormTest.Get<ListView>(dlg, "Lvw_Data");
                        for (int n = 0; n < 5; n++)
                        {
                            FormTest.Pump(() => false, 200);    // the dialog's own loop runs between clicks
                            Button query = FormTest.Get<Button>(dlg, "BtnQuery");
                            // BeginInvoke queues a second click that runs when messages are next
                            // pumped; the counts must still be 650, with no duplicate rows.
                            dlg.BeginInvoke((Action)query.PerformClick);    // a second click queued behind the first
                            query.PerformClick();
                            // Each entry holds the U001 rows out of all rows, the record-count
                            // label and the number of Please Wait windows, compared as one string
                            // below.
                            queries.Add(list.Items.Cast<ListViewItem>().Count(item => item.SubItems[3].Text == "U001") + " of " + list.Items.Count
                                + ", " + FormTest.Get<Label>(dlg, "label_RecordCount").Text
                                + ", waiting windows " + FormTest.OpenForms().Count(form => form.Text == "Please Wait"));
                        }
                        // Counted after the last query, while the dialog is still open.
                        openHandles = OpenHandles(Path.Combine(m_Dir, day.ToString("yyyy-MM") + ".db"));
                    }
                    catch (Exception ex) { failure = ex; }
                    dlg.Close();
                };
                dlg.ShowDialog();
            }
            Assert.Null(failure);
            Assert.Equal(Enumerable.Repeat("650 of 650, Record Count : 650, waiting windows 0", 5), queries);
            Assert.Equal(0, openHandles);
        }

        /// <summary>
        /// readlink returns the byte length of a link's target and writes no terminating zero.
        /// </summary>
        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        // How many of this process's open files (Linux's /proc/self/fd) are the given file.
        private static int OpenHandles(string file)
        {
            // Each /proc/self/fd entry links to an open file; readlink's return bounds the decoded
            // path, and a failed read (-1) is not counted.
            byte[] buffer = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int length = readlink(fd, buffer, buffer.Length);
                return length > 0 && Encoding.UTF8.GetString(buffer, 0, length) == file;
            });
        }

        /// <summary>
        /// Texts of Count adjacent sub-items, starting at index First.
        /// </summary>
        private static string[] Cells(ListViewItem Item, int First, int Count)
        {
            string[] cells = new string[Count];
            for (int i = 0; i < Count; i++) cells[i] = Item.SubItems[First + i].Text;
            return cells;
        }
    }
}
