/*
 * Drives the two baseline dialogs end to end. Each test writes BaseLine.db into a fresh working
 * folder through the program's data layer, shows a dialog and acts on its list and buttons. It
 * then checks the list and the detail text boxes, and after OK, the rows read back with plain SQL.
 * The constructor and Dispose bracket every test: they move the current directory into the temp
 * folder and back, and run a timer that answers message boxes Yes. Connection pools are cleared
 * after each database use so no pooled connection holds the file when the dialog or Dispose needs
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static IPISystem.Tests.FormTest;

namespace IPISystem.Tests
{
    /// <summary>
    /// BaseLineConfigDlg and BaseLineEditDlg on a BaseLine.db that the test writes into a fresh
    /// working folder (the dialogs open it there), shown under Xvfb. The delete question is
    /// answered Yes by a timer.
    /// </summary>
    [Collection("WorkingFolder")]
    public class BaseLineDialogsTests : IDisposable
    {
        /// <summary>
        /// Joins the per-sensor values inside one record's string fields, as Row builds them for
        /// two sensors.
        /// </summary>
        private const string Sep = "@Galralix@";
        private readonly string m_OldDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// A new GUID-named folder per test instance, so no test sees another test's BaseLine.db.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-baseline-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread whenever a message loop pumps,
        /// including the modal loop of a message box.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_AnswerTimer = new System.Windows.Forms.Timer();

        public BaseLineDialogsTests()
        {
            Directory.CreateDirectory(m_Dir);
            // The dialogs open BaseLine.db from the current directory; the WorkingFolder
            // collection keeps tests that change it from running at the same time.
            Directory.SetCurrentDirectory(m_Dir);
            m_AnswerTimer.Interval = 50;
            m_AnswerTimer.Tick += delegate
            {
                // Walks a copy, since setting DialogResult closes the box while the loop is still
                // running.
                foreach (Form form in new List<Form>(OpenForms()))
                {
                    // Setting Yes closes the delete question, so PerformClick on BtnDelete can
                    // return and the test goes on.
                    if (form.GetType().Name.Contains("MessageBox"))
                        form.DialogResult = DialogResult.Yes;
                }
            };
            m_AnswerTimer.Start();
        }

        public void Dispose()
        {
            m_AnswerTimer.Stop();
            // Pooled SQLite connections can keep the database file open; releasing them first lets
            // the folder delete proceed, and any IOException still raised is ignored so cleanup
            // never fails a test.
            SQLiteConnection.ClearAllPools();
            Directory.SetCurrentDirectory(m_OldDir);
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Builds one record with two sensors: minute orders the records by RecordDate, x becomes
        /// the first sensor's DataX (what TxtDataX_1 shows), and isDefault sets both the stored 1/0
        /// flag and the bool.
        /// </summary>
        private static BaseLineData Row(string collector, string channel, int minute, bool isDefault, float x)
        {
            BaseLineData row = new BaseLineData();
            row.m_CollectorName = collector;
            row.m_ChannelName = channel;
            row.m_RecordDate = new DateTime(2024, 5, 6, 7, minute, 0);
            row.m_TotalCount = 2;
            row.m_Str_SensorID = "1" + Sep + "2";
            row.m_Str_Length = "1.5" + Sep + "1.5";
            row.m_Str_DataX = x + Sep + "0.5";
            row.m_Str_DataY = "0.25" + Sep + "0.75";
            row.m_Str_Temperature = "26" + Sep + "27";
            row.m_Data_AsDefault = isDefault ? 1 : 0;
            row.m_IsDefault = isDefault;
            row.m_Remark = "test";
            return row;
        }

        // BaseLine.db in the working folder, made and filled by the program's own data layer.
        private void WriteBaseLineDb(params BaseLineData[] rows)
        {
            Database db = new Database(DataSource.BaseLine);
            db.Open(m_Dir, "BaseLine.db");
            new BaseLineData_SQL(db, 1).AddListItem(new List<BaseLineData>(rows));
            db.Close();
            db.Dispose();
            // Released so no pooled handle stays on BaseLine.db while the dialog works on it.
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// Reads the file after the dialog has closed, as Collector/Channel/AsDefault strings in
        /// RecordDate order, so they line up with the minutes passed to Row.
        /// </summary>
        private List<string> ReadBaseLineDb()
        {
            List<string> rows = new List<string>();
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(m_Dir, "BaseLine.db")))
            {
                connection.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT CollectorName, ChannelName, AsDefault FROM BaseLine ORDER BY RecordDate;", connection))
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(reader.GetString(0) + "/" + reader.GetString(1) + "/" + reader.GetInt32(2));
                }
            }
            SQLiteConnection.ClearAllPools();
            return rows;
        }

        /// <summary>
        /// The list as Collector/Channel/mark taken from sub-items 1 to 3, where the mark is √ for
        /// a default record and empty otherwise.
        /// </summary>
        private static List<string> Rows(ListView list)
        {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in list.Items)
                rows.Add(item.SubItems[1].Text + "/" + item.SubItems[2].Text + "/" + item.SubItems[3].Text);
            return rows;
        }

        [Fact]
        public void ConfigDlg_ListsOnlyTheDefaultBaselines_AndShowsTheSelectedOne()
        {
            // The minute-1 record is not a default, so only the other two are expected in this
            // list.
            WriteBaseLineDb(Row("U001", "P001", 1, false, 0.125f), Row("U001", "P001", 2, true, 1.25f), Row("U002", "P002", 3, true, 2.5f));

            BaseLineConfigDlg dlg = new BaseLineConfigDlg();
            dlg.Show();
            Pump(() => dlg.Visible);
            try
            {
                ListView list = Get<ListView>(dlg, "Lvw_BaseLine");
                Assert.Equal(new List<string> { "U001/P001/√", "U002/P002/√" }, Rows(list));
                // Row 0's record shows on open.
                Assert.Equal("U001", Get<TextBox>(dlg, "TxtCollector").Text);
                // A selected row shows its record.
                list.Items[1].Selected = true;
                Assert.Equal("U002", Get<TextBox>(dlg, "TxtCollector").Text);
                Assert.Equal(2.5f, float.Parse(Get<TextBox>(dlg, "TxtDataX_1").Text));

                // Deleting the selected row 0 shows the record that takes its place.
                list.Items[0].Selected = true;
                Button delete = Get<Button>(dlg, "BtnDelete");
                // The delete button is hidden in this dialog, and PerformClick does nothing on a
                // hidden button, so it is shown first.
                delete.Visible = true;
                delete.PerformClick();
                // The timer answers the confirmation Yes; Pump waits until the row has left the
                // list.
                Pump(() => list.Items.Count == 1);
                Assert.Equal("U002", Get<TextBox>(dlg, "TxtCollector").Text);
            }
            finally
            {
                dlg.Close();
                dlg.Dispose();
            }
        }

        [Fact]
        public void EditDlg_ShowsRowZeroOnOpen_SetsDefault_DeletePassesTheDefaultOn_AndOkWritesTheListBack()
        {
            // Three U001/P001 records at minutes 1 to 3 with the first as default, plus a
            // U002/P001 default that must stay untouched.
            WriteBaseLineDb(Row("U001", "P001", 1, true, 2.5f), Row("U001", "P001", 2, false, 0f), Row("U001", "P001", 3, false, 0f), Row("U002", "P001", 4, true, 0f));

            BaseLineEditDlg dlg = new BaseLineEditDlg();
            dlg.Show();
            Pump(() => dlg.Visible);
            try
            {
                ListView list = Get<ListView>(dlg, "Lvw_BaseLine");
                // Row 0's record shows on open.
                Assert.Equal("U001", Get<TextBox>(dlg, "TxtCollector").Text);
                Assert.Equal(2.5f, float.Parse(Get<TextBox>(dlg, "TxtDataX_1").Text));

                // Row 2 becomes the default of U001/P001; row 1 loses it, U002 keeps its own.
                list.Items[1].Selected = true;
                Get<Button>(dlg, "BtnAsDefault").PerformClick();
                Assert.Equal(new List<string> { "U001/P001/", "U001/P001/√", "U001/P001/", "U002/P001/√" }, Rows(list));

                // Deleting the default passes it to the first remaining row of the same pair.
                list.Items[1].Selected = true;
                // This deletes the record just made default (minute 2), so the default is expected
                // to move to the minute-1 record.
                Get<Button>(dlg, "BtnDelete").PerformClick();
                Pump(() => list.Items.Count == 3);
                Assert.Equal(new List<string> { "U001/P001/√", "U001/P001/", "U002/P001/√" }, Rows(list));

                // OK writes the list back; the read after Dispose expects 1, 0, 1 in date order,
                // with minute 2 gone.
                Get<Button>(dlg, "BtnOK").PerformClick();
            }
            finally
            {
                dlg.Close();
                dlg.Dispose();
                SQLiteConnection.ClearAllPools();
            }
            Assert.Equal(new List<string> { "U001/P001/1", "U001/P001/0", "U002/P001/1" }, ReadBaseLineDb());
        }

        [Fact]
        public void EditDlg_AfterDeletingRowZero_ShowsTheNextRecord_AndModifyKeepsItsOwnCollectorChannelTimeAndDefault()
        {
            // Minute 1 is the default and minute 3 is not; deleting minute 1 should leave minute 3
            // as the only record, now the default.
            WriteBaseLineDb(Row("U001", "P001", 1, true, 2.5f), Row("U001", "P001", 3, false, 0.125f));

            BaseLineEditDlg dlg = new BaseLineEditDlg();
            dlg.Show();
            Pump(() => dlg.Visible);
            try
            {
                ListView list = Get<ListView>(dlg, "Lvw_BaseLine");
                TextBox dataX = Get<TextBox>(dlg, "TxtDataX_1");
                list.Items[0].Selected = true;
                Get<Button>(dlg, "BtnDelete").PerformClick();
                Pump(() => list.Items.Count == 1);
                Assert.Equal(0.125f, float.Parse(dataX.Text));
                // The time picker shows the remaining record's minute, 3, so the detail pane has
                // moved to it.
                Assert.Equal(3, Get<DateTimePicker>(dlg, "DTP_Time").Value.Minute);

                // Only a sensor value changes: the record is not a duplicate of itself, and the default
                // that the delete passed to it stays.
                dataX.Text = "1.750";
                Button modify = Get<Button>(dlg, "BtnModify");
                modify.Visible = true;
                modify.PerformClick();
                Assert.Equal(new List<string> { "U001/P001/√" }, Rows(list));
                // Sub-item 4 carries the remark, which a modify replaces with Manual_Modify.
                Assert.Equal("Manual_Modify", list.Items[0].SubItems[4].Text);
                Get<Button>(dlg, "BtnOK").PerformClick();
            }
            finally
            {
                dlg.Close();
                dlg.Dispose();
                SQLiteConnection.ClearAllPools();
            }
            Assert.Equal(new List<string> { "U001/P001/1" }, ReadBaseLineDb());
        }

        [Fact]
        public void EditDlg_AddRefusesBadSensorValues_WithTheLanguagesErrorText()
        {
            WriteBaseLineDb(Row("U001", "P001", 1, true, 0f));

            BaseLineEditDlg dlg = new BaseLineEditDlg();
            // Language 0 is the one whose error texts the asserts below expect.
            dlg.SetupLanguage(0);
            dlg.Show();
            Pump(() => dlg.Visible);
            try
            {
                ErrorProvider errors = Get<ErrorProvider>(dlg, "errorProvider1");
                Button add = Get<Button>(dlg, "BtnAdd");
                TextBox address = Get<TextBox>(dlg, "TxtAddress_1");
                TextBox length = Get<TextBox>(dlg, "TxtLength_1");
                TextBox temperature = Get<TextBox>(dlg, "TxtTemperature_1");
                ListView list = Get<ListView>(dlg, "Lvw_BaseLine");
                // Add stays hidden until Ctrl+Alt+Shift+R in the collector box.
                add.Visible = true;
                Get<TextBox>(dlg, "TxtCollector").Text = "U009";

                // 1.5 is rejected as a format error, not as out of range.
                address.Text = "1.5";
                add.PerformClick();
                Assert.Equal("Address：The Data Is In Wrong Format !", errors.GetError(address));

                // 256 is one past the 1 to 255 range.
                address.Text = "256";
                add.PerformClick();
                Assert.Equal("Address：The Data Is Out Of Range!\r\nData Range : 1～255", errors.GetError(address));

                address.Text = "1";
                // Address is made valid first so this click's error lands on length; 100.5 is
                // above the 0 to 100 range.
                length.Text = "100.5";
                add.PerformClick();
                Assert.Equal("Length：The Data Is Out Of Range!\r\nData Range : 0～100", errors.GetError(length));

                length.Text = "100";
                // A single space counts as empty.
                temperature.Text = " ";
                add.PerformClick();
                Assert.Equal("Temperature：The Data Can Not Be Empty!", errors.GetError(temperature));
                // Every click failed, so the list still holds only the record written at the
                // start.
                Assert.Single(list.Items);
            }
            finally
            {
                dlg.Close();
                dlg.Dispose();
            }
        }
    }
}
