/*
 * Keeps the application's configuration as private fields and mirrors them to a name/value table
 * called option, in the SQLite database reached through the Database object given to the
 * constructor. The constructor fills every field with a default. LoadFromDb then overwrites each
 * field whose name appears as a row, and the Set/Get pairs read and change fields in memory, with
 * each setter raising one shared modified flag. SaveToDb compares each field's text form with its
 * stored row through ItemHasModify and issues an UPDATE where they differ; both SaveToDb and
 * LoadFromDb clear the flag. Saving only updates existing rows, and AddItem is the method here
 * that inserts a new name.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Implements the disposable pattern as a shell. ReleaseResources has an empty body, and the
/// Database reference is never released, so the connection's lifetime stays with whoever created
/// that Database object.
/// </summary>
public class Setting : System.IDisposable
{
    // 此代码添加此类以正确实现可处置模式。
    public void Dispose()
    {
        // Passing true selects the managed-cleanup path, which here reaches only the empty
        // ReleaseResources, so the object's fields are left as they were.
        Dispose(true);
        // Telling the runtime to skip finalization after cleanup is the usual order in the
        // disposable pattern; it has no other effect on this object's state.
        System.GC.SuppressFinalize(this);
    }
    /*IDisposable*/
    protected virtual void Dispose(bool disposing)
    {
        // The public Dispose passes true, and only that path reaches ReleaseResources; a false
        // call skips managed cleanup, as the pattern requires when running from a finalizer.
        if (disposing)
        {
            // Any managed cleanup added later belongs in ReleaseResources, so that it runs only on
            // the disposing path above.
            ReleaseResources();
        }

    }/* IDisposable */

    /// <summary>
    /// Holds no statements; the class keeps only a Database reference and value fields, and none of
    /// them are released here.
    /// </summary>
    private void ReleaseResources()
    {
    }


    /// <summary>
    /// Stores the database handle and sets every default without touching the database, so the
    /// fields keep these values until LoadFromDb replaces those that have a matching row. A name
    /// missing from the table keeps its default even after loading.
    /// </summary>
    public Setting(Database systemdb)
    {
        // A new object counts as unmodified, even though its defaults may not match any stored
        // row; HasModify stays false until a setter runs.
        m_has_modify = false;
        // Kept for every later query; GetDB() is called again for each command rather than cached
        // in this class.
        m_systemdb = systemdb;

        m_Title = "固定式测斜仪监测系统";
        // Selector and index fields like this one are plain ints, written to the table as decimal
        // text (1 becomes "1") and parsed back with Convert.ToInt32.
        m_ComType = 1;
        m_DeviceIP = "192.168.1.9";
        m_DevicePort = 8000;
        m_PortName_SerialPort = "COM1";
        // Held as a plain int like every serial field here; the class applies no range check to
        // this or any other setting.
        m_BaudRate_SerialPort = 1;
        m_DataBitIndex_SerialPort = 3;//传感器，固定8

        m_ParityBitIndex_SerialPort = 0;
        m_StopBitIndex_SerialPort = 0;
        m_DTREnabled_SerialPort = 1;
        m_RTSEnabled_SerialPort = 1;
        m_FlowControl_SerialPort = 0;
        // Buffer sizes are stored as simple counts, 40960 and 2048 by default, and saved as text
        // like every other int.
        m_ReadBufferSize_SerialPort = 40960;
        m_WriteBufferSize_SerialPort = 2048;

        // Enable flags such as this one are ints rather than bools, so they are saved as "0" or
        // "1" text when callers keep to those values; the class accepts any int.
        m_AutoDataSavedEnabled = 0;
        m_ReadInterval = 60;//传感器

        m_ThresholdAlarmEnabled = 0;
        // Threshold and difference limits are floats. The default 25 is saved as "25", so a stored
        // "25.0" would not compare equal and would be rewritten as "25".
        m_Threshold_X = 25;//传感器
        m_Threshold_Y = 25;//传感器
        m_ThresholdUnitIndex = 0;
        m_DiffAlarmEnabled = 0;
        m_Diff_X = 25;
        m_Diff_Y = 25;
        m_DiffUnitIndex = 0;
        m_SoundAlarmEnabled = 0;
        // Built from the process working directory when the object is constructed, so the default
        // depends on where the program was started; a loaded SoundFilePath row replaces it.
        m_SoundFilePath = Directory.GetCurrentDirectory() + "\\" + "Alarm.wav";
        m_AlarmDelay = 10;//传感器

        m_MailAlarmEnabled = 0;
        // One local string seeds both the sender and the recipient address, so they start equal;
        // setting either one later leaves the other unchanged.
        string sampleAddress = "Sample@qq.com";
        m_EmailAddress = sampleAddress;//传感器//邮箱
        m_EmailPassword = "123456";//邮箱
        m_HostName = "smtp.exmail.qq.com";//传感器//邮箱服务器
        m_HostPort = 25;//传感器
        m_SSLEnabled = 0;//传感器-邮箱
        m_EmailAddress_SendTo = sampleAddress;//传感器//邮箱
        // Verbatim strings keep the backslashes literal. The directories are stored exactly as
        // given, and this class neither creates nor checks them.
        m_SaveDataDir = @"D:\MeasureData\IPISystem";
        m_SaveImageDir = @"D:\MeasureData\IPISystemImage";
        m_LanguageIndex = 0;
        m_AutoSwitch = 1;
        m_ShowUnitIndex = 0;
        m_ControlShowIndex = 0;
        m_ChannelIndex = 0;
        m_DataShowTypeIndex = 0;
        m_CalculationOrderIndex = 0;
        // Default limits on sensor and point counts; this class only stores and persists them.
        m_MaxCount_Sensor = 3;//传感器
        m_MaxCount_Point = 50;//传感器


        // Stays in effect whenever the table has no Interval_ReadCMDSend row.
        m_Interval_ReadCMDSend = 1000;
        // Starts false and becomes true only when LoadFromDb reads an Interval_ReadCMDSend row, so
        // it shows whether that row was found. Nothing in this class sets it back to false.
        m_Exist_Interval_ReadCMDSend = false;

    }//Setting END

    //设置/读取
    public void SetTitle(string value)
    {
        // Every setter follows this order: raise the shared modified flag, then store the value.
        // The flag rises even when the new value equals the old one, and nothing reaches the
        // database until SaveToDb runs.
        SetModify();
        this.m_Title = value;
    }

    public string GetTitle()
    {
        // Getters return the in-memory value, which may differ from the stored row while changes
        // are unsaved.
        return m_Title;
    }

    public void SetComType(int value)
    {
        // Any int is accepted without validation and is later saved as its decimal text.
        SetModify();
        this.m_ComType = value;
    }

    public int GetComType()
    {
        return m_ComType;
    }

    public void SetDeviceIP(string value)
    {
        SetModify();
        // Stored as given; SaveToDb later compares it as text with the stored row, and a null is
        // written as empty text.
        this.m_DeviceIP = value;
    }

    public string GetDeviceIP()
    {
        return m_DeviceIP;
    }

    public void SetDevicePort(int value)
    {
        SetModify();
        // No range check is applied; for example, a negative port is stored and saved like any
        // other int.
        this.m_DevicePort = value;
    }

    public int GetDevicePort()
    {
        return m_DevicePort;
    }

    public void SetPortName_SerialPort(string value)
    {
        SetModify();
        // Stored as given; this class does not open or check the named port.
        this.m_PortName_SerialPort = value;
    }

    public string GetPortName_SerialPort()
    {
        return m_PortName_SerialPort;
    }

    public void SetBaudRate_SerialPort(int value)
    {
        SetModify();
        // Kept as an int with no mapping applied here; the meaning of the number is left to the
        // code that reads it.
        this.m_BaudRate_SerialPort = value;
    }

    public int GetBaudRate_SerialPort()
    {
        return m_BaudRate_SerialPort;
    }

    public void SetDataBitIndex_SerialPort(int value)
    {
        SetModify();
        // Index value saved and loaded as an int like the others; nothing here enforces the fixed
        // value mentioned at the constructor default.
        this.m_DataBitIndex_SerialPort = value;
    }

    public int GetDataBitIndex_SerialPort()
    {
        return m_DataBitIndex_SerialPort;
    }

    public void SetParityBitIndex_SerialPort(int value)
    {
        SetModify();
        this.m_ParityBitIndex_SerialPort = value;
    }

    public int GetParityBitIndex_SerialPort()
    {
        return m_ParityBitIndex_SerialPort;
    }

    public void SetStopBitIndex_SerialPort(int value)
    {
        SetModify();
        this.m_StopBitIndex_SerialPort = value;
    }

    public int GetStopBitIndex_SerialPort()
    {
        return m_StopBitIndex_SerialPort;
    }

    public void SetDTREnabled_SerialPort(int value)
    {
        SetModify();
        this.m_DTREnabled_SerialPort = value;
    }

    public int GetDTREnabled_SerialPort()
    {
        return m_DTREnabled_SerialPort;
    }

    public void SetRTSEnabled_SerialPort(int value)
    {
        SetModify();
        this.m_RTSEnabled_SerialPort = value;
    }

    public int GetRTSEnabled_SerialPort()
    {
        return m_RTSEnabled_SerialPort;
    }

    public void SetFlowControl_SerialPort(int value)
    {
        SetModify();
        this.m_FlowControl_SerialPort = value;
    }

    public int GetFlowControl_SerialPort()
    {
        return m_FlowControl_SerialPort;
    }

    public void SetReadBufferSize_SerialPort(int value)
    {
        SetModify();
        // Changing the size affects only this stored value; the class applies it to no port
        // object.
        this.m_ReadBufferSize_SerialPort = value;
    }

    public int GetReadBufferSize_SerialPort()
    {
        return m_ReadBufferSize_SerialPort;
    }

    public void SetWriteBufferSize_SerialPort(int value)
    {
        SetModify();
        this.m_WriteBufferSize_SerialPort = value;
    }

    public int GetWriteBufferSize_SerialPort()
    {
        return m_WriteBufferSize_SerialPort;
    }

    public void SetAutoDataSavedEnabled(int value)
    {
        SetModify();
        this.m_AutoDataSavedEnabled = value;
    }

    public int GetAutoDataSavedEnabled()
    {
        return m_AutoDataSavedEnabled;
    }

    public void SetReadInterval(int value)
    {
        SetModify();
        // Saved as decimal text, for example 60 becomes "60", and compared as text when saving.
        this.m_ReadInterval = value;
    }

    public int GetReadInterval()
    {
        return m_ReadInterval;
    }

    public void SetThresholdAlarmEnabled(int value)
    {
        SetModify();
        this.m_ThresholdAlarmEnabled = value;
    }

    public int GetThresholdAlarmEnabled()
    {
        return m_ThresholdAlarmEnabled;
    }

    public void SetThreshold_X(float value)
    {
        SetModify();
        // The float is stored unchanged; when saved it becomes current-culture text through
        // string.Format.
        this.m_Threshold_X = value;
    }

    public float GetThreshold_X()
    {
        return m_Threshold_X;
    }

    public void SetThreshold_Y(float value)
    {
        SetModify();
        this.m_Threshold_Y = value;
    }

    public float GetThreshold_Y()
    {
        return m_Threshold_Y;
    }

    public void SetThresholdUnitIndex(int value)
    {
        SetModify();
        // Unit selectors are stored as ints; this class converts no threshold values between
        // units.
        this.m_ThresholdUnitIndex = value;
    }

    public int GetThresholdUnitIndex()
    {
        return m_ThresholdUnitIndex;
    }

    public void SetDiffAlarmEnabled(int value)
    {
        SetModify();
        this.m_DiffAlarmEnabled = value;
    }

    public int GetDiffAlarmEnabled()
    {
        return m_DiffAlarmEnabled;
    }

    public void SetDiff_X(float value)
    {
        SetModify();
        this.m_Diff_X = value;
    }

    public float GetDiff_X()
    {
        return m_Diff_X;
    }

    public void SetDiff_Y(float value)
    {
        SetModify();
        this.m_Diff_Y = value;
    }

    public float GetDiff_Y()
    {
        return m_Diff_Y;
    }

    public void SetDiffUnitIndex(int value)
    {
        SetModify();
        this.m_DiffUnitIndex = value;
    }

    public int GetDiffUnitIndex()
    {
        return m_DiffUnitIndex;
    }

    public void SetSoundAlarmEnabled(int value)
    {
        SetModify();
        this.m_SoundAlarmEnabled = value;
    }

    public int GetSoundAlarmEnabled()
    {
        return m_SoundAlarmEnabled;
    }

    public void SetSoundFilePath(string value)
    {
        SetModify();
        // Stored as given; the class neither checks that the file exists nor plays it.
        this.m_SoundFilePath = value;
    }

    public string GetSoundFilePath()
    {
        return m_SoundFilePath;
    }

    public void SetAlarmDelay(int value)
    {
        SetModify();
        // Saved as decimal text like the other ints; zero and negative values are accepted.
        this.m_AlarmDelay = value;
    }

    public int GetAlarmDelay()
    {
        return m_AlarmDelay;
    }

    public void SetMailAlarmEnabled(int value)
    {
        SetModify();
        this.m_MailAlarmEnabled = value;
    }

    public int GetMailAlarmEnabled()
    {
        return m_MailAlarmEnabled;
    }

    public void SetEmailAddress(string value)
    {
        SetModify();
        this.m_EmailAddress = value;
    }

    public string GetEmailAddress()
    {
        return m_EmailAddress;
    }

    public void SetEmailPassword(string value)
    {
        SetModify();
        // Kept in memory and written to the option table as plain text, the same as every other
        // string setting.
        this.m_EmailPassword = value;
    }

    public string GetEmailPassword()
    {
        return m_EmailPassword;
    }

    public void SetHostName(string value)
    {
        SetModify();
        this.m_HostName = value;
    }

    public string GetHostName()
    {
        return m_HostName;
    }

    public void SetHostPort(int value)
    {
        SetModify();
        // No range check; the value is saved as decimal text and parsed back with Convert.ToInt32
        // on load.
        this.m_HostPort = value;
    }

    public int GetHostPort()
    {
        return m_HostPort;
    }

    public void SetSSLEnabled(int value)
    {
        SetModify();
        this.m_SSLEnabled = value;
    }

    public int GetSSLEnabled()
    {
        return m_SSLEnabled;
    }

    public void SetEmailAddress_SendTo(string value)
    {
        SetModify();
        this.m_EmailAddress_SendTo = value;
    }

    public string GetEmailAddress_SendTo()
    {
        return m_EmailAddress_SendTo;
    }


    public void SetSaveDataDir(string value)
    {
        SetModify();
        this.m_SaveDataDir = value;
    }

    public string GetSaveDataDir()
    {
        return m_SaveDataDir;
    }

    public void SetSaveImageDir(string value)
    {
        SetModify();
        this.m_SaveImageDir = value;
    }

    public string GetSaveImageDir()
    {
        return m_SaveImageDir;
    }

    public void SetLanguageIndex(int value)
    {
        SetModify();
        // Index kept as an int; this class applies no language change itself.
        this.m_LanguageIndex = value;
    }

    public int GetLanguageIndex()
    {
        return m_LanguageIndex;
    }

    public void SetAutoSwitch(int value)
    {
        SetModify();
        this.m_AutoSwitch = value;
    }

    public int GetAutoSwitch()
    {
        return m_AutoSwitch;
    }

    public void SetShowUnitIndex(int value)
    {
        SetModify();
        this.m_ShowUnitIndex = value;
    }

    public int GetShowUnitIndex()
    {
        return m_ShowUnitIndex;
    }

    public void SetControlShowIndex(int value)
    {
        SetModify();
        this.m_ControlShowIndex = value;
    }

    public int GetControlShowIndex()
    {
        return m_ControlShowIndex;
    }

    public void SetChannelIndex(int value)
    {
        SetModify();
        this.m_ChannelIndex = value;
    }

    public int GetChannelIndex()
    {
        return m_ChannelIndex;
    }

    public void SetDataShowTypeIndex(int value)
    {
        SetModify();
        this.m_DataShowTypeIndex = value;
    }

    public int GetDataShowTypeIndex()
    {
        return m_DataShowTypeIndex;
    }

    public void SetCalculationOrderIndex(int value)
    {
        SetModify();
        this.m_CalculationOrderIndex = value;
    }

    public int GetCalculationOrderIndex()
    {
        return m_CalculationOrderIndex;
    }

    public void SetMaxCount_Sensor(int value)
    {
        SetModify();
        // Stored limit only; nothing here resizes any collection when it changes.
        this.m_MaxCount_Sensor = value;
    }

    public int GetMaxCount_Sensor()
    {
        return m_MaxCount_Sensor;
    }

    public void SetMaxCount_Point(int value)
    {
        SetModify();
        this.m_MaxCount_Point = value;
    }

    public int GetMaxCount_Point()
    {
        return m_MaxCount_Point;
    }

    public void SetInterval_ReadCMDSend(int value)
    {
        SetModify();
        // Changing the interval does not affect m_Exist_Interval_ReadCMDSend; only a load that
        // finds the row sets that flag.
        this.m_Interval_ReadCMDSend = value;
    }

    public int GetInterval_ReadCMDSend()
    {
        return m_Interval_ReadCMDSend;
    }

    //修改标志
    public bool HasModify()
    {
        // Reports true after any setter call since the last SaveToDb or LoadFromDb. It does not
        // consult the database, so setting a value back to its stored text still reports true.
        return m_has_modify;
    }

    public void SetModify()
    {
        // Only changes false to true; clearing happens only in SaveToDb and LoadFromDb, never per
        // item.
        if (!m_has_modify)
        {
            m_has_modify = true;
        }

    }

    /// <summary>
    /// Inserts a new name/value row with an empty note and returns its rowid; it changes no field
    /// and does not raise the modified flag. Nothing here checks for an existing row with the same
    /// name, so whether a duplicate is refused depends on the table's own constraints.
    /// </summary>
    public int AddItem(string ItemName, string ItemValue)
    {
        string sql;

        // The command is disposed when the block ends, but the connection returned by GetDB() is
        // not closed, so it stays usable for later calls.
        using (SQLiteCommand mycommand = new SQLiteCommand(m_systemdb.GetDB()))
        {

            // The statement is built only from fixed pieces; names and values are bound as
            // parameters, so quotes or semicolons in them are stored as text rather than read as
            // SQL.
            sql = "INSERT INTO option(name,value,note) VALUES(";
            sql += "@name,";
            sql += "@value,";
            sql += "@note";
            sql += ");";


            mycommand.CommandText = sql;
            mycommand.Parameters.AddWithValue("@name", ItemName);
            mycommand.Parameters.AddWithValue("@value", ItemValue);
            mycommand.Parameters.AddWithValue("@note", "");
            mycommand.ExecuteNonQuery();

            // LastInsertRowId is the rowid of the most recent insert on this connection. Read
            // straight after ExecuteNonQuery, it is the row just added, provided no other insert
            // runs on the connection in between.
            SQLiteConnection con = m_systemdb.GetDB();
            // The long rowid is narrowed to int, so the returned id is exact only for rowids up to
            // int.MaxValue (2147483647).
            return (int)(con.LastInsertRowId);

        }
    }//AddItem(string ItemName, string ItemValue)

    public int AddItem(string ItemName, int ItemValue)
    {
        // Formats the number as decimal text (8000 becomes "8000"), the same form SaveToDb and
        // ItemHasModify produce, so later comparisons with this row match.
        return AddItem(ItemName, string.Format("{0}", ItemValue));
    }//AddItem(string ItemName,int ItemValue)

    /// <summary>
    /// Rebinds the two parameters of the shared UPDATE command for a single item.
    /// </summary>
    private void SetItemParameters(SQLiteCommand command, string itemName, object itemValue)
    {
        // SaveToDb reuses one command object for every update; clearing first binds each run to
        // this item's pair instead of piling up parameters from earlier items.
        command.Parameters.Clear();
        // Every value passes through string.Format, so ints and floats become current-culture text
        // and a null becomes an empty string; for non-null values this is the same text
        // ItemHasModify compared against.
        command.Parameters.AddWithValue("@value", string.Format("{0}", itemValue));
        command.Parameters.AddWithValue("@name", itemName);
    }//SetItemParameters(SQLiteCommand command, string itemName, object itemValue)

    /// <summary>
    /// Writes the in-memory fields back to existing rows one item at a time in a fixed order, then
    /// clears the modified flag and returns true. It ignores HasModify and checks every item, each
    /// costing one SELECT plus one UPDATE when the text differs. An UPDATE on a name with no row
    /// matches nothing, so that item stays absent. If any statement throws, the flag stays set and
    /// updates already run remain in the database.
    /// </summary>
    public bool SaveToDb()
    {
        string sql;//SQL语句
        // One command serves every UPDATE, with its text and parameters reset per item, while
        // ItemHasModify opens its own command for each comparison.
        using (SQLiteCommand mycommand = new SQLiteCommand(m_systemdb.GetDB()))
        {
            //保存配置
            if (ItemHasModify("Title", m_Title) != true)
            {
                // ItemHasModify returns true only when the row exists and already holds identical
                // text, so this branch runs when the text differs or the row is missing. For
                // example, a field "A" against a stored "B" gives false and the UPDATE runs; a
                // stored "A" gives true and nothing is written.
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "Title", m_Title);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Title", m_Title) != true)

            ////////////////////////////////////////
            int value = m_ComType;
            // The local sql first holds the item name for the comparison and is reassigned to the
            // statement text inside the branch. The int is formatted by hand here, giving the same
            // text the int overload of ItemHasModify would.
            sql = "ComType";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                // SetItemParameters formats m_ComType again; it equals value, so the text written
                // matches the text just compared.
                SetItemParameters(mycommand, "ComType", m_ComType);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ComType", m_ComType) != true)

            ////////////////////////////////////////
            if (ItemHasModify("DeviceIP", m_DeviceIP) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DeviceIP", m_DeviceIP);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DeviceIP", m_DeviceIP) != true)

            ////////////////////////////////////////
            value = m_DevicePort;
            // Same two-step use of sql as above: item name for the check, then the UPDATE text.
            sql = "DevicePort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DevicePort", m_DevicePort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DevicePort", m_DevicePort) != true)

            ////////////////////////////////////////
            if (ItemHasModify("PortName_SerialPort", m_PortName_SerialPort) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "PortName_SerialPort", m_PortName_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("PortName_SerialPort", m_PortName_SerialPort) != true)
            ////////////////////////////////////////
            value = m_BaudRate_SerialPort;
            // As with the other hand-formatted ints, the compared text and the written text come
            // from the same field value.
            sql = "BaudRate_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "BaudRate_SerialPort", m_BaudRate_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("BaudRate_SerialPort", m_BaudRate_SerialPort) != true)

            ////////////////////////////////////////
            value = m_DataBitIndex_SerialPort;
            sql = "DataBitIndex_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DataBitIndex_SerialPort", m_DataBitIndex_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DataBitIndex_SerialPort", m_DataBitIndex_SerialPort) != true)

            ////////////////////////////////////////
            value = m_ParityBitIndex_SerialPort;
            sql = "ParityBitIndex_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ParityBitIndex_SerialPort", m_ParityBitIndex_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ParityBitIndex_SerialPort", m_ParityBitIndex_SerialPort) != true)

            ////////////////////////////////////////
            value = m_StopBitIndex_SerialPort;
            sql = "StopBitIndex_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "StopBitIndex_SerialPort", m_StopBitIndex_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("StopBitIndex_SerialPort", m_StopBitIndex_SerialPort) != true)

            ////////////////////////////////////////
            value = m_DTREnabled_SerialPort;
            sql = "DTREnabled_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DTREnabled_SerialPort", m_DTREnabled_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DTREnabled_SerialPort", m_DTREnabled_SerialPort) != true)

            ////////////////////////////////////////
            value = m_RTSEnabled_SerialPort;
            sql = "RTSEnabled_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "RTSEnabled_SerialPort", m_RTSEnabled_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("RTSEnabled_SerialPort", m_RTSEnabled_SerialPort) != true)

            ////////////////////////////////////////
            value = m_FlowControl_SerialPort;
            sql = "FlowControl_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "FlowControl_SerialPort", m_FlowControl_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("FlowControl_SerialPort", m_FlowControl_SerialPort) != true)

            ////////////////////////////////////////
            value = m_ReadBufferSize_SerialPort;
            sql = "ReadBufferSize_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ReadBufferSize_SerialPort", m_ReadBufferSize_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ReadBufferSize_SerialPort", m_ReadBufferSize_SerialPort) != true)

            ////////////////////////////////////////
            value = m_WriteBufferSize_SerialPort;
            sql = "WriteBufferSize_SerialPort";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "WriteBufferSize_SerialPort", m_WriteBufferSize_SerialPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("WriteBufferSize_SerialPort", m_WriteBufferSize_SerialPort) != true)

            ////////////////////////////////////////
            value = m_AutoDataSavedEnabled;
            sql = "AutoDataSavedEnabled";
            if (ItemHasModify(sql, string.Format("{0}", value)) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "AutoDataSavedEnabled", m_AutoDataSavedEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("AutoDataSavedEnabled", m_AutoDataSavedEnabled) != true)

            ////////////////////////////////////////
            if (ItemHasModify("ReadInterval", m_ReadInterval) != true)
            {
                // From here on, the int and float overloads of ItemHasModify do the formatting
                // themselves; the outcome matches the hand-formatted blocks above.
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ReadInterval", m_ReadInterval);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ReadInterval", m_ReadInterval) != true)

            ////////////////////////////////////////
            if (ItemHasModify("ThresholdAlarmEnabled", m_ThresholdAlarmEnabled) != true)
            {
                // The missing space after the equals sign makes no difference to SQL; the
                // statement matches the other blocks.
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ThresholdAlarmEnabled", m_ThresholdAlarmEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ThresholdAlarmEnabled", m_ThresholdAlarmEnabled) != true)


            ////////////////////////////////////////
            if (ItemHasModify("Threshold_X", m_Threshold_X) != true)
            {
                // Floats are compared as text: a field of 25 formats as "25", so a row holding
                // "25" is left alone while "25.0" is rewritten as "25". Formatting follows the
                // current culture, the same culture LoadFromDb uses when parsing.
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "Threshold_X", m_Threshold_X);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Threshold_X", m_Threshold_X) != true)

            ////////////////////////////////////////
            if (ItemHasModify("Threshold_Y", m_Threshold_Y) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "Threshold_Y", m_Threshold_Y);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Threshold_Y", m_Threshold_Y) != true)

            ////////////////////////////////////////
            if (ItemHasModify("ThresholdUnitIndex", m_ThresholdUnitIndex) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ThresholdUnitIndex", m_ThresholdUnitIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ThresholdUnitIndex", m_ThresholdUnitIndex) != true)
            ////////////////////////////////////////

            if (ItemHasModify("DiffAlarmEnabled", m_DiffAlarmEnabled) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DiffAlarmEnabled", m_DiffAlarmEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DiffAlarmEnabled", m_DiffAlarmEnabled) != true)


            ////////////////////////////////////////
            if (ItemHasModify("Diff_X", m_Diff_X) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "Diff_X", m_Diff_X);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Diff_X", m_Diff_X) != true)

            ////////////////////////////////////////
            if (ItemHasModify("Diff_Y", m_Diff_Y) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "Diff_Y", m_Diff_Y);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Diff_Y", m_Diff_Y) != true)


            ////////////////////////////////////////
            if (ItemHasModify("DiffUnitIndex", m_DiffUnitIndex) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DiffUnitIndex", m_DiffUnitIndex);
                mycommand.ExecuteNonQuery();
            }// if (ItemHasModify("DiffUnitIndex", m_DiffUnitIndex) != true)


            ////////////////////////////////////////
            if (ItemHasModify("SoundAlarmEnabled", m_SoundAlarmEnabled) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "SoundAlarmEnabled", m_SoundAlarmEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("SoundAlarmEnabled", m_SoundAlarmEnabled) != true)


            ////////////////////////////////////////
            if (ItemHasModify("SoundFilePath", m_SoundFilePath) != true)
            {
                // Paths are compared with ordinal, case-sensitive equality, so a path that differs
                // only in letter case is rewritten.
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "SoundFilePath", m_SoundFilePath);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("SoundFilePath", m_SoundFilePath) != true)

            ////////////////////////////////////////

            if (ItemHasModify("AlarmDelay", m_AlarmDelay) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "AlarmDelay", m_AlarmDelay);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("AlarmDelay", m_AlarmDelay) != true)
            ////////////////////////////////////////

            if (ItemHasModify("MailAlarmEnabled", m_MailAlarmEnabled) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "MailAlarmEnabled", m_MailAlarmEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("MailAlarmEnabled", m_MailAlarmEnabled) != true)

            ////////////////////////////////////////
            if (ItemHasModify("EmailAddress", m_EmailAddress) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "EmailAddress", m_EmailAddress);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("EmailAddress", m_EmailAddress) != true)

            ////////////////////////////////////////
            if (ItemHasModify("EmailPassword", m_EmailPassword) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                // Written as plain text through the same parameter binding as every other value.
                SetItemParameters(mycommand, "EmailPassword", m_EmailPassword);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("EmailPassword", m_EmailPassword) != true)

            ////////////////////////////////////////
            if (ItemHasModify("HostName", m_HostName) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "HostName", m_HostName);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("HostName", m_HostName) != true)

            ////////////////////////////////////////
            if (ItemHasModify("HostPort", m_HostPort) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "HostPort", m_HostPort);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("HostPort", m_HostPort) != true)

            ////////////////////////////////////////

            if (ItemHasModify("SSLEnabled", m_SSLEnabled) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "SSLEnabled", m_SSLEnabled);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("SSLEnabled", m_SSLEnabled) != true)

            ////////////////////////////////////////
            if (ItemHasModify("EmailAddress_SendTo", m_EmailAddress_SendTo) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "EmailAddress_SendTo", m_EmailAddress_SendTo);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("EmailAddress_SendTo", m_EmailAddress_SendTo) != true)


            ////////////////////////////////////////
            if (ItemHasModify("SaveDataDir", m_SaveDataDir) != true)
            {
                sql = "update option set value =@value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "SaveDataDir", m_SaveDataDir);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("SaveDataDir", m_SaveDataDir) != true)

            ////////////////////////////////////////
            if (ItemHasModify("SaveImageDir", m_SaveImageDir) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "SaveImageDir", m_SaveImageDir);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("SaveImageDir", m_SaveImageDir) != true)


            ////////////////////////////////////////
            if (ItemHasModify("LanguageIndex", m_LanguageIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "LanguageIndex", m_LanguageIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("LanguageIndex", m_LanguageIndex) != true)

            ////////////////////////////////////////
            if (ItemHasModify("AutoSwitch", m_AutoSwitch) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "AutoSwitch", m_AutoSwitch);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("AutoSwitch", m_AutoSwitch) != true)


            ////////////////////////////////////////
            if (ItemHasModify("ShowUnitIndex", m_ShowUnitIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ShowUnitIndex", m_ShowUnitIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ShowUnitIndex", m_ShowUnitIndex) != true)


            ////////////////////////////////////////
            if (ItemHasModify("ControlShowIndex", m_ControlShowIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ControlShowIndex", m_ControlShowIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ControlShowIndex", m_ControlShowIndex) != true)


            ////////////////////////////////////////
            if (ItemHasModify("ChannelIndex", m_ChannelIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "ChannelIndex", m_ChannelIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("ChannelIndex", m_ChannelIndex) != true)

            ////////////////////////////////////////
            if (ItemHasModify("DataShowTypeIndex", m_DataShowTypeIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "DataShowTypeIndex", m_DataShowTypeIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("DataShowTypeIndex", m_DataShowTypeIndex) != true)

            ////////////////////////////////////////
            if (ItemHasModify("CalculationOrderIndex", m_CalculationOrderIndex) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "CalculationOrderIndex", m_CalculationOrderIndex);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("CalculationOrderIndex",m_CalculationOrderIndex) != true)

            ////////////////////////////////////////
            if (ItemHasModify("MaxCount_Sensor", m_MaxCount_Sensor) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "MaxCount_Sensor", m_MaxCount_Sensor);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("MaxCount_Sensor", m_MaxCount_Sensor) != true)

            ////////////////////////////////////////
            if (ItemHasModify("MaxCount_Point", m_MaxCount_Point) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                SetItemParameters(mycommand, "MaxCount_Point", m_MaxCount_Point);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("MaxCount_Point", m_MaxCount_Point) != true)

            ////////////////////////////////////////
            if (ItemHasModify("Interval_ReadCMDSend", m_Interval_ReadCMDSend) != true)
            {
                sql = "update option set value = @value where name=@name;";
                mycommand.CommandText = sql;
                // Saved only if the row already exists. m_Exist_Interval_ReadCMDSend is not
                // checked here, so when no row was loaded this UPDATE changes nothing.
                SetItemParameters(mycommand, "Interval_ReadCMDSend", m_Interval_ReadCMDSend);
                mycommand.ExecuteNonQuery();
            }//if (ItemHasModify("Interval_ReadCMDSend", m_Interval_ReadCMDSend) != true)

            // Reached only when every comparison and update finished without throwing.
            m_has_modify = false;
            // This method has no false return; failures surface as exceptions.
            return true;
        }//end of using

    }//bool SaveToDb()

    /// <summary>
    /// Reads every row of the option table and copies each value whose name matches a field,
    /// converting the text to int or float as that field needs. Unknown names are skipped, and
    /// fields with no row keep their current values. Rows are applied in the order the reader
    /// returns them, so if a name appears twice the later row wins.
    /// </summary>
    public void LoadFromDb()
    {
        using (SQLiteCommand mycommand = new SQLiteCommand(m_systemdb.GetDB()))
        {
            SQLiteDataReader reader;
            string strSql;
            string ItemValue;
            string ItemName;

            // Cleared before reading, so HasModify reports false afterwards even when the table is
            // empty or a conversion throws partway through.
            m_has_modify = false;

            // With no WHERE clause every row is read, and the filtering happens in code below.
            strSql = string.Format("SELECT name,value FROM option;");
            mycommand.CommandText = strSql;

            reader = mycommand.ExecuteReader();
            // An empty table returns at once and leaves every field unchanged.
            if (!reader.Read())
                return;

            // A do/while is needed because the Read above already moved to the first row; a plain
            // while (reader.Read()) would skip it.
            do
            {
                // Columns are looked up by name, so the order of columns in the query does not
                // matter.
                ItemName = reader.GetString(reader.GetOrdinal("name"));
                ItemValue = reader.GetString(reader.GetOrdinal("value"));

                // Names must match exactly and case-sensitively; a row named "title" falls through
                // every branch and is ignored.
                if (ItemName.Equals("Title"))
                {
                    m_Title = ItemValue;
                }
                else if (ItemName.Equals("ComType"))
                {
                    // Convert.ToInt32 throws FormatException on text such as "abc" or "2.5" and
                    // OverflowException beyond the int range; either ends the load with earlier
                    // fields already replaced.
                    m_ComType = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("DeviceIP"))
                {
                    m_DeviceIP = ItemValue;
                }
                else if (ItemName.Equals("DevicePort"))
                {
                    m_DevicePort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("PortName_SerialPort"))//
                {
                    m_PortName_SerialPort = ItemValue;
                }
                else if (ItemName.Equals("BaudRate_SerialPort"))//
                {
                    m_BaudRate_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("DataBitIndex_SerialPort"))//
                {
                    m_DataBitIndex_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ParityBitIndex_SerialPort"))//
                {
                    m_ParityBitIndex_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("StopBitIndex_SerialPort"))//
                {
                    m_StopBitIndex_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("DTREnabled_SerialPort"))//
                {
                    m_DTREnabled_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("RTSEnabled_SerialPort"))//
                {
                    m_RTSEnabled_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("FlowControl_SerialPort"))//
                {
                    m_FlowControl_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ReadBufferSize_SerialPort"))
                {
                    m_ReadBufferSize_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("WriteBufferSize_SerialPort"))
                {
                    m_WriteBufferSize_SerialPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("AutoDataSavedEnabled"))
                {
                    m_AutoDataSavedEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ReadInterval"))
                {
                    m_ReadInterval = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ThresholdAlarmEnabled"))
                {
                    m_ThresholdAlarmEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("Threshold_X"))
                {
                    // Convert.ToSingle parses with the current culture, matching how SaveToDb
                    // formats floats; "25" gives 25f.
                    m_Threshold_X = Convert.ToSingle(ItemValue);
                }
                else if (ItemName.Equals("Threshold_Y"))
                {
                    m_Threshold_Y = Convert.ToSingle(ItemValue);
                }
                else if (ItemName.Equals("ThresholdUnitIndex"))
                {
                    m_ThresholdUnitIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("DiffAlarmEnabled"))
                {
                    m_DiffAlarmEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("Diff_X"))
                {
                    m_Diff_X = Convert.ToSingle(ItemValue);
                }
                else if (ItemName.Equals("Diff_Y"))
                {
                    m_Diff_Y = Convert.ToSingle(ItemValue);
                }
                else if (ItemName.Equals("DiffUnitIndex"))
                {
                    m_DiffUnitIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("SoundAlarmEnabled"))
                {
                    m_SoundAlarmEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("SoundFilePath"))
                {
                    m_SoundFilePath = ItemValue;
                }
                else if (ItemName.Equals("AlarmDelay"))
                {
                    m_AlarmDelay = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("MailAlarmEnabled"))
                {
                    m_MailAlarmEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("EmailAddress"))
                {
                    m_EmailAddress = ItemValue;
                }
                else if (ItemName.Equals("EmailPassword"))
                {
                    m_EmailPassword = ItemValue;
                }
                else if (ItemName.Equals("HostName"))
                {
                    m_HostName = ItemValue;
                }
                else if (ItemName.Equals("HostPort"))
                {
                    m_HostPort = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("SSLEnabled"))
                {
                    m_SSLEnabled = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("EmailAddress_SendTo"))
                {
                    m_EmailAddress_SendTo = ItemValue;
                }
                else if (ItemName.Equals("SaveDataDir"))
                {
                    m_SaveDataDir = ItemValue;
                }
                else if (ItemName.Equals("SaveImageDir"))
                {
                    m_SaveImageDir = ItemValue;
                }
                else if (ItemName.Equals("LanguageIndex"))
                {
                    m_LanguageIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("AutoSwitch"))
                {
                    m_AutoSwitch = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ShowUnitIndex"))
                {
                    m_ShowUnitIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ControlShowIndex"))
                {
                    m_ControlShowIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("ChannelIndex"))
                {
                    m_ChannelIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("DataShowTypeIndex"))
                {
                    m_DataShowTypeIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("CalculationOrderIndex"))
                {
                    m_CalculationOrderIndex = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("MaxCount_Sensor"))
                {
                    m_MaxCount_Sensor = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("MaxCount_Point"))
                {
                    m_MaxCount_Point = Convert.ToInt32(ItemValue);
                }
                else if (ItemName.Equals("Interval_ReadCMDSend"))
                {
                    m_Interval_ReadCMDSend = Convert.ToInt32(ItemValue);
                    // Records that the row was present; no later load sets this back to false.
                    m_Exist_Interval_ReadCMDSend = true;
                }//else if (ItemName.Equals("Interval_ReadCMDSend"))

            } while (reader.Read());
        }//end of using

    }//void LoadFromDb()

    /// <summary>
    /// Formats the float with string.Format before comparing, so 2.5f compares as "2.5" under a
    /// culture that uses a dot as the decimal separator.
    /// </summary>
    private bool ItemHasModify(string name, float newValue)
    {
        return ItemHasModify(name, string.Format("{0}", newValue));
    }//ItemHasModify(string name, float newValue)

    /// <summary>
    /// Formats the int as decimal text (60 becomes "60") and defers to the string overload.
    /// </summary>
    private bool ItemHasModify(string itemName, int configValue)
    {
        return ItemHasModify(itemName, string.Format("{0}", configValue));
    }//ItemHasModify(string itemName,int configValue)

    /// <summary>
    /// Returns true only when a row with this name exists and its stored text equals configValue
    /// exactly; a missing row or different text gives false. SaveToDb treats false as the signal to
    /// write the item.
    /// </summary>
    private bool ItemHasModify(string itemName, string configValue)
    {
        using (SQLiteCommand mycommand = new SQLiteCommand(m_systemdb.GetDB()))
        {
            SQLiteDataReader reader;
            string strSql;

            strSql = "SELECT value from option where name=@name;";
            mycommand.CommandText = strSql;
            // The name is bound as a parameter, so it is matched literally against the name
            // column.
            mycommand.Parameters.AddWithValue("@name", itemName);

            // Wrapping the reader in using disposes it on every return path, including both early
            // returns below.
            using (reader = mycommand.ExecuteReader())
            {
                // A missing row is reported as false; SaveToDb answers with an UPDATE that then
                // matches no row.
                if (!reader.Read())
                    return false;//没有这个项目

                //////////////////////////////////
                string storedValue = reader.GetString(0);
                // Only the first matching row is read, so with duplicate names later rows are
                // never compared. Equality is ordinal and case-sensitive, so "ABC" and "abc" count
                // as different.
                if (!storedValue.Equals(configValue))
                    return false;

                return true;
            }

        }//end of using

    }//ItemHasModify(string itemName,string configValue)

    /// <summary>
    /// Source of the connection for every command. The class holds it without releasing it, since
    /// Dispose leaves it alone.
    /// </summary>
    private Database m_systemdb;
    /// <summary>
    /// One flag shared by all setters, raised by SetModify and cleared by SaveToDb and LoadFromDb;
    /// it does not record which item changed.
    /// </summary>
    private bool m_has_modify;

    private string m_Title;
    /// <summary>
    /// Int settings are stored as decimal text and parsed back with Convert.ToInt32.
    /// </summary>
    private int m_ComType;
    private string m_DeviceIP;
    private int m_DevicePort;
    private string m_PortName_SerialPort;
    private int m_BaudRate_SerialPort;

    /// <summary>
    /// Index-named fields are plain ints; this class stores them with no mapping or range check.
    /// </summary>
    private int m_DataBitIndex_SerialPort;
    private int m_ParityBitIndex_SerialPort;
    private int m_StopBitIndex_SerialPort;
    private int m_DTREnabled_SerialPort;
    private int m_RTSEnabled_SerialPort;
    private int m_FlowControl_SerialPort;
    private int m_ReadBufferSize_SerialPort;
    private int m_WriteBufferSize_SerialPort;
    private int m_AutoDataSavedEnabled;
    private int m_ReadInterval;
    private int m_ThresholdAlarmEnabled;
    /// <summary>
    /// Float settings pass through current-culture text in both directions: string.Format when
    /// saving and Convert.ToSingle when loading.
    /// </summary>
    private float m_Threshold_X;
    private float m_Threshold_Y;
    private int m_ThresholdUnitIndex;
    private int m_DiffAlarmEnabled;
    private float m_Diff_X;
    private float m_Diff_Y;

    private int m_DiffUnitIndex;
    private int m_SoundAlarmEnabled;
    /// <summary>
    /// Defaults to a path under the working directory at construction time.
    /// </summary>
    private string m_SoundFilePath;
    private int m_AlarmDelay;
    private int m_MailAlarmEnabled;
    private string m_EmailAddress;
    private string m_EmailPassword;
    private string m_HostName;
    private int m_HostPort;
    private int m_SSLEnabled;
    private string m_EmailAddress_SendTo;
    private string m_SaveDataDir;
    private string m_SaveImageDir;
    private int m_LanguageIndex;
    private int m_AutoSwitch;
    private int m_ShowUnitIndex;
    private int m_ControlShowIndex;
    private int m_ChannelIndex;
    private int m_DataShowTypeIndex;
    private int m_CalculationOrderIndex;
    private int m_MaxCount_Sensor;
    private int m_MaxCount_Point;
    private int m_Interval_ReadCMDSend;
    /// <summary>
    /// Marks whether the last loads found an Interval_ReadCMDSend row; SaveToDb does not read it.
    /// </summary>
    private bool m_Exist_Interval_ReadCMDSend;

};//class Setting
