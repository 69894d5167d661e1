/*
 * Keeps the PC settings in memory and moves them to and from the option table of the SQLite
 * connection returned by Database.GetDB. The settings are a polling interval, a collector count,
 * and an enabled flag and a name for each collector, stored as name/value text rows. LoadFromDb
 * parses the rows into fields, and the setters change fields and raise a dirty flag through
 * SetModify. SaveToDb writes back only the rows whose stored text differs, then clears the flag.
 * UpdateItem changes existing rows only, so a new key needs AddItem first.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

public class Setting_PC : IDisposable {
    private bool m_has_modify;

    /// <summary>
    /// The defaults 6 and 32 stay in place when the table has no row for them.
    /// </summary>
    private int m_Interval;
    private int m_CollectorCount;
    /// <summary>
    /// Position 0 belongs to collector 1, and SaveToDb walks this list and the name list in step.
    /// </summary>
    private List<int> m_List_Enabled;
    private List<string> m_List_CollectorName;

    private Database m_systemdb;

    public Setting_PC(Database systemdb) {
        this.m_has_modify = false;
        this.m_systemdb = systemdb;

        this.m_Interval = 6;
        this.m_CollectorCount = 32;
        this.m_List_Enabled = new List<int>();
        this.m_List_CollectorName = new List<string>();
    }


    private void DisposeManaged() {
    }
    public void LoadFromDb() {
        // Clears the dirty flag, then reads every option row; an empty table leaves all fields as
        // they were.
        using(SQLiteCommand cmd = new SQLiteCommand(this.m_systemdb.GetDB())) {
            string value;
            this.m_has_modify = false;
            cmd.CommandText = "SELECT name,value FROM option;";
            SQLiteDataReader reader = cmd.ExecuteReader();
            if(!reader.Read()) {
                return;
            }
            do {
                string name = reader.GetString(reader.GetOrdinal("name"));
                value = reader.GetString(reader.GetOrdinal("value"));
                if(name == "Interval") {
                    // Convert.ToInt32 throws FormatException on non-integer text, which leaves
                    // this method with the fields only partly loaded.
                    this.m_Interval = Convert.ToInt32(value);
                }
                else {
                    if(name == "CollectorCount") {
                        this.m_CollectorCount = Convert.ToInt32(value);
                    }
                    else {
                        // Per-collector rows are matched against keys 1..m_CollectorCount as that
                        // count stands when the row is read, so a CollectorCount row must come
                        // earlier to take effect. With a count of 4, ChkEnabled_5 is skipped.
                        // Values are appended in row order, not by the number in the key.
                        if(this.m_CollectorCount > 0) {
                            int i = 1;
                            do {
                                if(name == string.Format("ChkEnabled_{0}", i)) {
                                    this.m_List_Enabled.Add(Convert.ToInt32(value));
                                }
                                else {
                                    if(name == string.Format("TxtCollectorName_{0}", i)) {
                                        this.m_List_CollectorName.Add(value);
                                    }
                                }
                                i++;
                            } while(i <= this.m_CollectorCount);
                        }
                    }
                }
            } while(reader.Read());
        }
    }
    /// <summary>
    /// Reuses the caller's command, hence Parameters.Clear first. An UPDATE on a missing name
    /// changes no row, so nothing is created here.
    /// </summary>
    private void UpdateItem(SQLiteCommand tmpCmd, string name, string value) {
        tmpCmd.CommandText = "update option set value = @value where name=@name;";
        tmpCmd.Parameters.Clear();
        tmpCmd.Parameters.AddWithValue("@value", value);
        tmpCmd.Parameters.AddWithValue("@name", name);
        tmpCmd.ExecuteNonQuery();
    }
    public bool SaveToDb() {
        using(SQLiteCommand tmpCmd = new SQLiteCommand(this.m_systemdb.GetDB())) {
            // ItemHasModify returns true only when the row exists and already holds the same text,
            // so the update runs when the text differs or the row is missing.
            if(!this.ItemHasModify("Interval", string.Format("{0}", this.m_Interval))) {
                this.UpdateItem(tmpCmd, "Interval", string.Format("{0}", this.m_Interval));
            }
            if(!this.ItemHasModify("CollectorCount", string.Format("{0}", this.m_CollectorCount))) {
                this.UpdateItem(tmpCmd, "CollectorCount", string.Format("{0}", this.m_CollectorCount));
            }
            int index = 0;
            // List index maps to key index + 1, so index 0 writes ChkEnabled_1 and
            // TxtCollectorName_1. The name list is read at the same index, so it must be at least
            // as long as the enabled list or the indexer throws.
            if(this.m_List_Enabled.Count > 0) {
                do {
                    string enabledItem = string.Format("ChkEnabled_{0}", index + 1);
                    int configValue = this.m_List_Enabled[index];
                    if(!this.ItemHasModify(enabledItem, string.Format("{0}", configValue))) {
                        this.UpdateItem(tmpCmd, enabledItem, string.Format("{0}", this.m_List_Enabled[index]));
                    }
                    string nameItem = string.Format("TxtCollectorName_{0}", index + 1);
                    if(!this.ItemHasModify(nameItem, this.m_List_CollectorName[index])) {
                        this.UpdateItem(tmpCmd, nameItem, this.m_List_CollectorName[index]);
                    }
                    index++;
                } while(index < this.m_List_Enabled.Count);
            }
            // Always returns true; a database error surfaces as an exception instead.
            this.m_has_modify = false;
            return true;
        }
    }
    public void SetInterval(int value) {
        this.SetModify();
        this.m_Interval = value;
    }
    public int GetInterval() {
        return this.m_Interval;
    }
    public void SetCollectorCount(int value) {
        this.SetModify();
        this.m_CollectorCount = value;
    }
    public int GetCollectorCount() {
        return this.m_CollectorCount;
    }
    /// <summary>
    /// SetModify runs before the range check, so an out-of-range index still marks the settings
    /// modified while changing nothing.
    /// </summary>
    public void SetValue_List_Enabled(int value, int ItemIndex) {
        this.SetModify();
        if(ItemIndex < this.m_List_Enabled.Count && ItemIndex >= 0) {
            this.m_List_Enabled[ItemIndex] = value;
        }
    }
    /// <summary>
    /// Stores the caller's list itself, so later edits through that list or through GetList_Enabled
    /// skip SetModify.
    /// </summary>
    public void SetList_Enabled(List<int> value) {
        this.SetModify();
        this.m_List_Enabled = value;
    }
    public List<int> GetList_Enabled() {
        return this.m_List_Enabled;
    }
    public void SetValue_List_CollectorName(string value, int ItemIndex) {
        this.SetModify();
        if(ItemIndex < this.m_List_CollectorName.Count && ItemIndex >= 0) {
            this.m_List_CollectorName[ItemIndex] = value;
        }
    }
    public void SetList_CollectorName(List<string> value) {
        this.SetModify();
        this.m_List_CollectorName = value;
    }
    public List<string> GetList_CollectorName() {
        return this.m_List_CollectorName;
    }
    public bool HasModify() {
        return this.m_has_modify;
    }
    public void SetModify() {
        if(!this.m_has_modify) {
            this.m_has_modify = true;
        }
    }
    /// <summary>
    /// Inserts the row with an empty note and returns the connection's last inserted rowid,
    /// narrowed from long to int.
    /// </summary>
    public int AddItem(string ItemName, string ItemValue) {
        int lastInsertRowId;
        using(SQLiteCommand cmd = new SQLiteCommand(this.m_systemdb.GetDB())) {
            cmd.CommandText = "INSERT INTO option(name,value,note) VALUES(@name,@value,'');";
            cmd.Parameters.AddWithValue("@name", ItemName);
            cmd.Parameters.AddWithValue("@value", ItemValue);
            cmd.ExecuteNonQuery();
            lastInsertRowId = (int)this.m_systemdb.GetDB().LastInsertRowId;
        }
        return lastInsertRowId;
    }
    public int AddItem(string ItemName, int ItemValue) {
        return this.AddItem(ItemName, string.Format("{0}", ItemValue));
    }
    /// <summary>
    /// The float is formatted with the current culture, so 1.5 may become "1,5" and fail to match
    /// text stored with a dot.
    /// </summary>
    private bool ItemHasModify(string name, float newValue) {
        return this.ItemHasModify(name, string.Format("{0}", newValue));
    }
    private bool ItemHasModify(string itemName, int configValue) {
        return this.ItemHasModify(itemName, string.Format("{0}", configValue));
    }
    /// <summary>
    /// Compares with ordinal, case-sensitive Equals, so a stored "06" and a new 6 count as
    /// different. A missing row gives false.
    /// </summary>
    private bool ItemHasModify(string itemName, string configValue) {
        using(SQLiteCommand cmd = new SQLiteCommand(this.m_systemdb.GetDB())) {
            cmd.CommandText = "SELECT value from option where name=@name;";
            cmd.Parameters.AddWithValue("@name", itemName);
            using(SQLiteDataReader reader = cmd.ExecuteReader()) {
                if(!reader.Read()) {
                    return false;
                }
                if(!reader.GetString(0).Equals(configValue)) {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// DisposeManaged has nothing to release, and the Database passed in is not disposed here.
    /// </summary>
    protected virtual void Dispose(bool e) {
        if(e) {
            this.DisposeManaged();
        }
    }

    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
