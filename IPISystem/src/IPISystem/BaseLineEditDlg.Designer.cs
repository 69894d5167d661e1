namespace IPISystem
{
    partial class BaseLineEditDlg
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseLineEditDlg));
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.Lvw_BaseLine = new System.Windows.Forms.ListView();
            this.ColHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Collector = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Channel = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_AsDefault = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Flag = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.GpB_SensorParam = new System.Windows.Forms.GroupBox();
            this.TLP_SensorParam = new System.Windows.Forms.TableLayoutPanel();
            this.label_Address_Part1 = new System.Windows.Forms.Label();
            this.label_Length_Part1 = new System.Windows.Forms.Label();
            this.label_Address_Part2 = new System.Windows.Forms.Label();
            this.label_Length_Part2 = new System.Windows.Forms.Label();
            this.label_ID_Part1 = new System.Windows.Forms.Label();
            this.label_ID_Part2 = new System.Windows.Forms.Label();
            this.label_ID_1 = new System.Windows.Forms.Label();
            this.label_ID_2 = new System.Windows.Forms.Label();
            this.label_ID_3 = new System.Windows.Forms.Label();
            this.label_ID_4 = new System.Windows.Forms.Label();
            this.label_ID_5 = new System.Windows.Forms.Label();
            this.label_ID_6 = new System.Windows.Forms.Label();
            this.label_ID_7 = new System.Windows.Forms.Label();
            this.label_ID_8 = new System.Windows.Forms.Label();
            this.label_ID_9 = new System.Windows.Forms.Label();
            this.label_ID_10 = new System.Windows.Forms.Label();
            this.label_ID_11 = new System.Windows.Forms.Label();
            this.TxtAddress_1 = new System.Windows.Forms.TextBox();
            this.TxtAddress_2 = new System.Windows.Forms.TextBox();
            this.TxtAddress_3 = new System.Windows.Forms.TextBox();
            this.TxtAddress_4 = new System.Windows.Forms.TextBox();
            this.TxtAddress_5 = new System.Windows.Forms.TextBox();
            this.TxtAddress_6 = new System.Windows.Forms.TextBox();
            this.TxtAddress_7 = new System.Windows.Forms.TextBox();
            this.TxtAddress_8 = new System.Windows.Forms.TextBox();
            this.TxtAddress_9 = new System.Windows.Forms.TextBox();
            this.TxtAddress_10 = new System.Windows.Forms.TextBox();
            this.TxtAddress_11 = new System.Windows.Forms.TextBox();
            this.TxtLength_1 = new System.Windows.Forms.TextBox();
            this.TxtLength_2 = new System.Windows.Forms.TextBox();
            this.TxtLength_3 = new System.Windows.Forms.TextBox();
            this.TxtLength_4 = new System.Windows.Forms.TextBox();
            this.TxtLength_5 = new System.Windows.Forms.TextBox();
            this.TxtLength_6 = new System.Windows.Forms.TextBox();
            this.TxtLength_7 = new System.Windows.Forms.TextBox();
            this.TxtLength_8 = new System.Windows.Forms.TextBox();
            this.TxtLength_9 = new System.Windows.Forms.TextBox();
            this.TxtLength_10 = new System.Windows.Forms.TextBox();
            this.TxtLength_11 = new System.Windows.Forms.TextBox();
            this.label_ID_12 = new System.Windows.Forms.Label();
            this.label_ID_13 = new System.Windows.Forms.Label();
            this.label_ID_14 = new System.Windows.Forms.Label();
            this.TxtAddress_12 = new System.Windows.Forms.TextBox();
            this.TxtLength_12 = new System.Windows.Forms.TextBox();
            this.TxtAddress_13 = new System.Windows.Forms.TextBox();
            this.TxtLength_13 = new System.Windows.Forms.TextBox();
            this.TxtAddress_14 = new System.Windows.Forms.TextBox();
            this.TxtLength_14 = new System.Windows.Forms.TextBox();
            this.label_ID_15 = new System.Windows.Forms.Label();
            this.TxtAddress_15 = new System.Windows.Forms.TextBox();
            this.TxtLength_15 = new System.Windows.Forms.TextBox();
            this.label_ID_16 = new System.Windows.Forms.Label();
            this.TxtAddress_16 = new System.Windows.Forms.TextBox();
            this.TxtLength_16 = new System.Windows.Forms.TextBox();
            this.label_ID_17 = new System.Windows.Forms.Label();
            this.label_ID_18 = new System.Windows.Forms.Label();
            this.label_ID_19 = new System.Windows.Forms.Label();
            this.label_ID_20 = new System.Windows.Forms.Label();
            this.label_ID_21 = new System.Windows.Forms.Label();
            this.label_ID_22 = new System.Windows.Forms.Label();
            this.TxtAddress_17 = new System.Windows.Forms.TextBox();
            this.TxtAddress_18 = new System.Windows.Forms.TextBox();
            this.TxtAddress_19 = new System.Windows.Forms.TextBox();
            this.TxtAddress_20 = new System.Windows.Forms.TextBox();
            this.TxtAddress_21 = new System.Windows.Forms.TextBox();
            this.TxtAddress_22 = new System.Windows.Forms.TextBox();
            this.TxtLength_17 = new System.Windows.Forms.TextBox();
            this.TxtLength_18 = new System.Windows.Forms.TextBox();
            this.TxtLength_19 = new System.Windows.Forms.TextBox();
            this.TxtLength_20 = new System.Windows.Forms.TextBox();
            this.TxtLength_21 = new System.Windows.Forms.TextBox();
            this.TxtLength_22 = new System.Windows.Forms.TextBox();
            this.label_ID_23 = new System.Windows.Forms.Label();
            this.label_ID_24 = new System.Windows.Forms.Label();
            this.label_ID_25 = new System.Windows.Forms.Label();
            this.label_ID_26 = new System.Windows.Forms.Label();
            this.label_ID_27 = new System.Windows.Forms.Label();
            this.label_ID_28 = new System.Windows.Forms.Label();
            this.label_ID_29 = new System.Windows.Forms.Label();
            this.label_ID_30 = new System.Windows.Forms.Label();
            this.label_ID_31 = new System.Windows.Forms.Label();
            this.label_ID_32 = new System.Windows.Forms.Label();
            this.TxtAddress_23 = new System.Windows.Forms.TextBox();
            this.TxtAddress_24 = new System.Windows.Forms.TextBox();
            this.TxtAddress_25 = new System.Windows.Forms.TextBox();
            this.TxtAddress_26 = new System.Windows.Forms.TextBox();
            this.TxtAddress_27 = new System.Windows.Forms.TextBox();
            this.TxtAddress_28 = new System.Windows.Forms.TextBox();
            this.TxtAddress_29 = new System.Windows.Forms.TextBox();
            this.TxtAddress_30 = new System.Windows.Forms.TextBox();
            this.TxtAddress_31 = new System.Windows.Forms.TextBox();
            this.TxtAddress_32 = new System.Windows.Forms.TextBox();
            this.TxtLength_23 = new System.Windows.Forms.TextBox();
            this.TxtLength_24 = new System.Windows.Forms.TextBox();
            this.TxtLength_25 = new System.Windows.Forms.TextBox();
            this.TxtLength_26 = new System.Windows.Forms.TextBox();
            this.TxtLength_27 = new System.Windows.Forms.TextBox();
            this.TxtLength_28 = new System.Windows.Forms.TextBox();
            this.TxtLength_29 = new System.Windows.Forms.TextBox();
            this.TxtLength_30 = new System.Windows.Forms.TextBox();
            this.TxtLength_31 = new System.Windows.Forms.TextBox();
            this.TxtLength_32 = new System.Windows.Forms.TextBox();
            this.label_DataX_Part1 = new System.Windows.Forms.Label();
            this.label_DataY_Part1 = new System.Windows.Forms.Label();
            this.label_DataX_Part2 = new System.Windows.Forms.Label();
            this.label_DataY_Part2 = new System.Windows.Forms.Label();
            this.TxtDataX_1 = new System.Windows.Forms.TextBox();
            this.TxtDataY_1 = new System.Windows.Forms.TextBox();
            this.TxtDataX_2 = new System.Windows.Forms.TextBox();
            this.TxtDataY_2 = new System.Windows.Forms.TextBox();
            this.TxtDataX_3 = new System.Windows.Forms.TextBox();
            this.TxtDataY_3 = new System.Windows.Forms.TextBox();
            this.TxtDataX_4 = new System.Windows.Forms.TextBox();
            this.TxtDataY_4 = new System.Windows.Forms.TextBox();
            this.TxtDataX_5 = new System.Windows.Forms.TextBox();
            this.TxtDataY_5 = new System.Windows.Forms.TextBox();
            this.TxtDataX_6 = new System.Windows.Forms.TextBox();
            this.TxtDataY_6 = new System.Windows.Forms.TextBox();
            this.TxtDataX_7 = new System.Windows.Forms.TextBox();
            this.TxtDataY_7 = new System.Windows.Forms.TextBox();
            this.TxtDataX_8 = new System.Windows.Forms.TextBox();
            this.TxtDataY_8 = new System.Windows.Forms.TextBox();
            this.TxtDataX_9 = new System.Windows.Forms.TextBox();
            this.TxtDataY_9 = new System.Windows.Forms.TextBox();
            this.TxtDataX_10 = new System.Windows.Forms.TextBox();
            this.TxtDataY_10 = new System.Windows.Forms.TextBox();
            this.TxtDataX_11 = new System.Windows.Forms.TextBox();
            this.TxtDataY_11 = new System.Windows.Forms.TextBox();
            this.TxtDataX_12 = new System.Windows.Forms.TextBox();
            this.TxtDataY_12 = new System.Windows.Forms.TextBox();
            this.TxtDataX_13 = new System.Windows.Forms.TextBox();
            this.TxtDataY_13 = new System.Windows.Forms.TextBox();
            this.TxtDataX_14 = new System.Windows.Forms.TextBox();
            this.TxtDataY_14 = new System.Windows.Forms.TextBox();
            this.TxtDataX_15 = new System.Windows.Forms.TextBox();
            this.TxtDataY_15 = new System.Windows.Forms.TextBox();
            this.TxtDataX_16 = new System.Windows.Forms.TextBox();
            this.TxtDataY_16 = new System.Windows.Forms.TextBox();
            this.TxtDataX_17 = new System.Windows.Forms.TextBox();
            this.TxtDataY_17 = new System.Windows.Forms.TextBox();
            this.TxtDataX_18 = new System.Windows.Forms.TextBox();
            this.TxtDataY_18 = new System.Windows.Forms.TextBox();
            this.TxtDataX_19 = new System.Windows.Forms.TextBox();
            this.TxtDataY_19 = new System.Windows.Forms.TextBox();
            this.TxtDataX_20 = new System.Windows.Forms.TextBox();
            this.TxtDataY_20 = new System.Windows.Forms.TextBox();
            this.TxtDataX_21 = new System.Windows.Forms.TextBox();
            this.TxtDataY_21 = new System.Windows.Forms.TextBox();
            this.TxtDataX_22 = new System.Windows.Forms.TextBox();
            this.TxtDataY_22 = new System.Windows.Forms.TextBox();
            this.TxtDataY_23 = new System.Windows.Forms.TextBox();
            this.TxtDataX_23 = new System.Windows.Forms.TextBox();
            this.TxtDataX_24 = new System.Windows.Forms.TextBox();
            this.TxtDataY_24 = new System.Windows.Forms.TextBox();
            this.TxtDataX_25 = new System.Windows.Forms.TextBox();
            this.TxtDataY_25 = new System.Windows.Forms.TextBox();
            this.TxtDataX_26 = new System.Windows.Forms.TextBox();
            this.TxtDataY_26 = new System.Windows.Forms.TextBox();
            this.TxtDataX_27 = new System.Windows.Forms.TextBox();
            this.TxtDataY_27 = new System.Windows.Forms.TextBox();
            this.TxtDataX_28 = new System.Windows.Forms.TextBox();
            this.TxtDataY_29 = new System.Windows.Forms.TextBox();
            this.TxtDataY_28 = new System.Windows.Forms.TextBox();
            this.TxtDataX_29 = new System.Windows.Forms.TextBox();
            this.TxtDataX_30 = new System.Windows.Forms.TextBox();
            this.TxtDataY_30 = new System.Windows.Forms.TextBox();
            this.TxtDataX_31 = new System.Windows.Forms.TextBox();
            this.TxtDataY_31 = new System.Windows.Forms.TextBox();
            this.TxtDataX_32 = new System.Windows.Forms.TextBox();
            this.TxtDataY_32 = new System.Windows.Forms.TextBox();
            this.label_Temperature_Part1 = new System.Windows.Forms.Label();
            this.label_Temperature_Part2 = new System.Windows.Forms.Label();
            this.TxtTemperature_17 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_1 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_2 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_3 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_4 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_5 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_6 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_7 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_8 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_10 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_11 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_12 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_9 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_13 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_14 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_16 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_15 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_18 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_19 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_20 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_21 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_23 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_22 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_24 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_25 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_26 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_27 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_28 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_30 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_29 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_31 = new System.Windows.Forms.TextBox();
            this.TxtTemperature_32 = new System.Windows.Forms.TextBox();
            this.GpB_Parameter = new System.Windows.Forms.GroupBox();
            this.TLP_Parameter = new System.Windows.Forms.TableLayoutPanel();
            this.label_Collector = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_Channel = new System.Windows.Forms.Label();
            this.label_Count = new System.Windows.Forms.Label();
            this.TxtCollector = new System.Windows.Forms.TextBox();
            this.TxtDate = new System.Windows.Forms.TextBox();
            this.TxtCount = new System.Windows.Forms.TextBox();
            this.DTP_Time = new System.Windows.Forms.DateTimePicker();
            this.DTP_Date = new System.Windows.Forms.DateTimePicker();
            this.TxtChannel = new System.Windows.Forms.TextBox();
            this.CbBChannel = new System.Windows.Forms.ComboBox();
            this.TLP_Button = new System.Windows.Forms.TableLayoutPanel();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.BtnAsDefault = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.BtnModify = new System.Windows.Forms.Button();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.TLP_All.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.GpB_SensorParam.SuspendLayout();
            this.TLP_SensorParam.SuspendLayout();
            this.GpB_Parameter.SuspendLayout();
            this.TLP_Parameter.SuspendLayout();
            this.TLP_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 2;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 358F));
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Controls.Add(this.Lvw_BaseLine, 0, 0);
            this.TLP_All.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TLP_All.Location = new System.Drawing.Point(0, 0);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TLP_All.RowCount = 1;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Size = new System.Drawing.Size(1102, 661);
            this.TLP_All.TabIndex = 0;
            // 
            // Lvw_BaseLine
            // 
            this.Lvw_BaseLine.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColHeader_Date,
            this.ColHeader_Collector,
            this.ColHeader_Channel,
            this.ColHeader_AsDefault,
            this.ColHeader_Flag});
            this.Lvw_BaseLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_BaseLine.Location = new System.Drawing.Point(6, 10);
            this.Lvw_BaseLine.Margin = new System.Windows.Forms.Padding(3, 10, 3, 9);
            this.Lvw_BaseLine.Name = "Lvw_BaseLine";
            this.Lvw_BaseLine.Size = new System.Drawing.Size(352, 642);
            this.Lvw_BaseLine.TabIndex = 0;
            this.Lvw_BaseLine.UseCompatibleStateImageBehavior = false;
            this.Lvw_BaseLine.View = System.Windows.Forms.View.Details;
            // 
            // ColHeader_Date
            // 
            this.ColHeader_Date.Text = "Date";
            this.ColHeader_Date.Width = 120;
            // 
            // ColHeader_Collector
            // 
            this.ColHeader_Collector.Text = "Collector";
            this.ColHeader_Collector.Width = 88;
            // 
            // ColHeader_Channel
            // 
            this.ColHeader_Channel.Text = "Channel";
            this.ColHeader_Channel.Width = 66;
            // 
            // ColHeader_AsDefault
            // 
            this.ColHeader_AsDefault.Text = "Default";
            this.ColHeader_AsDefault.Width = 70;
            // 
            // ColHeader_Flag
            // 
            this.ColHeader_Flag.Text = "OperateType";
            this.ColHeader_Flag.Width = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.TLP_Button, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(361, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(741, 658);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.GpB_SensorParam, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.GpB_Parameter, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 516F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(741, 610);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // GpB_SensorParam
            // 
            this.GpB_SensorParam.Controls.Add(this.TLP_SensorParam);
            this.GpB_SensorParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_SensorParam.Location = new System.Drawing.Point(3, 91);
            this.GpB_SensorParam.Name = "GpB_SensorParam";
            this.GpB_SensorParam.Size = new System.Drawing.Size(735, 510);
            this.GpB_SensorParam.TabIndex = 1;
            this.GpB_SensorParam.TabStop = false;
            this.GpB_SensorParam.Text = "Sensor Param";
            // 
            // TLP_SensorParam
            // 
            this.TLP_SensorParam.ColumnCount = 13;
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.TLP_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam.Controls.Add(this.label_Address_Part1, 1, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Length_Part1, 2, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Address_Part2, 7, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Length_Part2, 8, 0);
            this.TLP_SensorParam.Controls.Add(this.label_ID_Part1, 0, 0);
            this.TLP_SensorParam.Controls.Add(this.label_ID_Part2, 6, 0);
            this.TLP_SensorParam.Controls.Add(this.label_ID_1, 0, 1);
            this.TLP_SensorParam.Controls.Add(this.label_ID_2, 0, 2);
            this.TLP_SensorParam.Controls.Add(this.label_ID_3, 0, 3);
            this.TLP_SensorParam.Controls.Add(this.label_ID_4, 0, 4);
            this.TLP_SensorParam.Controls.Add(this.label_ID_5, 0, 5);
            this.TLP_SensorParam.Controls.Add(this.label_ID_6, 0, 6);
            this.TLP_SensorParam.Controls.Add(this.label_ID_7, 0, 7);
            this.TLP_SensorParam.Controls.Add(this.label_ID_8, 0, 8);
            this.TLP_SensorParam.Controls.Add(this.label_ID_9, 0, 9);
            this.TLP_SensorParam.Controls.Add(this.label_ID_10, 0, 10);
            this.TLP_SensorParam.Controls.Add(this.label_ID_11, 0, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_1, 1, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_2, 1, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_3, 1, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_4, 1, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_5, 1, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_6, 1, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_7, 1, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_8, 1, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_9, 1, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_10, 1, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_11, 1, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_1, 2, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_2, 2, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_3, 2, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_4, 2, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_5, 2, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_6, 2, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_7, 2, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_8, 2, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_9, 2, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_10, 2, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_11, 2, 11);
            this.TLP_SensorParam.Controls.Add(this.label_ID_12, 0, 12);
            this.TLP_SensorParam.Controls.Add(this.label_ID_13, 0, 13);
            this.TLP_SensorParam.Controls.Add(this.label_ID_14, 0, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_12, 1, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_12, 2, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_13, 1, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_13, 2, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_14, 1, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_14, 2, 14);
            this.TLP_SensorParam.Controls.Add(this.label_ID_15, 0, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_15, 1, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_15, 2, 15);
            this.TLP_SensorParam.Controls.Add(this.label_ID_16, 0, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_16, 1, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_16, 2, 16);
            this.TLP_SensorParam.Controls.Add(this.label_ID_17, 6, 1);
            this.TLP_SensorParam.Controls.Add(this.label_ID_18, 6, 2);
            this.TLP_SensorParam.Controls.Add(this.label_ID_19, 6, 3);
            this.TLP_SensorParam.Controls.Add(this.label_ID_20, 6, 4);
            this.TLP_SensorParam.Controls.Add(this.label_ID_21, 6, 5);
            this.TLP_SensorParam.Controls.Add(this.label_ID_22, 6, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_17, 7, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_18, 7, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_19, 7, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_20, 7, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_21, 7, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_22, 7, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_17, 8, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_18, 8, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_19, 8, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_20, 8, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_21, 8, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_22, 8, 6);
            this.TLP_SensorParam.Controls.Add(this.label_ID_23, 6, 7);
            this.TLP_SensorParam.Controls.Add(this.label_ID_24, 6, 8);
            this.TLP_SensorParam.Controls.Add(this.label_ID_25, 6, 9);
            this.TLP_SensorParam.Controls.Add(this.label_ID_26, 6, 10);
            this.TLP_SensorParam.Controls.Add(this.label_ID_27, 6, 11);
            this.TLP_SensorParam.Controls.Add(this.label_ID_28, 6, 12);
            this.TLP_SensorParam.Controls.Add(this.label_ID_29, 6, 13);
            this.TLP_SensorParam.Controls.Add(this.label_ID_30, 6, 14);
            this.TLP_SensorParam.Controls.Add(this.label_ID_31, 6, 15);
            this.TLP_SensorParam.Controls.Add(this.label_ID_32, 6, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_23, 7, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_24, 7, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_25, 7, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_26, 7, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_27, 7, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_28, 7, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_29, 7, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_30, 7, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_31, 7, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_32, 7, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_23, 8, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_24, 8, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_25, 8, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_26, 8, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_27, 8, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_28, 8, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_29, 8, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_30, 8, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_31, 8, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_32, 8, 16);
            this.TLP_SensorParam.Controls.Add(this.label_DataX_Part1, 3, 0);
            this.TLP_SensorParam.Controls.Add(this.label_DataY_Part1, 4, 0);
            this.TLP_SensorParam.Controls.Add(this.label_DataX_Part2, 9, 0);
            this.TLP_SensorParam.Controls.Add(this.label_DataY_Part2, 10, 0);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_1, 3, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_1, 4, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_2, 3, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_2, 4, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_3, 3, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_3, 4, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_4, 3, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_4, 4, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_5, 3, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_5, 4, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_6, 3, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_6, 4, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_7, 3, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_7, 4, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_8, 3, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_8, 4, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_9, 3, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_9, 4, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_10, 3, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_10, 4, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_11, 3, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_11, 4, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_12, 3, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_12, 4, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_13, 3, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_13, 4, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_14, 3, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_14, 4, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_15, 3, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_15, 4, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_16, 3, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_16, 4, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_17, 9, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_17, 10, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_18, 9, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_18, 10, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_19, 9, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_19, 10, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_20, 9, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_20, 10, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_21, 9, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_21, 10, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_22, 9, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_22, 10, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_23, 10, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_23, 9, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_24, 9, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_24, 10, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_25, 9, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_25, 10, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_26, 9, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_26, 10, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_27, 9, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_27, 10, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_28, 9, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_29, 10, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_28, 10, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_29, 9, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_30, 9, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_30, 10, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_31, 9, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_31, 10, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtDataX_32, 9, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtDataY_32, 10, 16);
            this.TLP_SensorParam.Controls.Add(this.label_Temperature_Part1, 5, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Temperature_Part2, 11, 0);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_17, 11, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_1, 5, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_2, 5, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_3, 5, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_4, 5, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_5, 5, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_6, 5, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_7, 5, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_8, 5, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_10, 5, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_11, 5, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_12, 5, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_9, 5, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_13, 5, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_14, 5, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_16, 5, 16);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_15, 5, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_18, 11, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_19, 11, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_20, 11, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_21, 11, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_23, 11, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_22, 11, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_24, 11, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_25, 11, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_26, 11, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_27, 11, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_28, 11, 12);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_30, 11, 14);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_29, 11, 13);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_31, 11, 15);
            this.TLP_SensorParam.Controls.Add(this.TxtTemperature_32, 11, 16);
            this.TLP_SensorParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SensorParam.Location = new System.Drawing.Point(3, 19);
            this.TLP_SensorParam.Name = "TLP_SensorParam";
            this.TLP_SensorParam.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.TLP_SensorParam.RowCount = 18;
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam.Size = new System.Drawing.Size(729, 488);
            this.TLP_SensorParam.TabIndex = 0;
            // 
            // label_Address_Part1
            // 
            this.label_Address_Part1.AutoSize = true;
            this.label_Address_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Address_Part1.Location = new System.Drawing.Point(43, 0);
            this.label_Address_Part1.Name = "label_Address_Part1";
            this.label_Address_Part1.Size = new System.Drawing.Size(57, 28);
            this.label_Address_Part1.TabIndex = 0;
            this.label_Address_Part1.Text = "Address";
            this.label_Address_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_Length_Part1
            // 
            this.label_Length_Part1.AutoSize = true;
            this.label_Length_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Length_Part1.Location = new System.Drawing.Point(106, 0);
            this.label_Length_Part1.Name = "label_Length_Part1";
            this.label_Length_Part1.Size = new System.Drawing.Size(66, 28);
            this.label_Length_Part1.TabIndex = 1;
            this.label_Length_Part1.Text = "Length(m)";
            this.label_Length_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_Address_Part2
            // 
            this.label_Address_Part2.AutoSize = true;
            this.label_Address_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Address_Part2.Location = new System.Drawing.Point(397, 0);
            this.label_Address_Part2.Name = "label_Address_Part2";
            this.label_Address_Part2.Size = new System.Drawing.Size(59, 28);
            this.label_Address_Part2.TabIndex = 3;
            this.label_Address_Part2.Text = "Address";
            this.label_Address_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_Length_Part2
            // 
            this.label_Length_Part2.AutoSize = true;
            this.label_Length_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Length_Part2.Location = new System.Drawing.Point(462, 0);
            this.label_Length_Part2.Name = "label_Length_Part2";
            this.label_Length_Part2.Size = new System.Drawing.Size(66, 28);
            this.label_Length_Part2.TabIndex = 4;
            this.label_Length_Part2.Text = "Length(m)";
            this.label_Length_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_ID_Part1
            // 
            this.label_ID_Part1.AutoSize = true;
            this.label_ID_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_Part1.Location = new System.Drawing.Point(8, 0);
            this.label_ID_Part1.Name = "label_ID_Part1";
            this.label_ID_Part1.Size = new System.Drawing.Size(29, 28);
            this.label_ID_Part1.TabIndex = 41;
            this.label_ID_Part1.Text = "ID";
            this.label_ID_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_ID_Part2
            // 
            this.label_ID_Part2.AutoSize = true;
            this.label_ID_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_Part2.Location = new System.Drawing.Point(362, 0);
            this.label_ID_Part2.Name = "label_ID_Part2";
            this.label_ID_Part2.Size = new System.Drawing.Size(29, 28);
            this.label_ID_Part2.TabIndex = 42;
            this.label_ID_Part2.Text = "ID";
            this.label_ID_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_ID_1
            // 
            this.label_ID_1.AutoSize = true;
            this.label_ID_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_1.Location = new System.Drawing.Point(8, 28);
            this.label_ID_1.Name = "label_ID_1";
            this.label_ID_1.Size = new System.Drawing.Size(29, 28);
            this.label_ID_1.TabIndex = 44;
            this.label_ID_1.Text = "1";
            this.label_ID_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_2
            // 
            this.label_ID_2.AutoSize = true;
            this.label_ID_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_2.Location = new System.Drawing.Point(8, 56);
            this.label_ID_2.Name = "label_ID_2";
            this.label_ID_2.Size = new System.Drawing.Size(29, 28);
            this.label_ID_2.TabIndex = 5;
            this.label_ID_2.Text = "2";
            this.label_ID_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_3
            // 
            this.label_ID_3.AutoSize = true;
            this.label_ID_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_3.Location = new System.Drawing.Point(8, 84);
            this.label_ID_3.Name = "label_ID_3";
            this.label_ID_3.Size = new System.Drawing.Size(29, 28);
            this.label_ID_3.TabIndex = 46;
            this.label_ID_3.Text = "3";
            this.label_ID_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_4
            // 
            this.label_ID_4.AutoSize = true;
            this.label_ID_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_4.Location = new System.Drawing.Point(8, 112);
            this.label_ID_4.Name = "label_ID_4";
            this.label_ID_4.Size = new System.Drawing.Size(29, 28);
            this.label_ID_4.TabIndex = 47;
            this.label_ID_4.Text = "4";
            this.label_ID_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_5
            // 
            this.label_ID_5.AutoSize = true;
            this.label_ID_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_5.Location = new System.Drawing.Point(8, 140);
            this.label_ID_5.Name = "label_ID_5";
            this.label_ID_5.Size = new System.Drawing.Size(29, 28);
            this.label_ID_5.TabIndex = 48;
            this.label_ID_5.Text = "5";
            this.label_ID_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_6
            // 
            this.label_ID_6.AutoSize = true;
            this.label_ID_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_6.Location = new System.Drawing.Point(8, 168);
            this.label_ID_6.Name = "label_ID_6";
            this.label_ID_6.Size = new System.Drawing.Size(29, 28);
            this.label_ID_6.TabIndex = 49;
            this.label_ID_6.Text = "6";
            this.label_ID_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_7
            // 
            this.label_ID_7.AutoSize = true;
            this.label_ID_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_7.Location = new System.Drawing.Point(8, 196);
            this.label_ID_7.Name = "label_ID_7";
            this.label_ID_7.Size = new System.Drawing.Size(29, 28);
            this.label_ID_7.TabIndex = 50;
            this.label_ID_7.Text = "7";
            this.label_ID_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_8
            // 
            this.label_ID_8.AutoSize = true;
            this.label_ID_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_8.Location = new System.Drawing.Point(8, 224);
            this.label_ID_8.Name = "label_ID_8";
            this.label_ID_8.Size = new System.Drawing.Size(29, 28);
            this.label_ID_8.TabIndex = 51;
            this.label_ID_8.Text = "8";
            this.label_ID_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_9
            // 
            this.label_ID_9.AutoSize = true;
            this.label_ID_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_9.Location = new System.Drawing.Point(8, 252);
            this.label_ID_9.Name = "label_ID_9";
            this.label_ID_9.Size = new System.Drawing.Size(29, 28);
            this.label_ID_9.TabIndex = 52;
            this.label_ID_9.Text = "9";
            this.label_ID_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_10
            // 
            this.label_ID_10.AutoSize = true;
            this.label_ID_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_10.Location = new System.Drawing.Point(8, 280);
            this.label_ID_10.Name = "label_ID_10";
            this.label_ID_10.Size = new System.Drawing.Size(29, 28);
            this.label_ID_10.TabIndex = 53;
            this.label_ID_10.Text = "10";
            this.label_ID_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_11
            // 
            this.label_ID_11.AutoSize = true;
            this.label_ID_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_11.Location = new System.Drawing.Point(8, 308);
            this.label_ID_11.Name = "label_ID_11";
            this.label_ID_11.Size = new System.Drawing.Size(29, 28);
            this.label_ID_11.TabIndex = 54;
            this.label_ID_11.Text = "11";
            this.label_ID_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_1
            // 
            this.TxtAddress_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_1.Location = new System.Drawing.Point(48, 31);
            this.TxtAddress_1.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_1.Name = "TxtAddress_1";
            this.TxtAddress_1.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_1.TabIndex = 0;
            // 
            // TxtAddress_2
            // 
            this.TxtAddress_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_2.Location = new System.Drawing.Point(48, 59);
            this.TxtAddress_2.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_2.Name = "TxtAddress_2";
            this.TxtAddress_2.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_2.TabIndex = 5;
            // 
            // TxtAddress_3
            // 
            this.TxtAddress_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_3.Location = new System.Drawing.Point(48, 87);
            this.TxtAddress_3.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_3.Name = "TxtAddress_3";
            this.TxtAddress_3.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_3.TabIndex = 10;
            // 
            // TxtAddress_4
            // 
            this.TxtAddress_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_4.Location = new System.Drawing.Point(48, 115);
            this.TxtAddress_4.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_4.Name = "TxtAddress_4";
            this.TxtAddress_4.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_4.TabIndex = 15;
            // 
            // TxtAddress_5
            // 
            this.TxtAddress_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_5.Location = new System.Drawing.Point(48, 143);
            this.TxtAddress_5.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_5.Name = "TxtAddress_5";
            this.TxtAddress_5.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_5.TabIndex = 20;
            // 
            // TxtAddress_6
            // 
            this.TxtAddress_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_6.Location = new System.Drawing.Point(48, 171);
            this.TxtAddress_6.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_6.Name = "TxtAddress_6";
            this.TxtAddress_6.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_6.TabIndex = 25;
            // 
            // TxtAddress_7
            // 
            this.TxtAddress_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_7.Location = new System.Drawing.Point(48, 199);
            this.TxtAddress_7.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_7.Name = "TxtAddress_7";
            this.TxtAddress_7.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_7.TabIndex = 30;
            // 
            // TxtAddress_8
            // 
            this.TxtAddress_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_8.Location = new System.Drawing.Point(48, 227);
            this.TxtAddress_8.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_8.Name = "TxtAddress_8";
            this.TxtAddress_8.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_8.TabIndex = 35;
            // 
            // TxtAddress_9
            // 
            this.TxtAddress_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_9.Location = new System.Drawing.Point(48, 255);
            this.TxtAddress_9.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_9.Name = "TxtAddress_9";
            this.TxtAddress_9.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_9.TabIndex = 40;
            // 
            // TxtAddress_10
            // 
            this.TxtAddress_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_10.Location = new System.Drawing.Point(48, 283);
            this.TxtAddress_10.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_10.Name = "TxtAddress_10";
            this.TxtAddress_10.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_10.TabIndex = 45;
            // 
            // TxtAddress_11
            // 
            this.TxtAddress_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_11.Location = new System.Drawing.Point(48, 311);
            this.TxtAddress_11.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_11.Name = "TxtAddress_11";
            this.TxtAddress_11.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_11.TabIndex = 50;
            // 
            // TxtLength_1
            // 
            this.TxtLength_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_1.Location = new System.Drawing.Point(111, 31);
            this.TxtLength_1.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_1.Name = "TxtLength_1";
            this.TxtLength_1.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_1.TabIndex = 1;
            // 
            // TxtLength_2
            // 
            this.TxtLength_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_2.Location = new System.Drawing.Point(111, 59);
            this.TxtLength_2.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_2.Name = "TxtLength_2";
            this.TxtLength_2.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_2.TabIndex = 6;
            // 
            // TxtLength_3
            // 
            this.TxtLength_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_3.Location = new System.Drawing.Point(111, 87);
            this.TxtLength_3.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_3.Name = "TxtLength_3";
            this.TxtLength_3.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_3.TabIndex = 11;
            // 
            // TxtLength_4
            // 
            this.TxtLength_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_4.Location = new System.Drawing.Point(111, 115);
            this.TxtLength_4.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_4.Name = "TxtLength_4";
            this.TxtLength_4.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_4.TabIndex = 16;
            // 
            // TxtLength_5
            // 
            this.TxtLength_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_5.Location = new System.Drawing.Point(111, 143);
            this.TxtLength_5.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_5.Name = "TxtLength_5";
            this.TxtLength_5.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_5.TabIndex = 21;
            // 
            // TxtLength_6
            // 
            this.TxtLength_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_6.Location = new System.Drawing.Point(111, 171);
            this.TxtLength_6.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_6.Name = "TxtLength_6";
            this.TxtLength_6.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_6.TabIndex = 26;
            // 
            // TxtLength_7
            // 
            this.TxtLength_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_7.Location = new System.Drawing.Point(111, 199);
            this.TxtLength_7.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_7.Name = "TxtLength_7";
            this.TxtLength_7.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_7.TabIndex = 31;
            // 
            // TxtLength_8
            // 
            this.TxtLength_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_8.Location = new System.Drawing.Point(111, 227);
            this.TxtLength_8.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_8.Name = "TxtLength_8";
            this.TxtLength_8.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_8.TabIndex = 36;
            // 
            // TxtLength_9
            // 
            this.TxtLength_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_9.Location = new System.Drawing.Point(111, 255);
            this.TxtLength_9.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_9.Name = "TxtLength_9";
            this.TxtLength_9.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_9.TabIndex = 41;
            // 
            // TxtLength_10
            // 
            this.TxtLength_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_10.Location = new System.Drawing.Point(111, 283);
            this.TxtLength_10.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_10.Name = "TxtLength_10";
            this.TxtLength_10.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_10.TabIndex = 46;
            // 
            // TxtLength_11
            // 
            this.TxtLength_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_11.Location = new System.Drawing.Point(111, 311);
            this.TxtLength_11.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_11.Name = "TxtLength_11";
            this.TxtLength_11.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_11.TabIndex = 51;
            // 
            // label_ID_12
            // 
            this.label_ID_12.AutoSize = true;
            this.label_ID_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_12.Location = new System.Drawing.Point(8, 336);
            this.label_ID_12.Name = "label_ID_12";
            this.label_ID_12.Size = new System.Drawing.Size(29, 28);
            this.label_ID_12.TabIndex = 55;
            this.label_ID_12.Text = "12";
            this.label_ID_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_13
            // 
            this.label_ID_13.AutoSize = true;
            this.label_ID_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_13.Location = new System.Drawing.Point(8, 364);
            this.label_ID_13.Name = "label_ID_13";
            this.label_ID_13.Size = new System.Drawing.Size(29, 28);
            this.label_ID_13.TabIndex = 56;
            this.label_ID_13.Text = "13";
            this.label_ID_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_14
            // 
            this.label_ID_14.AutoSize = true;
            this.label_ID_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_14.Location = new System.Drawing.Point(8, 392);
            this.label_ID_14.Name = "label_ID_14";
            this.label_ID_14.Size = new System.Drawing.Size(29, 28);
            this.label_ID_14.TabIndex = 57;
            this.label_ID_14.Text = "14";
            this.label_ID_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_12
            // 
            this.TxtAddress_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_12.Location = new System.Drawing.Point(48, 339);
            this.TxtAddress_12.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_12.Name = "TxtAddress_12";
            this.TxtAddress_12.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_12.TabIndex = 55;
            // 
            // TxtLength_12
            // 
            this.TxtLength_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_12.Location = new System.Drawing.Point(111, 339);
            this.TxtLength_12.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_12.Name = "TxtLength_12";
            this.TxtLength_12.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_12.TabIndex = 56;
            // 
            // TxtAddress_13
            // 
            this.TxtAddress_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_13.Location = new System.Drawing.Point(48, 367);
            this.TxtAddress_13.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_13.Name = "TxtAddress_13";
            this.TxtAddress_13.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_13.TabIndex = 60;
            // 
            // TxtLength_13
            // 
            this.TxtLength_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_13.Location = new System.Drawing.Point(111, 367);
            this.TxtLength_13.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_13.Name = "TxtLength_13";
            this.TxtLength_13.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_13.TabIndex = 61;
            // 
            // TxtAddress_14
            // 
            this.TxtAddress_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_14.Location = new System.Drawing.Point(48, 395);
            this.TxtAddress_14.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_14.Name = "TxtAddress_14";
            this.TxtAddress_14.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_14.TabIndex = 65;
            // 
            // TxtLength_14
            // 
            this.TxtLength_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_14.Location = new System.Drawing.Point(111, 395);
            this.TxtLength_14.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_14.Name = "TxtLength_14";
            this.TxtLength_14.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_14.TabIndex = 66;
            // 
            // label_ID_15
            // 
            this.label_ID_15.AutoSize = true;
            this.label_ID_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_15.Location = new System.Drawing.Point(8, 420);
            this.label_ID_15.Name = "label_ID_15";
            this.label_ID_15.Size = new System.Drawing.Size(29, 28);
            this.label_ID_15.TabIndex = 58;
            this.label_ID_15.Text = "15";
            this.label_ID_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_15
            // 
            this.TxtAddress_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_15.Location = new System.Drawing.Point(48, 423);
            this.TxtAddress_15.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_15.Name = "TxtAddress_15";
            this.TxtAddress_15.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_15.TabIndex = 70;
            // 
            // TxtLength_15
            // 
            this.TxtLength_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_15.Location = new System.Drawing.Point(111, 423);
            this.TxtLength_15.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_15.Name = "TxtLength_15";
            this.TxtLength_15.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_15.TabIndex = 71;
            // 
            // label_ID_16
            // 
            this.label_ID_16.AutoSize = true;
            this.label_ID_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_16.Location = new System.Drawing.Point(8, 448);
            this.label_ID_16.Name = "label_ID_16";
            this.label_ID_16.Size = new System.Drawing.Size(29, 28);
            this.label_ID_16.TabIndex = 59;
            this.label_ID_16.Text = "16";
            this.label_ID_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_16
            // 
            this.TxtAddress_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_16.Location = new System.Drawing.Point(48, 451);
            this.TxtAddress_16.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_16.Name = "TxtAddress_16";
            this.TxtAddress_16.Size = new System.Drawing.Size(47, 23);
            this.TxtAddress_16.TabIndex = 75;
            // 
            // TxtLength_16
            // 
            this.TxtLength_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_16.Location = new System.Drawing.Point(111, 451);
            this.TxtLength_16.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_16.Name = "TxtLength_16";
            this.TxtLength_16.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_16.TabIndex = 76;
            // 
            // label_ID_17
            // 
            this.label_ID_17.AutoSize = true;
            this.label_ID_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_17.Location = new System.Drawing.Point(362, 28);
            this.label_ID_17.Name = "label_ID_17";
            this.label_ID_17.Size = new System.Drawing.Size(29, 28);
            this.label_ID_17.TabIndex = 60;
            this.label_ID_17.Text = "17";
            this.label_ID_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_18
            // 
            this.label_ID_18.AutoSize = true;
            this.label_ID_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_18.Location = new System.Drawing.Point(362, 56);
            this.label_ID_18.Name = "label_ID_18";
            this.label_ID_18.Size = new System.Drawing.Size(29, 28);
            this.label_ID_18.TabIndex = 61;
            this.label_ID_18.Text = "18";
            this.label_ID_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_19
            // 
            this.label_ID_19.AutoSize = true;
            this.label_ID_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_19.Location = new System.Drawing.Point(362, 84);
            this.label_ID_19.Name = "label_ID_19";
            this.label_ID_19.Size = new System.Drawing.Size(29, 28);
            this.label_ID_19.TabIndex = 62;
            this.label_ID_19.Text = "19";
            this.label_ID_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_20
            // 
            this.label_ID_20.AutoSize = true;
            this.label_ID_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_20.Location = new System.Drawing.Point(362, 112);
            this.label_ID_20.Name = "label_ID_20";
            this.label_ID_20.Size = new System.Drawing.Size(29, 28);
            this.label_ID_20.TabIndex = 63;
            this.label_ID_20.Text = "20";
            this.label_ID_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_21
            // 
            this.label_ID_21.AutoSize = true;
            this.label_ID_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_21.Location = new System.Drawing.Point(362, 140);
            this.label_ID_21.Name = "label_ID_21";
            this.label_ID_21.Size = new System.Drawing.Size(29, 28);
            this.label_ID_21.TabIndex = 64;
            this.label_ID_21.Text = "21";
            this.label_ID_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_22
            // 
            this.label_ID_22.AutoSize = true;
            this.label_ID_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_22.Location = new System.Drawing.Point(362, 168);
            this.label_ID_22.Name = "label_ID_22";
            this.label_ID_22.Size = new System.Drawing.Size(29, 28);
            this.label_ID_22.TabIndex = 65;
            this.label_ID_22.Text = "22";
            this.label_ID_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_17
            // 
            this.TxtAddress_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_17.Location = new System.Drawing.Point(402, 31);
            this.TxtAddress_17.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_17.Name = "TxtAddress_17";
            this.TxtAddress_17.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_17.TabIndex = 80;
            // 
            // TxtAddress_18
            // 
            this.TxtAddress_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_18.Location = new System.Drawing.Point(402, 59);
            this.TxtAddress_18.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_18.Name = "TxtAddress_18";
            this.TxtAddress_18.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_18.TabIndex = 85;
            // 
            // TxtAddress_19
            // 
            this.TxtAddress_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_19.Location = new System.Drawing.Point(402, 87);
            this.TxtAddress_19.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_19.Name = "TxtAddress_19";
            this.TxtAddress_19.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_19.TabIndex = 90;
            // 
            // TxtAddress_20
            // 
            this.TxtAddress_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_20.Location = new System.Drawing.Point(402, 115);
            this.TxtAddress_20.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_20.Name = "TxtAddress_20";
            this.TxtAddress_20.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_20.TabIndex = 95;
            // 
            // TxtAddress_21
            // 
            this.TxtAddress_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_21.Location = new System.Drawing.Point(402, 143);
            this.TxtAddress_21.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_21.Name = "TxtAddress_21";
            this.TxtAddress_21.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_21.TabIndex = 100;
            // 
            // TxtAddress_22
            // 
            this.TxtAddress_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_22.Location = new System.Drawing.Point(402, 171);
            this.TxtAddress_22.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_22.Name = "TxtAddress_22";
            this.TxtAddress_22.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_22.TabIndex = 105;
            // 
            // TxtLength_17
            // 
            this.TxtLength_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_17.Location = new System.Drawing.Point(467, 31);
            this.TxtLength_17.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_17.Name = "TxtLength_17";
            this.TxtLength_17.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_17.TabIndex = 81;
            // 
            // TxtLength_18
            // 
            this.TxtLength_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_18.Location = new System.Drawing.Point(467, 59);
            this.TxtLength_18.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_18.Name = "TxtLength_18";
            this.TxtLength_18.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_18.TabIndex = 86;
            // 
            // TxtLength_19
            // 
            this.TxtLength_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_19.Location = new System.Drawing.Point(467, 87);
            this.TxtLength_19.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_19.Name = "TxtLength_19";
            this.TxtLength_19.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_19.TabIndex = 91;
            // 
            // TxtLength_20
            // 
            this.TxtLength_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_20.Location = new System.Drawing.Point(467, 115);
            this.TxtLength_20.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_20.Name = "TxtLength_20";
            this.TxtLength_20.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_20.TabIndex = 96;
            // 
            // TxtLength_21
            // 
            this.TxtLength_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_21.Location = new System.Drawing.Point(467, 143);
            this.TxtLength_21.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_21.Name = "TxtLength_21";
            this.TxtLength_21.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_21.TabIndex = 101;
            // 
            // TxtLength_22
            // 
            this.TxtLength_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_22.Location = new System.Drawing.Point(467, 171);
            this.TxtLength_22.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_22.Name = "TxtLength_22";
            this.TxtLength_22.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_22.TabIndex = 106;
            // 
            // label_ID_23
            // 
            this.label_ID_23.AutoSize = true;
            this.label_ID_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_23.Location = new System.Drawing.Point(362, 196);
            this.label_ID_23.Name = "label_ID_23";
            this.label_ID_23.Size = new System.Drawing.Size(29, 28);
            this.label_ID_23.TabIndex = 66;
            this.label_ID_23.Text = "23";
            this.label_ID_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_24
            // 
            this.label_ID_24.AutoSize = true;
            this.label_ID_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_24.Location = new System.Drawing.Point(362, 224);
            this.label_ID_24.Name = "label_ID_24";
            this.label_ID_24.Size = new System.Drawing.Size(29, 28);
            this.label_ID_24.TabIndex = 67;
            this.label_ID_24.Text = "24";
            this.label_ID_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_25
            // 
            this.label_ID_25.AutoSize = true;
            this.label_ID_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_25.Location = new System.Drawing.Point(362, 252);
            this.label_ID_25.Name = "label_ID_25";
            this.label_ID_25.Size = new System.Drawing.Size(29, 28);
            this.label_ID_25.TabIndex = 68;
            this.label_ID_25.Text = "25";
            this.label_ID_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_26
            // 
            this.label_ID_26.AutoSize = true;
            this.label_ID_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_26.Location = new System.Drawing.Point(362, 280);
            this.label_ID_26.Name = "label_ID_26";
            this.label_ID_26.Size = new System.Drawing.Size(29, 28);
            this.label_ID_26.TabIndex = 69;
            this.label_ID_26.Text = "26";
            this.label_ID_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_27
            // 
            this.label_ID_27.AutoSize = true;
            this.label_ID_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_27.Location = new System.Drawing.Point(362, 308);
            this.label_ID_27.Name = "label_ID_27";
            this.label_ID_27.Size = new System.Drawing.Size(29, 28);
            this.label_ID_27.TabIndex = 70;
            this.label_ID_27.Text = "27";
            this.label_ID_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_28
            // 
            this.label_ID_28.AutoSize = true;
            this.label_ID_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_28.Location = new System.Drawing.Point(362, 336);
            this.label_ID_28.Name = "label_ID_28";
            this.label_ID_28.Size = new System.Drawing.Size(29, 28);
            this.label_ID_28.TabIndex = 71;
            this.label_ID_28.Text = "28";
            this.label_ID_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_29
            // 
            this.label_ID_29.AutoSize = true;
            this.label_ID_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_29.Location = new System.Drawing.Point(362, 364);
            this.label_ID_29.Name = "label_ID_29";
            this.label_ID_29.Size = new System.Drawing.Size(29, 28);
            this.label_ID_29.TabIndex = 72;
            this.label_ID_29.Text = "29";
            this.label_ID_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_30
            // 
            this.label_ID_30.AutoSize = true;
            this.label_ID_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_30.Location = new System.Drawing.Point(362, 392);
            this.label_ID_30.Name = "label_ID_30";
            this.label_ID_30.Size = new System.Drawing.Size(29, 28);
            this.label_ID_30.TabIndex = 73;
            this.label_ID_30.Text = "30";
            this.label_ID_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_31
            // 
            this.label_ID_31.AutoSize = true;
            this.label_ID_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_31.Location = new System.Drawing.Point(362, 420);
            this.label_ID_31.Name = "label_ID_31";
            this.label_ID_31.Size = new System.Drawing.Size(29, 28);
            this.label_ID_31.TabIndex = 74;
            this.label_ID_31.Text = "31";
            this.label_ID_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ID_32
            // 
            this.label_ID_32.AutoSize = true;
            this.label_ID_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ID_32.Location = new System.Drawing.Point(362, 448);
            this.label_ID_32.Name = "label_ID_32";
            this.label_ID_32.Size = new System.Drawing.Size(29, 28);
            this.label_ID_32.TabIndex = 75;
            this.label_ID_32.Text = "32";
            this.label_ID_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_23
            // 
            this.TxtAddress_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_23.Location = new System.Drawing.Point(402, 199);
            this.TxtAddress_23.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_23.Name = "TxtAddress_23";
            this.TxtAddress_23.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_23.TabIndex = 110;
            // 
            // TxtAddress_24
            // 
            this.TxtAddress_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_24.Location = new System.Drawing.Point(402, 227);
            this.TxtAddress_24.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_24.Name = "TxtAddress_24";
            this.TxtAddress_24.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_24.TabIndex = 115;
            // 
            // TxtAddress_25
            // 
            this.TxtAddress_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_25.Location = new System.Drawing.Point(402, 255);
            this.TxtAddress_25.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_25.Name = "TxtAddress_25";
            this.TxtAddress_25.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_25.TabIndex = 120;
            // 
            // TxtAddress_26
            // 
            this.TxtAddress_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_26.Location = new System.Drawing.Point(402, 283);
            this.TxtAddress_26.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_26.Name = "TxtAddress_26";
            this.TxtAddress_26.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_26.TabIndex = 125;
            // 
            // TxtAddress_27
            // 
            this.TxtAddress_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_27.Location = new System.Drawing.Point(402, 311);
            this.TxtAddress_27.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_27.Name = "TxtAddress_27";
            this.TxtAddress_27.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_27.TabIndex = 130;
            // 
            // TxtAddress_28
            // 
            this.TxtAddress_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_28.Location = new System.Drawing.Point(402, 339);
            this.TxtAddress_28.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_28.Name = "TxtAddress_28";
            this.TxtAddress_28.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_28.TabIndex = 135;
            // 
            // TxtAddress_29
            // 
            this.TxtAddress_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_29.Location = new System.Drawing.Point(402, 367);
            this.TxtAddress_29.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_29.Name = "TxtAddress_29";
            this.TxtAddress_29.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_29.TabIndex = 140;
            // 
            // TxtAddress_30
            // 
            this.TxtAddress_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_30.Location = new System.Drawing.Point(402, 395);
            this.TxtAddress_30.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_30.Name = "TxtAddress_30";
            this.TxtAddress_30.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_30.TabIndex = 145;
            // 
            // TxtAddress_31
            // 
            this.TxtAddress_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_31.Location = new System.Drawing.Point(402, 423);
            this.TxtAddress_31.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_31.Name = "TxtAddress_31";
            this.TxtAddress_31.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_31.TabIndex = 150;
            // 
            // TxtAddress_32
            // 
            this.TxtAddress_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_32.Location = new System.Drawing.Point(402, 451);
            this.TxtAddress_32.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtAddress_32.Name = "TxtAddress_32";
            this.TxtAddress_32.Size = new System.Drawing.Size(49, 23);
            this.TxtAddress_32.TabIndex = 155;
            // 
            // TxtLength_23
            // 
            this.TxtLength_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_23.Location = new System.Drawing.Point(467, 199);
            this.TxtLength_23.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_23.Name = "TxtLength_23";
            this.TxtLength_23.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_23.TabIndex = 111;
            // 
            // TxtLength_24
            // 
            this.TxtLength_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_24.Location = new System.Drawing.Point(467, 227);
            this.TxtLength_24.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_24.Name = "TxtLength_24";
            this.TxtLength_24.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_24.TabIndex = 116;
            // 
            // TxtLength_25
            // 
            this.TxtLength_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_25.Location = new System.Drawing.Point(467, 255);
            this.TxtLength_25.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_25.Name = "TxtLength_25";
            this.TxtLength_25.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_25.TabIndex = 121;
            // 
            // TxtLength_26
            // 
            this.TxtLength_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_26.Location = new System.Drawing.Point(467, 283);
            this.TxtLength_26.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_26.Name = "TxtLength_26";
            this.TxtLength_26.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_26.TabIndex = 126;
            // 
            // TxtLength_27
            // 
            this.TxtLength_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_27.Location = new System.Drawing.Point(467, 311);
            this.TxtLength_27.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_27.Name = "TxtLength_27";
            this.TxtLength_27.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_27.TabIndex = 131;
            // 
            // TxtLength_28
            // 
            this.TxtLength_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_28.Location = new System.Drawing.Point(467, 339);
            this.TxtLength_28.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_28.Name = "TxtLength_28";
            this.TxtLength_28.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_28.TabIndex = 136;
            // 
            // TxtLength_29
            // 
            this.TxtLength_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_29.Location = new System.Drawing.Point(467, 367);
            this.TxtLength_29.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_29.Name = "TxtLength_29";
            this.TxtLength_29.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_29.TabIndex = 141;
            // 
            // TxtLength_30
            // 
            this.TxtLength_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_30.Location = new System.Drawing.Point(467, 395);
            this.TxtLength_30.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_30.Name = "TxtLength_30";
            this.TxtLength_30.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_30.TabIndex = 146;
            // 
            // TxtLength_31
            // 
            this.TxtLength_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_31.Location = new System.Drawing.Point(467, 423);
            this.TxtLength_31.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_31.Name = "TxtLength_31";
            this.TxtLength_31.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_31.TabIndex = 151;
            // 
            // TxtLength_32
            // 
            this.TxtLength_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtLength_32.Location = new System.Drawing.Point(467, 451);
            this.TxtLength_32.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtLength_32.Name = "TxtLength_32";
            this.TxtLength_32.Size = new System.Drawing.Size(56, 23);
            this.TxtLength_32.TabIndex = 156;
            // 
            // label_DataX_Part1
            // 
            this.label_DataX_Part1.AutoSize = true;
            this.label_DataX_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DataX_Part1.Location = new System.Drawing.Point(178, 0);
            this.label_DataX_Part1.Name = "label_DataX_Part1";
            this.label_DataX_Part1.Size = new System.Drawing.Size(57, 28);
            this.label_DataX_Part1.TabIndex = 96;
            this.label_DataX_Part1.Text = "DataX";
            this.label_DataX_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_DataY_Part1
            // 
            this.label_DataY_Part1.AutoSize = true;
            this.label_DataY_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DataY_Part1.Location = new System.Drawing.Point(241, 0);
            this.label_DataY_Part1.Name = "label_DataY_Part1";
            this.label_DataY_Part1.Size = new System.Drawing.Size(57, 28);
            this.label_DataY_Part1.TabIndex = 97;
            this.label_DataY_Part1.Text = "DataY";
            this.label_DataY_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_DataX_Part2
            // 
            this.label_DataX_Part2.AutoSize = true;
            this.label_DataX_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DataX_Part2.Location = new System.Drawing.Point(534, 0);
            this.label_DataX_Part2.Name = "label_DataX_Part2";
            this.label_DataX_Part2.Size = new System.Drawing.Size(57, 28);
            this.label_DataX_Part2.TabIndex = 98;
            this.label_DataX_Part2.Text = "DataX";
            this.label_DataX_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_DataY_Part2
            // 
            this.label_DataY_Part2.AutoSize = true;
            this.label_DataY_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DataY_Part2.Location = new System.Drawing.Point(597, 0);
            this.label_DataY_Part2.Name = "label_DataY_Part2";
            this.label_DataY_Part2.Size = new System.Drawing.Size(57, 28);
            this.label_DataY_Part2.TabIndex = 99;
            this.label_DataY_Part2.Text = "DataY";
            this.label_DataY_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TxtDataX_1
            // 
            this.TxtDataX_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_1.Location = new System.Drawing.Point(183, 31);
            this.TxtDataX_1.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_1.Name = "TxtDataX_1";
            this.TxtDataX_1.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_1.TabIndex = 2;
            // 
            // TxtDataY_1
            // 
            this.TxtDataY_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_1.Location = new System.Drawing.Point(246, 31);
            this.TxtDataY_1.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_1.Name = "TxtDataY_1";
            this.TxtDataY_1.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_1.TabIndex = 3;
            // 
            // TxtDataX_2
            // 
            this.TxtDataX_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_2.Location = new System.Drawing.Point(183, 59);
            this.TxtDataX_2.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_2.Name = "TxtDataX_2";
            this.TxtDataX_2.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_2.TabIndex = 7;
            // 
            // TxtDataY_2
            // 
            this.TxtDataY_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_2.Location = new System.Drawing.Point(246, 59);
            this.TxtDataY_2.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_2.Name = "TxtDataY_2";
            this.TxtDataY_2.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_2.TabIndex = 8;
            // 
            // TxtDataX_3
            // 
            this.TxtDataX_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_3.Location = new System.Drawing.Point(183, 87);
            this.TxtDataX_3.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_3.Name = "TxtDataX_3";
            this.TxtDataX_3.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_3.TabIndex = 12;
            // 
            // TxtDataY_3
            // 
            this.TxtDataY_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_3.Location = new System.Drawing.Point(246, 87);
            this.TxtDataY_3.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_3.Name = "TxtDataY_3";
            this.TxtDataY_3.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_3.TabIndex = 13;
            // 
            // TxtDataX_4
            // 
            this.TxtDataX_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_4.Location = new System.Drawing.Point(183, 115);
            this.TxtDataX_4.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_4.Name = "TxtDataX_4";
            this.TxtDataX_4.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_4.TabIndex = 17;
            // 
            // TxtDataY_4
            // 
            this.TxtDataY_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_4.Location = new System.Drawing.Point(246, 115);
            this.TxtDataY_4.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_4.Name = "TxtDataY_4";
            this.TxtDataY_4.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_4.TabIndex = 18;
            // 
            // TxtDataX_5
            // 
            this.TxtDataX_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_5.Location = new System.Drawing.Point(183, 143);
            this.TxtDataX_5.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_5.Name = "TxtDataX_5";
            this.TxtDataX_5.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_5.TabIndex = 22;
            // 
            // TxtDataY_5
            // 
            this.TxtDataY_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_5.Location = new System.Drawing.Point(246, 143);
            this.TxtDataY_5.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_5.Name = "TxtDataY_5";
            this.TxtDataY_5.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_5.TabIndex = 23;
            // 
            // TxtDataX_6
            // 
            this.TxtDataX_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_6.Location = new System.Drawing.Point(183, 171);
            this.TxtDataX_6.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_6.Name = "TxtDataX_6";
            this.TxtDataX_6.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_6.TabIndex = 27;
            // 
            // TxtDataY_6
            // 
            this.TxtDataY_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_6.Location = new System.Drawing.Point(246, 171);
            this.TxtDataY_6.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_6.Name = "TxtDataY_6";
            this.TxtDataY_6.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_6.TabIndex = 28;
            // 
            // TxtDataX_7
            // 
            this.TxtDataX_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_7.Location = new System.Drawing.Point(183, 199);
            this.TxtDataX_7.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_7.Name = "TxtDataX_7";
            this.TxtDataX_7.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_7.TabIndex = 32;
            // 
            // TxtDataY_7
            // 
            this.TxtDataY_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_7.Location = new System.Drawing.Point(246, 199);
            this.TxtDataY_7.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_7.Name = "TxtDataY_7";
            this.TxtDataY_7.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_7.TabIndex = 33;
            // 
            // TxtDataX_8
            // 
            this.TxtDataX_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_8.Location = new System.Drawing.Point(183, 227);
            this.TxtDataX_8.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_8.Name = "TxtDataX_8";
            this.TxtDataX_8.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_8.TabIndex = 37;
            // 
            // TxtDataY_8
            // 
            this.TxtDataY_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_8.Location = new System.Drawing.Point(246, 227);
            this.TxtDataY_8.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_8.Name = "TxtDataY_8";
            this.TxtDataY_8.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_8.TabIndex = 38;
            // 
            // TxtDataX_9
            // 
            this.TxtDataX_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_9.Location = new System.Drawing.Point(183, 255);
            this.TxtDataX_9.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_9.Name = "TxtDataX_9";
            this.TxtDataX_9.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_9.TabIndex = 42;
            // 
            // TxtDataY_9
            // 
            this.TxtDataY_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_9.Location = new System.Drawing.Point(246, 255);
            this.TxtDataY_9.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_9.Name = "TxtDataY_9";
            this.TxtDataY_9.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_9.TabIndex = 43;
            // 
            // TxtDataX_10
            // 
            this.TxtDataX_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_10.Location = new System.Drawing.Point(183, 283);
            this.TxtDataX_10.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_10.Name = "TxtDataX_10";
            this.TxtDataX_10.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_10.TabIndex = 47;
            // 
            // TxtDataY_10
            // 
            this.TxtDataY_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_10.Location = new System.Drawing.Point(246, 283);
            this.TxtDataY_10.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_10.Name = "TxtDataY_10";
            this.TxtDataY_10.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_10.TabIndex = 48;
            // 
            // TxtDataX_11
            // 
            this.TxtDataX_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_11.Location = new System.Drawing.Point(183, 311);
            this.TxtDataX_11.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_11.Name = "TxtDataX_11";
            this.TxtDataX_11.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_11.TabIndex = 52;
            // 
            // TxtDataY_11
            // 
            this.TxtDataY_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_11.Location = new System.Drawing.Point(246, 311);
            this.TxtDataY_11.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_11.Name = "TxtDataY_11";
            this.TxtDataY_11.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_11.TabIndex = 53;
            // 
            // TxtDataX_12
            // 
            this.TxtDataX_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_12.Location = new System.Drawing.Point(183, 339);
            this.TxtDataX_12.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_12.Name = "TxtDataX_12";
            this.TxtDataX_12.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_12.TabIndex = 57;
            // 
            // TxtDataY_12
            // 
            this.TxtDataY_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_12.Location = new System.Drawing.Point(246, 339);
            this.TxtDataY_12.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_12.Name = "TxtDataY_12";
            this.TxtDataY_12.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_12.TabIndex = 58;
            // 
            // TxtDataX_13
            // 
            this.TxtDataX_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_13.Location = new System.Drawing.Point(183, 367);
            this.TxtDataX_13.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_13.Name = "TxtDataX_13";
            this.TxtDataX_13.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_13.TabIndex = 62;
            // 
            // TxtDataY_13
            // 
            this.TxtDataY_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_13.Location = new System.Drawing.Point(246, 367);
            this.TxtDataY_13.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_13.Name = "TxtDataY_13";
            this.TxtDataY_13.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_13.TabIndex = 63;
            // 
            // TxtDataX_14
            // 
            this.TxtDataX_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_14.Location = new System.Drawing.Point(183, 395);
            this.TxtDataX_14.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_14.Name = "TxtDataX_14";
            this.TxtDataX_14.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_14.TabIndex = 67;
            // 
            // TxtDataY_14
            // 
            this.TxtDataY_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_14.Location = new System.Drawing.Point(246, 395);
            this.TxtDataY_14.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_14.Name = "TxtDataY_14";
            this.TxtDataY_14.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_14.TabIndex = 68;
            // 
            // TxtDataX_15
            // 
            this.TxtDataX_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_15.Location = new System.Drawing.Point(183, 423);
            this.TxtDataX_15.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_15.Name = "TxtDataX_15";
            this.TxtDataX_15.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_15.TabIndex = 72;
            // 
            // TxtDataY_15
            // 
            this.TxtDataY_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_15.Location = new System.Drawing.Point(246, 423);
            this.TxtDataY_15.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_15.Name = "TxtDataY_15";
            this.TxtDataY_15.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_15.TabIndex = 73;
            // 
            // TxtDataX_16
            // 
            this.TxtDataX_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_16.Location = new System.Drawing.Point(183, 451);
            this.TxtDataX_16.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_16.Name = "TxtDataX_16";
            this.TxtDataX_16.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_16.TabIndex = 77;
            // 
            // TxtDataY_16
            // 
            this.TxtDataY_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_16.Location = new System.Drawing.Point(246, 451);
            this.TxtDataY_16.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_16.Name = "TxtDataY_16";
            this.TxtDataY_16.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_16.TabIndex = 78;
            // 
            // TxtDataX_17
            // 
            this.TxtDataX_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_17.Location = new System.Drawing.Point(539, 31);
            this.TxtDataX_17.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_17.Name = "TxtDataX_17";
            this.TxtDataX_17.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_17.TabIndex = 82;
            // 
            // TxtDataY_17
            // 
            this.TxtDataY_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_17.Location = new System.Drawing.Point(602, 31);
            this.TxtDataY_17.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_17.Name = "TxtDataY_17";
            this.TxtDataY_17.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_17.TabIndex = 83;
            // 
            // TxtDataX_18
            // 
            this.TxtDataX_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_18.Location = new System.Drawing.Point(539, 59);
            this.TxtDataX_18.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_18.Name = "TxtDataX_18";
            this.TxtDataX_18.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_18.TabIndex = 87;
            // 
            // TxtDataY_18
            // 
            this.TxtDataY_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_18.Location = new System.Drawing.Point(602, 59);
            this.TxtDataY_18.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_18.Name = "TxtDataY_18";
            this.TxtDataY_18.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_18.TabIndex = 88;
            // 
            // TxtDataX_19
            // 
            this.TxtDataX_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_19.Location = new System.Drawing.Point(539, 87);
            this.TxtDataX_19.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_19.Name = "TxtDataX_19";
            this.TxtDataX_19.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_19.TabIndex = 92;
            // 
            // TxtDataY_19
            // 
            this.TxtDataY_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_19.Location = new System.Drawing.Point(602, 87);
            this.TxtDataY_19.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_19.Name = "TxtDataY_19";
            this.TxtDataY_19.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_19.TabIndex = 93;
            // 
            // TxtDataX_20
            // 
            this.TxtDataX_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_20.Location = new System.Drawing.Point(539, 115);
            this.TxtDataX_20.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_20.Name = "TxtDataX_20";
            this.TxtDataX_20.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_20.TabIndex = 97;
            // 
            // TxtDataY_20
            // 
            this.TxtDataY_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_20.Location = new System.Drawing.Point(602, 115);
            this.TxtDataY_20.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_20.Name = "TxtDataY_20";
            this.TxtDataY_20.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_20.TabIndex = 98;
            // 
            // TxtDataX_21
            // 
            this.TxtDataX_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_21.Location = new System.Drawing.Point(539, 143);
            this.TxtDataX_21.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_21.Name = "TxtDataX_21";
            this.TxtDataX_21.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_21.TabIndex = 102;
            // 
            // TxtDataY_21
            // 
            this.TxtDataY_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_21.Location = new System.Drawing.Point(602, 143);
            this.TxtDataY_21.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_21.Name = "TxtDataY_21";
            this.TxtDataY_21.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_21.TabIndex = 103;
            // 
            // TxtDataX_22
            // 
            this.TxtDataX_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_22.Location = new System.Drawing.Point(539, 171);
            this.TxtDataX_22.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_22.Name = "TxtDataX_22";
            this.TxtDataX_22.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_22.TabIndex = 107;
            // 
            // TxtDataY_22
            // 
            this.TxtDataY_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_22.Location = new System.Drawing.Point(602, 171);
            this.TxtDataY_22.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_22.Name = "TxtDataY_22";
            this.TxtDataY_22.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_22.TabIndex = 108;
            // 
            // TxtDataY_23
            // 
            this.TxtDataY_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_23.Location = new System.Drawing.Point(602, 199);
            this.TxtDataY_23.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_23.Name = "TxtDataY_23";
            this.TxtDataY_23.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_23.TabIndex = 113;
            // 
            // TxtDataX_23
            // 
            this.TxtDataX_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_23.Location = new System.Drawing.Point(539, 199);
            this.TxtDataX_23.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_23.Name = "TxtDataX_23";
            this.TxtDataX_23.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_23.TabIndex = 112;
            // 
            // TxtDataX_24
            // 
            this.TxtDataX_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_24.Location = new System.Drawing.Point(539, 227);
            this.TxtDataX_24.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_24.Name = "TxtDataX_24";
            this.TxtDataX_24.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_24.TabIndex = 117;
            // 
            // TxtDataY_24
            // 
            this.TxtDataY_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_24.Location = new System.Drawing.Point(602, 227);
            this.TxtDataY_24.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_24.Name = "TxtDataY_24";
            this.TxtDataY_24.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_24.TabIndex = 118;
            // 
            // TxtDataX_25
            // 
            this.TxtDataX_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_25.Location = new System.Drawing.Point(539, 255);
            this.TxtDataX_25.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_25.Name = "TxtDataX_25";
            this.TxtDataX_25.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_25.TabIndex = 122;
            // 
            // TxtDataY_25
            // 
            this.TxtDataY_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_25.Location = new System.Drawing.Point(602, 255);
            this.TxtDataY_25.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_25.Name = "TxtDataY_25";
            this.TxtDataY_25.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_25.TabIndex = 123;
            // 
            // TxtDataX_26
            // 
            this.TxtDataX_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_26.Location = new System.Drawing.Point(539, 283);
            this.TxtDataX_26.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_26.Name = "TxtDataX_26";
            this.TxtDataX_26.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_26.TabIndex = 127;
            // 
            // TxtDataY_26
            // 
            this.TxtDataY_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_26.Location = new System.Drawing.Point(602, 283);
            this.TxtDataY_26.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_26.Name = "TxtDataY_26";
            this.TxtDataY_26.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_26.TabIndex = 128;
            // 
            // TxtDataX_27
            // 
            this.TxtDataX_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_27.Location = new System.Drawing.Point(539, 311);
            this.TxtDataX_27.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_27.Name = "TxtDataX_27";
            this.TxtDataX_27.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_27.TabIndex = 132;
            // 
            // TxtDataY_27
            // 
            this.TxtDataY_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_27.Location = new System.Drawing.Point(602, 311);
            this.TxtDataY_27.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_27.Name = "TxtDataY_27";
            this.TxtDataY_27.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_27.TabIndex = 133;
            // 
            // TxtDataX_28
            // 
            this.TxtDataX_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_28.Location = new System.Drawing.Point(539, 339);
            this.TxtDataX_28.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_28.Name = "TxtDataX_28";
            this.TxtDataX_28.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_28.TabIndex = 137;
            // 
            // TxtDataY_29
            // 
            this.TxtDataY_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_29.Location = new System.Drawing.Point(602, 367);
            this.TxtDataY_29.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_29.Name = "TxtDataY_29";
            this.TxtDataY_29.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_29.TabIndex = 143;
            // 
            // TxtDataY_28
            // 
            this.TxtDataY_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_28.Location = new System.Drawing.Point(602, 339);
            this.TxtDataY_28.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_28.Name = "TxtDataY_28";
            this.TxtDataY_28.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_28.TabIndex = 138;
            // 
            // TxtDataX_29
            // 
            this.TxtDataX_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_29.Location = new System.Drawing.Point(539, 367);
            this.TxtDataX_29.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_29.Name = "TxtDataX_29";
            this.TxtDataX_29.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_29.TabIndex = 142;
            // 
            // TxtDataX_30
            // 
            this.TxtDataX_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_30.Location = new System.Drawing.Point(539, 395);
            this.TxtDataX_30.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_30.Name = "TxtDataX_30";
            this.TxtDataX_30.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_30.TabIndex = 147;
            // 
            // TxtDataY_30
            // 
            this.TxtDataY_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_30.Location = new System.Drawing.Point(602, 395);
            this.TxtDataY_30.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_30.Name = "TxtDataY_30";
            this.TxtDataY_30.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_30.TabIndex = 148;
            // 
            // TxtDataX_31
            // 
            this.TxtDataX_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_31.Location = new System.Drawing.Point(539, 423);
            this.TxtDataX_31.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_31.Name = "TxtDataX_31";
            this.TxtDataX_31.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_31.TabIndex = 152;
            // 
            // TxtDataY_31
            // 
            this.TxtDataY_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_31.Location = new System.Drawing.Point(602, 423);
            this.TxtDataY_31.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_31.Name = "TxtDataY_31";
            this.TxtDataY_31.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_31.TabIndex = 153;
            // 
            // TxtDataX_32
            // 
            this.TxtDataX_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataX_32.Location = new System.Drawing.Point(539, 451);
            this.TxtDataX_32.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataX_32.Name = "TxtDataX_32";
            this.TxtDataX_32.Size = new System.Drawing.Size(47, 23);
            this.TxtDataX_32.TabIndex = 157;
            // 
            // TxtDataY_32
            // 
            this.TxtDataY_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDataY_32.Location = new System.Drawing.Point(602, 451);
            this.TxtDataY_32.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.TxtDataY_32.Name = "TxtDataY_32";
            this.TxtDataY_32.Size = new System.Drawing.Size(47, 23);
            this.TxtDataY_32.TabIndex = 158;
            // 
            // label_Temperature_Part1
            // 
            this.label_Temperature_Part1.AutoSize = true;
            this.label_Temperature_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Temperature_Part1.Location = new System.Drawing.Point(304, 0);
            this.label_Temperature_Part1.Name = "label_Temperature_Part1";
            this.label_Temperature_Part1.Size = new System.Drawing.Size(52, 28);
            this.label_Temperature_Part1.TabIndex = 164;
            this.label_Temperature_Part1.Text = "T";
            this.label_Temperature_Part1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_Temperature_Part2
            // 
            this.label_Temperature_Part2.AutoSize = true;
            this.label_Temperature_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Temperature_Part2.Location = new System.Drawing.Point(660, 0);
            this.label_Temperature_Part2.Name = "label_Temperature_Part2";
            this.label_Temperature_Part2.Size = new System.Drawing.Size(52, 28);
            this.label_Temperature_Part2.TabIndex = 165;
            this.label_Temperature_Part2.Text = "T";
            this.label_Temperature_Part2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TxtTemperature_17
            // 
            this.TxtTemperature_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_17.Location = new System.Drawing.Point(665, 31);
            this.TxtTemperature_17.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_17.Name = "TxtTemperature_17";
            this.TxtTemperature_17.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_17.TabIndex = 84;
            // 
            // TxtTemperature_1
            // 
            this.TxtTemperature_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_1.Location = new System.Drawing.Point(309, 31);
            this.TxtTemperature_1.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_1.Name = "TxtTemperature_1";
            this.TxtTemperature_1.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_1.TabIndex = 4;
            // 
            // TxtTemperature_2
            // 
            this.TxtTemperature_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_2.Location = new System.Drawing.Point(309, 59);
            this.TxtTemperature_2.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_2.Name = "TxtTemperature_2";
            this.TxtTemperature_2.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_2.TabIndex = 9;
            // 
            // TxtTemperature_3
            // 
            this.TxtTemperature_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_3.Location = new System.Drawing.Point(309, 87);
            this.TxtTemperature_3.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_3.Name = "TxtTemperature_3";
            this.TxtTemperature_3.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_3.TabIndex = 14;
            // 
            // TxtTemperature_4
            // 
            this.TxtTemperature_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_4.Location = new System.Drawing.Point(309, 115);
            this.TxtTemperature_4.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_4.Name = "TxtTemperature_4";
            this.TxtTemperature_4.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_4.TabIndex = 19;
            // 
            // TxtTemperature_5
            // 
            this.TxtTemperature_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_5.Location = new System.Drawing.Point(309, 143);
            this.TxtTemperature_5.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_5.Name = "TxtTemperature_5";
            this.TxtTemperature_5.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_5.TabIndex = 24;
            // 
            // TxtTemperature_6
            // 
            this.TxtTemperature_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_6.Location = new System.Drawing.Point(309, 171);
            this.TxtTemperature_6.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_6.Name = "TxtTemperature_6";
            this.TxtTemperature_6.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_6.TabIndex = 29;
            // 
            // TxtTemperature_7
            // 
            this.TxtTemperature_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_7.Location = new System.Drawing.Point(309, 199);
            this.TxtTemperature_7.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_7.Name = "TxtTemperature_7";
            this.TxtTemperature_7.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_7.TabIndex = 34;
            // 
            // TxtTemperature_8
            // 
            this.TxtTemperature_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_8.Location = new System.Drawing.Point(309, 227);
            this.TxtTemperature_8.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_8.Name = "TxtTemperature_8";
            this.TxtTemperature_8.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_8.TabIndex = 39;
            // 
            // TxtTemperature_10
            // 
            this.TxtTemperature_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_10.Location = new System.Drawing.Point(309, 283);
            this.TxtTemperature_10.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_10.Name = "TxtTemperature_10";
            this.TxtTemperature_10.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_10.TabIndex = 49;
            // 
            // TxtTemperature_11
            // 
            this.TxtTemperature_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_11.Location = new System.Drawing.Point(309, 311);
            this.TxtTemperature_11.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_11.Name = "TxtTemperature_11";
            this.TxtTemperature_11.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_11.TabIndex = 54;
            // 
            // TxtTemperature_12
            // 
            this.TxtTemperature_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_12.Location = new System.Drawing.Point(309, 339);
            this.TxtTemperature_12.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_12.Name = "TxtTemperature_12";
            this.TxtTemperature_12.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_12.TabIndex = 59;
            // 
            // TxtTemperature_9
            // 
            this.TxtTemperature_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_9.Location = new System.Drawing.Point(309, 255);
            this.TxtTemperature_9.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_9.Name = "TxtTemperature_9";
            this.TxtTemperature_9.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_9.TabIndex = 44;
            // 
            // TxtTemperature_13
            // 
            this.TxtTemperature_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_13.Location = new System.Drawing.Point(309, 367);
            this.TxtTemperature_13.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_13.Name = "TxtTemperature_13";
            this.TxtTemperature_13.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_13.TabIndex = 64;
            // 
            // TxtTemperature_14
            // 
            this.TxtTemperature_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_14.Location = new System.Drawing.Point(309, 395);
            this.TxtTemperature_14.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_14.Name = "TxtTemperature_14";
            this.TxtTemperature_14.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_14.TabIndex = 69;
            // 
            // TxtTemperature_16
            // 
            this.TxtTemperature_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_16.Location = new System.Drawing.Point(309, 451);
            this.TxtTemperature_16.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_16.Name = "TxtTemperature_16";
            this.TxtTemperature_16.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_16.TabIndex = 79;
            // 
            // TxtTemperature_15
            // 
            this.TxtTemperature_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_15.Location = new System.Drawing.Point(309, 423);
            this.TxtTemperature_15.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_15.Name = "TxtTemperature_15";
            this.TxtTemperature_15.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_15.TabIndex = 74;
            // 
            // TxtTemperature_18
            // 
            this.TxtTemperature_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_18.Location = new System.Drawing.Point(665, 59);
            this.TxtTemperature_18.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_18.Name = "TxtTemperature_18";
            this.TxtTemperature_18.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_18.TabIndex = 89;
            // 
            // TxtTemperature_19
            // 
            this.TxtTemperature_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_19.Location = new System.Drawing.Point(665, 87);
            this.TxtTemperature_19.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_19.Name = "TxtTemperature_19";
            this.TxtTemperature_19.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_19.TabIndex = 94;
            // 
            // TxtTemperature_20
            // 
            this.TxtTemperature_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_20.Location = new System.Drawing.Point(665, 115);
            this.TxtTemperature_20.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_20.Name = "TxtTemperature_20";
            this.TxtTemperature_20.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_20.TabIndex = 99;
            // 
            // TxtTemperature_21
            // 
            this.TxtTemperature_21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_21.Location = new System.Drawing.Point(665, 143);
            this.TxtTemperature_21.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_21.Name = "TxtTemperature_21";
            this.TxtTemperature_21.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_21.TabIndex = 104;
            // 
            // TxtTemperature_23
            // 
            this.TxtTemperature_23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_23.Location = new System.Drawing.Point(665, 199);
            this.TxtTemperature_23.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_23.Name = "TxtTemperature_23";
            this.TxtTemperature_23.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_23.TabIndex = 114;
            // 
            // TxtTemperature_22
            // 
            this.TxtTemperature_22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_22.Location = new System.Drawing.Point(665, 171);
            this.TxtTemperature_22.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_22.Name = "TxtTemperature_22";
            this.TxtTemperature_22.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_22.TabIndex = 109;
            // 
            // TxtTemperature_24
            // 
            this.TxtTemperature_24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_24.Location = new System.Drawing.Point(665, 227);
            this.TxtTemperature_24.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_24.Name = "TxtTemperature_24";
            this.TxtTemperature_24.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_24.TabIndex = 119;
            // 
            // TxtTemperature_25
            // 
            this.TxtTemperature_25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_25.Location = new System.Drawing.Point(665, 255);
            this.TxtTemperature_25.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_25.Name = "TxtTemperature_25";
            this.TxtTemperature_25.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_25.TabIndex = 124;
            // 
            // TxtTemperature_26
            // 
            this.TxtTemperature_26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_26.Location = new System.Drawing.Point(665, 283);
            this.TxtTemperature_26.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_26.Name = "TxtTemperature_26";
            this.TxtTemperature_26.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_26.TabIndex = 129;
            // 
            // TxtTemperature_27
            // 
            this.TxtTemperature_27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_27.Location = new System.Drawing.Point(665, 311);
            this.TxtTemperature_27.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_27.Name = "TxtTemperature_27";
            this.TxtTemperature_27.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_27.TabIndex = 134;
            // 
            // TxtTemperature_28
            // 
            this.TxtTemperature_28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_28.Location = new System.Drawing.Point(665, 339);
            this.TxtTemperature_28.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_28.Name = "TxtTemperature_28";
            this.TxtTemperature_28.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_28.TabIndex = 139;
            // 
            // TxtTemperature_30
            // 
            this.TxtTemperature_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_30.Location = new System.Drawing.Point(665, 395);
            this.TxtTemperature_30.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_30.Name = "TxtTemperature_30";
            this.TxtTemperature_30.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_30.TabIndex = 149;
            // 
            // TxtTemperature_29
            // 
            this.TxtTemperature_29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_29.Location = new System.Drawing.Point(665, 367);
            this.TxtTemperature_29.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_29.Name = "TxtTemperature_29";
            this.TxtTemperature_29.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_29.TabIndex = 144;
            // 
            // TxtTemperature_31
            // 
            this.TxtTemperature_31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_31.Location = new System.Drawing.Point(665, 423);
            this.TxtTemperature_31.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_31.Name = "TxtTemperature_31";
            this.TxtTemperature_31.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_31.TabIndex = 154;
            // 
            // TxtTemperature_32
            // 
            this.TxtTemperature_32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtTemperature_32.Location = new System.Drawing.Point(665, 451);
            this.TxtTemperature_32.Margin = new System.Windows.Forms.Padding(8, 3, 6, 3);
            this.TxtTemperature_32.Name = "TxtTemperature_32";
            this.TxtTemperature_32.Size = new System.Drawing.Size(44, 23);
            this.TxtTemperature_32.TabIndex = 159;
            // 
            // GpB_Parameter
            // 
            this.GpB_Parameter.Controls.Add(this.TLP_Parameter);
            this.GpB_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_Parameter.Location = new System.Drawing.Point(3, 3);
            this.GpB_Parameter.Name = "GpB_Parameter";
            this.GpB_Parameter.Size = new System.Drawing.Size(735, 82);
            this.GpB_Parameter.TabIndex = 0;
            this.GpB_Parameter.TabStop = false;
            this.GpB_Parameter.Text = "Parameter";
            // 
            // TLP_Parameter
            // 
            this.TLP_Parameter.ColumnCount = 6;
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Parameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Parameter.Controls.Add(this.label_Collector, 0, 0);
            this.TLP_Parameter.Controls.Add(this.label_Date, 2, 0);
            this.TLP_Parameter.Controls.Add(this.label_Channel, 0, 1);
            this.TLP_Parameter.Controls.Add(this.label_Count, 2, 1);
            this.TLP_Parameter.Controls.Add(this.TxtCollector, 1, 0);
            this.TLP_Parameter.Controls.Add(this.TxtDate, 5, 1);
            this.TLP_Parameter.Controls.Add(this.TxtCount, 3, 1);
            this.TLP_Parameter.Controls.Add(this.DTP_Time, 4, 0);
            this.TLP_Parameter.Controls.Add(this.DTP_Date, 3, 0);
            this.TLP_Parameter.Controls.Add(this.TxtChannel, 5, 0);
            this.TLP_Parameter.Controls.Add(this.CbBChannel, 1, 1);
            this.TLP_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Parameter.Location = new System.Drawing.Point(3, 19);
            this.TLP_Parameter.Name = "TLP_Parameter";
            this.TLP_Parameter.RowCount = 3;
            this.TLP_Parameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_Parameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_Parameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Parameter.Size = new System.Drawing.Size(729, 60);
            this.TLP_Parameter.TabIndex = 0;
            // 
            // label_Collector
            // 
            this.label_Collector.AutoSize = true;
            this.label_Collector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Collector.Location = new System.Drawing.Point(3, 0);
            this.label_Collector.Name = "label_Collector";
            this.label_Collector.Size = new System.Drawing.Size(82, 28);
            this.label_Collector.TabIndex = 0;
            this.label_Collector.Text = "Collector:";
            this.label_Collector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Date.Location = new System.Drawing.Point(219, 0);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(82, 28);
            this.label_Date.TabIndex = 1;
            this.label_Date.Text = "Date:";
            this.label_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Channel.Location = new System.Drawing.Point(3, 28);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new System.Drawing.Size(82, 28);
            this.label_Channel.TabIndex = 2;
            this.label_Channel.Text = "Channel:";
            this.label_Channel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Count
            // 
            this.label_Count.AutoSize = true;
            this.label_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Count.Location = new System.Drawing.Point(219, 28);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(82, 28);
            this.label_Count.TabIndex = 3;
            this.label_Count.Text = "Count:";
            this.label_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Count.Visible = false;
            // 
            // TxtCollector
            // 
            this.TxtCollector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCollector.Location = new System.Drawing.Point(91, 3);
            this.TxtCollector.Name = "TxtCollector";
            this.TxtCollector.Size = new System.Drawing.Size(122, 23);
            this.TxtCollector.TabIndex = 0;
            // 
            // TxtDate
            // 
            this.TxtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDate.Location = new System.Drawing.Point(495, 31);
            this.TxtDate.Name = "TxtDate";
            this.TxtDate.Size = new System.Drawing.Size(231, 23);
            this.TxtDate.TabIndex = 6;
            this.TxtDate.Visible = false;
            // 
            // TxtCount
            // 
            this.TLP_Parameter.SetColumnSpan(this.TxtCount, 2);
            this.TxtCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCount.Location = new System.Drawing.Point(307, 31);
            this.TxtCount.Name = "TxtCount";
            this.TxtCount.ReadOnly = true;
            this.TxtCount.Size = new System.Drawing.Size(182, 23);
            this.TxtCount.TabIndex = 4;
            this.TxtCount.Text = "32";
            this.TxtCount.Visible = false;
            // 
            // DTP_Time
            // 
            this.DTP_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DTP_Time.Location = new System.Drawing.Point(407, 3);
            this.DTP_Time.Name = "DTP_Time";
            this.DTP_Time.ShowUpDown = true;
            this.DTP_Time.Size = new System.Drawing.Size(82, 23);
            this.DTP_Time.TabIndex = 3;
            // 
            // DTP_Date
            // 
            this.DTP_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_Date.Location = new System.Drawing.Point(307, 3);
            this.DTP_Date.Name = "DTP_Date";
            this.DTP_Date.Size = new System.Drawing.Size(94, 23);
            this.DTP_Date.TabIndex = 2;
            // 
            // TxtChannel
            // 
            this.TxtChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtChannel.Location = new System.Drawing.Point(495, 3);
            this.TxtChannel.Name = "TxtChannel";
            this.TxtChannel.Size = new System.Drawing.Size(231, 23);
            this.TxtChannel.TabIndex = 1;
            this.TxtChannel.Visible = false;
            // 
            // CbBChannel
            // 
            this.CbBChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBChannel.FormattingEnabled = true;
            this.CbBChannel.Location = new System.Drawing.Point(91, 31);
            this.CbBChannel.Name = "CbBChannel";
            this.CbBChannel.Size = new System.Drawing.Size(121, 25);
            this.CbBChannel.TabIndex = 7;
            // 
            // TLP_Button
            // 
            this.TLP_Button.ColumnCount = 15;
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Button.Controls.Add(this.BtnCancel, 13, 0);
            this.TLP_Button.Controls.Add(this.BtnOK, 11, 0);
            this.TLP_Button.Controls.Add(this.BtnReset, 9, 0);
            this.TLP_Button.Controls.Add(this.BtnAsDefault, 1, 0);
            this.TLP_Button.Controls.Add(this.BtnDelete, 3, 0);
            this.TLP_Button.Controls.Add(this.BtnModify, 7, 0);
            this.TLP_Button.Controls.Add(this.BtnAdd, 5, 0);
            this.TLP_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Button.Location = new System.Drawing.Point(3, 616);
            this.TLP_Button.Name = "TLP_Button";
            this.TLP_Button.RowCount = 1;
            this.TLP_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Button.Size = new System.Drawing.Size(735, 39);
            this.TLP_Button.TabIndex = 1;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.Location = new System.Drawing.Point(639, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(82, 33);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.Location = new System.Drawing.Point(541, 3);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(82, 33);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "Save";
            this.BtnOK.UseVisualStyleBackColor = true;
            // 
            // BtnReset
            // 
            this.BtnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReset.Location = new System.Drawing.Point(351, 6);
            this.BtnReset.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(60, 27);
            this.BtnReset.TabIndex = 3;
            this.BtnReset.Text = "Reset";
            this.BtnReset.UseVisualStyleBackColor = true;
            // 
            // BtnAsDefault
            // 
            this.BtnAsDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAsDefault.ForeColor = System.Drawing.Color.Blue;
            this.BtnAsDefault.Location = new System.Drawing.Point(23, 6);
            this.BtnAsDefault.Margin = new System.Windows.Forms.Padding(3, 6, 0, 6);
            this.BtnAsDefault.Name = "BtnAsDefault";
            this.BtnAsDefault.Size = new System.Drawing.Size(77, 27);
            this.BtnAsDefault.TabIndex = 6;
            this.BtnAsDefault.Text = "Default";
            this.BtnAsDefault.UseVisualStyleBackColor = true;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnDelete.Location = new System.Drawing.Point(113, 6);
            this.BtnDelete.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(60, 27);
            this.BtnDelete.TabIndex = 2;
            this.BtnDelete.Text = "Delete";
            this.BtnDelete.UseVisualStyleBackColor = true;
            // 
            // BtnModify
            // 
            this.BtnModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnModify.Location = new System.Drawing.Point(275, 6);
            this.BtnModify.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.BtnModify.Name = "BtnModify";
            this.BtnModify.Size = new System.Drawing.Size(60, 27);
            this.BtnModify.TabIndex = 1;
            this.BtnModify.Text = "Modify";
            this.BtnModify.UseVisualStyleBackColor = true;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAdd.Location = new System.Drawing.Point(199, 6);
            this.BtnAdd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(60, 27);
            this.BtnAdd.TabIndex = 0;
            this.BtnAdd.Text = "Add";
            this.BtnAdd.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BaseLineEditDlg
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(1102, 661);
            this.Controls.Add(this.TLP_All);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseLineEditDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseLine Edit";
            this.TLP_All.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.GpB_SensorParam.ResumeLayout(false);
            this.TLP_SensorParam.ResumeLayout(false);
            this.TLP_SensorParam.PerformLayout();
            this.GpB_Parameter.ResumeLayout(false);
            this.TLP_Parameter.ResumeLayout(false);
            this.TLP_Parameter.PerformLayout();
            this.TLP_Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TLP_All;
        private System.Windows.Forms.ListView Lvw_BaseLine;
        private System.Windows.Forms.ColumnHeader ColHeader_Date;
        private System.Windows.Forms.ColumnHeader ColHeader_Collector;
        private System.Windows.Forms.ColumnHeader ColHeader_Channel;
        private System.Windows.Forms.ColumnHeader ColHeader_AsDefault;
        private System.Windows.Forms.ColumnHeader ColHeader_Flag;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox GpB_SensorParam;
        private System.Windows.Forms.TableLayoutPanel TLP_SensorParam;
        private System.Windows.Forms.Label label_Address_Part1;
        private System.Windows.Forms.Label label_Length_Part1;
        private System.Windows.Forms.Label label_Address_Part2;
        private System.Windows.Forms.Label label_Length_Part2;
        private System.Windows.Forms.Label label_ID_Part1;
        private System.Windows.Forms.Label label_ID_Part2;
        private System.Windows.Forms.Label label_ID_1;
        private System.Windows.Forms.Label label_ID_2;
        private System.Windows.Forms.Label label_ID_3;
        private System.Windows.Forms.Label label_ID_4;
        private System.Windows.Forms.Label label_ID_5;
        private System.Windows.Forms.Label label_ID_6;
        private System.Windows.Forms.Label label_ID_7;
        private System.Windows.Forms.Label label_ID_8;
        private System.Windows.Forms.Label label_ID_9;
        private System.Windows.Forms.Label label_ID_10;
        private System.Windows.Forms.Label label_ID_11;
        private System.Windows.Forms.TextBox TxtAddress_1;
        private System.Windows.Forms.TextBox TxtAddress_2;
        private System.Windows.Forms.TextBox TxtAddress_3;
        private System.Windows.Forms.TextBox TxtAddress_4;
        private System.Windows.Forms.TextBox TxtAddress_5;
        private System.Windows.Forms.TextBox TxtAddress_6;
        private System.Windows.Forms.TextBox TxtAddress_7;
        private System.Windows.Forms.TextBox TxtAddress_8;
        private System.Windows.Forms.TextBox TxtAddress_9;
        private System.Windows.Forms.TextBox TxtAddress_10;
        private System.Windows.Forms.TextBox TxtAddress_11;
        private System.Windows.Forms.TextBox TxtLength_1;
        private System.Windows.Forms.TextBox TxtLength_2;
        private System.Windows.Forms.TextBox TxtLength_3;
        private System.Windows.Forms.TextBox TxtLength_4;
        private System.Windows.Forms.TextBox TxtLength_5;
        private System.Windows.Forms.TextBox TxtLength_6;
        private System.Windows.Forms.TextBox TxtLength_7;
        private System.Windows.Forms.TextBox TxtLength_8;
        private System.Windows.Forms.TextBox TxtLength_9;
        private System.Windows.Forms.TextBox TxtLength_10;
        private System.Windows.Forms.TextBox TxtLength_11;
        private System.Windows.Forms.Label label_ID_12;
        private System.Windows.Forms.Label label_ID_13;
        private System.Windows.Forms.Label label_ID_14;
        private System.Windows.Forms.TextBox TxtAddress_12;
        private System.Windows.Forms.TextBox TxtLength_12;
        private System.Windows.Forms.TextBox TxtAddress_13;
        private System.Windows.Forms.TextBox TxtLength_13;
        private System.Windows.Forms.TextBox TxtAddress_14;
        private System.Windows.Forms.TextBox TxtLength_14;
        private System.Windows.Forms.Label label_ID_15;
        private System.Windows.Forms.TextBox TxtAddress_15;
        private System.Windows.Forms.TextBox TxtLength_15;
        private System.Windows.Forms.Label label_ID_16;
        private System.Windows.Forms.TextBox TxtAddress_16;
        private System.Windows.Forms.TextBox TxtLength_16;
        private System.Windows.Forms.Label label_ID_17;
        private System.Windows.Forms.Label label_ID_18;
        private System.Windows.Forms.Label label_ID_19;
        private System.Windows.Forms.Label label_ID_20;
        private System.Windows.Forms.Label label_ID_21;
        private System.Windows.Forms.Label label_ID_22;
        private System.Windows.Forms.TextBox TxtAddress_17;
        private System.Windows.Forms.TextBox TxtAddress_18;
        private System.Windows.Forms.TextBox TxtAddress_19;
        private System.Windows.Forms.TextBox TxtAddress_20;
        private System.Windows.Forms.TextBox TxtAddress_21;
        private System.Windows.Forms.TextBox TxtAddress_22;
        private System.Windows.Forms.TextBox TxtLength_17;
        private System.Windows.Forms.TextBox TxtLength_18;
        private System.Windows.Forms.TextBox TxtLength_19;
        private System.Windows.Forms.TextBox TxtLength_20;
        private System.Windows.Forms.TextBox TxtLength_21;
        private System.Windows.Forms.TextBox TxtLength_22;
        private System.Windows.Forms.Label label_ID_23;
        private System.Windows.Forms.Label label_ID_24;
        private System.Windows.Forms.Label label_ID_25;
        private System.Windows.Forms.Label label_ID_26;
        private System.Windows.Forms.Label label_ID_27;
        private System.Windows.Forms.Label label_ID_28;
        private System.Windows.Forms.Label label_ID_29;
        private System.Windows.Forms.Label label_ID_30;
        private System.Windows.Forms.Label label_ID_31;
        private System.Windows.Forms.Label label_ID_32;
        private System.Windows.Forms.TextBox TxtAddress_23;
        private System.Windows.Forms.TextBox TxtAddress_24;
        private System.Windows.Forms.TextBox TxtAddress_25;
        private System.Windows.Forms.TextBox TxtAddress_26;
        private System.Windows.Forms.TextBox TxtAddress_27;
        private System.Windows.Forms.TextBox TxtAddress_28;
        private System.Windows.Forms.TextBox TxtAddress_29;
        private System.Windows.Forms.TextBox TxtAddress_30;
        private System.Windows.Forms.TextBox TxtAddress_31;
        private System.Windows.Forms.TextBox TxtAddress_32;
        private System.Windows.Forms.TextBox TxtLength_23;
        private System.Windows.Forms.TextBox TxtLength_24;
        private System.Windows.Forms.TextBox TxtLength_25;
        private System.Windows.Forms.TextBox TxtLength_26;
        private System.Windows.Forms.TextBox TxtLength_27;
        private System.Windows.Forms.TextBox TxtLength_28;
        private System.Windows.Forms.TextBox TxtLength_29;
        private System.Windows.Forms.TextBox TxtLength_30;
        private System.Windows.Forms.TextBox TxtLength_31;
        private System.Windows.Forms.TextBox TxtLength_32;
        private System.Windows.Forms.Label label_DataX_Part1;
        private System.Windows.Forms.Label label_DataY_Part1;
        private System.Windows.Forms.Label label_DataX_Part2;
        private System.Windows.Forms.Label label_DataY_Part2;
        private System.Windows.Forms.TextBox TxtDataX_1;
        private System.Windows.Forms.TextBox TxtDataY_1;
        private System.Windows.Forms.TextBox TxtDataX_2;
        private System.Windows.Forms.TextBox TxtDataY_2;
        private System.Windows.Forms.TextBox TxtDataX_3;
        private System.Windows.Forms.TextBox TxtDataY_3;
        private System.Windows.Forms.TextBox TxtDataX_4;
        private System.Windows.Forms.TextBox TxtDataY_4;
        private System.Windows.Forms.TextBox TxtDataX_5;
        private System.Windows.Forms.TextBox TxtDataY_5;
        private System.Windows.Forms.TextBox TxtDataX_6;
        private System.Windows.Forms.TextBox TxtDataY_6;
        private System.Windows.Forms.TextBox TxtDataX_7;
        private System.Windows.Forms.TextBox TxtDataY_7;
        private System.Windows.Forms.TextBox TxtDataX_8;
        private System.Windows.Forms.TextBox TxtDataY_8;
        private System.Windows.Forms.TextBox TxtDataX_9;
        private System.Windows.Forms.TextBox TxtDataY_9;
        private System.Windows.Forms.TextBox TxtDataX_10;
        private System.Windows.Forms.TextBox TxtDataY_10;
        private System.Windows.Forms.TextBox TxtDataX_11;
        private System.Windows.Forms.TextBox TxtDataY_11;
        private System.Windows.Forms.TextBox TxtDataX_12;
        private System.Windows.Forms.TextBox TxtDataY_12;
        private System.Windows.Forms.TextBox TxtDataX_13;
        private System.Windows.Forms.TextBox TxtDataY_13;
        private System.Windows.Forms.TextBox TxtDataX_14;
        private System.Windows.Forms.TextBox TxtDataY_14;
        private System.Windows.Forms.TextBox TxtDataX_15;
        private System.Windows.Forms.TextBox TxtDataY_15;
        private System.Windows.Forms.TextBox TxtDataX_16;
        private System.Windows.Forms.TextBox TxtDataY_16;
        private System.Windows.Forms.TextBox TxtDataX_17;
        private System.Windows.Forms.TextBox TxtDataY_17;
        private System.Windows.Forms.TextBox TxtDataX_18;
        private System.Windows.Forms.TextBox TxtDataY_18;
        private System.Windows.Forms.TextBox TxtDataX_19;
        private System.Windows.Forms.TextBox TxtDataY_19;
        private System.Windows.Forms.TextBox TxtDataX_20;
        private System.Windows.Forms.TextBox TxtDataY_20;
        private System.Windows.Forms.TextBox TxtDataX_21;
        private System.Windows.Forms.TextBox TxtDataY_21;
        private System.Windows.Forms.TextBox TxtDataX_22;
        private System.Windows.Forms.TextBox TxtDataY_22;
        private System.Windows.Forms.TextBox TxtDataY_23;
        private System.Windows.Forms.TextBox TxtDataX_23;
        private System.Windows.Forms.TextBox TxtDataX_24;
        private System.Windows.Forms.TextBox TxtDataY_24;
        private System.Windows.Forms.TextBox TxtDataX_25;
        private System.Windows.Forms.TextBox TxtDataY_25;
        private System.Windows.Forms.TextBox TxtDataX_26;
        private System.Windows.Forms.TextBox TxtDataY_26;
        private System.Windows.Forms.TextBox TxtDataX_27;
        private System.Windows.Forms.TextBox TxtDataY_27;
        private System.Windows.Forms.TextBox TxtDataX_28;
        private System.Windows.Forms.TextBox TxtDataY_29;
        private System.Windows.Forms.TextBox TxtDataY_28;
        private System.Windows.Forms.TextBox TxtDataX_29;
        private System.Windows.Forms.TextBox TxtDataX_30;
        private System.Windows.Forms.TextBox TxtDataY_30;
        private System.Windows.Forms.TextBox TxtDataX_31;
        private System.Windows.Forms.TextBox TxtDataY_31;
        private System.Windows.Forms.TextBox TxtDataX_32;
        private System.Windows.Forms.TextBox TxtDataY_32;
        private System.Windows.Forms.Label label_Temperature_Part1;
        private System.Windows.Forms.Label label_Temperature_Part2;
        private System.Windows.Forms.TextBox TxtTemperature_17;
        private System.Windows.Forms.TextBox TxtTemperature_1;
        private System.Windows.Forms.TextBox TxtTemperature_2;
        private System.Windows.Forms.TextBox TxtTemperature_3;
        private System.Windows.Forms.TextBox TxtTemperature_4;
        private System.Windows.Forms.TextBox TxtTemperature_5;
        private System.Windows.Forms.TextBox TxtTemperature_6;
        private System.Windows.Forms.TextBox TxtTemperature_7;
        private System.Windows.Forms.TextBox TxtTemperature_8;
        private System.Windows.Forms.TextBox TxtTemperature_10;
        private System.Windows.Forms.TextBox TxtTemperature_11;
        private System.Windows.Forms.TextBox TxtTemperature_12;
        private System.Windows.Forms.TextBox TxtTemperature_9;
        private System.Windows.Forms.TextBox TxtTemperature_13;
        private System.Windows.Forms.TextBox TxtTemperature_14;
        private System.Windows.Forms.TextBox TxtTemperature_16;
        private System.Windows.Forms.TextBox TxtTemperature_15;
        private System.Windows.Forms.TextBox TxtTemperature_18;
        private System.Windows.Forms.TextBox TxtTemperature_19;
        private System.Windows.Forms.TextBox TxtTemperature_20;
        private System.Windows.Forms.TextBox TxtTemperature_21;
        private System.Windows.Forms.TextBox TxtTemperature_23;
        private System.Windows.Forms.TextBox TxtTemperature_22;
        private System.Windows.Forms.TextBox TxtTemperature_24;
        private System.Windows.Forms.TextBox TxtTemperature_25;
        private System.Windows.Forms.TextBox TxtTemperature_26;
        private System.Windows.Forms.TextBox TxtTemperature_27;
        private System.Windows.Forms.TextBox TxtTemperature_28;
        private System.Windows.Forms.TextBox TxtTemperature_30;
        private System.Windows.Forms.TextBox TxtTemperature_29;
        private System.Windows.Forms.TextBox TxtTemperature_31;
        private System.Windows.Forms.TextBox TxtTemperature_32;
        private System.Windows.Forms.GroupBox GpB_Parameter;
        private System.Windows.Forms.TableLayoutPanel TLP_Parameter;
        private System.Windows.Forms.Label label_Collector;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label_Channel;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.TextBox TxtCollector;
        private System.Windows.Forms.TextBox TxtDate;
        private System.Windows.Forms.TextBox TxtCount;
        private System.Windows.Forms.DateTimePicker DTP_Time;
        private System.Windows.Forms.DateTimePicker DTP_Date;
        private System.Windows.Forms.TextBox TxtChannel;
        private System.Windows.Forms.ComboBox CbBChannel;
        private System.Windows.Forms.TableLayoutPanel TLP_Button;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Button BtnAsDefault;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Button BtnModify;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
