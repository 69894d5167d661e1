using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace IPISystem
{
    /// <summary>
    /// 数据分析：reads the readings of one collector channel in a date range from the monthly
    /// files, works them out with ResultData against the chosen baseline and draws, for the chosen
    /// axis, the channel profile and the sensors over time (GraphControl's drawing). The baseline
    /// list holds the collector channel's baselines from BaseLine.db, then the readings drawn
    /// (a temporary baseline); a chosen reading can be saved as a baseline.
    /// </summary>
    public class DataAnalyseDlg : Form
    {
        /// <summary>
        /// Joins the per-sensor values in the BaseLine.db text columns. LoadBaseLine splits them
        /// back with the same string, so changing it stops stored baselines from loading.
        /// </summary>
        private const string m_Separator = "@Galralix@";

        private Form m_Owner;
        private Setting m_Setting;
        private DataBase_SQLServer m_DataBase_SQLServer;
        private int m_LanguageType;
        private SystemLanguage m_SystemLanguage;

        private Label label_DateTime_Begin, label_DateTime_End, label_CollectorName, label_ChannelName, label_Axis;
        private Label label_ShowDataType, label_BaseLine, label_CalculationOrder, label_Unit;
        private DateTimePicker DTP_Date, DTP_Time, DTP_Date_End, DTP_Time_End;
        private TextBox TxtCollectorName;
        private ComboBox CbBChannelName, CbBAxis, CbBShowDataType, CbBBaseLine, CbBCalculationOrder, CbBUnit;
        private Button BtnOK, BtnSaveAsBaseLine, BtnBaseLine;
        private Panel Pnl_Channel, Pnl_Sensor;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// The baselines stored for the drawn collector channel, and the readings drawn, one
        /// SensorData per reading (angles in degrees, lengths in m); CbBBaseLine lists both, in
        /// this order.
        /// </summary>
        private List<BaseLineData> m_List_BaseLine;
        private List<SensorData> m_List_Reading;

        /// <summary>
        /// What is drawn: the chosen data type's profiles and per-sensor series, in the chosen unit.
        /// </summary>
        private List<SensorData> m_List_Profile;
        private List<PointData> m_List_Series;
        private string m_UnitStr;

        public DataAnalyseDlg()
        {
            // Starts at -1 so that SetupLanguage(0) below finds a different value and fills in all
            // the texts.
            m_LanguageType = -1;
            m_List_BaseLine = new List<BaseLineData>();
            m_List_Reading = new List<SensorData>();
            m_List_Profile = new List<SensorData>();
            m_List_Series = new List<PointData>();
            m_UnitStr = "m";
            InitializeComponent();
            SetupLanguage(0);
        }

        private void InitializeComponent()
        {
            this.toolTip1 = new ToolTip();
            this.errorProvider1 = new ErrorProvider();
            this.errorProvider1.ContainerControl = this;
            this.ClientSize = new Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;

            TableLayoutPanel tlp = new TableLayoutPanel();
            tlp.Dock = DockStyle.Top;
            tlp.Height = 96;
            tlp.ColumnCount = 8;
            tlp.RowCount = 3;
            this.label_DateTime_Begin = NewLabel();
            this.label_DateTime_End = NewLabel();
            this.label_CollectorName = NewLabel();
            this.label_ChannelName = NewLabel();
            this.label_Axis = NewLabel();
            this.label_ShowDataType = NewLabel();
            this.label_BaseLine = NewLabel();
            this.label_CalculationOrder = NewLabel();
            this.label_Unit = NewLabel();
            this.DTP_Date = NewPicker("DTP_Date", "yyyy-MM-dd", DateTime.Now.Date.AddDays(-7));
            this.DTP_Time = NewPicker("DTP_Time", "HH:mm:ss", DateTime.Now.Date);
            this.DTP_Date_End = NewPicker("DTP_Date_End", "yyyy-MM-dd", DateTime.Now.Date);
            this.DTP_Time_End = NewPicker("DTP_Time_End", "HH:mm:ss", DateTime.Now.Date.AddDays(1).AddSeconds(-1));
            this.TxtCollectorName = new TextBox();
            this.TxtCollectorName.Name = "TxtCollectorName";
            this.TxtCollectorName.Text = "U001";
            this.CbBChannelName = NewComboBox("CbBChannelName", "P001", "P002");
            this.CbBAxis = NewComboBox("CbBAxis", "X", "Y");
            this.CbBShowDataType = NewComboBox("CbBShowDataType", "", "", "", "");
            this.CbBShowDataType.SelectedIndex = 2;
            this.CbBBaseLine = NewComboBox("CbBBaseLine");
            this.CbBBaseLine.Width = 200;
            this.CbBCalculationOrder = NewComboBox("CbBCalculationOrder", "", "");
            this.CbBUnit = NewComboBox("CbBUnit", "m", "cm", "mm", "inch");
            this.CbBUnit.SelectedIndex = 2;
            this.BtnOK = new Button();
            this.BtnOK.Name = "BtnOK";
            this.BtnSaveAsBaseLine = new Button();
            this.BtnSaveAsBaseLine.Name = "BtnSaveAsBaseLine";
            this.BtnSaveAsBaseLine.Text = "+";
            this.BtnSaveAsBaseLine.Width = 30;
            this.BtnBaseLine = new Button();
            this.BtnBaseLine.Name = "BtnBaseLine";
            this.BtnBaseLine.Text = "...";
            this.BtnBaseLine.Width = 30;
            FlowLayoutPanel flp = new FlowLayoutPanel();
            flp.AutoSize = true;
            flp.Controls.Add(this.BtnOK);
            flp.Controls.Add(this.BtnSaveAsBaseLine);
            flp.Controls.Add(this.BtnBaseLine);

            tlp.Controls.Add(this.label_DateTime_Begin, 0, 0);
            tlp.Controls.Add(this.DTP_Date, 1, 0);
            tlp.Controls.Add(this.DTP_Time, 2, 0);
            tlp.Controls.Add(this.label_CollectorName, 3, 0);
            tlp.Controls.Add(this.TxtCollectorName, 4, 0);
            tlp.Controls.Add(this.label_ChannelName, 5, 0);
            tlp.Controls.Add(this.CbBChannelName, 6, 0);
            tlp.Controls.Add(this.label_DateTime_End, 0, 1);
            tlp.Controls.Add(this.DTP_Date_End, 1, 1);
            tlp.Controls.Add(this.DTP_Time_End, 2, 1);
            tlp.Controls.Add(this.label_ShowDataType, 3, 1);
            tlp.Controls.Add(this.CbBShowDataType, 4, 1);
            tlp.Controls.Add(this.label_Axis, 5, 1);
            tlp.Controls.Add(this.CbBAxis, 6, 1);
            tlp.Controls.Add(this.label_BaseLine, 0, 2);
            tlp.Controls.Add(this.CbBBaseLine, 1, 2);
            tlp.SetColumnSpan(this.CbBBaseLine, 2);
            tlp.Controls.Add(this.label_CalculationOrder, 3, 2);
            tlp.Controls.Add(this.CbBCalculationOrder, 4, 2);
            tlp.Controls.Add(this.label_Unit, 5, 2);
            tlp.Controls.Add(this.CbBUnit, 6, 2);
            tlp.Controls.Add(flp, 7, 0);
            tlp.SetRowSpan(flp, 3);

            this.Pnl_Channel = new Panel();
            this.Pnl_Channel.Dock = DockStyle.Left;
            this.Pnl_Channel.Width = 400;
            this.Pnl_Sensor = new Panel();
            this.Pnl_Sensor.Dock = DockStyle.Fill;
            this.Controls.Add(this.Pnl_Sensor);
            this.Controls.Add(this.Pnl_Channel);
            this.Controls.Add(tlp);

            this.BtnOK.Click += new EventHandler(this.OnBtnOK);
            this.BtnSaveAsBaseLine.Click += new EventHandler(this.OnBtnSaveAsBaseLine);
            this.BtnBaseLine.Click += new EventHandler(this.OnBtnBaseLine);
            this.CbBAxis.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged_CbBAxis);
            this.Pnl_Channel.Paint += new PaintEventHandler(this.OnPaint_Pnl_Channel);
            this.Pnl_Sensor.Paint += new PaintEventHandler(this.OnPaint_Pnl_Sensor);
        }

        private static Label NewLabel()
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Right;
            return label;
        }

        private static DateTimePicker NewPicker(string Name, string FormatStr, DateTime Value)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Name = Name;
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = FormatStr;
            // Only the time pickers use up/down arrows; the date pickers keep the calendar
            // drop-down.
            picker.ShowUpDown = (FormatStr == "HH:mm:ss");
            picker.Width = 110;
            picker.Value = Value;
            return picker;
        }

        private static ComboBox NewComboBox(string Name, params string[] Items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Name = Name;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(Items);
            if (Items.Length > 0)
                comboBox.SelectedIndex = 0;
            return comboBox;
        }

        public void SetOwner(Form Owner)
        {
            m_Owner = Owner;
        }

        public void SetSetting(Setting DefSetting, DataBase_SQLServer DataBase_SQLServerParam)
        {
            m_Setting = DefSetting;
            m_DataBase_SQLServer = DataBase_SQLServerParam;
        }

        public void SetupLanguage(int LanguageType)
        {
            if (m_LanguageType != LanguageType)
            {
                m_LanguageType = LanguageType;
                m_SystemLanguage = new SystemLanguage(LanguageType);
                DataAnalyseDlgLanguage language = m_SystemLanguage.m_DataAnalyseDlgLanguage;
                this.Text = language.m_Title;
                label_DateTime_Begin.Text = language.m_label_DateTime_Begin;
                label_DateTime_End.Text = language.m_label_DateTime_End;
                label_CollectorName.Text = language.m_label_CollectorName;
                label_ChannelName.Text = language.m_label_ChannelName;
                label_Axis.Text = language.m_label_Axis;
                label_ShowDataType.Text = language.m_label_ShowDataType;
                label_BaseLine.Text = language.m_label_BaseLine;
                label_CalculationOrder.Text = language.m_label_CalculationOrder;
                label_Unit.Text = language.m_label_Unit;
                BtnOK.Text = language.m_BtnOK;
                // The items are replaced by index, so the item counts set in InitializeComponent
                // must match these assignments.
                CbBShowDataType.Items[0] = language.m_ShowDataType_Offset;
                CbBShowDataType.Items[1] = language.m_ShowDataType_OffsetAll;
                CbBShowDataType.Items[2] = language.m_ShowDataType_Displacement;
                CbBShowDataType.Items[3] = language.m_ShowDataType_DisplacementAll;
                CbBCalculationOrder.Items[0] = language.m_CalculationOrder_T2B;
                CbBCalculationOrder.Items[1] = language.m_CalculationOrder_B2T;
                CbBUnit.Items[0] = language.m_Unit_m;
                CbBUnit.Items[1] = language.m_Unit_cm;
                CbBUnit.Items[2] = language.m_Unit_mm;
                CbBUnit.Items[3] = language.m_Unit_inch;
                toolTip1.SetToolTip(BtnSaveAsBaseLine, language.m_ToolTip_BtnSaveAsBaseLine);
                toolTip1.SetToolTip(BtnBaseLine, language.m_ToolTip_BtnBaseLine);
                // The graph titles come from the language, so both panels are redrawn.
                Pnl_Channel.Invalidate();
                Pnl_Sensor.Invalidate();
            }
        }

        private void OnBtnOK(object sender, EventArgs e)
        {
            DataAnalyseDlgLanguage language = m_SystemLanguage.m_DataAnalyseDlgLanguage;
            this.errorProvider1.Clear();
            // Compares dates only. The times are checked next, and only when both dates are the
            // same day.
            if ((DTP_Date_End.Value.Date - DTP_Date.Value.Date).Days < 0)
            {
                this.errorProvider1.SetError(this.DTP_Date_End, language.m_ErrorMsg_Date);
                this.DTP_Date_End.Focus();
                return;
            }
            if (DTP_Date.Value.Date == DTP_Date_End.Value.Date && DTP_Time_End.Value.TimeOfDay < DTP_Time.Value.TimeOfDay)
            {
                this.errorProvider1.SetError(this.DTP_Time_End, language.m_ErrorMsg_Time);
                this.DTP_Time_End.Focus();
                return;
            }
            if (TxtCollectorName.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.TxtCollectorName, language.m_ErrorMsg_CollectorName);
                this.TxtCollectorName.Focus();
                return;
            }

            // CbBChannelName always has a selection, because NewComboBox selects item 0 when there
            // are items.
            List<RecordItem> listRecordItem = QueryRecordItem(TxtCollectorName.Text.Trim(), CbBChannelName.SelectedItem.ToString());
            ResultData resultData = new ResultData();
            int order = CbBCalculationOrder.SelectedIndex;
            resultData.SetList_RecordItem(listRecordItem, order);
            // When nothing was found, the earlier results are cleared so the panels do not keep
            // drawing the previous query.
            if (resultData.m_List_SensorData.Count == 0)
            {
                m_List_Reading.Clear();
                m_List_Profile.Clear();
                m_List_Series.Clear();
                Pnl_Channel.Invalidate();
                Pnl_Sensor.Invalidate();
                MessageBox.Show(language.m_ErrorMsg_NoValid, language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The readings are kept before the calculation runs. LoadBaseLine lists them and
            // OnBtnSaveAsBaseLine saves one of them.
            m_List_Reading = new List<SensorData>();
            foreach (SensorData item in resultData.m_List_SensorData)
            {
                SensorData reading = new SensorData();
                reading.CopyData(item);
                m_List_Reading.Add(reading);
            }
            // Must run after m_List_Reading is set, because the list it rebuilds ends with these
            // readings.
            LoadBaseLine(TxtCollectorName.Text.Trim(), CbBChannelName.SelectedItem.ToString());

            // Entries below m_List_BaseLine.Count are stored baselines. Later entries are the
            // readings, so index minus that count selects a reading as a temporary baseline. Here
            // the list has at least one reading, so the index is never negative.
            int index = CbBBaseLine.SelectedIndex;
            if (index < m_List_BaseLine.Count)
                resultData.CaculateData_New(m_List_BaseLine[index], order);
            else
                resultData.CaculateData_New(index - m_List_BaseLine.Count, order);

            ResultData_Graph graph = new ResultData_Graph();
            graph.m_List_Offset = resultData.m_List_Offset;
            graph.m_List_OffsetAll = resultData.m_List_OffsetAll;
            graph.m_List_Displacement = resultData.m_List_Displacement;
            graph.m_List_DisplacementAll = resultData.m_List_DisplacementAll;
            graph.m_List_Offset_PD = resultData.m_List_Offset_PD;
            graph.m_List_OffsetAll_PD = resultData.m_List_OffsetAll_PD;
            graph.m_List_Displacement_PD = resultData.m_List_Displacement_PD;
            graph.m_List_DisplacementAll_PD = resultData.m_List_DisplacementAll_PD;
            // The values are converted once here, which is why the paint handlers pass a factor of
            // 1.0f.
            float factor = GetUnitFactor(CbBUnit.SelectedIndex);
            m_UnitStr = CbBUnit.SelectedItem.ToString();
            m_List_Profile = new List<SensorData>();
            foreach (SensorData item in GraphControl.GetList_SensorData(graph, CbBShowDataType.SelectedIndex))
            {
                SensorData profile = new SensorData();
                profile.CopyData(item);
                ToUnit(profile.m_List_Data_X, profile.m_List_Data_Y, profile.m_List_Temperature, factor);
                m_List_Profile.Add(profile);
            }
            m_List_Series = new List<PointData>();
            foreach (PointData item in GraphControl.GetList_PointData(graph, CbBShowDataType.SelectedIndex))
            {
                PointData series = new PointData();
                series.CopyData(item);
                ToUnit(series.m_List_Data_X, series.m_List_Data_Y, series.m_List_Temperature, factor);
                m_List_Series.Add(series);
            }
            Pnl_Channel.Invalidate();
            Pnl_Sensor.Invalidate();
        }

        /// <summary>
        /// The readings of the range from the monthly files, as RecordQueryDlg reads them.
        /// </summary>
        private List<RecordItem> QueryRecordItem(string CollectorName, string ChannelName)
        {
            List<RecordItem> listRecordItem = new List<RecordItem>();
            DateTime dt1 = DTP_Date.Value;
            DateTime dt2 = DTP_Date_End.Value;
            // Counts whole months between the two dates. For example, November to February of the
            // next year gives 1 * 12 + 2 - 11 = 3, so the loop opens four monthly files (n =
            // 0..3).
            int iMonthCount = (dt2.Year - dt1.Year) * 12 + dt2.Month - dt1.Month;

            m_DataBase_SQLServer.StartShowWaitingDlg();
            for (int n = 0; n <= iMonthCount; ++n)
            {
                // AddMonths clamps the day to the month's length, so a start on the 31st still
                // names each following month correctly.
                string sDb = dt1.AddMonths(n).ToString("yyyy-MM") + ".db";
                Database tempDatabase = new Database(DataSource.ReportData);
                tempDatabase.Open(m_Setting.GetSaveDataDir(), sDb);
                RecordData tempRecordData = new RecordData(tempDatabase, (int)DataSource.ReportData);
                try
                {
                    using (SQLiteDataReader reader = tempRecordData.QueryFromDate(dt1, dt2, DTP_Time.Value, DTP_Time_End.Value, CollectorName, ChannelName))
                    {
                        while (reader.Read())
                        {
                            RecordItem item = new RecordItem();
                            item.m_RecordDate = reader.GetDateTime(reader.GetOrdinal("RecordDate"));
                            item.m_RecordTime = reader.GetDateTime(reader.GetOrdinal("RecordTime"));
                            item.m_CollectorName = reader.GetString(reader.GetOrdinal("CollectorName"));
                            item.m_ChannelName = reader.GetString(reader.GetOrdinal("ChannelName"));
                            item.m_TotalCount = reader.GetInt32(reader.GetOrdinal("TotalCount"));
                            item.m_SensorID = reader.GetInt32(reader.GetOrdinal("SensorID"));
                            item.m_SensorLength = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("SensorLength")));
                            item.m_AngleX = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("AngleX")));
                            item.m_AngleY = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("AngleY")));
                            item.m_Temperature = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("Temperature")));
                            listRecordItem.Add(item);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The waiting dialog is stopped before the message box so that it does not
                    // cover the message.
                    m_DataBase_SQLServer.StopShowWaitingDlg();
                    MessageBox.Show(ex.Message.ToString());
                    tempDatabase.Close();
                    return new List<RecordItem>();
                }
                tempDatabase.Close();
            }
            m_DataBase_SQLServer.StopShowWaitingDlg();
            return listRecordItem;
        }

        /// <summary>
        /// Reloads the collector channel's baselines from BaseLine.db and refills CbBBaseLine with
        /// them and the readings drawn, keeping the chosen entry when it is still there; otherwise
        /// the default baseline, else the first reading.
        /// </summary>
        private void LoadBaseLine(string CollectorName, string ChannelName)
        {
            // The entry is remembered by its text before the items are cleared, so the same entry
            // can be selected again after the reload.
            string selected = (CbBBaseLine.SelectedItem != null) ? CbBBaseLine.SelectedItem.ToString() : "";
            m_List_BaseLine = new List<BaseLineData>();
            Database db = new Database(DataSource.BaseLine);
            db.Open("", "BaseLine.db");
            BaseLineData_SQL baseLineData_SQL = new BaseLineData_SQL(db, 1);
            using (SQLiteDataReader reader = baseLineData_SQL.QueryAll())
            {
                while (reader.Read())
                {
                    BaseLineData item = new BaseLineData();
                    item.m_ID = reader.GetInt32(reader.GetOrdinal("id"));
                    item.m_CollectorName = reader.GetString(reader.GetOrdinal("CollectorName"));
                    item.m_ChannelName = reader.GetString(reader.GetOrdinal("ChannelName"));
                    item.m_RecordDate = reader.GetDateTime(reader.GetOrdinal("RecordDate"));
                    item.m_TotalCount = reader.GetInt32(reader.GetOrdinal("TotalCount"));
                    item.m_Str_SensorID = reader.GetString(reader.GetOrdinal("ListSensorID"));
                    item.m_Str_Length = reader.GetString(reader.GetOrdinal("ListLength"));
                    item.m_Str_DataX = reader.GetString(reader.GetOrdinal("ListDataX"));
                    item.m_Str_DataY = reader.GetString(reader.GetOrdinal("ListDataY"));
                    item.m_Str_Temperature = reader.GetString(reader.GetOrdinal("ListTemperature"));
                    item.m_Data_AsDefault = reader.GetInt32(reader.GetOrdinal("AsDefault"));
                    item.m_IsDefault = (item.m_Data_AsDefault != 0);
                    item.m_Remark = reader.GetString(reader.GetOrdinal("Remark"));
                    // Every baseline row is read, but only the collector channel's rows are parsed
                    // and kept.
                    if (item.m_CollectorName == CollectorName && item.m_ChannelName == ChannelName)
                    {
                        item.LoadDataFromStr(m_Separator);
                        m_List_BaseLine.Add(item);
                    }
                }
            }
            db.Close();

            CbBBaseLine.Items.Clear();
            int index = -1;
            for (int i = 0; i < m_List_BaseLine.Count; i++)
            {
                // Stored baselines carry a "BaseLine " prefix, so their text never equals a
                // reading entry with the same time. The default is marked with " *".
                CbBBaseLine.Items.Add("BaseLine " + m_List_BaseLine[i].m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss") + (m_List_BaseLine[i].m_IsDefault ? " *" : ""));
                if (index < 0 && m_List_BaseLine[i].m_IsDefault)
                    index = i;
            }
            foreach (SensorData reading in m_List_Reading)
            {
                CbBBaseLine.Items.Add(reading.m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            // The earlier choice, matched by text, takes priority over the default baseline.
            if (CbBBaseLine.Items.IndexOf(selected) >= 0)
                index = CbBBaseLine.Items.IndexOf(selected);
            // When there is no default, the first reading is selected.
            if (index < 0)
                index = m_List_BaseLine.Count;
            // Clamped for the case where there are no readings. With both lists empty, this gives
            // -1, which leaves nothing selected.
            CbBBaseLine.SelectedIndex = Math.Min(index, CbBBaseLine.Items.Count - 1);
        }

        /// <summary>
        /// Stores the reading chosen in the baseline list in BaseLine.db (not as the default; the
        /// baseline button sets that). A reading whose collector, channel and date a baseline
        /// already has is refused.
        /// </summary>
        private void OnBtnSaveAsBaseLine(object sender, EventArgs e)
        {
            DataAnalyseDlgLanguage language = m_SystemLanguage.m_DataAnalyseDlgLanguage;
            // Negative when a stored baseline or nothing is selected; only readings can be saved.
            int index = CbBBaseLine.SelectedIndex - m_List_BaseLine.Count;
            if (index < 0 || index >= m_List_Reading.Count)
            {
                MessageBox.Show(language.m_ErrorMsg_NoValid, language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SensorData reading = m_List_Reading[index];
            foreach (BaseLineData item in m_List_BaseLine)
            {
                // Only the date is compared. m_List_BaseLine already holds just this collector
                // channel's baselines.
                if (item.m_RecordDate == reading.m_RecordDate)
                {
                    MessageBox.Show(language.m_ErrorMsg_SameBaseLine, language.m_ErrorMsg_Title_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            BaseLineData baseLineData = new BaseLineData();
            baseLineData.m_CollectorName = reading.m_CollectorName;
            baseLineData.m_ChannelName = reading.m_ChannelName;
            baseLineData.m_RecordDate = reading.m_RecordDate;
            baseLineData.m_TotalCount = reading.m_TotalCount;
            List<string> listID = new List<string>(), listLength = new List<string>(), listX = new List<string>(), listY = new List<string>(), listT = new List<string>();
            for (int i = 0; i < reading.m_List_SensorID.Count; i++)
            {
                listID.Add(string.Format("{0}", reading.m_List_SensorID[i]));
                // Lengths and angles are stored to three decimals; temperature is written in
                // default format.
                listLength.Add(string.Format("{0:F3}", reading.m_List_Length[i]));
                listX.Add(string.Format("{0:F3}", reading.m_List_Data_X[i]));
                listY.Add(string.Format("{0:F3}", reading.m_List_Data_Y[i]));
                listT.Add(string.Format("{0}", reading.m_List_Temperature[i]));
            }
            baseLineData.m_Str_SensorID = string.Join(m_Separator, listID);
            baseLineData.m_Str_Length = string.Join(m_Separator, listLength);
            baseLineData.m_Str_DataX = string.Join(m_Separator, listX);
            baseLineData.m_Str_DataY = string.Join(m_Separator, listY);
            baseLineData.m_Str_Temperature = string.Join(m_Separator, listT);
            baseLineData.m_Data_AsDefault = 0;
            baseLineData.m_Remark = "";

            Database db = new Database(DataSource.BaseLine);
            db.Open("", "BaseLine.db");
            BaseLineData_SQL baseLineData_SQL = new BaseLineData_SQL(db, 1);
            baseLineData_SQL.AddItem(baseLineData);
            db.Close();
            // After the reload, the selection stays on the same reading by text, and the new
            // baseline appears with the others.
            LoadBaseLine(reading.m_CollectorName, reading.m_ChannelName);
        }

        /// <summary>
        /// Opens the baseline editor with MainFrame as its owner, so a change there reaches
        /// MainFrame's graphs.
        /// </summary>
        private void OnBtnBaseLine(object sender, EventArgs e)
        {
            using (BaseLineEditDlg dlg = new BaseLineEditDlg())
            {
                dlg.SetOwner(m_Owner);
                dlg.SetupLanguage(m_LanguageType);
                dlg.ShowDialog();
            }
        }

        private void OnSelectedIndexChanged_CbBAxis(object sender, EventArgs e)
        {
            Pnl_Channel.Invalidate();
            Pnl_Sensor.Invalidate();
        }

        private void OnPaint_Pnl_Channel(object sender, PaintEventArgs e)
        {
            // Any index other than 1 counts as X, including no selection.
            bool isAxisX = (CbBAxis.SelectedIndex != 1);
            DataAnalyseDlgLanguage language = m_SystemLanguage.m_DataAnalyseDlgLanguage;
            // Before SetSetting is called, the sensor count defaults to 3.
            GraphControl.DrawProfile(e.Graphics, Pnl_Channel.ClientRectangle, isAxisX ? language.m_IplotTitle_Channel_X : language.m_IplotTitle_Channel_Y, m_List_Profile, isAxisX, 1.0f, m_UnitStr, (m_Setting != null) ? m_Setting.GetMaxCount_Sensor() : 3);
        }

        private void OnPaint_Pnl_Sensor(object sender, PaintEventArgs e)
        {
            bool isAxisX = (CbBAxis.SelectedIndex != 1);
            DataAnalyseDlgLanguage language = m_SystemLanguage.m_DataAnalyseDlgLanguage;
            GraphControl.DrawSeries(e.Graphics, Pnl_Sensor.ClientRectangle, isAxisX ? language.m_IplotTitle_Sensor_X : language.m_IplotTitle_Sensor_Y, m_List_Series, isAxisX, 1.0f, m_UnitStr, int.MaxValue);
        }

        /// <summary>
        /// Metres to m, cm, mm or inch.
        /// </summary>
        private static float GetUnitFactor(int UnitIndex)
        {
            switch (UnitIndex)
            {
                // Indices follow the CbBUnit items. For example, 0.0125 m at index 2 becomes 12.5
                // mm.
                case 1: return 100.0f;
                case 2: return 1000.0f;
                case 3: return Convert.ToSingle(1000.0 / Module1.mb);
                default: return 1.0f;
            }
        }

        /// <summary>
        /// Scales X and Y; sentinel readings stay as they are.
        /// </summary>
        private static void ToUnit(List<float> List_X, List<float> List_Y, List<float> List_T, float Factor)
        {
            // List_Y and List_T must hold at least as many entries as List_X.
            for (int i = 0; i < List_X.Count; i++)
            {
                // A sentinel reading matches only when X, Y and temperature all match. The
                // literals are converted to float so that they compare equal to the stored float
                // values. These readings are left unscaled, so the same test still finds them
                // after conversion.
                if (Math.Abs(List_X[i]) == Convert.ToSingle(88.888) && Math.Abs(List_Y[i]) == Convert.ToSingle(88.888) && List_T[i] == Convert.ToSingle(88))
                    continue;
                List_X[i] = List_X[i] * Factor;
                List_Y[i] = List_Y[i] * Factor;
            }
        }
    }
}
