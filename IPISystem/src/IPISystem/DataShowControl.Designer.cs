namespace IPISystem {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class DataShowControl : UserControl {
        private DataGridView Dgv_Data;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private BindingNavigator bindingNavigator1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox TS_CbBChannel;
        private ToolStripButton TS_BtnSaveAsBaseLine;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton TS_BtnClear;
        
        private IContainer components;
        
        private Form m_Owner;
        
        private BindingSource m_BindingSource;
        
        private string m_Title;
        
        private int m_LanguageType;
        
        private SystemLanguage m_SystemLanguage;
        
        private int m_ShowUnitIndex;
        
        private bool m_IsFirstData_Cached_P001;
        
        private bool m_IsFirstData_Cached_P002;
        
        private DTU_Data m_DTU_Data_Cached_Original_P001;
        
        private DTU_Data m_DTU_Data_Cached_Mm_P001;
        
        private DTU_Data m_DTU_Data_Cached_Inch_P001;
        
        private DTU_Data m_DTU_Data_Cached_Original_P002;
        
        private DTU_Data m_DTU_Data_Cached_Mm_P002;
        
        private DTU_Data m_DTU_Data_Cached_Inch_P002;
        
        public DataShowControl() {
            bool flag = false;
            try {
                this.InitializeComponent();
                this.BeginEventTable();
                this.DoInitThreadObject();
                flag = true;
            }
            finally {
                if ((flag == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        private void DisposeComponents() {
            System.ComponentModel.IContainer container = this.components;
            if ((container != null)) {
                container.Dispose();
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
        
        public void SetOwner(Form Owner) {
            this.m_Owner = Owner;
        }
        
        public void SetTitle(string TitleParam) {
            this.m_Title = TitleParam;
        }
        
        public string GetTitle() {
            return this.m_Title;
        }
        
        public void AddDataToDataTable(DTU_Data DTU_DataParam) {
            System.Data.DataTable dataTable;
            int i;
            int j;
            System.Data.DataRow dataRow;
            int channelInstrument = ((int)(DTU_DataParam.m_ListObjectData[1]));
            System.Collections.Generic.List<int> List_VirtualNumber = ((System.Collections.Generic.List<int>)(DTU_DataParam.m_ListObjectData[2]));
            System.Collections.Generic.List<float> List_Temperature = ((System.Collections.Generic.List<float>)(DTU_DataParam.m_ListObjectData[3]));
            System.Collections.Generic.List<float> List_X = ((System.Collections.Generic.List<float>)(DTU_DataParam.m_ListObjectData[4]));
            System.Collections.Generic.List<float> List_Y = ((System.Collections.Generic.List<float>)(DTU_DataParam.m_ListObjectData[5]));
            System.Collections.Generic.List<int> List_AlarmCode = ((System.Collections.Generic.List<int>)(DTU_DataParam.m_ListObjectData[6]));
            System.Collections.Generic.List<bool> List_IsSuccess = new System.Collections.Generic.List<bool>();
            string strError = "Error";
            for (j = 0; (j < List_VirtualNumber.Count); j = (j + 1)) {
                if ((((List_X[j] == Convert.ToSingle(88.888)) 
                            && (List_Y[j] == Convert.ToSingle(88.888))) 
                            && (List_AlarmCode[j] == 88))) {
                    List_IsSuccess.Add(false);
                }
                else {
                    List_IsSuccess.Add(true);
                }
            }
            dataTable = ((System.Data.DataTable)(this.m_BindingSource.DataSource));
            for (j = 0; (j < List_VirtualNumber.Count); j = (j + 1)) {
                bool isFound = false;
                for (i = 0; (i < dataTable.Rows.Count); i = (i + 1)) {
                    if ((((dataTable.Rows[i][2].ToString().Trim() == DTU_DataParam.m_DtuName) 
                                && (dataTable.Rows[i][3].ToString().Trim() == DTU_DataParam.m_ChannelName)) 
                                && (dataTable.Rows[i][5].ToString().Trim() == string.Format("{0}", List_VirtualNumber[j])))) {
                        isFound = true;
                        break;
                    }
                }
                if (isFound) {
                    dataTable.Rows[i][0] = DTU_DataParam.m_DateStr;
                    dataTable.Rows[i][1] = DTU_DataParam.m_TimeStr;
                    dataTable.Rows[i][2] = DTU_DataParam.m_DtuName;
                    dataTable.Rows[i][3] = DTU_DataParam.m_ChannelName;
                    dataTable.Rows[i][4] = channelInstrument;
                    dataTable.Rows[i][5] = List_VirtualNumber[j];
                    dataTable.Rows[i][6] = string.Format("{0:F3}", List_Temperature[j]);
                    if (List_IsSuccess[j]) {
                        dataTable.Rows[i][7] = string.Format("{0:F3}", List_X[j]);
                        dataTable.Rows[i][8] = string.Format("{0:F3}", List_Y[j]);
                        dataTable.Rows[i][9] = List_AlarmCode[j];
                    }
                    else {
                        dataTable.Rows[i][7] = strError;
                        dataTable.Rows[i][8] = strError;
                        dataTable.Rows[i][9] = strError;
                    }
                }
                else {
                    dataRow = dataTable.NewRow();
                    dataRow[0] = DTU_DataParam.m_DateStr;
                    dataRow[1] = DTU_DataParam.m_TimeStr;
                    dataRow[2] = DTU_DataParam.m_DtuName;
                    dataRow[3] = DTU_DataParam.m_ChannelName;
                    dataRow[4] = channelInstrument;
                    dataRow[5] = List_VirtualNumber[j];
                    dataRow[6] = string.Format("{0:F3}", List_Temperature[j]);
                    if (List_IsSuccess[j]) {
                        dataRow[7] = string.Format("{0:F3}", List_X[j]);
                        dataRow[8] = string.Format("{0:F3}", List_Y[j]);
                        dataRow[9] = List_AlarmCode[j];
                    }
                    else {
                        dataRow[7] = strError;
                        dataRow[8] = strError;
                        dataRow[9] = strError;
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
        }
        
        private static LanguageType GetLanguageTypeFromIndex(int LanguageIndex) {
            return ((LanguageIndex != 0) 
                        ? LanguageType.LanguageType_Chinese 
                        : LanguageType.LanguageType_English);
        }
        
        public void SetupLanguage(int LanguageType) {
            if ((this.m_LanguageType != LanguageType)) {
                this.m_LanguageType = LanguageType;
                SystemLanguage systemLanguage = new SystemLanguage(LanguageType);
                this.m_SystemLanguage = systemLanguage;
                systemLanguage.m_LanguageType = GetLanguageTypeFromIndex(LanguageType);
                systemLanguage.SetLanguageType(GetLanguageTypeFromIndex(LanguageType));
                this.TS_BtnSaveAsBaseLine.ToolTipText = this.m_SystemLanguage.m_DSControlLanguage.m_ToolTip_TS_BtnSaveAsBaseLine;
                int j = 0;
                if ((j < this.Dgv_Data.ColumnCount)) {
                    do {
                        if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "Date")) {
                            this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Date;
                        }
                        else {
                            if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "日期")) {
                                this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Date;
                            }
                            else {
                                if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "Time")) {
                                    this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Time;
                                }
                                else {
                                    if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "时间")) {
                                        this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Time;
                                    }
                                    else {
                                        if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "Collector")) {
                                            this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Collector;
                                        }
                                        else {
                                            if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "采集器")) {
                                                this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Collector;
                                            }
                                            else {
                                                if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "Channel")) {
                                                    this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Channel;
                                                }
                                                else {
                                                    if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "通道")) {
                                                        this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Channel;
                                                    }
                                                    else {
                                                        if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "Total")) {
                                                            this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Total;
                                                        }
                                                        else {
                                                            if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "数量")) {
                                                                this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Total;
                                                            }
                                                            else {
                                                                if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "NO.")) {
                                                                    this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_NO;
                                                                }
                                                                else {
                                                                    if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "编号")) {
                                                                        this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_NO;
                                                                    }
                                                                    else {
                                                                        if ((this.Dgv_Data.Columns[j].HeaderCell.Value.ToString() == "T(°C)")) {
                                                                            this.Dgv_Data.Columns[j].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_T;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        j = (j + 1);
                    }
                    while ((j < this.Dgv_Data.ColumnCount));
                }
                this.SetShowUnit(this.m_ShowUnitIndex);
            }
        }
        
        public void SetupLanguage_Old(int LanguageType) {
            this.m_LanguageType = LanguageType;
            SystemLanguage systemLanguage = new SystemLanguage(LanguageType);
            this.m_SystemLanguage = systemLanguage;
            systemLanguage.m_LanguageType = GetLanguageTypeFromIndex(LanguageType);
            systemLanguage.SetLanguageType(GetLanguageTypeFromIndex(LanguageType));
            System.Data.DataTable dg = ((System.Data.DataTable)(this.m_BindingSource.DataSource));
            int i = 0;
            if ((i < dg.Columns.Count)) {
                do {
                    if ((dg.Columns[i].ColumnName == "Date")) {
                        dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Date;
                    }
                    else {
                        if ((dg.Columns[i].ColumnName == "日期")) {
                            dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Date;
                        }
                        else {
                            if ((dg.Columns[i].ColumnName == "Time")) {
                                dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Time;
                            }
                            else {
                                if ((dg.Columns[i].ColumnName == "时间")) {
                                    dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Time;
                                }
                                else {
                                    if ((dg.Columns[i].ColumnName == "Collector")) {
                                        dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Collector;
                                    }
                                    else {
                                        if ((dg.Columns[i].ColumnName == "采集器")) {
                                            dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Collector;
                                        }
                                        else {
                                            if ((dg.Columns[i].ColumnName == "Channel")) {
                                                dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Channel;
                                            }
                                            else {
                                                if ((dg.Columns[i].ColumnName == "通道")) {
                                                    dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Channel;
                                                }
                                                else {
                                                    if ((dg.Columns[i].ColumnName == "Total")) {
                                                        dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Total;
                                                    }
                                                    else {
                                                        if ((dg.Columns[i].ColumnName == "数量")) {
                                                            dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Total;
                                                        }
                                                        else {
                                                            if ((dg.Columns[i].ColumnName == "NO.")) {
                                                                dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_NO;
                                                            }
                                                            else {
                                                                if ((dg.Columns[i].ColumnName == "编号")) {
                                                                    dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_NO;
                                                                }
                                                                else {
                                                                    if ((dg.Columns[i].ColumnName == "Length(m)")) {
                                                                        dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Length;
                                                                    }
                                                                    else {
                                                                        if ((dg.Columns[i].ColumnName == "长度(m)")) {
                                                                            dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Length;
                                                                        }
                                                                        else {
                                                                            if ((dg.Columns[i].ColumnName == "X(°)")) {
                                                                                dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_X;
                                                                            }
                                                                            else {
                                                                                if ((dg.Columns[i].ColumnName == "Y(°)")) {
                                                                                    dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Y;
                                                                                }
                                                                                else {
                                                                                    if ((dg.Columns[i].ColumnName == "T(°C)")) {
                                                                                        dg.Columns[i].ColumnName = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_T;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    i = (i + 1);
                }
                while ((i < dg.Columns.Count));
            }
        }
        
        public void SetShowUnit(int ShowUnitIndex) {
            this.m_ShowUnitIndex = ShowUnitIndex;
            if ((ShowUnitIndex == 1)) {
                this.Dgv_Data.Columns[6].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Length_Mm;
                this.Dgv_Data.Columns[7].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_X_Mm;
                this.Dgv_Data.Columns[8].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Y_Mm;
            }
            else {
                if ((ShowUnitIndex == 2)) {
                    this.Dgv_Data.Columns[6].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Length_Inch;
                    this.Dgv_Data.Columns[7].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_X_Inch;
                    this.Dgv_Data.Columns[8].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Y_Inch;
                }
                else {
                    this.Dgv_Data.Columns[6].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Length;
                    this.Dgv_Data.Columns[7].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_X;
                    this.Dgv_Data.Columns[8].HeaderText = this.m_SystemLanguage.m_DSControlLanguage.m_ColumnName_Y;
                }
            }
            // Mono does not repaint the headers of a shown grid when their texts change.
            this.Dgv_Data.Invalidate();
        }
        
        public bool IsFirstCached(int ChannelIndex) {
            if ((ChannelIndex == 0)) {
                return this.m_IsFirstData_Cached_P001;
            }
            return this.m_IsFirstData_Cached_P002;
        }
        
        public void CacheDTUData(DTU_Data Item_Original_Cached, DTU_Data Item_Mm_Cached, DTU_Data Item_Inch_Cached, int ChannelIndex) {
            if ((ChannelIndex == 0)) {
                if (this.m_IsFirstData_Cached_P001) {
                    this.m_IsFirstData_Cached_P001 = false;
                }
                this.m_DTU_Data_Cached_Original_P001 = Item_Original_Cached;
                this.m_DTU_Data_Cached_Mm_P001 = Item_Mm_Cached;
                this.m_DTU_Data_Cached_Inch_P001 = Item_Inch_Cached;
            }
            else {
                if (this.m_IsFirstData_Cached_P002) {
                    this.m_IsFirstData_Cached_P002 = false;
                }
                this.m_DTU_Data_Cached_Original_P002 = Item_Original_Cached;
                this.m_DTU_Data_Cached_Mm_P002 = Item_Mm_Cached;
                this.m_DTU_Data_Cached_Inch_P002 = Item_Inch_Cached;
            }
            if (((this.TS_CbBChannel.Enabled == false) 
                        || (this.TS_BtnSaveAsBaseLine.Enabled == false))) {
                this.TS_CbBChannel.Enabled = true;
                this.TS_BtnSaveAsBaseLine.Enabled = true;
            }
        }
        
        public DTU_Data Get_DTUData_Original(int ChannelIndex) {
            if ((ChannelIndex == 0)) {
                return this.m_DTU_Data_Cached_Original_P001;
            }
            return this.m_DTU_Data_Cached_Original_P002;
        }
        
        public DTU_Data Get_DTUData_Mm(int ChannelIndex) {
            if ((ChannelIndex == 0)) {
                return this.m_DTU_Data_Cached_Mm_P001;
            }
            return this.m_DTU_Data_Cached_Mm_P002;
        }
        
        public DTU_Data Get_DTUData_Inch(int ChannelIndex) {
            if ((ChannelIndex == 0)) {
                return this.m_DTU_Data_Cached_Inch_P001;
            }
            return this.m_DTU_Data_Cached_Inch_P002;
        }
        
        public void SetAlarmColor(bool IsAlarm, DTU_Data DataItem, System.Collections.Generic.List<int> List_AlarmCode) {
            int i;
            int j;
            System.Collections.Generic.List<bool> List_IsAlarm;
            int k;
            System.Collections.Generic.List<int> List_VirtualNumber;
            System.Drawing.Color cellForeColor;
            int lowCode;
            int highCode;
            if ((IsAlarm == false)) {
                for (k = 0; (k < this.Dgv_Data.Rows.Count); k = (k + 1)) {
                    cellForeColor = System.Drawing.Color.Black;
                    this.Dgv_Data.Rows[k].DefaultCellStyle.ForeColor = cellForeColor;
                }
            }
            else {
                List_VirtualNumber = ((System.Collections.Generic.List<int>)(DataItem.m_ListObjectData[2]));
                List_IsAlarm = new System.Collections.Generic.List<bool>();
                for (j = 0; (j < List_AlarmCode.Count); j = (j + 1)) {
                    lowCode = (List_AlarmCode[j] & 15);
                    highCode = (List_AlarmCode[j] & 240);
                    if (((lowCode != 4) 
                                && (highCode != 64))) {
                        if ((List_AlarmCode[j] == 0)) {
                            List_IsAlarm.Add(false);
                        }
                        else {
                            List_IsAlarm.Add(true);
                        }
                    }
                    else {
                        List_IsAlarm.Add(false);
                    }
                }
                for (k = 0; (k < List_VirtualNumber.Count); k = (k + 1)) {
                    bool isFound = false;
                    for (i = 0; (i < this.Dgv_Data.Rows.Count); i = (i + 1)) {
                        if ((((this.Dgv_Data.Rows[i].Cells[2].Value.ToString().Trim() == DataItem.m_DtuName) 
                                    && (this.Dgv_Data.Rows[i].Cells[3].Value.ToString().Trim() == DataItem.m_ChannelName)) 
                                    && (this.Dgv_Data.Rows[i].Cells[5].Value.ToString().Trim() == string.Format("{0}", List_VirtualNumber[k])))) {
                            isFound = true;
                            break;
                        }
                    }
                    if (isFound) {
                        if (List_IsAlarm[k]) {
                            cellForeColor = System.Drawing.Color.Red;
                            this.Dgv_Data.Rows[i].DefaultCellStyle.ForeColor = cellForeColor;
                        }
                        else {
                            cellForeColor = System.Drawing.Color.Black;
                            this.Dgv_Data.Rows[i].DefaultCellStyle.ForeColor = cellForeColor;
                        }
                    }
                }
            }
        }
        
        private void BeginEventTable() {
            this.TS_BtnSaveAsBaseLine.Click += new System.EventHandler(this.OnTS_BtnSaveAsBaseLine);
            this.TS_BtnClear.Click += new System.EventHandler(this.OnTS_BtnClear);
            this.Dgv_Data.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.OnDataBindingComplete_Dgv_Data);
        }
        
        // Mono's grid makes its columns anew from the DataTable when its window is created, with the
        // table's names as headers: the language and the unit are set on them again.
        private void OnDataBindingComplete_Dgv_Data(object sender, DataGridViewBindingCompleteEventArgs e) {
            int languageType = this.m_LanguageType;
            this.m_LanguageType = -1;
            this.SetupLanguage(languageType);
        }
        
        private void DoInitThreadObject() {
            this.InitDgv_Data();
            this.m_Title = "Sample";
            SystemLanguage systemLanguage = new SystemLanguage(0);
            this.m_SystemLanguage = systemLanguage;
            systemLanguage.m_LanguageType = LanguageType.LanguageType_English;
            systemLanguage.SetLanguageType(LanguageType.LanguageType_English);
            this.m_LanguageType = -1;
            this.m_ShowUnitIndex = 0;
            this.m_IsFirstData_Cached_P001 = true;
            this.m_IsFirstData_Cached_P002 = true;
            this.m_DTU_Data_Cached_Original_P001 = new DTU_Data();
            this.m_DTU_Data_Cached_Mm_P001 = new DTU_Data();
            this.m_DTU_Data_Cached_Inch_P001 = new DTU_Data();
            this.m_DTU_Data_Cached_Original_P002 = new DTU_Data();
            this.m_DTU_Data_Cached_Mm_P002 = new DTU_Data();
            this.m_DTU_Data_Cached_Inch_P002 = new DTU_Data();
            this.TS_CbBChannel.Items.Clear();
            this.TS_CbBChannel.Items.Add("P001");
            this.TS_CbBChannel.Items.Add("P002");
            this.TS_CbBChannel.SelectedIndex = 0;
            this.TS_CbBChannel.Enabled = false;
            this.TS_BtnSaveAsBaseLine.Enabled = false;
        }
        
        private void InitDgv_Data() {
            System.Data.DataTable dataTable;
            System.Windows.Forms.BindingSource bindingSource;
            System.Windows.Forms.DataGridView dataGridView = this.Dgv_Data;
            dataGridView.GetType().GetProperty("DoubleBuffered", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)).SetValue(dataGridView, true, null);
            this.Dgv_Data.Columns.Clear();
            this.Dgv_Data.MultiSelect = false;
            this.Dgv_Data.RowHeadersVisible = false;
            this.Dgv_Data.ReadOnly = true;
            this.Dgv_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_Data.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Dgv_Data.AllowUserToAddRows = false;
            dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("Date", typeof(string));
            dataTable.Columns.Add("Time", typeof(string));
            dataTable.Columns.Add("Collector", typeof(string));
            dataTable.Columns.Add("Channel", typeof(string));
            dataTable.Columns.Add("Total", typeof(string));
            dataTable.Columns.Add("NO.", typeof(string));
            dataTable.Columns.Add("Length(m)", typeof(string));
            dataTable.Columns.Add("X(°)", typeof(string));
            dataTable.Columns.Add("Y(°)", typeof(string));
            dataTable.Columns.Add("T(°C)", typeof(string));
            bindingSource = new System.Windows.Forms.BindingSource();
            this.m_BindingSource = bindingSource;
            bindingSource.DataSource = dataTable;
            this.Dgv_Data.DataSource = null;
            this.Dgv_Data.DataSource = this.m_BindingSource;
            this.bindingNavigator1.BindingSource = this.m_BindingSource;
            this.ResetDgv_Data();
            this.m_BindingSource.MoveFirst();
        }
        
        private void ResetDgv_Data() {
            int i = 0;
            if ((i < this.Dgv_Data.ColumnCount)) {
                do {
                    this.Dgv_Data.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                    this.Dgv_Data.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Date")) {
                        this.Dgv_Data.Columns[i].Width = 100;
                    }
                    else {
                        if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Time")) {
                            this.Dgv_Data.Columns[i].Width = 88;
                        }
                        else {
                            if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Collector")) {
                                this.Dgv_Data.Columns[i].Width = 130;
                            }
                            else {
                                if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Channel")) {
                                    this.Dgv_Data.Columns[i].Width = 88;
                                }
                                else {
                                    if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Total")) {
                                        this.Dgv_Data.Columns[i].Width = 88;
                                    }
                                    else {
                                        if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "NO.")) {
                                            this.Dgv_Data.Columns[i].Width = 88;
                                        }
                                        else {
                                            if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Length(m)")) {
                                                this.Dgv_Data.Columns[i].Width = 100;
                                            }
                                            else {
                                                if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "X(°)")) {
                                                    this.Dgv_Data.Columns[i].Width = 100;
                                                }
                                                else {
                                                    if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "Y(°)")) {
                                                        this.Dgv_Data.Columns[i].Width = 100;
                                                    }
                                                    else {
                                                        if ((this.Dgv_Data.Columns[i].HeaderCell.Value.ToString() == "T(°C)")) {
                                                            this.Dgv_Data.Columns[i].Width = 100;
                                                        }
                                                        else {
                                                            this.Dgv_Data.Columns[i].Visible = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    i = (i + 1);
                }
                while ((i < this.Dgv_Data.ColumnCount));
            }
            if ((this.Dgv_Data.Rows.Count > 0)) {
                this.Dgv_Data.Rows[(this.Dgv_Data.Rows.Count - 1)].Selected = true;
            }
        }
        
        private string GetString_FromList(System.Collections.Generic.List<float> List_Data, string SeparatorStr, int DataCount, float DefaultValue) {
            string str = "";
            int i = 0;
            if ((i < DataCount)) {
                do {
                    if ((i < List_Data.Count)) {
                        str = (str + (string.Format("{0:F3}", List_Data[i]) + SeparatorStr));
                    }
                    else {
                        str = (str + (string.Format("{0:F3}", DefaultValue) + SeparatorStr));
                    }
                    i = (i + 1);
                }
                while ((i < DataCount));
            }
            if (str.EndsWith(SeparatorStr)) {
                str = str.Substring(0, (str.Length - SeparatorStr.Length));
            }
            return str;
        }
        
        private string GetString_FromList(System.Collections.Generic.List<int> List_Data, string SeparatorStr, int DataCount, bool IsDefaultZero) {
            string str = "";
            int i = 0;
            if ((i < DataCount)) {
                do {
                    if ((i < List_Data.Count)) {
                        str = (str + (string.Format("{0}", List_Data[i]) + SeparatorStr));
                    }
                    else {
                        if (IsDefaultZero) {
                            str = (str + ("0" + SeparatorStr));
                        }
                        else {
                            str = (str + (string.Format("{0}", (i + 1)) + SeparatorStr));
                        }
                    }
                    i = (i + 1);
                }
                while ((i < DataCount));
            }
            if (str.EndsWith(SeparatorStr)) {
                str = str.Substring(0, (str.Length - SeparatorStr.Length));
            }
            return str;
        }
        
        /// <summary>
        /// Saves the cached reading of the chosen channel in BaseLine.db as the default baseline of
        /// its collector and channel. An existing baseline of the pair is overwritten only after
        /// the user agrees. The owner then reloads its baselines.
        /// </summary>
        private void OnTS_BtnSaveAsBaseLine(object sender, EventArgs e) {
            OtherMSGLanguage language = this.m_SystemLanguage.m_OtherMSGLanguage;
            int channelIndex = this.TS_CbBChannel.SelectedIndex;
            if (((channelIndex < 0) 
                        || this.IsFirstCached(channelIndex))) {
                MessageBox.Show(language.m_Error_BaseLine_NullData, language.m_BaseLine_SaveTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DTU_Data dataItem = this.Get_DTUData_Original(channelIndex);
            int count = ((int)(dataItem.m_ListObjectData[1]));
            string separatorStr = "@Galralix@";
            BaseLineData baseLineData = new BaseLineData();
            baseLineData.m_CollectorName = dataItem.m_DtuName;
            baseLineData.m_ChannelName = this.TS_CbBChannel.SelectedItem.ToString();
            DateTime recordDate;
            if (DateTime.TryParse((dataItem.m_DateStr + (" " + dataItem.m_TimeStr)), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out recordDate)) {
                baseLineData.m_RecordDate = recordDate;
            }
            baseLineData.m_TotalCount = count;
            baseLineData.m_Str_SensorID = this.GetString_FromList(((System.Collections.Generic.List<int>)(dataItem.m_ListObjectData[2])), separatorStr, count, false);
            baseLineData.m_Str_Length = this.GetString_FromList(((System.Collections.Generic.List<float>)(dataItem.m_ListObjectData[3])), separatorStr, count, 0F);
            baseLineData.m_Str_DataX = this.GetString_FromList(((System.Collections.Generic.List<float>)(dataItem.m_ListObjectData[4])), separatorStr, count, 0F);
            baseLineData.m_Str_DataY = this.GetString_FromList(((System.Collections.Generic.List<float>)(dataItem.m_ListObjectData[5])), separatorStr, count, 0F);
            baseLineData.m_Str_Temperature = this.GetString_FromList(((System.Collections.Generic.List<int>)(dataItem.m_ListObjectData[6])), separatorStr, count, true);
            baseLineData.m_Data_AsDefault = 1;
            baseLineData.m_IsDefault = true;
            baseLineData.LoadDataFromStr(separatorStr);

            Database database = new Database(DataSource.BaseLine);
            bool isSaved = false;
            try {
                database.Open("", "BaseLine.db");
                BaseLineData_SQL baseLineData_SQL = new BaseLineData_SQL(database, 1);
                bool isExist = false;
                System.Data.SQLite.SQLiteDataReader reader = baseLineData_SQL.QueryAll();
                while (reader.Read()) {
                    if (((reader.GetString(reader.GetOrdinal("CollectorName")) == baseLineData.m_CollectorName) 
                                && (reader.GetString(reader.GetOrdinal("ChannelName")) == baseLineData.m_ChannelName))) {
                        isExist = true;
                    }
                }
                reader.Close();
                if (isExist) {
                    if ((MessageBox.Show(language.m_Error_BaseLine_Exist, language.m_BaseLine_SaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)) {
                        database.Close();
                        return;
                    }
                    baseLineData_SQL.UpdateItem(baseLineData);
                    isSaved = true;
                }
                else {
                    isSaved = (baseLineData_SQL.AddItem(baseLineData) > 0);
                }
                database.Close();
            }
            catch (Exception) {
                isSaved = false;
            }

            if (isSaved) {
                MessageBox.Show(language.m_Error_BaseLine_SaveOK, language.m_BaseLine_SaveTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                try {
                    this.m_Owner.BeginInvoke(((MainFrame)(this.m_Owner)).Thread_BaseLine_Update, new object[] {
                                language.m_Error_BaseLine_SaveOK});
                }
                catch (Exception) {
                }
            }
            else {
                MessageBox.Show(language.m_Error_BaseLine_SaveError, language.m_BaseLine_SaveTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        private void OnTS_BtnClear(object sender, EventArgs e) {
            System.Data.DataTable dataTable = ((System.Data.DataTable)(this.m_BindingSource.DataSource));
            if ((dataTable.Rows.Count >= 1)) {
                dataTable.Rows.Clear();
            }
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataShowControl));
            this.Dgv_Data = new System.Windows.Forms.DataGridView();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_CbBChannel = new System.Windows.Forms.ToolStripComboBox();
            this.TS_BtnSaveAsBaseLine = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnClear = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dgv_Data
            // 
            this.Dgv_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Data.Dock = DockStyle.Fill;
            this.Dgv_Data.Location = new System.Drawing.Point(0, 25);
            this.Dgv_Data.Name = "Dgv_Data";
            this.Dgv_Data.RowTemplate.Height = 23;
            this.Dgv_Data.Size = new System.Drawing.Size(716, 575);
            this.Dgv_Data.TabIndex = 1;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 20);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 20);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(32, 20);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 20);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 20);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新添";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "删除";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.bindingNavigatorMoveFirstItem,
                        this.bindingNavigatorMovePreviousItem,
                        this.bindingNavigatorSeparator,
                        this.bindingNavigatorPositionItem,
                        this.bindingNavigatorCountItem,
                        this.bindingNavigatorSeparator1,
                        this.bindingNavigatorMoveNextItem,
                        this.bindingNavigatorMoveLastItem,
                        this.bindingNavigatorSeparator2,
                        this.bindingNavigatorAddNewItem,
                        this.bindingNavigatorDeleteItem,
                        this.TS_BtnClear,
                        this.toolStripLabel1,
                        this.toolStripSeparator1,
                        this.TS_CbBChannel,
                        this.TS_BtnSaveAsBaseLine});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 2);
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(716, 25);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 20);
            this.toolStripLabel1.Text = "            ";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // TS_CbBChannel
            // 
            this.TS_CbBChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TS_CbBChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TS_CbBChannel.Items.AddRange(new object[] {
                        "P001",
                        "P002"});
            this.TS_CbBChannel.Name = "TS_CbBChannel";
            this.TS_CbBChannel.Size = new System.Drawing.Size(88, 25);
            this.TS_CbBChannel.Visible = false;
            // 
            // TS_BtnSaveAsBaseLine
            // 
            this.TS_BtnSaveAsBaseLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnSaveAsBaseLine.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnSaveAsBaseLine.Image")));
            this.TS_BtnSaveAsBaseLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnSaveAsBaseLine.Name = "TS_BtnSaveAsBaseLine";
            this.TS_BtnSaveAsBaseLine.Size = new System.Drawing.Size(23, 20);
            this.TS_BtnSaveAsBaseLine.Text = "toolStripButton1";
            this.TS_BtnSaveAsBaseLine.Visible = false;
            // 
            // TS_BtnClear
            // 
            this.TS_BtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnClear.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnClear.Image")));
            this.TS_BtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnClear.Name = "TS_BtnClear";
            this.TS_BtnClear.Size = new System.Drawing.Size(23, 20);
            // 
            // DataShowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.Dgv_Data);
            this.Controls.Add(this.bindingNavigator1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DataShowControl";
            this.Size = new System.Drawing.Size(716, 600);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
