using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

// The forms and the working folder are shared by the whole process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPISystem.Tests
{
    /// <summary>
    /// Readings through the first commit's Database and RecordData, on a fresh file in a folder of its own.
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
        public void Readings_AddedAndCommitted_AreFoundByDateCollectorAndChannel()
        {
            Database db = Open(DataSource.ReportData, DateTime.Now.ToString("yyyy-MM") + ".db");
            RecordData record = new RecordData(db);
            DateTime when = new DateTime(2026, 3, 4, 10, 20, 30);
            foreach (string channel in new[] { "P001", "P002" })
            {
                record.AddItem(new RecordItem { m_RecordDate = when, m_RecordTime = when, m_CollectorName = "U001", m_ChannelName = channel, m_TotalCount = 1, m_SensorID = 1, m_SensorLength = 0.5f, m_AngleX = 1.23456f, m_AngleY = -2f, m_Temperature = 21f });
            }
            // On a PC with a decimal comma the numbers are written the same way.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                record.AddItem(new RecordItem { m_RecordDate = when.AddDays(3), m_RecordTime = when, m_CollectorName = "U001", m_ChannelName = "P001", m_TotalCount = 1, m_SensorID = 1, m_AngleX = 0.5f });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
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
    }
}
