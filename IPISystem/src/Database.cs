/*
 * Manages one SQLite database file whose tables and starting rows depend on the DataSource given
 * to the constructor. A caller opens a path. If the file is missing, CreateDB opens it, which
 * creates it, and builds the tables for that source; otherwise the existing file is opened as it
 * is. The single connection in m_db is shared by every method and handed out through GetDB. The
 * path remembered by Open or SetDBPath is what Clear and AsSave later delete, copy and rebuild,
 * and both of those end with a freshly seeded file open at that path.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

public enum DataSource
{
    /// <summary>
    /// Selects which schema CreateDB builds. The numbers are not contiguous and no member has the
    /// value 2. RealTimeData has no case of its own in CreateDB and falls to its default branch, as
    /// would any other integer cast to this type.
    /// </summary>
    RealTimeData = 0, ReportData = 1, ReportSetting = 5, Login = 4
    , BaseLine = 6, RealTimeDataNecly = 3
};

/// <summary>
/// Owns the connection it creates and disposes it in Dispose, so code that gets it from GetDB
/// should not dispose it itself or use it after this object is disposed.
/// </summary>
public class Database : IDisposable
{
    /// <summary>
    /// Only the disposing path does any work, and this class itself calls it only with true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseConnection();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The connection is created with no connection string, so nothing touches disk until Open or
    /// CreateDB runs. m_fullpath starts empty, and Clear, AsSave and GetFullpath see that empty
    /// value until Open or SetDBPath sets a path.
    /// </summary>
    public Database(DataSource source)
    {
        m_source = source;
        m_fullpath = "";
        m_db = new SQLiteConnection();
    } 

    /// <summary>
    /// Disposes without setting m_db to null, so after Dispose the field still refers to the
    /// disposed connection. In Open the field is replaced right after this call.
    /// </summary>
    private void ReleaseConnection()
    {
        if(m_db != null)
        {
            m_db.Dispose();
        }
    }

    /// <summary>
    /// The one connection used by every method. CreateDB reconfigures and opens this same object,
    /// while reopening an existing file in Open swaps in a new one.
    /// </summary>
    private SQLiteConnection m_db;
    /// <summary>
    /// Path of the file last opened, or set through SetDBPath. CreateDB does not update it; Open
    /// sets it only after either of its branches succeeds.
    /// </summary>
    private string m_fullpath;
    /// <summary>
    /// Fixed at construction and read only by the switch in CreateDB.
    /// </summary>
    private DataSource m_source;

    /// <summary>
    /// Returns the live shared connection, not a copy, so its state follows Open, Close, Clear and
    /// AsSave on this object.
    /// </summary>
    public SQLiteConnection GetDB()
    {
        return m_db;
    }

    /// <summary>
    /// Rebuilds the database from scratch and discards all stored data. Any open connection is
    /// closed first, the file is deleted, and then CreateDB reopens the same connection object on
    /// the same path and lays down the default tables and rows again. It relies on a path already
    /// set by Open or SetDBPath.
    /// </summary>
    public void Clear()
    {
        // Closing first makes the connection release the file before it is deleted.
        if (m_db.State == ConnectionState.Open)
        {
            m_db.Close();
        }

        // Because the delete is guarded, a path whose file is already gone is still rebuilt
        // instead of failing here.
        if (File.Exists(m_fullpath))
        {
            File.Delete(m_fullpath);
        }

        // CreateDB needs a file without these tables, because its CREATE TABLE statements have no
        // IF NOT EXISTS. Deleting the file first makes that hold.
        CreateDB(m_fullpath);
    }

    /// <summary>
    /// Decides between building a new file and reusing one. If the file is absent, CreateDB sets
    /// the connection string on the current connection and opens it. If the file exists, its tables
    /// are not created or checked. Example: Open("a.db") in an empty folder produces a.db with the
    /// tables for m_source; a second Open("a.db") takes the else branch and leaves the rows
    /// untouched.
    /// </summary>
    public void Open(string fullpath)
    {
        if (!File.Exists(fullpath))
        {
            this.CreateDB(fullpath);
        }
        else
        {
            // Each reopen disposes the old connection and makes a new one, so a connection taken
            // earlier from GetDB can no longer be used.
            ReleaseConnection();
            m_db = new SQLiteConnection("Data Source =" + fullpath);
            m_db.Open();
        }

        // Recorded only after the open succeeds, so if CreateDB or Open throws, m_fullpath keeps
        // its previous value.
        m_fullpath = fullpath;
    }

    /// <summary>
    /// Joins a directory and a file name with a backslash, then defers to Open(string). An empty
    /// directory means the process's working directory: with working directory W, path "" and
    /// fullname "ipi.db" give W\ipi.db. A null path throws on the Length check.
    /// </summary>
    public void Open(string path, string fullname)
    {
        string dirName;
        if (path.Length == 0)
        {
            dirName = Directory.GetCurrentDirectory();
        }
        else
        {
            dirName = path;
        }
        // The directory is taken as given; nothing here trims or adds separators apart from this
        // single backslash.
        dirName += "\\" + fullname;

        this.Open(dirName);
    }

    /// <summary>
    /// Builds the starting contents for m_source and expects a closed connection, since it
    /// reconfigures and opens m_db. It leaves the connection open on return, which Open and Clear
    /// rely on. Each statement runs on its own with no transaction, so a failure partway leaves the
    /// file holding whatever tables and rows were already written. It does not record fullpath; the
    /// callers set m_fullpath.
    /// </summary>
    public void CreateDB(string fullpath)
    {
        /* 创建表格、数据等 */
        string sql;
        // Setting the connection string, rather than building a new connection, keeps the same
        // object that GetDB may already have handed out.
        m_db.ConnectionString = "Data Source =" + fullpath;
        // Opening a SQLite connection on a path with no file creates an empty database file there.
        m_db.Open();

        // One command object runs every statement by swapping its CommandText, and the using block
        // disposes it once the switch finishes.
        using (SQLiteCommand cmd = new SQLiteCommand(m_db))
        {
            switch (m_source)
            {
                // Report data gets a single RealData table with an auto-assigned integer id,
                // keeping date and time in separate columns.
                case DataSource.ReportData:
                    sql = "CREATE TABLE RealData (id INTEGER PRIMARY KEY, RecordDate DATETIME, RecordTime DATETIME, CollectorName TEXT, ChannelName TEXT, TotalCount NUMERIC, " +
                        "SensorID NUMERIC, SensorLength REAL, AngleX REAL, AngleY REAL, Temperature REAL, Remark TEXT);";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    break;
                // Uses the same table name, RealData, as the ReportData case but a different set
                // of columns. Code that reads either file must know which DataSource created it.
                case DataSource.RealTimeDataNecly:
                    sql = "CREATE TABLE RealData (ID INTEGER PRIMARY KEY, RecordTime DATETIME,RTCTime DATETIME, RTCTimeErrorFlag NUMERIC,"+
                            "RTCTimeYear NUMERIC,RTCTimeMonth NUMERIC,RTCTimeDay NUMERIC, RTCTimeHour NUMERIC,RTCTimeMinute NUMERIC,RTCTimeSecond NUMERIC, "+
                            "GateWayID NUMERIC,DetectorID NUMERIC,DetectorType NUMERIC, AngleX REAL, AngleY REAL, Temperature REAL, BatteryVoltage REAL, VoltageFlag NUMERIC,  "+
                            "AbsolutelyAngle NUMERIC, DeviceAdress NUMERIC, WorkMode NUMERIC, SampleInterval NUMERIC, SleepTimeOut NUMERIC,  "+
                            "Imagefullpath TEXT, Note TEXT,Remark TEXT);";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    break;
                // Settings are stored as name/value text pairs, one row per setting. Readers look
                // a setting up by name and parse its value themselves; the Check flags hold '1' or
                // '0'.
                case DataSource.ReportSetting:
                    //CheckGammaCPS CheckBackgroundCPS CheckGammaThreshold CheckNeutronCPS CheckNeutronThreshold CheckIsAlarm CheckUnLock CheckUser CheckPicturePath CheckConfirmStatus
                    cmd.CommandText = "CREATE TABLE reportsetting (name TEXT, value TEXT,note TEXT);";
                    cmd.ExecuteNonQuery();
                    // A verbatim string, so the backslashes in the default template folder are
                    // stored literally.
                    cmd.CommandText = @"INSERT INTO reportsetting VALUES('TemplatePath','C:\ReportTemplates\','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('TemplateName','ReportTemplet.grf','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('ReportTittle','Example Co.','');";
                    cmd.ExecuteNonQuery();
                    // From here through CheckPicturePath every Check flag starts at '1'.
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckSpeedAlarm','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaAlarm','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronAlarm','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckVehiclePlate','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckEnterTime','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckLeaveTime','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckVehicleSpeed','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckSensorID','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmCondition','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmClass','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmMessage','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY1','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY1Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY2','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY2Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY3','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY3Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY4','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckY4Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ1','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ1Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ2','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ2Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ3','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ3Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ4','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckZ4Threshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaCPS','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckBackgroundCPS','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaThreshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronCPS','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronThreshold','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckIsAlarm','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckUnLock','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckUser','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckPicturePath','1','');";
                    cmd.ExecuteNonQuery();
                    // These last four rows start at '0', unlike the Check flags before them.
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckNuclideName','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckNuclideType','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckFinalConfidence','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO reportsetting VALUES('CheckConfirmStatus','0','');";
                    cmd.ExecuteNonQuery();
                    break;
                // A login file gets a user table and a separate option table. The two seeded
                // accounts share the same stored psw and permission values.
                case DataSource.Login:
                    cmd.CommandText = "CREATE TABLE login (id INTEGER PRIMARY KEY, name TEXT, psw TEXT,permission INT);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO login(name,psw,permission) VALUES('admin','000000000000',31);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO login(name,psw,permission) VALUES('user','000000000000',31);";
                    cmd.ExecuteNonQuery();
                    // The option table has no key or unique constraint, so nothing stops duplicate
                    // names. A reader looking up a name depends on the seed inserting each name
                    // only once.
                    cmd.CommandText = "CREATE TABLE option (name TEXT, value TEXT,note TEXT);";
                    cmd.ExecuteNonQuery();
                    // The ChkEnabled and TxtCollectorName rows below each run from suffix 1 to 32,
                    // matching the CollectorCount value of 32. Each collector name uses its suffix
                    // padded to three digits; for example, suffix 7 gets U007.
                    cmd.CommandText = "INSERT INTO option VALUES('Interval','6','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('CollectorCount','32','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_1','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_2','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_3','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_4','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_5','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_6','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_7','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_8','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_9','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_10','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_11','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_12','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_13','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_14','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_15','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_16','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_17','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_18','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_19','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_20','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_21','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_22','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_23','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_24','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_25','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_26','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_27','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_28','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_29','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_30','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_31','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChkEnabled_32','1','');";
                    cmd.ExecuteNonQuery();
                    // The collector names are seeded in the same order and count as the ChkEnabled
                    // rows, so suffix n in one set pairs with suffix n in the other.
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_1','U001','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_2','U002','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_3','U003','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_4','U004','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_5','U005','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_6','U006','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_7','U007','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_8','U008','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_9','U009','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_10','U010','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_11','U011','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_12','U012','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_13','U013','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_14','U014','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_15','U015','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_16','U016','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_17','U017','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_18','U018','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_19','U019','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_20','U020','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_21','U021','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_22','U022','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_23','U023','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_24','U024','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_25','U025','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_26','U026','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_27','U027','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_28','U028','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_29','U029','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_30','U030','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_31','U031','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('TxtCollectorName_32','U032','');";
                    cmd.ExecuteNonQuery();
                    break;
                // The List columns are TEXT, so each row holds its per-sensor series as one string
                // per column, in whatever format the code that writes them uses.
                case DataSource.BaseLine:
                    sql = "CREATE TABLE BaseLine (id INTEGER PRIMARY KEY, CollectorName TEXT," +
                        "\tChannelName TEXT, RecordDate DATETIME," +
                        "\tTotalCount NUMERIC, ListSensorID TEXT," +
                        "\t\tListLength TEXT, ListDataX TEXT, ListDataY TEXT, ListTemperature  TEXT, AsDefault NUMERIC, Remark TEXT);";
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    break;
                // Reached by RealTimeData and by any DataSource value without its own case. It
                // creates the same login table and two accounts as the Login case but a different
                // option set, which holds the general application settings: communication, serial
                // port, reading, alarm, mail, storage and display defaults.
                default:
                    cmd.CommandText = "CREATE TABLE login (id INTEGER PRIMARY KEY, name TEXT, psw TEXT,permission INT);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO login(name,psw,permission) VALUES('admin','000000000000',31);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO login(name,psw,permission) VALUES('user','000000000000',31);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "CREATE TABLE option (name TEXT, value TEXT,note TEXT);";
                    cmd.ExecuteNonQuery();
                    // Like every value in option, this is stored as TEXT, including numbers and
                    // flags, so readers convert values to the type they need.
                    cmd.CommandText = "INSERT INTO option VALUES('Title','固定式测斜仪监测系统','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ComType','1','');";
                    cmd.ExecuteNonQuery();

                    // Network and serial port settings are both seeded, whatever the ComType value
                    // is.
                    cmd.CommandText = "INSERT INTO option VALUES('DeviceIP','127.0.0.1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DevicePort','8000','');";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "INSERT INTO option VALUES('PortName_SerialPort','COM1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('BaudRate_SerialPort','9600','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DataBitIndex_SerialPort','3','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ParityBitIndex_SerialPort','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('StopBitIndex_SerialPort','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DTREnabled_SerialPort','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('RTSEnabled_SerialPort','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('FlowControl_SerialPort','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ReadBufferSize_SerialPort','40960','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('WriteBufferSize_SerialPort','2048','');";
                    cmd.ExecuteNonQuery();

                    // The flags in this branch, such as this one, use '1' for on and '0' for off,
                    // stored as text.
                    cmd.CommandText = "INSERT INTO option VALUES('AutoDataSavedEnabled','0','');";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "INSERT INTO option VALUES('ReadInterval','60','');";
                    cmd.ExecuteNonQuery();

                    // Threshold and difference limits are stored as text with two decimals, such
                    // as '25.00', so they must be parsed to a number before any comparison.
                    cmd.CommandText = "INSERT INTO option VALUES('ThresholdAlarmEnabled','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('Threshold_X','25.00','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('Threshold_Y','25.00','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ThresholdUnitIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DiffAlarmEnabled','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('Diff_X','25.00','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('Diff_Y','25.00','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DiffUnitIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('SoundAlarmEnabled','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('SoundFilePath','','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('AlarmDelay','10','');";
                    cmd.ExecuteNonQuery();

                    // Mail alarms start disabled with '0'. The account and server rows below are
                    // still inserted, so those names exist in every new file.
                    cmd.CommandText = "INSERT INTO option VALUES('MailAlarmEnabled','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('EmailAddress','Sample@qq.com','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('EmailPassword','123456','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('HostName','smtp.exmail.qq.com','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('HostPort','25','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('SSLEnabled','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('EmailAddress_SendTo','Sample@qq.com','');";
                    cmd.ExecuteNonQuery();

                    // A regular, not verbatim, string, so each doubled backslash becomes a single
                    // backslash in the stored path.
                    cmd.CommandText = "INSERT INTO option VALUES('SaveDataDir','D:\\MeasureData\\IPISystem','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('SaveImageDir','D:\\MeasureData\\IPISystemImage','');";
                    cmd.ExecuteNonQuery();
                    // The rows from here to the end of the branch also start at '0' or hold plain
                    // integer text, parsed by whatever reads them.
                    cmd.CommandText = "INSERT INTO option VALUES('LanguageIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('AutoSwitch','1','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ShowUnitIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ControlShowIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('ChannelIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('DataShowTypeIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('CalculationOrderIndex','0','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('MaxCount_Sensor','3','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('MaxCount_Point','50','');";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO option VALUES('Interval_ReadCMDSend','1000','');";
                    cmd.ExecuteNonQuery();
                    break;
            }
        }
    }


    /// <summary>
    /// Closes the connection but keeps the connection object and m_fullpath. Clear and AsSave later
    /// reopen this same object through CreateDB, while Open on an existing path replaces it.
    /// </summary>
    public void Close()
    {
        m_db.Close();
    }

    /// <summary>
    /// Saves a copy and then resets. It closes the connection so the file can be copied whole,
    /// copies it to path/fullname and overwrites any file already there, and then Clear deletes the
    /// original and rebuilds it with its defaults, leaving the connection open on the fresh file.
    /// Example: if data.db holds 100 rows, AsSave("", "backup.db") writes backup.db to the working
    /// directory with those rows, and data.db is left with only the seeded rows.
    /// </summary>
    public void AsSave(string path, string fullname)
    {
        if (m_db.State == ConnectionState.Open)
        {
            m_db.Close();
        }

        string dirName;
        // An empty directory means the working directory, as in Open(path, fullname); a null path
        // throws here before anything is copied.
        if (path.Length == 0)
        {
            dirName = Directory.GetCurrentDirectory();
        }
        else
        {
            dirName = path;
        }
        // Joins with a forward slash, whereas Open(path, fullname) uses a backslash; file APIs on
        // Windows accept both.
        dirName += "/" + fullname;

        // If the copy throws, Clear never runs, so the original file keeps its data but the
        // connection remains closed.
        File.Copy(m_fullpath, dirName, true);
        this.Clear();
    }

    /// <summary>
    /// Returns the path last set by Open or SetDBPath, which is empty before either runs.
    /// </summary>
    public string GetFullpath()
    {
        return m_fullpath;
    }
    /// <summary>
    /// Changes only the remembered path. It does not open, create or move a file, and the
    /// connection stays on whatever file it had; a later Clear or AsSave acts on this new path.
    /// </summary>
    public void SetDBPath(string FullPath)
    {
        m_fullpath = FullPath;
    }
}
