using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Xunit;

// The forms and the working folder are shared by the whole process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPISystem.Tests
{
    /// <summary>
    /// Settings, readings and baselines through the first commit's Database, Setting, Setting_PC,
    /// RecordData and BaseLineData_SQL, each on a fresh file in a folder of its own.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-data-" + Guid.NewGuid().ToString("N"));

        public DataLayerTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        private Database Open(DataSource source, string name)
        {
            Database db = new Database(source);
            db.Open(Path.Combine(m_Dir, name));
            return db;
        }

        [Fact]
        public void Setting_FreshFileHasDefaults_AndSaveThenLoadGivesValuesBack()
        {
            Database db = Open(DataSource.RealTimeData, "System.db");
            Setting setting = new Setting(db);
            setting.LoadFromDb();
            Assert.Equal(9600, setting.GetBaudRate_SerialPort());
            Assert.Equal("127.0.0.1", setting.GetDeviceIP());

            setting.SetDevicePort(6001);
            setting.SetThreshold_X(2.5f);
            setting.SetHostName("127.0.0.1");
            setting.SetLanguageIndex(1);
            setting.SaveToDb();
            db.Close();

            Setting loaded = new Setting(Open(DataSource.RealTimeData, "System.db"));
            loaded.LoadFromDb();
            Assert.Equal(6001, loaded.GetDevicePort());
            Assert.Equal(2.5f, loaded.GetThreshold_X());
            Assert.Equal("127.0.0.1", loaded.GetHostName());
            Assert.Equal(1, loaded.GetLanguageIndex());
        }

        [Fact]
        public void SettingPC_Has32CollectorRows_AndSaveThenLoadGivesThemBack()
        {
            Database db = Open(DataSource.Login, "System_PC.db");
            Setting_PC setting = new Setting_PC(db);
            setting.LoadFromDb();
            Assert.Equal(32, setting.GetList_CollectorName().Count);
            Assert.Equal("U001", setting.GetList_CollectorName()[0]);
            Assert.Equal("U032", setting.GetList_CollectorName()[31]);

            setting.SetValue_List_CollectorName("K007", 6);
            setting.SetValue_List_Enabled(0, 31);
            setting.SaveToDb();
            db.Close();

            Setting_PC loaded = new Setting_PC(Open(DataSource.Login, "System_PC.db"));
            loaded.LoadFromDb();
            Assert.Equal("K007", loaded.GetList_CollectorName()[6]);
            Assert.Equal(0, loaded.GetList_Enabled()[31]);
            Assert.Equal(1, loaded.GetList_Enabled()[30]);
        }

        [Fact]
        public void Readings_AddedAndCommitted_AreFoundByDateCollectorAndChannel()
        {
            Database db = Open(DataSource.ReportData, DateTime.Now.ToString("yyyy-MM") + ".db");
            RecordData record = new RecordData(db);
            DateTime when = new DateTime(2026, 3, 4, 10, 20, 30);
            foreach (string channel in new[] { "P001", "P002" })
            {
                record.AddItem(new RecordItem { m_RecordDate = when, m_RecordTime = when, m_CollectorName = "U001", m_ChannelName = channel, m_TotalCount = 1, m_SensorID = 1, m_SensorLength = 0.5f, m_AngleX = 1.23456f, m_AngleY = -2f, m_Temperature = 21f });
            }
            record.AddItem(new RecordItem { m_RecordDate = when.AddDays(3), m_RecordTime = when, m_CollectorName = "U001", m_ChannelName = "P001", m_TotalCount = 1, m_SensorID = 1 });
            record.CommitDataBase();

            // A second connection, as RecordQueryDlg uses, sees only committed rows.
            Database reader = Open(DataSource.ReportData, DateTime.Now.ToString("yyyy-MM") + ".db");
            RecordData query = new RecordData(reader, 1);
            DateTime day = when.Date;
            using (SQLiteDataReader dr = query.QueryFromDate(day, day, day, day.AddHours(23), "U001", "P001"))
            {
                Assert.True(dr.Read());
                Assert.Equal(1.235, dr.GetDouble(dr.GetOrdinal("AngleX")), 3);
                Assert.False(dr.Read());
            }
            using (SQLiteDataReader dr = query.QueryFromDate(day, day.AddDays(3), day, day.AddHours(23), "", "All"))
            {
                int count = 0;
                while (dr.Read()) count++;
                Assert.Equal(3, count);
            }
        }

        [Fact]
        public void Baselines_AddedAsList_AreQueriedAndParsedWithTheSeparator()
        {
            BaseLineData_SQL sql = new BaseLineData_SQL(Open(DataSource.BaseLine, "BaseLine.db"), 1);
            BaseLineData item = new BaseLineData();
            item.m_CollectorName = "U001";
            item.m_ChannelName = "P001";
            item.m_TotalCount = 2;
            item.m_Str_SensorID = "2@Galralix@1";
            item.m_Str_Length = "0.500@Galralix@0.500";
            item.m_Str_DataX = "30.000@Galralix@88.888";
            item.m_Str_DataY = "0.000@Galralix@88.888";
            item.m_Str_Temperature = "20@Galralix@88";
            item.m_Data_AsDefault = 1;
            item.m_Remark = "";
            sql.AddListItem(new List<BaseLineData> { item });

            using (SQLiteDataReader reader = sql.QueryAll())
            {
                Assert.True(reader.Read());
                BaseLineData loaded = new BaseLineData();
                loaded.m_Str_SensorID = reader.GetString(reader.GetOrdinal("ListSensorID"));
                loaded.m_Str_Length = reader.GetString(reader.GetOrdinal("ListLength"));
                loaded.m_Str_DataX = reader.GetString(reader.GetOrdinal("ListDataX"));
                loaded.m_Str_DataY = reader.GetString(reader.GetOrdinal("ListDataY"));
                loaded.m_Str_Temperature = reader.GetString(reader.GetOrdinal("ListTemperature"));
                loaded.LoadDataFromStr("@Galralix@");

                SensorData offsets = loaded.GetSensorData();
                Assert.Equal(new List<int> { 2, 1 }, offsets.m_List_SensorID);
                Assert.Equal(0.25f, offsets.m_List_Data_X[0], 4);
                Assert.Equal(88.888f, offsets.m_List_Data_X[1]);
                Assert.False(reader.Read());
            }
        }
    }
}
