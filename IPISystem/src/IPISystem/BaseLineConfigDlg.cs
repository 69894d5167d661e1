/*
 * Dialog that lists stored baseline records from the BaseLine.db SQLite file and offers 32 rows of
 * text boxes for per-sensor parameters. The constructor wires button and list events first, then
 * DoInitThreadObject builds the text box arrays, opens the database and loads records through
 * BaseLineData_SQL.QueryAll. Only records whose AsDefault column is nonzero are kept, and they go
 * into m_List_BaseLine and Lvw_BaseLine together, in the same order. SetupLanguage relabels every
 * control from SystemLanguage, and HasModify hands the m_HasModify flag to the caller.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;

#endregion

namespace IPISystem
{
    public partial class BaseLineConfigDlg : Form
    {

        /// <summary>
        /// The five arrays hold 32 slots each: slot i holds the text box whose designer name ends
        /// in i + 1, so slot 0 is TxtAddress_1 and slot 31 is TxtAddress_32.
        /// </summary>
        private TextBox[] m_ArrayTextBox_Address;
        private TextBox[] m_ArrayTextBox_Length;
        private TextBox[] m_ArrayTextBox_DataX;
        private TextBox[] m_ArrayTextBox_DataY;
        private TextBox[] m_ArrayTextBox_Temperature;
        /// <summary>
        /// Holds the last language number applied by SetupLanguage; DoInitThreadObject sets it to
        /// -1 so the first SetupLanguage call never takes the early return.
        /// </summary>
        private int m_LanguageType;
        private SystemLanguage m_SystemLanguage;
        private Database m_DB_BaseLine;
        private BaseLineData_SQL m_BaseLineData_SQL;
        /// <summary>
        /// Filled by LoadBaseLineData in step with Lvw_BaseLine, one record for each row that is
        /// added.
        /// </summary>
        private List<BaseLineData> m_List_BaseLine;
        /// <summary>
        /// Set to -1 during init to mean that no row is selected yet.
        /// </summary>
        private int m_SelectIndex_Lvw;
        private bool m_HasModify;
        /// <summary>
        /// Marker text placed in the as-default column of a row whose record is a default.
        /// </summary>
        private string m_Str_Default;

        #region 构造函数

        /// <summary>
        /// Events are wired before DoInitThreadObject loads data, so selecting the first row during
        /// loading can reach the selection handler where the platform raises that event.
        /// </summary>
        public BaseLineConfigDlg()
        {
            InitializeComponent();
            BeginEventTable();
            DoInitThreadObject();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region 设置语言
        /// <summary>
        /// LanguageType 0 selects English and any other value selects Chinese, so passing 1 or 5
        /// gives the same labels. A call with the number already applied returns at once and
        /// changes nothing.
        /// </summary>
        public void SetupLanguage(int LanguageType)
        {
            if (m_LanguageType == LanguageType)
                return;
            m_LanguageType = LanguageType;
            // A fresh SystemLanguage is built on each change, and both its field and
            // SetLanguageType are given the same enum value before its text is read below.
            m_SystemLanguage = new SystemLanguage(LanguageType);
            m_SystemLanguage.m_LanguageType = LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese;
            m_SystemLanguage.SetLanguageType(LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese);

            Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_Title;
            ColHeader_Date.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ColHeader_Date;
            ColHeader_Collector.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ColHeader_Collector;
            ColHeader_Channel.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ColHeader_Channel;
            ColHeader_AsDefault.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ColHeader_AsDefault;
            ColHeader_Flag.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ColHeader_Flag;

            GpB_Parameter.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_GpB_Parameter;
            label_Collector.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Collector;
            label_Channel.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Channel;
            label_Date.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Date;
            label_Count.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Count;

            GpB_SensorParam.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_GpB_SensorParam;
            // Both sensor groups, Part1 and Part2, take the same label strings, so the two halves
            // of the parameter grid show identical headings.
            label_ID_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_ID;
            label_Address_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Address;
            label_Length_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Length;
            label_DataX_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_DataX;
            label_DataY_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_DataY;
            label_Temperature_Part1.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Temperature;

            label_ID_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_ID;
            label_Address_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Address;
            label_Length_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Length;
            label_DataX_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_DataX;
            label_DataY_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_DataY;
            label_Temperature_Part2.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_label_Temperature;

            BtnAdd.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnAdd;
            BtnModify.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnModify;
            BtnDelete.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnDelete;
            BtnReset.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnReset;
            BtnOK.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnOK;
            BtnCancel.Text = m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_BtnCancel;
        }
    #endregion

    /// <summary>
    /// Reports the m_HasModify flag, which DoInitThreadObject sets to false when the dialog is
    /// built.
    /// </summary>
    public bool HasModify()
    {
        return m_HasModify;
    }

    /// <summary>
    /// TxtCount alone gets the OnKeyPress handler; the other text boxes have no key filter wired
    /// here.
    /// </summary>
    private void BeginEventTable()
    {
        BtnOK.Click += OnBtnOK;
        BtnCancel.Click += OnBtnCancel;
        BtnAdd.Click += OnBtnAdd;
        BtnModify.Click += OnBtnModify;
        BtnDelete.Click += OnBtnDelete;
        BtnReset.Click += OnBtnReset;
        Lvw_BaseLine.ItemSelectionChanged += OnItemSelectionChanged_Lvw_BaseLine;
        Lvw_BaseLine.KeyDown += OnKeyDown_Lvw_BaseLine;

        TxtCount.KeyPress += OnKeyPress;
    }

    /// <summary>
    /// Order matters here: the text box arrays are filled first, the database is opened before
    /// BaseLineData_SQL is built on it, and m_List_BaseLine is created before LoadBaseLineData
    /// clears it, which would throw on a null list if these steps were swapped.
    /// </summary>
    private void DoInitThreadObject()
    {
        // Set before any row is loaded, because LoadBaseLineData writes this marker into each
        // row's as-default column.
        m_Str_Default = "√";
        // 将控件读取到数组中
        LoadControlArray();
        Reset_SensorParam();

        // Clears the header fields and offers the two channel names P001 and P002, with the first
        // one selected.
        TxtCollector.Text = "";
        TxtChannel.Text = "";
        CbBChannel.Items.Clear();
        CbBChannel.Items.Add("P001");
        CbBChannel.Items.Add("P002");
        CbBChannel.SelectedIndex = 0;
        TxtDate.Text = "";
        // The default count of 32 matches the 32 slots in each text box array.
        TxtCount.Text = "32";

        #region "多语言"
        // Starts in the China language enum value while m_LanguageType is set to -1 below, so a
        // later SetupLanguage call always relabels the controls.
        m_SystemLanguage = new SystemLanguage((int)LanguageType.China);
        m_SystemLanguage.m_LanguageType = LanguageType.China;
        m_SystemLanguage.SetLanguageType(LanguageType.China);
        m_LanguageType = -1;
        #endregion

        m_DB_BaseLine = new Database(DataSource.BaseLine);             //创建数据库对象
        // Opens BaseLine.db with an empty first argument; the record helper on the next line uses
        // this open connection for its queries.
        m_DB_BaseLine.Open("", "BaseLine.db"); //打开数据库
        m_BaseLineData_SQL = new BaseLineData_SQL(m_DB_BaseLine, 1);   // 基线数据的数据库操作对象
        m_List_BaseLine = new List<BaseLineData>();

        // 初始化并填充数据到控件
        InitLvw_BaseLine();         // 初始化Lvw_BaseLine
        LoadBaseLineData();         // 将数据库中记录读取到List和Lvw_BaseLine

        // These resets come after LoadBaseLineData, so they override any index the selection
        // handler may have stored while rows were being added; the explicit handler call below
        // then sets row 0 again.
        m_SelectIndex_Lvw = -1;
        m_HasModify = false;
        // Starts in view mode: editing controls are disabled until a button handler turns them on.
        SetBtnVisible(false);
        SetEditEnabled_Control(false);
        // Mono raises no selection event for a row selected before the window exists, so here the
        // handler makes row 0 the selected index and shows its details.
        if (Lvw_BaseLine.Items.Count > 0) OnItemSelectionChanged_Lvw_BaseLine(Lvw_BaseLine, new ListViewItemSelectionChangedEventArgs(Lvw_BaseLine.Items[0], 0, true));
    }

    /// <summary>
    /// Gathers the designer's numbered text boxes into arrays so code can reach a sensor's fields
    /// by index instead of by name, keeping Address, Length, DataX, DataY and Temperature aligned
    /// on the same slot.
    /// </summary>
    private void LoadControlArray()
    {
        m_ArrayTextBox_Address = new TextBox[32];
        m_ArrayTextBox_Address[0] = TxtAddress_1;
        m_ArrayTextBox_Address[1] = TxtAddress_2;
        m_ArrayTextBox_Address[2] = TxtAddress_3;
        m_ArrayTextBox_Address[3] = TxtAddress_4;
        m_ArrayTextBox_Address[4] = TxtAddress_5;
        m_ArrayTextBox_Address[5] = TxtAddress_6;
        m_ArrayTextBox_Address[6] = TxtAddress_7;
        m_ArrayTextBox_Address[7] = TxtAddress_8;
        m_ArrayTextBox_Address[8] = TxtAddress_9;
        m_ArrayTextBox_Address[9] = TxtAddress_10;
        m_ArrayTextBox_Address[10] = TxtAddress_11;
        m_ArrayTextBox_Address[11] = TxtAddress_12;
        m_ArrayTextBox_Address[12] = TxtAddress_13;
        m_ArrayTextBox_Address[13] = TxtAddress_14;
        m_ArrayTextBox_Address[14] = TxtAddress_15;
        m_ArrayTextBox_Address[15] = TxtAddress_16;
        m_ArrayTextBox_Address[16] = TxtAddress_17;
        m_ArrayTextBox_Address[17] = TxtAddress_18;
        m_ArrayTextBox_Address[18] = TxtAddress_19;
        m_ArrayTextBox_Address[19] = TxtAddress_20;
        m_ArrayTextBox_Address[20] = TxtAddress_21;
        m_ArrayTextBox_Address[21] = TxtAddress_22;
        m_ArrayTextBox_Address[22] = TxtAddress_23;
        m_ArrayTextBox_Address[23] = TxtAddress_24;
        m_ArrayTextBox_Address[24] = TxtAddress_25;
        m_ArrayTextBox_Address[25] = TxtAddress_26;
        m_ArrayTextBox_Address[26] = TxtAddress_27;
        m_ArrayTextBox_Address[27] = TxtAddress_28;
        m_ArrayTextBox_Address[28] = TxtAddress_29;
        m_ArrayTextBox_Address[29] = TxtAddress_30;
        m_ArrayTextBox_Address[30] = TxtAddress_31;
        m_ArrayTextBox_Address[31] = TxtAddress_32;

        // Lengths use the same slot numbering as the addresses, so slot 5 here and slot 5 above
        // belong to the same sensor row.
        m_ArrayTextBox_Length = new TextBox[32];
        m_ArrayTextBox_Length[0] = TxtLength_1;
        m_ArrayTextBox_Length[1] = TxtLength_2;
        m_ArrayTextBox_Length[2] = TxtLength_3;
        m_ArrayTextBox_Length[3] = TxtLength_4;
        m_ArrayTextBox_Length[4] = TxtLength_5;
        m_ArrayTextBox_Length[5] = TxtLength_6;
        m_ArrayTextBox_Length[6] = TxtLength_7;
        m_ArrayTextBox_Length[7] = TxtLength_8;
        m_ArrayTextBox_Length[8] = TxtLength_9;
        m_ArrayTextBox_Length[9] = TxtLength_10;
        m_ArrayTextBox_Length[10] = TxtLength_11;
        m_ArrayTextBox_Length[11] = TxtLength_12;
        m_ArrayTextBox_Length[12] = TxtLength_13;
        m_ArrayTextBox_Length[13] = TxtLength_14;
        m_ArrayTextBox_Length[14] = TxtLength_15;
        m_ArrayTextBox_Length[15] = TxtLength_16;
        m_ArrayTextBox_Length[16] = TxtLength_17;
        m_ArrayTextBox_Length[17] = TxtLength_18;
        m_ArrayTextBox_Length[18] = TxtLength_19;
        m_ArrayTextBox_Length[19] = TxtLength_20;
        m_ArrayTextBox_Length[20] = TxtLength_21;
        m_ArrayTextBox_Length[21] = TxtLength_22;
        m_ArrayTextBox_Length[22] = TxtLength_23;
        m_ArrayTextBox_Length[23] = TxtLength_24;
        m_ArrayTextBox_Length[24] = TxtLength_25;
        m_ArrayTextBox_Length[25] = TxtLength_26;
        m_ArrayTextBox_Length[26] = TxtLength_27;
        m_ArrayTextBox_Length[27] = TxtLength_28;
        m_ArrayTextBox_Length[28] = TxtLength_29;
        m_ArrayTextBox_Length[29] = TxtLength_30;
        m_ArrayTextBox_Length[30] = TxtLength_31;
        m_ArrayTextBox_Length[31] = TxtLength_32;

        m_ArrayTextBox_DataX = new TextBox[32];
        m_ArrayTextBox_DataX[0] = TxtDataX_1;
        m_ArrayTextBox_DataX[1] = TxtDataX_2;
        m_ArrayTextBox_DataX[2] = TxtDataX_3;
        m_ArrayTextBox_DataX[3] = TxtDataX_4;
        m_ArrayTextBox_DataX[4] = TxtDataX_5;
        m_ArrayTextBox_DataX[5] = TxtDataX_6;
        m_ArrayTextBox_DataX[6] = TxtDataX_7;
        m_ArrayTextBox_DataX[7] = TxtDataX_8;
        m_ArrayTextBox_DataX[8] = TxtDataX_9;
        m_ArrayTextBox_DataX[9] = TxtDataX_10;
        m_ArrayTextBox_DataX[10] = TxtDataX_11;
        m_ArrayTextBox_DataX[11] = TxtDataX_12;
        m_ArrayTextBox_DataX[12] = TxtDataX_13;
        m_ArrayTextBox_DataX[13] = TxtDataX_14;
        m_ArrayTextBox_DataX[14] = TxtDataX_15;
        m_ArrayTextBox_DataX[15] = TxtDataX_16;
        m_ArrayTextBox_DataX[16] = TxtDataX_17;
        m_ArrayTextBox_DataX[17] = TxtDataX_18;
        m_ArrayTextBox_DataX[18] = TxtDataX_19;
        m_ArrayTextBox_DataX[19] = TxtDataX_20;
        m_ArrayTextBox_DataX[20] = TxtDataX_21;
        m_ArrayTextBox_DataX[21] = TxtDataX_22;
        m_ArrayTextBox_DataX[22] = TxtDataX_23;
        m_ArrayTextBox_DataX[23] = TxtDataX_24;
        m_ArrayTextBox_DataX[24] = TxtDataX_25;
        m_ArrayTextBox_DataX[25] = TxtDataX_26;
        m_ArrayTextBox_DataX[26] = TxtDataX_27;
        m_ArrayTextBox_DataX[27] = TxtDataX_28;
        m_ArrayTextBox_DataX[28] = TxtDataX_29;
        m_ArrayTextBox_DataX[29] = TxtDataX_30;
        m_ArrayTextBox_DataX[30] = TxtDataX_31;
        m_ArrayTextBox_DataX[31] = TxtDataX_32;

        m_ArrayTextBox_DataY = new TextBox[32];
        m_ArrayTextBox_DataY[0] = TxtDataY_1;
        m_ArrayTextBox_DataY[1] = TxtDataY_2;
        m_ArrayTextBox_DataY[2] = TxtDataY_3;
        m_ArrayTextBox_DataY[3] = TxtDataY_4;
        m_ArrayTextBox_DataY[4] = TxtDataY_5;
        m_ArrayTextBox_DataY[5] = TxtDataY_6;
        m_ArrayTextBox_DataY[6] = TxtDataY_7;
        m_ArrayTextBox_DataY[7] = TxtDataY_8;
        m_ArrayTextBox_DataY[8] = TxtDataY_9;
        m_ArrayTextBox_DataY[9] = TxtDataY_10;
        m_ArrayTextBox_DataY[10] = TxtDataY_11;
        m_ArrayTextBox_DataY[11] = TxtDataY_12;
        m_ArrayTextBox_DataY[12] = TxtDataY_13;
        m_ArrayTextBox_DataY[13] = TxtDataY_14;
        m_ArrayTextBox_DataY[14] = TxtDataY_15;
        m_ArrayTextBox_DataY[15] = TxtDataY_16;
        m_ArrayTextBox_DataY[16] = TxtDataY_17;
        m_ArrayTextBox_DataY[17] = TxtDataY_18;
        m_ArrayTextBox_DataY[18] = TxtDataY_19;
        m_ArrayTextBox_DataY[19] = TxtDataY_20;
        m_ArrayTextBox_DataY[20] = TxtDataY_21;
        m_ArrayTextBox_DataY[21] = TxtDataY_22;
        m_ArrayTextBox_DataY[22] = TxtDataY_23;
        m_ArrayTextBox_DataY[23] = TxtDataY_24;
        m_ArrayTextBox_DataY[24] = TxtDataY_25;
        m_ArrayTextBox_DataY[25] = TxtDataY_26;
        m_ArrayTextBox_DataY[26] = TxtDataY_27;
        m_ArrayTextBox_DataY[27] = TxtDataY_28;
        m_ArrayTextBox_DataY[28] = TxtDataY_29;
        m_ArrayTextBox_DataY[29] = TxtDataY_30;
        m_ArrayTextBox_DataY[30] = TxtDataY_31;
        m_ArrayTextBox_DataY[31] = TxtDataY_32;

        // Temperatures complete the fifth column; every array has exactly 32 entries, and an index
        // of 32 or more would throw.
        m_ArrayTextBox_Temperature = new TextBox[32];
        m_ArrayTextBox_Temperature[0] = TxtTemperature_1;
        m_ArrayTextBox_Temperature[1] = TxtTemperature_2;
        m_ArrayTextBox_Temperature[2] = TxtTemperature_3;
        m_ArrayTextBox_Temperature[3] = TxtTemperature_4;
        m_ArrayTextBox_Temperature[4] = TxtTemperature_5;
        m_ArrayTextBox_Temperature[5] = TxtTemperature_6;
        m_ArrayTextBox_Temperature[6] = TxtTemperature_7;
        m_ArrayTextBox_Temperature[7] = TxtTemperature_8;
        m_ArrayTextBox_Temperature[8] = TxtTemperature_9;
        m_ArrayTextBox_Temperature[9] = TxtTemperature_10;
        m_ArrayTextBox_Temperature[10] = TxtTemperature_11;
        m_ArrayTextBox_Temperature[11] = TxtTemperature_12;
        m_ArrayTextBox_Temperature[12] = TxtTemperature_13;
        m_ArrayTextBox_Temperature[13] = TxtTemperature_14;
        m_ArrayTextBox_Temperature[14] = TxtTemperature_15;
        m_ArrayTextBox_Temperature[15] = TxtTemperature_16;
        m_ArrayTextBox_Temperature[16] = TxtTemperature_17;
        m_ArrayTextBox_Temperature[17] = TxtTemperature_18;
        m_ArrayTextBox_Temperature[18] = TxtTemperature_19;
        m_ArrayTextBox_Temperature[19] = TxtTemperature_20;
        m_ArrayTextBox_Temperature[20] = TxtTemperature_21;
        m_ArrayTextBox_Temperature[21] = TxtTemperature_22;
        m_ArrayTextBox_Temperature[22] = TxtTemperature_23;
        m_ArrayTextBox_Temperature[23] = TxtTemperature_24;
        m_ArrayTextBox_Temperature[24] = TxtTemperature_25;
        m_ArrayTextBox_Temperature[25] = TxtTemperature_26;
        m_ArrayTextBox_Temperature[26] = TxtTemperature_27;
        m_ArrayTextBox_Temperature[27] = TxtTemperature_28;
        m_ArrayTextBox_Temperature[28] = TxtTemperature_29;
        m_ArrayTextBox_Temperature[29] = TxtTemperature_30;
        m_ArrayTextBox_Temperature[30] = TxtTemperature_31;
        m_ArrayTextBox_Temperature[31] = TxtTemperature_32;
    }

    // 将数据库中的数据读取到List和Lvw_BaseLine
    private void LoadBaseLineData()
    {
        // Only the list is cleared here; Lvw_BaseLine is not emptied, and rows are appended to
        // whatever it already holds.
        m_List_BaseLine.Clear();
        var sr = m_BaseLineData_SQL.QueryAll();
        // The first Read both checks for an empty result and moves to the first row; with no rows,
        // the loop is skipped and nothing is added.
        if (sr.Read())
        {
            do
            {
                var baseline = new BaseLineData();
                // Each column is located with GetOrdinal by name, so the order of columns in the
                // query result does not matter, but a renamed or missing column throws.
                baseline.m_ID = sr.GetInt32(sr.GetOrdinal("id"));
                baseline.m_CollectorName = sr.GetString(sr.GetOrdinal("CollectorName"));
                baseline.m_ChannelName = sr.GetString(sr.GetOrdinal("ChannelName"));
                var time = sr.GetDateTime(sr.GetOrdinal("RecordDate"));
                baseline.m_RecordDate = time;
                baseline.m_TotalCount = sr.GetInt32(sr.GetOrdinal("TotalCount"));
                baseline.m_Str_SensorID = sr.GetString(sr.GetOrdinal("ListSensorID"));
                baseline.m_Str_Length = sr.GetString(sr.GetOrdinal("ListLength"));
                baseline.m_Str_DataX = sr.GetString(sr.GetOrdinal("ListDataX"));
                baseline.m_Str_DataY = sr.GetString(sr.GetOrdinal("ListDataY"));
                baseline.m_Str_Temperature = sr.GetString(sr.GetOrdinal("ListTemperature"));
                // Any nonzero AsDefault counts as default: 0 gives false, while 1 or 2 give true.
                // The raw number is kept in m_Data_AsDefault alongside the flag.
                var value = sr.GetInt32(sr.GetOrdinal("AsDefault"));
                baseline.m_Data_AsDefault = value;
                bool isDefault = (value == 0 ? false : true);
                baseline.m_IsDefault = isDefault;
                baseline.m_Remark = sr.GetString(sr.GetOrdinal("Remark"));
                // LoadDataFromStr is called on each record once all its text columns are set,
                // passing this fixed string as its argument.
                baseline.LoadDataFromStr("@Galralix@");
                // Inside a do-while, continue jumps to the sr.Read() test, so a record that is not
                // a default is skipped and the next row is read; it never enters the list or the
                // view.
                if (!baseline.m_IsDefault)
                    continue;
                m_List_BaseLine.Add(baseline);
                // Dates show to the minute in 24-hour form, so 2:05 PM appears as 14:05 and
                // seconds are dropped. The -1 argument requests no image for the row.
                var lvi = new ListViewItem(baseline.m_RecordDate.ToString("yyyy-MM-dd HH:mm"), -1);
                // Subitems are added in the order collector, channel, default marker, then remark,
                // and that order decides which column each value appears in.
                lvi.SubItems.Add(baseline.m_CollectorName);
                lvi.SubItems.Add(baseline.m_ChannelName);
                if (baseline.m_IsDefault)
                    lvi.SubItems.Add(m_Str_Default);
                else
                    lvi.SubItems.Add("");
                lvi.SubItems.Add(baseline.m_Remark);
                Lvw_BaseLine.Items.Add(lvi);
            } while (sr.Read());
        }
        // Selecting the first row lets the selection handler show its details wherever the
        // platform raises the event here.
        if (Lvw_BaseLine.Items.Count > 0) Lvw_BaseLine.Items[0].Selected = true;
    }
    }
}
