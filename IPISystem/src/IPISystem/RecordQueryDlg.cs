/*
 * Lists stored measurement records for a chosen date and time range, collector name and channel,
 * and exports the listed rows to a CSV file. The constructor wires the event handlers and fills in
 * defaults. The owner then supplies the settings and the waiting-dialog object through SetSetting,
 * and may change the language with SetupLanguage. A query opens one SQLite file per calendar month
 * in the range, reads the matching rows and converts length and X/Y into the unit picked in the
 * unit box. Changing the unit renames three headers by position and, after a query that found
 * rows, runs the query again so the numbers follow.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Drawing;

namespace IPISystem
{
    public partial class RecordQueryDlg : Form
    {
        #region 构造函数和窗体事件（Constructor And Form Event）

        /// <summary>
        /// Handlers are attached before the defaults are set, so the default selections made in
        /// DoInitThreadObject already raise the unit box handler. If any step throws, the
        /// half-built form is disposed and the exception passes on to the caller.
        /// </summary>
        public RecordQueryDlg()
        {
            try
            {
                InitializeComponent();
                BeginEventTable();
                DoInitThreadObject();
            }
            catch
            {
                this.Dispose();
                throw;
            }
        }

        #endregion

        #region 成员变量（Member Variable）

        /// <summary>
        /// The constructor leaves both fields null, so SetSetting must supply them before a query.
        /// The query reads the data directory from m_Setting and shows and hides the waiting dialog
        /// through m_DataBase_SQLServer.
        /// </summary>
        private Setting m_Setting;
        private DataBase_SQLServer m_DataBase_SQLServer;//数据库指针

        /// <summary>
        /// DoInitThreadObject sets this to -1, so the first SetupLanguage call always applies
        /// texts, whatever value it passes.
        /// </summary>
        private int m_LanguageType;
        private SystemLanguage m_SystemLanguage;//多语言

        /// <summary>
        /// Index into CbBUnit: 0 is degrees, 1 is mm and 2 is inch. OnBtnQuery reads it while
        /// building each row, so the conversion uses the unit chosen at query time.
        /// </summary>
        private int m_ShowUnitIndex;//当前显示单位
        /// <summary>
        /// Set only when a query lists at least one row, and never cleared here. While it is true,
        /// each change of unit runs the query again.
        /// </summary>
        private bool m_HasQuery;//是否已经检索

        #endregion

        #region 公开函数（Public Function）

        //设置数据库句柄
        public void SetSetting(Setting DefSetting, DataBase_SQLServer DataBaseParam)
        {
            m_Setting = DefSetting;
            m_DataBase_SQLServer = DataBaseParam;
        }

        //设置语言
        public void SetupLanguage(int LanguageType)
        {
            // A repeated call returns early without rebuilding the language object, and the texts
            // already shown stay as they are.
            if (m_LanguageType == LanguageType)
            {
                return;
            }
            m_LanguageType = LanguageType;
            // A fresh language object is built for each change. The value 0 maps to English and
            // every other value maps to Chinese.
            m_SystemLanguage = new SystemLanguage(LanguageType);
            m_SystemLanguage.m_LanguageType = m_LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese;
            m_SystemLanguage.SetLanguageType(m_LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese);

            this.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_Title;
            this.label_DateTime_Begin.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_DateTime_Begin;
            this.label_DateTime_End.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_DateTime_End;
            this.label_CollectorName.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_CollectorName;
            this.label_ChannelName.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_ChannelName;
            this.label_Unit.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_Unit;
            this.BtnQuery.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_BtnQuery;
            this.BtnExport.Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_BtnExport;
            // Only the count text is reset to 0; rows already listed stay in the list.
            this.label_RecordCount.Text = string.Format(m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_RecordCount, Convert.ToInt32(0));

            // Each header is matched on either its English or its Chinese text, so it is renamed
            // whichever of the two it currently shows. ID is left as it is, and Length, X and Y
            // are not matched here, because SetShowUnit sets them by position at the end.
            for (int i = 0; i < Lvw_Data.Columns.Count; ++i)
            {
                if (Lvw_Data.Columns[i].Text == "ID")
                {
                }
                else if (Lvw_Data.Columns[i].Text == "Date" || Lvw_Data.Columns[i].Text == "日期")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Date;
                }
                else if (Lvw_Data.Columns[i].Text == "Time" || Lvw_Data.Columns[i].Text == "时间")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Time;
                }
                else if (Lvw_Data.Columns[i].Text == "Collector" || Lvw_Data.Columns[i].Text == "采集器")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Collector;
                }
                else if (Lvw_Data.Columns[i].Text == "Channel" || Lvw_Data.Columns[i].Text == "通道")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Channel;
                }
                else if (Lvw_Data.Columns[i].Text == "Total" || Lvw_Data.Columns[i].Text == "数量")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Total;
                }
                else if (Lvw_Data.Columns[i].Text == "NO." || Lvw_Data.Columns[i].Text == "编号")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_NO;
                }
                else if (Lvw_Data.Columns[i].Text == "T(°C)")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_T;
                }
                else if (Lvw_Data.Columns[i].Text == "Remark" || Lvw_Data.Columns[i].Text == "备注")
                {
                    Lvw_Data.Columns[i].Text = m_SystemLanguage.m_RecordQueryDlgLanguage.m_ColumnName_Remark;
                }
            }

            // Reapplies the current unit's names for columns 7 to 9, now in the new language.
            SetShowUnit(m_ShowUnitIndex);
        }
        #endregion

        #region 私有函数（Private Function）

        //初始化窗体响应函数
        private void BeginEventTable()
        {
            // These handlers are attached before DoInitThreadObject runs, so its SelectedIndex
            // assignment on the unit box already calls the unit handler.
            this.BtnQuery.Click += OnBtnQuery;
            this.BtnExport.Click += OnBtnExport;
            this.CbBUnit.SelectedIndexChanged += OnSelectedIndexChanged_CbBUnit;

            this.KeyDown += OnKeyDown;
            this.KeyPress += OnKeyPress;
        }
        //初始化数据
        private void DoInitThreadObject()
        {
            DateTime dtNow = DateTime.Now;
            DTP_Date.Value = dtNow;
            DTP_Date_End.Value = dtNow;

            // Parsing a time alone yields today's date at that time, so by default the range
            // covers the whole of today.
            DateTime dt = DateTime.Parse("0:00:00");
            DTP_Time.Value = dt;
            dt = DateTime.Parse("23:59:59");
            DTP_Time_End.Value = dt;

            this.TxtCollectorName.Text = "";

            this.CbBChannelName.Items.Clear();
            // Index 0 is the text All. The selected text is passed unchanged to the query.
            CbBChannelName.Items.Add("All");
            CbBChannelName.Items.Add("P001");
            CbBChannelName.Items.Add("P002");
            CbBChannelName.SelectedIndex = 0;

            this.CbBUnit.Items.Clear();
            // The item order defines the unit index used by SetShowUnit and OnBtnQuery: 0 is
            // degrees, 1 is mm and 2 is inch.
            CbBUnit.Items.Add("°");
            CbBUnit.Items.Add("mm");
            CbBUnit.Items.Add("inch");
            CbBUnit.SelectedIndex = 0;

            // This runs while the headers still hold the designer texts, which InitLvw_Data needs
            // because it matches widths on the English names.
            InitLvw_Data();

            // The language object is created only here, after the unit box has been set, which is
            // why SetShowUnit checks it for null.
            m_SystemLanguage = new SystemLanguage((int)LanguageType.China);
            m_SystemLanguage.m_LanguageType = LanguageType.China;
            m_SystemLanguage.SetLanguageType(LanguageType.China);
            m_LanguageType = -1;

            m_ShowUnitIndex = 0;//当前显示单位
            m_HasQuery = false;//是否已经检索
        }

        private void InitLvw_Data()
        {
            //一些风格
            this.Lvw_Data.LabelEdit = false;//列表项的标签是否可编辑
            this.Lvw_Data.AllowColumnReorder = true;//列是否可以进行拖放
            this.Lvw_Data.CheckBoxes = false;//复选框
            this.Lvw_Data.GridLines = true;//是否显示网格
            this.Lvw_Data.Sorting = System.Windows.Forms.SortOrder.None; //设置列表控件中项的排序方式
            this.Lvw_Data.MultiSelect = false;//是否可以选择多个项
            this.Lvw_Data.FullRowSelect = true;//是否整行选择

            // Widths are matched on the English header texts. A column whose text matches none of
            // them gets width 0 and is hidden.
            for (int i = 0; i < Lvw_Data.Columns.Count; ++i)
            {
                if (Lvw_Data.Columns[i].Text == "ID")
                {
                    Lvw_Data.Columns[i].Width = 45;
                }
                else if (Lvw_Data.Columns[i].Text == "Date")
                {
                    Lvw_Data.Columns[i].Width = 80;
                }
                else if (Lvw_Data.Columns[i].Text == "Time")
                {
                    Lvw_Data.Columns[i].Width = 66;
                }
                else if (Lvw_Data.Columns[i].Text == "Collector")
                {
                    Lvw_Data.Columns[i].Width = 99;
                }
                else if (Lvw_Data.Columns[i].Text == "Channel")
                {
                    Lvw_Data.Columns[i].Width = 66;
                }
                else if (Lvw_Data.Columns[i].Text == "Total")
                {
                    Lvw_Data.Columns[i].Width = 60;
                }
                else if (Lvw_Data.Columns[i].Text == "NO.")
                {
                    Lvw_Data.Columns[i].Width = 60;
                }
                else if (Lvw_Data.Columns[i].Text == "Length(m)")
                {
                    Lvw_Data.Columns[i].Width = 90;
                }
                else if (Lvw_Data.Columns[i].Text == "X(°)")
                {
                    Lvw_Data.Columns[i].Width = 66;
                }
                else if (Lvw_Data.Columns[i].Text == "Y(°)")
                {
                    Lvw_Data.Columns[i].Width = 66;
                }
                else if (Lvw_Data.Columns[i].Text == "T(°C)")
                {
                    Lvw_Data.Columns[i].Width = 60;
                }
                else if (Lvw_Data.Columns[i].Text == "Remark")
                {
                    Lvw_Data.Columns[i].Width = 290;
                }
                else
                {
                    Lvw_Data.Columns[i].Width = 0;
                }
            }
        }

        //按照显示单位设置长度、X、Y 的列名
        private void SetShowUnit(int ShowUnitIndex)
        {
            // The unit box fires this from DoInitThreadObject before the language texts exist;
            // the headers then keep the designer texts that InitLvw_Data matches on.
            if (m_SystemLanguage == null)
            {
                return;
            }
            RecordQueryDlgLanguage ShowLanguage = m_SystemLanguage.m_RecordQueryDlgLanguage;
            // Columns are chosen by index: 7 is length, 8 is X and 9 is Y, the same order in which
            // OnBtnQuery adds sub-items. Index 1 gives mm names, 2 gives inch names, and any other
            // value, including -1, gives the degree names.
            switch (ShowUnitIndex)
            {
                case 1://mm
                    Lvw_Data.Columns[7].Text = ShowLanguage.m_ColumnName_Length_Mm;
                    Lvw_Data.Columns[8].Text = ShowLanguage.m_ColumnName_X_Mm;
                    Lvw_Data.Columns[9].Text = ShowLanguage.m_ColumnName_Y_Mm;
                    break;
                case 2://inch
                    Lvw_Data.Columns[7].Text = ShowLanguage.m_ColumnName_Length_Inch;
                    Lvw_Data.Columns[8].Text = ShowLanguage.m_ColumnName_X_Inch;
                    Lvw_Data.Columns[9].Text = ShowLanguage.m_ColumnName_Y_Inch;
                    break;
                default://°
                    Lvw_Data.Columns[7].Text = ShowLanguage.m_ColumnName_Length;
                    Lvw_Data.Columns[8].Text = ShowLanguage.m_ColumnName_X;
                    Lvw_Data.Columns[9].Text = ShowLanguage.m_ColumnName_Y;
                    break;
            }
        }

        private void OnBtnQuery(object sender, EventArgs args)
        {
            // Clears marks left by an earlier attempt so only the current check's error shows.
            this.errorProvider1.Clear();
            // An end date before the begin date is rejected. Times are compared only when both
            // dates fall on the same day; across several days the begin and end times may be in
            // either order.
            if ((DTP_Date_End.Value.Date - DTP_Date.Value.Date).Days < 0) {
                this.errorProvider1.SetError(this.DTP_Date_End, m_SystemLanguage.m_RecordQueryDlgLanguage.m_ErrorMsg_Date);
                this.DTP_Date_End.Focus();
                return;
            }
            if (DTP_Date.Value.Date == DTP_Date_End.Value.Date && DTP_Time_End.Value < DTP_Time.Value)
            {
                this.errorProvider1.SetError(this.DTP_Time_End, m_SystemLanguage.m_RecordQueryDlgLanguage.m_ErrorMsg_Time);
                this.DTP_Time_End.Focus();
                return;
            }

            DateTime dt1 = DTP_Date.Value;
            DateTime dt2 = DTP_Date_End.Value;
            DateTime dtt11 = DTP_Time.Value;
            DateTime dtt21 = DTP_Time_End.Value;

            //清空显示数据
            this.Lvw_Data.Items.Clear();
            int InputTotalCount = 0;//本次输入的记录总数
            // Counts months by calendar month only. A range from November of one year to February
            // of the next gives 1 × 12 + 2 − 11 = 3, so the loop reads four files, November
            // through February. Days are ignored, so a range inside one month gives 0 and reads
            // one file.
            int iMonthCount = (dt2.Year - dt1.Year) * 12 + dt2.Month - dt1.Month;//月数 0代表查询一个月

            m_DataBase_SQLServer.StartShowWaitingDlg();
            for (int n = 0; n <= iMonthCount; ++n)
            {
                // When the begin day does not exist in a later month, AddMonths clamps to that
                // month's last day, so the month stays right, and only year and month go into the
                // name yyyy-MM.db.
                DateTime dttemp = dt1.AddMonths(n);
                string sDb = dttemp.ToString("yyyy-MM") + ".db";

                //SQLite
                Database tempDatabase = new Database(DataSource.ReportData);
                // Each month's records sit in a separate file in the save directory, so every
                // month is opened, read and closed in turn.
                tempDatabase.Open(m_Setting.GetSaveDataDir(), sDb);
                RecordData tempRecordData = new RecordData(tempDatabase, (int)DataSource.ReportData);

                SQLiteDataReader reader = null;
                try
                {
                    // The full begin and end values go to every monthly file, so each file is
                    // filtered by the same overall range. The channel text may be All.
                    reader = tempRecordData.QueryFromDate(dt1, dt2, dtt11, dtt21, TxtCollectorName.Text, CbBChannelName.SelectedItem.ToString());
                }
                catch (System.Exception ex)
                {
                    // A failed query stops the whole loop, hides the waiting dialog and sets the
                    // count to 0, so the label then shows 0.
                    m_DataBase_SQLServer.StopShowWaitingDlg();
                    MessageBox.Show(ex.Message.ToString());
                    InputTotalCount = 0;
                    tempDatabase.Close();
                    break;
                }
                // Reading once before the do-while means a month with no matches adds nothing.
                if (reader.Read())
                {
                    do
                    {
                        //二级数据库ID
                        long sub_base_id = reader.GetInt64(reader.GetOrdinal("id"));

                        // Row numbers continue across months because InputTotalCount is not reset
                        // for each file.
                        ListViewItem item = new ListViewItem(string.Format("{0}", InputTotalCount + 1), -1);
                        DateTime dt = reader.GetDateTime(reader.GetOrdinal("RecordDate"));
                        item.SubItems.Add(dt.ToString("yyyy-MM-dd"));
                        dt = reader.GetDateTime(reader.GetOrdinal("RecordDate"));
                        // The time is shown to the minute; seconds are dropped.
                        item.SubItems.Add(dt.ToString("HH:mm"));
                        item.SubItems.Add(reader.GetString(reader.GetOrdinal("CollectorName")));
                        item.SubItems.Add(reader.GetString(reader.GetOrdinal("ChannelName")));
                        item.SubItems.Add(string.Format("{0}", reader.GetInt32(reader.GetOrdinal("TotalCount"))));
                        item.SubItems.Add(string.Format("{0}", reader.GetInt32(reader.GetOrdinal("SensorID"))));

                        // Length is converted before the angles because the mm and inch angle
                        // values are computed from the converted length. Example: a stored length
                        // of 2.5 becomes 2500.000 in mm mode; in inch mode that 2500 is further
                        // divided by Module1.mb.
                        float LLength = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("SensorLength")));
                        float FAngleX = 0;
                        float FAngleY = 0;
                        float FTemperature = 0;
                        //按照显示单位进行转换
                        switch (m_ShowUnitIndex)
                        {
                            case 0://°
                                break;
                            case 1://mm
                                LLength *= 1000.0f;
                                break;
                            case 2://inch
                                LLength = Convert.ToSingle(LLength * 1000.0f / Module1.mb);
                                break;
                            default:
                                break;
                        }

                        item.SubItems.Add(string.Format("{0:F3}", LLength));

                        FAngleX = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("AngleX")));
                        FAngleY = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("AngleY")));
                        FTemperature = Convert.ToSingle(reader.GetDouble(reader.GetOrdinal("Temperature")));
                        // All three fixed values together mark a failed reading, and only then do
                        // X, Y and T show Error. Both sides of each test pass through the same
                        // float conversion, so a stored value equal to the constant compares
                        // equal.
                        if (FAngleX == Convert.ToSingle(88.888) && FAngleY == Convert.ToSingle(88.888) && FTemperature == Convert.ToSingle(88))
                        {
                            item.SubItems.Add("Error");
                            item.SubItems.Add("Error");
                            item.SubItems.Add("Error");
                        }
                        else
                        {
                            //按照显示单位进行转换
                            switch (m_ShowUnitIndex)
                            {
                                case 0://°
                                    break;
                                case 1://mm
                                    // In mm and inch modes each angle becomes a distance: the sine
                                    // of the angle, converted through Module1.md, times the
                                    // already converted length. The result is therefore in the
                                    // same unit as the length column.
                                    FAngleX = Convert.ToSingle(Math.Sin(FAngleX / 180.0 * Module1.md) * LLength);
                                    FAngleY = Convert.ToSingle(Math.Sin(FAngleY / 180.0 * Module1.md) * LLength);
                                    break;
                                case 2://inch
                                    FAngleX = Convert.ToSingle(Math.Sin(FAngleX / 180.0 * Module1.md) * LLength);
                                    FAngleY = Convert.ToSingle(Math.Sin(FAngleY / 180.0 * Module1.md) * LLength);
                                    break;
                                default:
                                    break;
                            }

                            item.SubItems.Add(string.Format("{0:F3}", FAngleX));
                            item.SubItems.Add(string.Format("{0:F3}", FAngleY));
                            // Temperature is never converted and is shown with one decimal.
                            item.SubItems.Add(string.Format("{0:F1}", FTemperature));
                        }

                        //备注信息
                        string sRemark = reader.GetString(reader.GetOrdinal("Remark"));
                        item.SubItems.Add(sRemark);
                        // Any remark that is not blank after trimming turns the whole row's text
                        // red.
                        if (!sRemark.Trim().Equals(""))
                        {
                            System.Drawing.Color cl = System.Drawing.Color.FromArgb(255, 0, 0);
                            item.ForeColor = cl;
                        }

                        this.Lvw_Data.Items.Add(item);
                        InputTotalCount++;
                    } while (reader.Read());
                }
                // Each month's reader and file are closed before the next month is opened.
                reader.Close();
                tempDatabase.Close();
            }
            m_DataBase_SQLServer.StopShowWaitingDlg();
            // The count is the number of rows listed across all months read.
            this.label_RecordCount.Text = string.Format(m_SystemLanguage.m_RecordQueryDlgLanguage.m_label_RecordCount, InputTotalCount);

            if (InputTotalCount > 0)
            {
                m_HasQuery = true;
            }
        }

        private void OnBtnExport(object sender, EventArgs e)
        {
            // Export works on the rows on screen, not on a fresh query, so it writes values in the
            // unit and language currently shown.
            if (Lvw_Data.Items.Count < 1)
            {
                RecordQueryDlgLanguage RecoverDisplay = m_SystemLanguage.m_RecordQueryDlgLanguage;
                MessageBox.Show(RecoverDisplay.m_ErrorMsg_NoData, RecoverDisplay.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            // The default name carries the current time to the second.
            dlg.FileName = "IPI_Data_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");//设置文件对话框中显示的默认文件名
            dlg.DefaultExt = "csv";//设置对话框中的默认文件扩展名
            dlg.Filter = m_SystemLanguage.m_RecordQueryDlgLanguage.m_FileExt_CSV;//设置列出的文件扩展名筛选器
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // append is true  & encoding is utf8
                    StreamWriter sw = new StreamWriter(dlg.FileName, true, System.Text.Encoding.UTF8);
                    sw.AutoFlush = true;

                    // Header texts are joined as they are; only cell texts pass through CsvField.
                    // Because the writer opens in append mode, choosing an existing file adds this
                    // header and the rows after the content it already holds.
                    string s = "";
                    for (int i = 0; i < Lvw_Data.Columns.Count; ++i)
                    {
                        s += Lvw_Data.Columns[i].Text + ",";
                    }
                    // Drops the trailing comma; with no columns the header line stays empty.
                    if (s.EndsWith(","))
                    {
                        s = s.Substring(0, s.Length - 1);
                    }
                    sw.WriteLine(s);
                    for (int i = 0; i < Lvw_Data.Items.Count; ++i)
                    {
                        s = "";
                        // SubItems includes the row number as its first entry, so each line
                        // follows the header order.
                        for (int j = 0; j < Lvw_Data.Items[i].SubItems.Count; ++j)
                        {
                            s += CsvField(Lvw_Data.Items[i].SubItems[j].Text) + ",";
                        }

                        if (s.EndsWith(","))
                        {
                            s = s.Substring(0, s.Length - 1);
                        }

                        sw.WriteLine(s);
                    }
                    sw.Close();
                    sw = null;
                }
                catch (System.Exception ex)
                {
                    // Any error while opening or writing the file is shown in a message box. Lines
                    // written before the error stay in the file, since AutoFlush writes each line
                    // out at once.
                    MessageBox.Show(ex.Message.ToString(), m_SystemLanguage.m_RecordQueryDlgLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Quotes a cell only when it contains a comma, a double quote, a carriage return or a line
        /// feed, and doubles the quotes inside it; for example, a,"b becomes "a,""b".
        /// </summary>
        private static string CsvField(string text)
        {
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return text;
            }
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Values are converted while the rows are built, so the list must be queried again to show
        /// numbers in the new unit. Before any query has listed rows, only the headers change.
        /// </summary>
        private void OnSelectedIndexChanged_CbBUnit(object sender, EventArgs e)
        {
            int iShowUnitIndex = CbBUnit.SelectedIndex;
            m_ShowUnitIndex = iShowUnitIndex;
            SetShowUnit(iShowUnitIndex);

            //已经检索过数据的情况下才能刷新，不然就是检索报数据警告
            if (m_HasQuery)
            {
                // PerformClick runs the full query again with the current picker values, which may
                // differ from those used by the earlier query.
                this.BtnQuery.PerformClick();
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the dialog, and Enter runs the query as the Query button would.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                BtnQuery.PerformClick();
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

    }
}
