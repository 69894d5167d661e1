/*
 * Stores measurement records in SQLite database files and holds the in-memory types that carry
 * data received from DTU devices. RecordItem carries one row of the RealData table. RecordData
 * inserts rows while a transaction begun on the connection from GetDB stays open until
 * CommitDataBase commits it and begins the next one. When AddItem sees that the month has changed,
 * it switches to a file named after the current year and month; its query methods return open
 * readers over date ranges. Crc32Item computes a table-driven checksum over byte arrays. DTU_Data
 * holds a parsed message whose object list, for command strings 000, 813 and 814, has a fixed
 * seven-slot layout that CopyData deep-copies and the two CalculateData methods convert in place.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

/// <summary>
/// One row of RealData in the shape AddItem writes it; m_ID is not part of the INSERT, because
/// AddItem returns the new row id instead.
/// </summary>
public class RecordItem
{
    public int m_ID;
    public DateTime m_RecordDate;
    public DateTime m_RecordTime;
    public string m_CollectorName;
    public string m_ChannelName;
    public int m_TotalCount;
    public int m_SensorID;
    public float m_SensorLength;
    public float m_AngleX;
    public float m_AngleY;
    public float m_Temperature;
    public string m_Remark;

    public RecordItem()
    {
        m_ID = 0;
        // Both stamps default to the current moment, and AddItem writes each with a full date and
        // time, so m_RecordTime carries a date as well.
        m_RecordDate = DateTime.Now;
        m_RecordTime = DateTime.Now;
        m_CollectorName = "";
        m_ChannelName = "";
        m_TotalCount = 0;
        m_SensorID = 0;
        // Convert.ToSingle(0.0) yields 0f; the four float fields start at zero.
        m_SensorLength = Convert.ToSingle(0.0);
        m_AngleX = Convert.ToSingle(0.0);
        m_AngleY = Convert.ToSingle(0.0);
        m_Temperature = Convert.ToSingle(0.0);
        m_Remark = "";
    }
}

public class RecordData : IDisposable
{
    /// <summary>
    /// Wrapper whose connection every query and insert goes through; AddItem may close it and
    /// reopen it on a different file.
    /// </summary>
    Database m_realdb;
    SQLiteConnection m_Insertdb;
    /// <summary>
    /// Pending transaction on the insert connection; it stays null after the flag constructor, or
    /// when beginning it fails.
    /// </summary>
    SQLiteTransaction trans;
    /// <summary>
    /// en-us formatting keeps a period as the decimal separator and a fixed date layout in the SQL
    /// text, whatever the machine culture is.
    /// </summary>
    CultureInfo m_CultureInfo;
    /// <summary>
    /// True when the transaction could not be begun; CommitDataBase then returns without touching
    /// the database.
    /// </summary>
    bool m_IsLocked_DataBase;

    /// <summary>
    /// Begins no transaction, so trans stays null and CommitDataBase returns at once for objects
    /// built this way.
    /// </summary>
    public RecordData(Database realdb, int flag)
    {
        m_realdb = realdb;
        m_CultureInfo = new System.Globalization.CultureInfo("en-us");
        m_IsLocked_DataBase = false;
    }

    public RecordData(Database realdb)
    {
        m_realdb = realdb;
        // A failure in GetDB or BeginTransaction is shown in a message box instead of being
        // thrown, so construction still completes, with the database marked locked.
        try
        {
            SQLiteConnection conn = realdb.GetDB();
            m_Insertdb = conn;
            trans = conn.BeginTransaction();
            m_IsLocked_DataBase = false;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            m_IsLocked_DataBase = true;
        }
        // Set after the try block so the culture exists on both the success and the failure path.
        m_CultureInfo = new System.Globalization.CultureInfo("en-us");
    }

    public SQLiteDataReader QueryFromDate(DateTime Date_Begin, DateTime Date_End, DateTime Time_Begin, DateTime Time_End, string CollectorName, string ChannelName)
    {
        using (SQLiteCommand command = new SQLiteCommand(m_realdb.GetDB()))
        {
            // The bounds are compared as text; this orders correctly because strftime and the
            // formatted bounds share the zero-padded yyyy-MM-dd HH:mm:ss layout, so text order
            // equals time order.
            string sqlStr = "SELECT * FROM RealData WHERE strftime('%Y-%m-%d %H:%M:%S',RecordDate)>=";
            // Each bound joins the calendar day of the date argument with the clock time of the
            // time argument; a Time_Begin of 08:30:00 gives a lower bound of Date_Begin's day at
            // 08:30:00. Both bounds are inclusive.
            sqlStr += string.Format("'{0}'", Date_Begin.ToString("yyyy-MM-dd") + Time_Begin.ToString(" HH:mm:ss"));
            sqlStr += " and strftime('%Y-%m-%d %H:%M:%S',RecordDate)<=";
            sqlStr += string.Format("'{0}'", Date_End.ToString("yyyy-MM-dd") + Time_End.ToString(" HH:mm:ss"));
            // An empty CollectorName adds no collector filter; the value "All" for ChannelName
            // likewise adds no channel filter.
            if (CollectorName != "")
            {
                sqlStr += " and CollectorName = @CollectorName";
                command.Parameters.AddWithValue("@CollectorName", CollectorName);
            }

            if (ChannelName != "All")
            {
                sqlStr += " and ChannelName = @ChannelName";
                command.Parameters.AddWithValue("@ChannelName", ChannelName);
            }

            sqlStr += ";";

            command.CommandText = sqlStr;

            // The caller owns the returned reader and has to close it.
            SQLiteDataReader dr = command.ExecuteReader();

            return dr;
        }
    }

    /// <summary>
    /// Matches every row whose RecordDate falls on the calendar day of date; the time of day of the
    /// argument is ignored.
    /// </summary>
    public SQLiteDataReader QueryFromDate(DateTime date)
    {
        using (SQLiteCommand command = new SQLiteCommand(m_realdb.GetDB()))
        {
            string sqlStr = "SELECT * FROM RealData WHERE strftime('%Y-%m-%d',RecordDate)=";
            sqlStr += string.Format("'{0}';", date.ToString("yyyy-MM-dd"));
            command.CommandText = sqlStr;

            SQLiteDataReader dr = command.ExecuteReader();

            return dr;
        }
    }

    public SQLiteDataReader QueryFromDate1(DateTime date_Begin, DateTime date_End, DateTime timeBegin, DateTime timeEnd, bool CheckSpeedAlarm, bool CheckGammaAlarm, bool CheckNeutronAlarm)
    {
        using (SQLiteCommand command = new SQLiteCommand(m_realdb.GetDB()))
        {
            // Uses the same inclusive date-plus-time range as the first overload, but on the
            // entertime column instead of RecordDate.
            string sqlStr = "SELECT * FROM RealData WHERE strftime('%Y-%m-%d %H:%M:%S',entertime)>=";
            sqlStr += string.Format("'{0}'", date_Begin.ToString("yyyy-MM-dd") + timeBegin.ToString(" HH:mm:ss"));
            sqlStr += "and strftime('%Y-%m-%d %H:%M:%S',entertime)<=";
            sqlStr += string.Format("'{0}'", date_End.ToString("yyyy-MM-dd") + timeEnd.ToString(" HH:mm:ss"));
            sqlStr += ";";

            command.CommandText = sqlStr;

            SQLiteDataReader dr = command.ExecuteReader();

            return dr;
        }
    }

    /// <summary>
    /// 添加新记录
    /// </summary>
    /// <param name="item"></param>
    public int AddItem(RecordItem item)
    {
        // The expected file name comes from the current clock, not from the item's dates, so the
        // switch happens on the first insert after the month changes.
        DateTime dt = DateTime.Now;
        string name = dt.ToString("yyyy-MM") + ".db";
        FileInfo fi = new FileInfo(m_realdb.GetFullpath());
        // When the open file's name differs from yyyy-MM.db for the current month, pending rows
        // are committed, the file is closed, and a file for the new month is opened in the same
        // directory.
        if (!name.Equals(fi.Name))//切换文件存储位置
        {
            DirectoryInfo dirPath = fi.Directory;
            // The commit has to come before Close so that rows inserted before the switch land in
            // the old file.
            CommitDataBase();
            m_realdb.Close();
            m_realdb.Open(dirPath.FullName, name);
            // A fresh transaction is begun on the new connection, since the previous one ended
            // with the old file.
            trans = m_realdb.GetDB().BeginTransaction();
        }
        SQLiteConnection conn = m_realdb.GetDB();
        using (SQLiteCommand command1 = new SQLiteCommand(conn))
        {
            string sqlstr = "INSERT INTO RealData(RecordDate,RecordTime,CollectorName,ChannelName,TotalCount,SensorID,SensorLength,AngleX,AngleY,Temperature,Remark) VALUES(";
            // Dates are written as text in the same layout the strftime queries compare against.
            sqlstr += string.Format("'{0}',", item.m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
            sqlstr += string.Format("'{0}',", item.m_RecordTime.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
            // Collector name, channel name and remark go in as parameters, so quotes inside them
            // cannot break the statement text.
            sqlstr += "@CollectorName,";
            sqlstr += "@ChannelName,";
            sqlstr += string.Format("{0},", item.m_TotalCount);
            sqlstr += string.Format("{0},", item.m_SensorID);
            // The format strings round the values: sensor length and temperature to one decimal,
            // angles to three; an AngleX of 1.23456 is stored as 1.235.
            sqlstr += string.Format(m_CultureInfo, "{0:F1},", item.m_SensorLength);
            sqlstr += string.Format(m_CultureInfo, "{0:F3},", item.m_AngleX);
            sqlstr += string.Format(m_CultureInfo, "{0:F3},", item.m_AngleY);
            sqlstr += string.Format(m_CultureInfo, "{0:F1},", item.m_Temperature);
            sqlstr += "@Remark";
            sqlstr += ");";

            command1.CommandText = sqlstr;
            command1.Parameters.AddWithValue("@CollectorName", item.m_CollectorName);
            command1.Parameters.AddWithValue("@ChannelName", item.m_ChannelName);
            command1.Parameters.AddWithValue("@Remark", item.m_Remark);
            command1.ExecuteNonQuery();

            // LastInsertRowId is a long and is narrowed to int here.
            return (int)conn.LastInsertRowId;
        }
    }

    /// <summary>
    /// Commits the rows added since the last commit and begins the next transaction.
    /// </summary>
    public void CommitDataBase()
    {
        // Returns without committing when the transaction never started.
        if (m_IsLocked_DataBase || trans == null)
        {
            return;
        }
        trans.Commit();
        // The next transaction begins immediately, so later inserts again run inside one.
        trans = m_realdb.GetDB().BeginTransaction();
    }

    /// <summary>
    /// Forwards the path to the Database wrapper; RecordData keeps no path of its own.
    /// </summary>
    public void SetDBPath(string FullPath)
    {
        m_realdb.SetDBPath(FullPath);
    }

    /// <summary>
    /// Disposing touches neither the transaction nor the connection, so rows not yet committed are
    /// still pending on it.
    /// </summary>
    protected virtual void Dispose(bool auto_dispose)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

public class Crc32Item : IDisposable
{
    /// <summary>
    /// Public lookup table filled by Reset; any change to its entries changes every checksum
    /// computed afterwards.
    /// </summary>
    public UInt32[] m_Array_Crc32Table;

    public Crc32Item()
    {
        Reset();
    }

    protected virtual void Dispose(bool auto_dispose)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Rebuilds the 256-entry table from constants, replacing any entries a caller may have
    /// changed.
    /// </summary>
    public void Reset()
    {
        m_Array_Crc32Table = new UInt32[256]{
        0,0x77073096,0xEE0E612C,0x990951BA,0x76DC419,0x706AF48F,0xE963A535,
        0x9E6495A3,0xEDB8832,0x79DCB8A4,0xE0D5E91E,0x97D2D988,0x9B64C2B,0x7EB17CBD,
        0xE7B82D07,0x90BF1D91,0x1DB71064,0x6AB020F2,0xF3B97148,0x84BE41DE,0x1ADAD47D,
        0x6DDDE4EB,0xF4D4B551,0x83D385C7,0x136C9856,0x646BA8C0,0xFD62F97A,0x8A65C9EC,
        0x14015C4F,0x63066CD9,0xFA0F3D63,0x8D080DF5,0x3B6E20C8,0x4C69105E,0xD56041E4,
        0xA2677172,0x3C03E4D1,0x4B04D447,0xD20D85FD,0xA50AB56B,0x35B5A8FA,0x42B2986C,
        0xDBBBC9D6,0xACBCF940,0x32D86CE3,0x45DF5C75,0xDCD60DCF,0xABD13D59,0x26D930AC,
        0x51DE003A,0xC8D75180,0xBFD06116,0x21B4F4B5,0x56B3C423,0xCFBA9599,0xB8BDA50F,
        0x2802B89E,0x5F058808,0xC60CD9B2,0xB10BE924,0x2F6F7C87,0x58684C11,0xC1611DAB,
        0xB6662D3D,0x76DC4190,0x1DB7106,0x98D220BC,0xEFD5102A,0x71B18589,0x6B6B51F,
        0x9FBFE4A5,0xE8B8D433,0x7807C9A2,0xF00F934,0x9609A88E,0xE10E9818,0x7F6A0DBB,
        0x86D3D2D,0x91646C97,0xE6635C01,0x6B6B51F4,0x1C6C6162,0x856530D8,0xF262004E,
        0x6C0695ED,0x1B01A57B,0x8208F4C1,0xF50FC457,0x65B0D9C6,0x12B7E950,0x8BBEB8EA,
        0xFCB9887C,0x62DD1DDF,0x15DA2D49,0x8CD37CF3,0xFBD44C65,0x4DB26158,0x3AB551CE,
        0xA3BC0074,0xD4BB30E2,0x4ADFA541,0x3DD895D7,0xA4D1C46D,0xD3D6F4FB,0x4369E96A,
        0x346ED9FC,0xAD678846,0xDA60B8D0,0x44042D73,0x33031DE5,0xAA0A4C5F,0xDD0D7CC9,
        0x5005713C,0x270241AA,0xBE0B1010,0xC90C2086,0x5768B525,0x206F85B3,0xB966D409,
        0xCE61E49F,0x5EDEF90E,0x29D9C998,0xB0D09822,0xC7D7A8B4,0x59B33D17,0x2EB40D81,
        0xB7BD5C3B,0xC0BA6CAD,0xEDB88320,0x9ABFB3B6,0x3B6E20C,0x74B1D29A,0xEAD54739,
        0x9DD277AF,0x4DB2615,0x73DC1683,0xE3630B12,0x94643B84,0xD6D6A3E,0x7A6A5AA8,
        0xE40ECF0B,0x9309FF9D,0xA00AE27,0x7D079EB1,0xF00F9344,0x8708A3D2,0x1E01F268,
        0x6906C2FE,0xF762575D,0x806567CB,0x196C3671,0x6E6B06E7,0xFED41B76,0x89D32BE0,
        0x10DA7A5A,0x67DD4ACC,0xF9B9DF6F,0x8EBEEFF9,0x17B7BE43,0x60B08ED5,0xD6D6A3E8,
        0xA1D1937E,0x38D8C2C4,0x4FDFF252,0xD1BB67F1,0xA6BC5767,0x3FB506DD,0x48B2364B,
        0xD80D2BDA,0xAF0A1B4C,0x36034AF6,0x41047A60,0xDF60EFC3,0xA867DF55,0x316E8EEF,
        0x4669BE79,0xCB61B38C,0xBC66831A,0x256FD2A0,0x5268E236,0xCC0C7795,0xBB0B4703,
        0x220216B9,0x5505262F,0xC5BA3BBE,0xB2BD0B28,0x2BB45A92,0x5CB36A04,0xC2D7FFA7,
        0xB5D0CF31,0x2CD99E8B,0x5BDEAE1D,0x9B64C2B0,0xEC63F226,0x756AA39C,0x26D930A,
        0x9C0906A9,0xEB0E363F,0x72076785,0x5005713,0x95BF4A82,0xE2B87A14,0x7BB12BAE,
        0xCB61B38,0x92D28E9B,0xE5D5BE0D,0x7CDCEFB7,0xBDBDF21,0x86D3D2D4,0xF1D4E242,
        0x68DDB3F8,0x1FDA836E,0x81BE16CD,0xF6B9265B,0x6FB077E1,0x18B74777,0x88085AE6,
        0xFF0F6A70,0x66063BCA,0x11010B5C,0x8F659EFF,0xF862AE69,0x616BFFD3,0x166CCF45,
        0xA00AE278,0xD70DD2EE,0x4E048354,0x3903B3C2,0xA7672661,0xD06016F7,0x4969474D,
        0x3E6E77DB,0xAED16A4A,0xD9D65ADC,0x40DF0B66,0x37D83BF0,0xA9BCAE53,0xDEBB9EC5,
        0x47B2CF7F,0x30B5FFE9,0xBDBDF21C,0xCABAC28A,0x53B39330,0x24B4A3A6,0xBAD03605,
        0xCDD70693,0x54DE5729,0x23D967BF,0xB3667A2E,0xC4614AB8,0x5D681B02,0x2A6F2B94,
        0xB40BBE37,0xC30C8EA1,0x5A05DF1B,0x2D02EF8D
        };
    }

    /// <summary>
    /// Reads only the first ArrayLength bytes; a length larger than the array throws
    /// IndexOutOfRangeException, and a length of zero returns ~0xFFFFFFFF, which is 0.
    /// </summary>
    public UInt32 GetCrc32(Byte[] ArrayData, int ArrayLength)
    {
        UInt32 crc = 0xFFFFFFFF;
        for (int i = 0; i < ArrayLength; i++)
        {
            // Each byte costs one table lookup: the low byte of crc XOR the data byte picks the
            // entry, which is XORed with crc shifted right by 8; the register starts at all ones
            // and is inverted at the end.
            crc = m_Array_Crc32Table[(ArrayData[i] ^ crc) & 0xff] ^ (crc >> 8);
        }
        return ~crc;
    }

    /// <summary>
    /// Same computation over the whole array; an empty array returns 0, and a null array throws
    /// NullReferenceException.
    /// </summary>
    public UInt32 GetCrc32(Byte[] ArrayData)
    {
        UInt32 crc = 0xFFFFFFFF;
        for (int i = 0; i < ArrayData.Length; i++)
        {
            crc = m_Array_Crc32Table[(ArrayData[i] ^ crc) & 0xff] ^ (crc >> 8);
        }
        return ~crc;
    }
}

public enum AngleDirection { X, Y }

/// <summary>
/// Plain holder of integer angle values and an axis; the constructor and Reset set the same zero
/// state.
/// </summary>
public class AngleData : IDisposable
{
    /// <summary>
    /// 开始角度值
    /// </summary>
    public int m_Angle_Start;
    public int m_Angle_Aim;
    public int m_Angle_Now;
    public int m_Angle_Gap;
    public int m_Angle_Display;
    public AngleDirection m_Angle_Direction;

    public AngleData()
    {
        m_Angle_Start = 0;
        m_Angle_Aim = 0;
        m_Angle_Now = 0;
        m_Angle_Gap = 0;
        m_Angle_Display = 0;
        m_Angle_Direction = AngleDirection.X;
    }

    public void Reset()
    {
        m_Angle_Start = 0;
        m_Angle_Aim = 0;
        m_Angle_Now = 0;
        m_Angle_Gap = 0;
        m_Angle_Display = 0;
        m_Angle_Direction = AngleDirection.X;
    }

    protected virtual void Dispose(bool auto_dispose)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Holds a client name, its socket and cached text; Reset drops the reference to the TcpClient
/// without closing it.
/// </summary>
public class ClientInfor : IDisposable
{
    public string m_ClientName;
    public System.Net.Sockets.TcpClient m_TcpClient;
    public string m_DataStr_Cached;

    public ClientInfor()
    {
        // Default name given both at construction and by Reset.
        m_ClientName = "DTU_000";
        m_TcpClient = null;
        m_DataStr_Cached = "";
    }

    public void Reset()
    {
        m_ClientName = "DTU_000";
        m_TcpClient = null;
        m_DataStr_Cached = "";
    }

    protected virtual void Dispose(bool auto_dispose)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

/// <summary>
/// One parsed DTU message; its fields are filled elsewhere and then copied or converted by the
/// methods below.
/// </summary>
public class DTU_Data : IDisposable
{
    /// <summary>
    /// Set by CopyData when a 000/813/814 source does not have exactly seven object slots.
    /// </summary>
    public bool m_IsDataDamaged;
    /// <summary>
    /// Set by the CalculateData methods when the object list does not have exactly seven slots.
    /// </summary>
    public bool m_IsDataCalculateError;
    public string m_DataStr_Total;
    public string m_ChannelName;
    public string m_DtuName;
    public string m_CMDStr;
    public string m_DateStr;
    public string m_TimeStr;
    /// <summary>
    /// Used for commands 000, 813 and 814: slot 0 bool, slot 1 int, slot 2 List&lt;int&gt; of
    /// transducer numbers, slot 3 List&lt;float&gt; lengths, slots 4 and 5 List&lt;float&gt; X and
    /// Y angles, slot 6 List&lt;int&gt;.
    /// </summary>
    public List<string> m_ListDataStr;
    public List<object> m_ListObjectData;

    public DTU_Data()
    {
        Reset();
    }

    public void Reset()
    {
        m_IsDataDamaged = false;
        m_IsDataCalculateError = false;
        m_DataStr_Total = "";
        m_ChannelName = "";
        m_DtuName = "";
        m_CMDStr = "";
        m_DateStr = "";
        m_TimeStr = "";

        // New lists are allocated rather than cleared, so lists already handed to other objects
        // keep their contents.
        m_ListDataStr = new List<string>();
        m_ListObjectData = new List<object>();
    }

    /// <summary>
    /// Copies every scalar field except m_IsDataCalculateError, then rebuilds both lists from the
    /// source.
    /// </summary>
    public void CopyData(DTU_Data DTU_DataItem)
    {
        m_IsDataDamaged = DTU_DataItem.m_IsDataDamaged;
        m_DataStr_Total = DTU_DataItem.m_DataStr_Total;
        m_ChannelName = DTU_DataItem.m_ChannelName;
        m_DtuName = DTU_DataItem.m_DtuName;
        m_CMDStr = DTU_DataItem.m_CMDStr;
        m_DateStr = DTU_DataItem.m_DateStr;
        m_TimeStr = DTU_DataItem.m_TimeStr;
        m_ListDataStr.Clear();
        for (int i = 0; i < DTU_DataItem.m_ListDataStr.Count; i++)
        {
            m_ListDataStr.Add(DTU_DataItem.m_ListDataStr[i]);
        }

        m_ListObjectData.Clear();
        // For these commands each inner list is copied element by element, so a later in-place
        // conversion of this object leaves the source's lists unchanged.
        if ((m_CMDStr == "000") || (m_CMDStr == "813") || (m_CMDStr == "814"))
        {
            if (DTU_DataItem.m_ListObjectData.Count == 7)
            {
                // The casts throw InvalidCastException if a slot holds a different type than the
                // layout expects.
                bool IsPass = (bool)DTU_DataItem.m_ListObjectData[0];
                int Count = (int)DTU_DataItem.m_ListObjectData[1];

                List<int> Result_Array1 = (List<int>)DTU_DataItem.m_ListObjectData[2];
                List<float> Result_Array2 = (List<float>)DTU_DataItem.m_ListObjectData[3];
                List<float> Result_Array3 = (List<float>)DTU_DataItem.m_ListObjectData[4];
                List<float> Result_Array4 = (List<float>)DTU_DataItem.m_ListObjectData[5];
                List<int> Result_Array5 = (List<int>)DTU_DataItem.m_ListObjectData[6];
                List<int> tempList1 = new List<int>();
                List<float> tempList2 = new List<float>();
                List<float> tempList3 = new List<float>();
                List<float> tempList4 = new List<float>();
                List<int> tempList5 = new List<int>();
                foreach (int item1 in Result_Array1)
                {
                    tempList1.Add(item1);
                }
                foreach (float item2 in Result_Array2)
                {
                    tempList2.Add(item2);
                }
                foreach (float item3 in Result_Array3)
                {
                    tempList3.Add(item3);
                }
                foreach (float item4 in Result_Array4)
                {
                    tempList4.Add(item4);
                }
                foreach (int item5 in Result_Array5)
                {
                    tempList5.Add(item5);
                }
                m_ListObjectData.Add(IsPass);
                m_ListObjectData.Add(Count);
                m_ListObjectData.Add(tempList1);
                m_ListObjectData.Add(tempList2);
                m_ListObjectData.Add(tempList3);
                m_ListObjectData.Add(tempList4);
                m_ListObjectData.Add(tempList5);
            }
            else
            {
                // On a wrong slot count the object list stays empty and only the damaged flag
                // records the problem.
                m_IsDataDamaged = true;
            }
        }
        else
        {
            // Other commands copy only the object references, so inner mutable objects stay shared
            // with the source.
            for (int i = 0; i < DTU_DataItem.m_ListObjectData.Count; i++)
            {
                m_ListObjectData.Add(DTU_DataItem.m_ListObjectData[i]);
            }
        }
    }

    public void CalculateData_ToUnit_Mm()
    {
        // Commands outside these three leave the data untouched.
        if ((m_CMDStr == "000")||(m_CMDStr == "813")||(m_CMDStr == "814"))
        {
            // A wrong slot count sets the error flag and returns before anything is converted.
            if (m_ListObjectData.Count != 7)
            {
                m_IsDataCalculateError = true;
                return;
            }

            bool IsPass = (bool)m_ListObjectData[0];
            int Count = (int)m_ListObjectData[1];

            List<int> transducerNoList = (List<int>)m_ListObjectData[2];
            List<float> tiltLengthList = (List<float>)m_ListObjectData[3];
            List<float> tiltAngleXAxleList = (List<float>)m_ListObjectData[4];
            List<float> tiltAngleYAxleList = (List<float>)m_ListObjectData[5];

            List<int> Result_Array6 = (List<int>)m_ListObjectData[6];
            List<bool> CalculateFlag = new List<bool>();

            for (int T_Data = 0; T_Data < transducerNoList.Count; T_Data++)
            {
                double tiltAngleXAxleInRadian = tiltAngleXAxleList[T_Data];
                // The float entry widened to double is compared with the float form of 88.888, so
                // only entries stored as that exact float value match.
                if (tiltAngleXAxleInRadian == Convert.ToSingle(88.888))
                {
                    double tiltAngleYAxleInRadian = tiltAngleYAxleList[T_Data];
                    if (tiltAngleYAxleInRadian == Convert.ToSingle(88.888))
                    {
                        // A row is excluded from the angle conversion only when X, Y and its
                        // slot-6 value all match; a match in one or two of them still converts the
                        // row.
                        if (Result_Array6[T_Data] == 88)
                        {
                            CalculateFlag.Add(false);
                            continue;
                        }
                    }
                }
                CalculateFlag.Add(true);
            }

            for (int T_Data = 0; T_Data < transducerNoList.Count; T_Data++)
            {
                // Every length is scaled by 1000, excluded rows included; a length of 0.5 becomes
                // 500.
                tiltLengthList[T_Data] = (float)(tiltLengthList[T_Data] * 1000.0);

                if (CalculateFlag[T_Data])
                {
                    // Each angle is divided by 180 and multiplied by Module1.v before Math.Sin;
                    // the result times the scaled length replaces the angle in the same list.
                    double ASin = Math.Sin(tiltAngleXAxleList[T_Data] / 180.0 * Module1.v);
                    // The lists are changed in place, so calling a CalculateData method twice
                    // converts already converted values again.
                    tiltAngleXAxleList[T_Data] = Convert.ToSingle(tiltLengthList[T_Data] * ASin);
                    double BSin = Math.Sin(tiltAngleYAxleList[T_Data] / 180.0 * Module1.v);
                    tiltAngleYAxleList[T_Data] = Convert.ToSingle(tiltLengthList[T_Data] * BSin);
                }
            }


            // The same list objects are put back in their original slots, keeping the seven-slot
            // layout for later readers.
            m_ListObjectData.Clear();
            m_ListObjectData.Add(IsPass);
            m_ListObjectData.Add(Count);

            m_ListObjectData.Add(transducerNoList);
            m_ListObjectData.Add(tiltLengthList);
            m_ListObjectData.Add(tiltAngleXAxleList);
            m_ListObjectData.Add(tiltAngleYAxleList);
            m_ListObjectData.Add(Result_Array6);
        }
    }

    /// <summary>
    /// Same steps as CalculateData_ToUnit_Mm, except that each length is divided by Module1.s after
    /// being scaled by 1000.
    /// </summary>
    public void CalculateData_ToUnit_Inch()
    {
        if ((m_CMDStr == "000")||(m_CMDStr == "813")||(m_CMDStr == "814"))
        {
            if (m_ListObjectData.Count != 7)
            {
                m_IsDataCalculateError = true;
                return;
            }

            bool IsPass = (bool)m_ListObjectData[0];
            int Count = (int)m_ListObjectData[1];

            List<int> transducerNoList = (List<int>)m_ListObjectData[2];
            List<float> tiltLengthList = (List<float>)m_ListObjectData[3];
            List<float> tiltAngleXAxleList = (List<float>)m_ListObjectData[4];
            List<float> tiltAngleYAxleList = (List<float>)m_ListObjectData[5];
            List<int> Result_Array6 = (List<int>)m_ListObjectData[6];
            List<bool> CalculateFlag = new List<bool>();

            for (int T_Data = 0; T_Data < transducerNoList.Count; T_Data++)
            {
                double tiltAngleXAxleInRadian = tiltAngleXAxleList[T_Data];
                if (tiltAngleXAxleInRadian == Convert.ToSingle(88.888))
                {
                    double tiltAngleYAxleInRadian = tiltAngleYAxleList[T_Data];
                    if (tiltAngleYAxleInRadian == Convert.ToSingle(88.888))
                    {
                        if (Result_Array6[T_Data] == 88)
                        {
                            CalculateFlag.Add(false);
                            continue;
                        }
                    }
                }
                CalculateFlag.Add(true);
            }

            for (int T_Data = 0; T_Data < transducerNoList.Count; T_Data++)
            {
                tiltLengthList[T_Data] = (float)(tiltLengthList[T_Data] * 1000.0);
                // The divided length is stored first, so the X and Y results below are computed
                // from it and not from the millimetre value.
                tiltLengthList[T_Data] = Convert.ToSingle(tiltLengthList[T_Data] / Module1.s);

                if (CalculateFlag[T_Data])
                {
                    double ASin = Math.Sin(tiltAngleXAxleList[T_Data] / 180.0 * Module1.v);
                    tiltAngleXAxleList[T_Data] = Convert.ToSingle(tiltLengthList[T_Data] * ASin);
                    double BSin = Math.Sin(tiltAngleYAxleList[T_Data] / 180.0 * Module1.v);
                    tiltAngleYAxleList[T_Data] = Convert.ToSingle(tiltLengthList[T_Data] * BSin);
                }
            }
            m_ListObjectData.Clear();
            m_ListObjectData.Add(IsPass);
            m_ListObjectData.Add(Count);

            m_ListObjectData.Add(transducerNoList);
            m_ListObjectData.Add(tiltLengthList);
            m_ListObjectData.Add(tiltAngleXAxleList);
            m_ListObjectData.Add(tiltAngleYAxleList);
            m_ListObjectData.Add(Result_Array6);
        }
    }

    /// <summary>
    /// Nothing is released here; the lists stay referenced until the object is collected.
    /// </summary>
    protected virtual void Dispose(bool auto_dispose)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
