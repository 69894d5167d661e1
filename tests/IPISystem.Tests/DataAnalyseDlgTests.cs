using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IxroLio;
using Necly_PGSLT;
using Xunit;

namespace IPISystem.Tests
{
    /// <summary>
    /// DataAnalyseDlg over readings stored in the monthly files of a folder of its own; BaseLine.db
    /// sits in the working directory, as the dialogs open it, so these run with no other test.
    /// </summary>
    [CollectionDefinition("WorkingDirectory", DisableParallelization = true)]
    public class WorkingDirectoryCollection { }

    [Collection("WorkingDirectory")]
    public class DataAnalyseDlgTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-analyse-" + Guid.NewGuid().ToString("N"));
        private readonly string m_CurrentDir = Directory.GetCurrentDirectory();

        public DataAnalyseDlgTests()
        {
            Directory.CreateDirectory(m_Dir);
            Directory.SetCurrentDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_CurrentDir);
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// One reading of U001 P001 (sensors 1 and 2, 0.5 m) into the month file of its date.
        /// </summary>
        private void Store(DateTime When, float X1, float Y1, float X2, float Y2)
        {
            Database db = new Database(DataSource.ReportData);
            // The file is named by month, e.g. 2026-01.db, so a reading on 31 January and one on 1
            // February land in two files.
            db.Open(m_Dir, When.ToString("yyyy-MM") + ".db");
            foreach (object[] row in new[] { new object[] { 1, X1, Y1 }, new object[] { 2, X2, Y2 } })
            {
                using (SQLiteCommand cmd = new SQLiteCommand(db.GetDB()))
                {
                    cmd.CommandText = "INSERT INTO RealData(RecordDate,RecordTime,CollectorName,ChannelName,TotalCount,SensorID,SensorLength,AngleX,AngleY,Temperature,Remark) VALUES(@d,@d,'U001','P001',2,@id,0.5,@x,@y,20,'');";
                    // RecordDate and RecordTime take the same full timestamp.
                    cmd.Parameters.AddWithValue("@d", When.ToString("yyyy-MM-dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@id", row[0]);
                    cmd.Parameters.AddWithValue("@x", row[1]);
                    cmd.Parameters.AddWithValue("@y", row[2]);
                    cmd.ExecuteNonQuery();
                }
            }
            db.Close();
        }

        private DataAnalyseDlg NewDialog()
        {
            Setting setting = new Setting(null);
            // The month files are read from this folder.
            setting.SetSaveDataDir(m_Dir);
            DataAnalyseDlg dlg = new DataAnalyseDlg();
            dlg.SetSetting(setting, new DataBase_SQLServer(new IxroLio_API(), new Necly_PGSLT_API(), setting));
            // Language 0 gives the English error text checked below.
            dlg.SetupLanguage(0);
            dlg.Show();
            return dlg;
        }

        private static T Find<T>(Form Dlg, string Name) where T : Control
        {
            // Searches nested controls too. A name that is not found fails at the index.
            return (T)Dlg.Controls.Find(Name, true)[0];
        }

        private static void Range(Form Dlg, DateTime Begin, DateTime End)
        {
            // The range starts at midnight of Begin's day and ends at 23:00 of End's day, so
            // readings at noon fall inside.
            Find<DateTimePicker>(Dlg, "DTP_Date").Value = Begin.Date;
            Find<DateTimePicker>(Dlg, "DTP_Time").Value = Begin.Date;
            Find<DateTimePicker>(Dlg, "DTP_Date_End").Value = End.Date;
            Find<DateTimePicker>(Dlg, "DTP_Time_End").Value = End.Date.AddHours(23);
        }

        [Fact]
        public void Draw_OverTwoMonthFiles_GivesTheDisplacementProfile_InTheChosenUnitAndOrder()
        {
            DateTime first = new DateTime(2026, 1, 31, 12, 0, 0), second = new DateTime(2026, 2, 1, 12, 0, 0);
            Store(first, 0f, 0f, 30f, 0f);
            Store(second, 30f, 0f, 30f, 30f);
            using (DataAnalyseDlg dlg = NewDialog())
            {
                Range(dlg, first, second);
                Find<ComboBox>(dlg, "CbBShowDataType").SelectedIndex = 2;     // displacement
                Find<ComboBox>(dlg, "CbBCalculationOrder").SelectedIndex = 1; // bottom to top
                Find<ComboBox>(dlg, "CbBUnit").SelectedIndex = 1;             // cm
                Find<Button>(dlg, "BtnOK").PerformClick();

                // Against the first reading: sensor 1 moved 25 cm in X, sensor 2 25 cm in Y.
                List<SensorData> profile = (List<SensorData>)typeof(DataAnalyseDlg).GetField("m_List_Profile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                // There is one profile per reading, and index 1 is the later one.
                Assert.Equal(2, profile.Count);
                Assert.Equal(second, profile[1].m_RecordDate);
                // Bottom to top lists sensor 2 first and ends with 0.
                Assert.Equal(new List<int> { 2, 1, 0 }, profile[1].m_List_SensorID);
                // With 0.5 m sensors, an angle going from 0 to 30 gives 25 cm, shown as -25.
                // Unchanged angles give 0.
                float[] x = { 0f, -25f, 0f }, y = { -25f, 0f, 0f };
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(x[i], profile[1].m_List_Data_X[i], 2);
                    Assert.Equal(y[i], profile[1].m_List_Data_Y[i], 2);
                }
                Assert.Equal(2, Find<ComboBox>(dlg, "CbBBaseLine").Items.Count);
            }
        }

        [Fact]
        public void Draw_RefusesAnEndDateBeforeTheBeginDate()
        {
            using (DataAnalyseDlg dlg = NewDialog())
            {
                ErrorProvider errorProvider = (ErrorProvider)typeof(DataAnalyseDlg).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                Range(dlg, new DateTime(2026, 2, 1), new DateTime(2026, 1, 31));
                Find<Button>(dlg, "BtnOK").PerformClick();
                Assert.Equal("The End-Date Should Not Be Less Than The Start-Date!", errorProvider.GetError(Find<DateTimePicker>(dlg, "DTP_Date_End")));
            }
        }

        [Fact]
        public void SaveAsBaseLine_AddsTheChosenReadingToBaseLineDb()
        {
            DateTime when = new DateTime(2026, 2, 1, 12, 0, 0);
            // X of sensor 1 is 30.
            Store(when, 30f, 0f, 0f, 0f);
            using (DataAnalyseDlg dlg = NewDialog())
            {
                Range(dlg, when, when);
                Find<Button>(dlg, "BtnOK").PerformClick();
                // The dialog is disposed before BaseLine.db is opened here.
                Find<Button>(dlg, "BtnSaveAsBaseLine").PerformClick();
            }
            Database db = new Database(DataSource.BaseLine);
            // BaseLine.db lies in m_Dir, the working folder.
            db.Open(Path.Combine(m_Dir, "BaseLine.db"));
            using (SQLiteDataReader reader = new BaseLineData_SQL(db, 1).QueryAll())
            {
                Assert.True(reader.Read());
                Assert.Equal("U001", reader.GetString(reader.GetOrdinal("CollectorName")));
                Assert.Equal(when, reader.GetDateTime(reader.GetOrdinal("RecordDate")));
                BaseLineData item = new BaseLineData();
                item.m_Str_SensorID = reader.GetString(reader.GetOrdinal("ListSensorID"));
                item.m_Str_Length = reader.GetString(reader.GetOrdinal("ListLength"));
                item.m_Str_DataX = reader.GetString(reader.GetOrdinal("ListDataX"));
                item.m_Str_DataY = reader.GetString(reader.GetOrdinal("ListDataY"));
                item.m_Str_Temperature = reader.GetString(reader.GetOrdinal("ListTemperature"));
                item.LoadDataFromStr("@Galralix@");
                Assert.Equal(new List<int> { 1, 2 }, item.m_List_SensorID);
                // The raw reading is stored, not a displacement.
                Assert.Equal(30f, item.m_List_Data_X[0]);
                // Exactly one row is saved.
                Assert.False(reader.Read());
            }
            db.Close();
        }
    }
}
