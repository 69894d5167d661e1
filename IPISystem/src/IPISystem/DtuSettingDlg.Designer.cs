using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IPISystem
{
    public partial class DtuSettingDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to 8000 ms in InitializeComponent. The dialog-level logic that starts or stops it is
        /// not in this file.
        /// </summary>
        private Timer Timer_CmdSendResult;
        /// <summary>
        /// Set to 30000 ms in InitializeComponent, which is longer than Timer_CmdSendResult.
        /// </summary>
        private Timer Timer_ResetLabelStatus;
        private ToolTip toolTip1;

        private TableLayoutPanel TLP_All;
        private TableLayoutPanel TLP_Button;
        private Button BtnReadData;
        private Button BtnReadParam;
        private Button BtnSetParam;
        private Button BtnSetRTC;
        /// <summary>
        /// This group box starts with Visible = false. Its read and set buttons stay out of view
        /// until code elsewhere shows the group.
        /// </summary>
        private GroupBox GpB_CollectorName;
        private TableLayoutPanel TLP_CollectorName;
        private Label label_Current_CollectorName;
        private Label label_New_CollectorName;
        private TextBox TxtCurrent_CollectorName;
        private TextBox TxtNew_CollectorName;
        private Button BtnRead_CollectorName;
        private Button BtnSet_CollectorName;
        private GroupBox GpB_IntervalTime;
        private TableLayoutPanel TLP_IntervalTime;
        private Label label_Current_IntervalTime;
        private Label label_New_IntervalTime;
        private TextBox TxtCurrent_IntervalTime;
        private TextBox TxtNew_IntervalTime;
        /// <summary>
        /// This button starts hidden, so the interval group only offers Set by default.
        /// </summary>
        private Button BtnRead_IntervalTime;
        private Button BtnSet_IntervalTime;
        private GroupBox GpB_SensorAddress;
        private TableLayoutPanel TLP_SensorAddress;
        private Label label_Current_SensorAddress;
        private Label label_New_SensorAddress;
        private TextBox TxtCurrent_SensorAddress;
        private TextBox TxtNew_SensorAddress;
        private Button BtnRead_SensorAddress;
        private Button BtnSet_SensorAddress;
        private GroupBox GpB_VAndT;
        private TableLayoutPanel TLP_VAndT;
        private Label label_Voltage_VAndT;
        private Label label_Temperature_VAndT;
        private TextBox TxtVoltage_VAndT;
        private TextBox TxtTemperature_VAndT;
        private Button BtnRead_VAndT;
        private Button BtnSet_VAndT;
        private GroupBox GpB_SensorParam;
        private TableLayoutPanel TLP_SensorParam;
        /// <summary>
        /// The Part1, Part2 and Part3 header labels title the three side-by-side column blocks of
        /// the sensor grid.
        /// </summary>
        private Label label_Address_Part1;
        private Label label_Length_Part1;
        private Label label_Enable_Part2;
        private Label label_Address_Part2;
        private Label label_Length_Part2;
        private Label label_Enable_Part3;
        private Label label_Address_Part3;
        private Label label_Length_Part3;
        private Label label_Enable_Part1;
        /// <summary>
        /// Sensors 1 to 11 are in the first block, 12 to 22 in the second, and 23 to 32 in the
        /// third. Each block puts sensor N in grid row (N minus block start) + 1. For example,
        /// sensor 12 goes to row 1 and sensor 32 goes to row 10.
        /// </summary>
        private CheckBox ChkEnabled_1;
        private CheckBox ChkEnabled_2;
        private CheckBox ChkEnabled_3;
        private CheckBox ChkEnabled_4;
        private CheckBox ChkEnabled_5;
        private CheckBox ChkEnabled_6;
        private CheckBox ChkEnabled_7;
        private CheckBox ChkEnabled_8;
        private CheckBox ChkEnabled_9;
        private CheckBox ChkEnabled_10;
        private CheckBox ChkEnabled_11;
        private CheckBox ChkEnabled_12;
        private CheckBox ChkEnabled_13;
        private CheckBox ChkEnabled_14;
        private CheckBox ChkEnabled_15;
        private CheckBox ChkEnabled_16;
        private CheckBox ChkEnabled_17;
        private CheckBox ChkEnabled_18;
        private CheckBox ChkEnabled_19;
        private CheckBox ChkEnabled_20;
        private CheckBox ChkEnabled_21;
        private CheckBox ChkEnabled_22;
        private CheckBox ChkEnabled_23;
        private CheckBox ChkEnabled_24;
        private CheckBox ChkEnabled_25;
        private CheckBox ChkEnabled_26;
        private CheckBox ChkEnabled_27;
        private CheckBox ChkEnabled_28;
        private CheckBox ChkEnabled_29;
        private CheckBox ChkEnabled_30;
        private CheckBox ChkEnabled_31;
        private CheckBox ChkEnabled_32;
        private Label label_ID_Part1;
        private Label label_ID_Part2;
        private Label label_ID_Part3;
        private Label label_ID_1;
        private Label label_ID_2;
        private Label label_ID_3;
        private Label label_ID_4;
        private Label label_ID_5;
        private Label label_ID_6;
        private Label label_ID_7;
        private Label label_ID_8;
        private Label label_ID_9;
        private Label label_ID_10;
        private Label label_ID_11;
        private Label label_ID_12;
        private Label label_ID_13;
        private Label label_ID_14;
        private Label label_ID_15;
        private Label label_ID_16;
        private Label label_ID_17;
        private Label label_ID_18;
        private Label label_ID_19;
        private Label label_ID_20;
        private Label label_ID_21;
        private Label label_ID_22;
        private Label label_ID_23;
        private Label label_ID_24;
        private Label label_ID_25;
        private Label label_ID_26;
        private Label label_ID_27;
        private Label label_ID_28;
        private Label label_ID_29;
        private Label label_ID_30;
        private Label label_ID_31;
        private Label label_ID_32;
        /// <summary>
        /// For sensor N, the tab order runs enable, address, length, at TabIndex 3(N−1), 3(N−1)+1
        /// and 3(N−1)+2. For example, sensor 32 uses 93, 94 and 95. Keep this pattern if you add or
        /// move rows.
        /// </summary>
        private TextBox TxtAddress_1;
        private TextBox TxtAddress_2;
        private TextBox TxtAddress_3;
        private TextBox TxtAddress_4;
        private TextBox TxtAddress_5;
        private TextBox TxtAddress_6;
        private TextBox TxtAddress_7;
        private TextBox TxtAddress_8;
        private TextBox TxtAddress_9;
        private TextBox TxtAddress_10;
        private TextBox TxtAddress_11;
        private TextBox TxtAddress_12;
        private TextBox TxtAddress_13;
        private TextBox TxtAddress_14;
        private TextBox TxtAddress_15;
        private TextBox TxtAddress_16;
        private TextBox TxtAddress_17;
        private TextBox TxtAddress_18;
        private TextBox TxtAddress_19;
        private TextBox TxtAddress_20;
        private TextBox TxtAddress_21;
        private TextBox TxtAddress_22;
        private TextBox TxtAddress_23;
        private TextBox TxtAddress_24;
        private TextBox TxtAddress_25;
        private TextBox TxtAddress_26;
        private TextBox TxtAddress_27;
        private TextBox TxtAddress_28;
        private TextBox TxtAddress_29;
        private TextBox TxtAddress_30;
        private TextBox TxtAddress_31;
        private TextBox TxtAddress_32;
        private TextBox TxtLength_1;
        private TextBox TxtLength_2;
        private TextBox TxtLength_3;
        private TextBox TxtLength_4;
        private TextBox TxtLength_5;
        private TextBox TxtLength_6;
        private TextBox TxtLength_7;
        private TextBox TxtLength_8;
        private TextBox TxtLength_9;
        private TextBox TxtLength_10;
        private TextBox TxtLength_11;
        private TextBox TxtLength_12;
        private TextBox TxtLength_13;
        private TextBox TxtLength_14;
        private TextBox TxtLength_15;
        private TextBox TxtLength_16;
        private TextBox TxtLength_17;
        private TextBox TxtLength_18;
        private TextBox TxtLength_19;
        private TextBox TxtLength_20;
        private TextBox TxtLength_21;
        private TextBox TxtLength_22;
        private TextBox TxtLength_23;
        private TextBox TxtLength_24;
        private TextBox TxtLength_25;
        private TextBox TxtLength_26;
        private TextBox TxtLength_27;
        private TextBox TxtLength_28;
        private TextBox TxtLength_29;
        private TextBox TxtLength_30;
        private TextBox TxtLength_31;
        private TextBox TxtLength_32;
        /// <summary>
        /// This panel sits in row 12 of TLP_SensorParam and spans 13 columns from column 1. It
        /// therefore sits below the longest block of 11 sensor rows.
        /// </summary>
        private TableLayoutPanel TLP_Button_SensorParam;
        private Button BtnParamCheck_SensorParam;
        private Button BtnReset_SensorParam;
        private Button BtnClear_SensorParam;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Its ContainerControl is the form itself. Errors set on any field show their icons
        /// against this dialog.
        /// </summary>
        private ErrorProvider errorProvider1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label_Collector;
        private Label label_Channel;
        /// <summary>
        /// This is a drop-down list, so the operator can only pick from the items loaded into it.
        /// No items are added here.
        /// </summary>
        private ComboBox CbBCollector;
        /// <summary>
        /// This is fixed to the two channel items added in InitializeComponent, and the list style
        /// blocks typed values.
        /// </summary>
        private ComboBox CbBChannel;
        private Label label_Status;
        private Label label_CMDStatus;
        private Button BtnRefresh_Collector;

        /// <summary>
        /// This builds the whole control tree between SuspendLayout and ResumeLayout(false).
        /// Children get their grid cells before sizes are settled, so adding or moving a control
        /// needs the matching Controls.Add cell, the row and column counts, and the tab index kept
        /// in step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DtuSettingDlg));
            this.TLP_All = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label_Collector = new Label();
            this.label_Channel = new Label();
            this.CbBCollector = new ComboBox();
            this.CbBChannel = new ComboBox();
            this.label_Status = new Label();
            this.label_CMDStatus = new Label();
            this.BtnRefresh_Collector = new Button();
            this.TLP_Button = new TableLayoutPanel();
            this.BtnReadData = new Button();
            this.BtnReadParam = new Button();
            this.BtnSetParam = new Button();
            this.BtnSetRTC = new Button();
            this.GpB_CollectorName = new GroupBox();
            this.TLP_CollectorName = new TableLayoutPanel();
            this.label_Current_CollectorName = new Label();
            this.label_New_CollectorName = new Label();
            this.TxtCurrent_CollectorName = new TextBox();
            this.TxtNew_CollectorName = new TextBox();
            this.BtnRead_CollectorName = new Button();
            this.BtnSet_CollectorName = new Button();
            this.GpB_IntervalTime = new GroupBox();
            this.TLP_IntervalTime = new TableLayoutPanel();
            this.label_Current_IntervalTime = new Label();
            this.label_New_IntervalTime = new Label();
            this.TxtCurrent_IntervalTime = new TextBox();
            this.TxtNew_IntervalTime = new TextBox();
            this.BtnRead_IntervalTime = new Button();
            this.BtnSet_IntervalTime = new Button();
            this.GpB_SensorAddress = new GroupBox();
            this.TLP_SensorAddress = new TableLayoutPanel();
            this.label_Current_SensorAddress = new Label();
            this.label_New_SensorAddress = new Label();
            this.TxtCurrent_SensorAddress = new TextBox();
            this.TxtNew_SensorAddress = new TextBox();
            this.BtnRead_SensorAddress = new Button();
            this.BtnSet_SensorAddress = new Button();
            this.GpB_VAndT = new GroupBox();
            this.TLP_VAndT = new TableLayoutPanel();
            this.label_Voltage_VAndT = new Label();
            this.label_Temperature_VAndT = new Label();
            this.TxtVoltage_VAndT = new TextBox();
            this.TxtTemperature_VAndT = new TextBox();
            this.BtnRead_VAndT = new Button();
            this.BtnSet_VAndT = new Button();
            this.GpB_SensorParam = new GroupBox();
            this.TLP_SensorParam = new TableLayoutPanel();
            this.label_Address_Part1 = new Label();
            this.label_Length_Part1 = new Label();
            this.label_Enable_Part2 = new Label();
            this.label_Address_Part2 = new Label();
            this.label_Length_Part2 = new Label();
            this.label_Enable_Part3 = new Label();
            this.label_Address_Part3 = new Label();
            this.label_Length_Part3 = new Label();
            this.label_Enable_Part1 = new Label();
            this.ChkEnabled_1 = new CheckBox();
            this.ChkEnabled_2 = new CheckBox();
            this.ChkEnabled_3 = new CheckBox();
            this.ChkEnabled_4 = new CheckBox();
            this.ChkEnabled_5 = new CheckBox();
            this.ChkEnabled_6 = new CheckBox();
            this.ChkEnabled_7 = new CheckBox();
            this.ChkEnabled_8 = new CheckBox();
            this.ChkEnabled_9 = new CheckBox();
            this.ChkEnabled_10 = new CheckBox();
            this.ChkEnabled_11 = new CheckBox();
            this.ChkEnabled_12 = new CheckBox();
            this.ChkEnabled_13 = new CheckBox();
            this.ChkEnabled_14 = new CheckBox();
            this.ChkEnabled_15 = new CheckBox();
            this.ChkEnabled_16 = new CheckBox();
            this.ChkEnabled_17 = new CheckBox();
            this.ChkEnabled_18 = new CheckBox();
            this.ChkEnabled_19 = new CheckBox();
            this.ChkEnabled_20 = new CheckBox();
            this.ChkEnabled_21 = new CheckBox();
            this.ChkEnabled_22 = new CheckBox();
            this.ChkEnabled_23 = new CheckBox();
            this.ChkEnabled_24 = new CheckBox();
            this.ChkEnabled_25 = new CheckBox();
            this.ChkEnabled_26 = new CheckBox();
            this.ChkEnabled_27 = new CheckBox();
            this.ChkEnabled_28 = new CheckBox();
            this.ChkEnabled_29 = new CheckBox();
            this.ChkEnabled_30 = new CheckBox();
            this.ChkEnabled_31 = new CheckBox();
            this.ChkEnabled_32 = new CheckBox();
            this.label_ID_Part1 = new Label();
            this.label_ID_Part2 = new Label();
            this.label_ID_Part3 = new Label();
            this.label_ID_1 = new Label();
            this.label_ID_2 = new Label();
            this.label_ID_3 = new Label();
            this.label_ID_4 = new Label();
            this.label_ID_5 = new Label();
            this.label_ID_6 = new Label();
            this.label_ID_7 = new Label();
            this.label_ID_8 = new Label();
            this.label_ID_9 = new Label();
            this.label_ID_10 = new Label();
            this.label_ID_11 = new Label();
            this.label_ID_12 = new Label();
            this.label_ID_13 = new Label();
            this.label_ID_14 = new Label();
            this.label_ID_15 = new Label();
            this.label_ID_16 = new Label();
            this.label_ID_17 = new Label();
            this.label_ID_18 = new Label();
            this.label_ID_19 = new Label();
            this.label_ID_20 = new Label();
            this.label_ID_21 = new Label();
            this.label_ID_22 = new Label();
            this.label_ID_23 = new Label();
            this.label_ID_24 = new Label();
            this.label_ID_25 = new Label();
            this.label_ID_26 = new Label();
            this.label_ID_27 = new Label();
            this.label_ID_28 = new Label();
            this.label_ID_29 = new Label();
            this.label_ID_30 = new Label();
            this.label_ID_31 = new Label();
            this.label_ID_32 = new Label();
            this.TxtAddress_1 = new TextBox();
            this.TxtAddress_2 = new TextBox();
            this.TxtAddress_3 = new TextBox();
            this.TxtAddress_4 = new TextBox();
            this.TxtAddress_5 = new TextBox();
            this.TxtAddress_6 = new TextBox();
            this.TxtAddress_7 = new TextBox();
            this.TxtAddress_8 = new TextBox();
            this.TxtAddress_9 = new TextBox();
            this.TxtAddress_10 = new TextBox();
            this.TxtAddress_11 = new TextBox();
            this.TxtAddress_12 = new TextBox();
            this.TxtAddress_13 = new TextBox();
            this.TxtAddress_14 = new TextBox();
            this.TxtAddress_15 = new TextBox();
            this.TxtAddress_16 = new TextBox();
            this.TxtAddress_17 = new TextBox();
            this.TxtAddress_18 = new TextBox();
            this.TxtAddress_19 = new TextBox();
            this.TxtAddress_20 = new TextBox();
            this.TxtAddress_21 = new TextBox();
            this.TxtAddress_22 = new TextBox();
            this.TxtAddress_23 = new TextBox();
            this.TxtAddress_24 = new TextBox();
            this.TxtAddress_25 = new TextBox();
            this.TxtAddress_26 = new TextBox();
            this.TxtAddress_27 = new TextBox();
            this.TxtAddress_28 = new TextBox();
            this.TxtAddress_29 = new TextBox();
            this.TxtAddress_30 = new TextBox();
            this.TxtAddress_31 = new TextBox();
            this.TxtAddress_32 = new TextBox();
            this.TxtLength_1 = new TextBox();
            this.TxtLength_2 = new TextBox();
            this.TxtLength_3 = new TextBox();
            this.TxtLength_4 = new TextBox();
            this.TxtLength_5 = new TextBox();
            this.TxtLength_6 = new TextBox();
            this.TxtLength_7 = new TextBox();
            this.TxtLength_8 = new TextBox();
            this.TxtLength_9 = new TextBox();
            this.TxtLength_10 = new TextBox();
            this.TxtLength_11 = new TextBox();
            this.TxtLength_12 = new TextBox();
            this.TxtLength_13 = new TextBox();
            this.TxtLength_14 = new TextBox();
            this.TxtLength_15 = new TextBox();
            this.TxtLength_16 = new TextBox();
            this.TxtLength_17 = new TextBox();
            this.TxtLength_18 = new TextBox();
            this.TxtLength_19 = new TextBox();
            this.TxtLength_20 = new TextBox();
            this.TxtLength_21 = new TextBox();
            this.TxtLength_22 = new TextBox();
            this.TxtLength_23 = new TextBox();
            this.TxtLength_24 = new TextBox();
            this.TxtLength_25 = new TextBox();
            this.TxtLength_26 = new TextBox();
            this.TxtLength_27 = new TextBox();
            this.TxtLength_28 = new TextBox();
            this.TxtLength_29 = new TextBox();
            this.TxtLength_30 = new TextBox();
            this.TxtLength_31 = new TextBox();
            this.TxtLength_32 = new TextBox();
            this.TLP_Button_SensorParam = new TableLayoutPanel();
            this.BtnParamCheck_SensorParam = new Button();
            this.BtnReset_SensorParam = new Button();
            this.BtnClear_SensorParam = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.Timer_CmdSendResult = new Timer(this.components);
            this.Timer_ResetLabelStatus = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.TLP_All.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.TLP_Button.SuspendLayout();
            this.GpB_CollectorName.SuspendLayout();
            this.TLP_CollectorName.SuspendLayout();
            this.GpB_IntervalTime.SuspendLayout();
            this.TLP_IntervalTime.SuspendLayout();
            this.GpB_SensorAddress.SuspendLayout();
            this.TLP_SensorAddress.SuspendLayout();
            this.GpB_VAndT.SuspendLayout();
            this.TLP_VAndT.SuspendLayout();
            this.GpB_SensorParam.SuspendLayout();
            this.TLP_SensorParam.SuspendLayout();
            this.TLP_Button_SensorParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 1;
            this.TLP_All.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_All.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.TLP_All.Controls.Add(this.GpB_SensorParam, 0, 1);
            this.TLP_All.Dock = DockStyle.Fill;
            this.TLP_All.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TLP_All.Location = new Point(0, 0);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.Padding = new Padding(5, 0, 5, 0);
            this.TLP_All.RowCount = 3;
            this.TLP_All.RowStyles.Add(new RowStyle(SizeType.Absolute, 188F));
            this.TLP_All.RowStyles.Add(new RowStyle(SizeType.Absolute, 430F));
            this.TLP_All.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_All.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TLP_All.Size = new Size(950, 621);
            this.TLP_All.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.GpB_CollectorName, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.GpB_IntervalTime, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.GpB_SensorAddress, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.GpB_VAndT, 3, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(8, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(934, 182);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 92F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.TLP_Button, 1, 0);
            this.tableLayoutPanel8.Dock = DockStyle.Fill;
            this.tableLayoutPanel8.Location = new Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel8, 2);
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new Size(444, 176);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 76F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label_Collector, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_Channel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.CbBCollector, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.CbBChannel, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label_Status, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label_CMDStatus, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.BtnRefresh_Collector, 2, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(346, 170);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label_Collector
            // 
            this.label_Collector.AutoSize = true;
            this.label_Collector.Dock = DockStyle.Fill;
            this.label_Collector.Location = new Point(3, 0);
            this.label_Collector.Name = "label_Collector";
            this.label_Collector.Size = new Size(70, 40);
            this.label_Collector.TabIndex = 2;
            this.label_Collector.Text = "Collector:";
            this.label_Collector.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Dock = DockStyle.Fill;
            this.label_Channel.Location = new Point(3, 47);
            this.label_Channel.Margin = new Padding(3, 2, 3, 0);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new Size(70, 38);
            this.label_Channel.TabIndex = 3;
            this.label_Channel.Text = "Channel:";
            this.label_Channel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbBCollector
            // 
            this.CbBCollector.Dock = DockStyle.Fill;
            this.CbBCollector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBCollector.DropDownWidth = 188;
            this.CbBCollector.FormattingEnabled = true;
            this.CbBCollector.Location = new Point(79, 8);
            this.CbBCollector.Margin = new Padding(3, 8, 15, 3);
            this.CbBCollector.Name = "CbBCollector";
            this.CbBCollector.Size = new Size(182, 25);
            this.CbBCollector.TabIndex = 0;
            // 
            // CbBChannel
            // 
            this.CbBChannel.Dock = DockStyle.Fill;
            this.CbBChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBChannel.FormattingEnabled = true;
            this.CbBChannel.Items.AddRange(new object[] {
            "P001",
            "P002"});
            this.CbBChannel.Location = new Point(79, 55);
            this.CbBChannel.Margin = new Padding(3, 10, 15, 3);
            this.CbBChannel.Name = "CbBChannel";
            this.CbBChannel.Size = new Size(182, 25);
            this.CbBChannel.TabIndex = 1;
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Dock = DockStyle.Fill;
            this.label_Status.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label_Status.Location = new Point(3, 125);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new Size(70, 40);
            this.label_Status.TabIndex = 4;
            this.label_Status.Text = "Status:";
            this.label_Status.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_CMDStatus
            // 
            this.label_CMDStatus.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label_CMDStatus, 3);
            this.label_CMDStatus.Dock = DockStyle.Fill;
            this.label_CMDStatus.Location = new Point(76, 125);
            this.label_CMDStatus.Margin = new Padding(0);
            this.label_CMDStatus.Name = "label_CMDStatus";
            this.label_CMDStatus.Size = new Size(270, 40);
            this.label_CMDStatus.TabIndex = 5;
            this.label_CMDStatus.Text = "Wait For Operation";
            this.label_CMDStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnRefresh_Collector
            // 
            this.BtnRefresh_Collector.Dock = DockStyle.Fill;
            this.BtnRefresh_Collector.FlatAppearance.BorderSize = 0;
            this.BtnRefresh_Collector.FlatStyle = FlatStyle.Flat;
            this.BtnRefresh_Collector.Image = ((Image)(resources.GetObject("BtnRefresh_Collector.Image")));
            this.BtnRefresh_Collector.Location = new Point(279, 5);
            this.BtnRefresh_Collector.Margin = new Padding(3, 5, 3, 3);
            this.BtnRefresh_Collector.Name = "BtnRefresh_Collector";
            this.BtnRefresh_Collector.Size = new Size(30, 32);
            this.BtnRefresh_Collector.TabIndex = 6;
            this.toolTip1.SetToolTip(this.BtnRefresh_Collector, "Refresh The Collector List");
            this.BtnRefresh_Collector.UseVisualStyleBackColor = true;
            // 
            // TLP_Button
            // 
            this.TLP_Button.ColumnCount = 1;
            this.TLP_Button.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_Button.Controls.Add(this.BtnReadData, 0, 0);
            this.TLP_Button.Controls.Add(this.BtnReadParam, 0, 2);
            this.TLP_Button.Controls.Add(this.BtnSetParam, 0, 3);
            this.TLP_Button.Controls.Add(this.BtnSetRTC, 0, 5);
            this.TLP_Button.Dock = DockStyle.Fill;
            this.TLP_Button.Location = new Point(355, 3);
            this.TLP_Button.Name = "TLP_Button";
            this.TLP_Button.RowCount = 7;
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TLP_Button.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_Button.Size = new Size(86, 170);
            this.TLP_Button.TabIndex = 1;
            // 
            // BtnReadData
            // 
            this.BtnReadData.Dock = DockStyle.Fill;
            this.BtnReadData.Font = new Font("微软雅黑", 8F);
            this.BtnReadData.Location = new Point(3, 3);
            this.BtnReadData.Name = "BtnReadData";
            this.BtnReadData.Size = new Size(80, 34);
            this.BtnReadData.TabIndex = 0;
            this.BtnReadData.Text = "Read Data";
            this.BtnReadData.UseVisualStyleBackColor = true;
            // 
            // BtnReadParam
            // 
            this.BtnReadParam.Dock = DockStyle.Fill;
            this.BtnReadParam.Font = new Font("微软雅黑", 8F);
            this.BtnReadParam.Location = new Point(3, 50);
            this.BtnReadParam.Margin = new Padding(3, 5, 3, 1);
            this.BtnReadParam.Name = "BtnReadParam";
            this.BtnReadParam.Size = new Size(80, 34);
            this.BtnReadParam.TabIndex = 1;
            this.BtnReadParam.Text = "Read Param";
            this.BtnReadParam.UseVisualStyleBackColor = true;
            // 
            // BtnSetParam
            // 
            this.BtnSetParam.Dock = DockStyle.Fill;
            this.BtnSetParam.Font = new Font("微软雅黑", 8F);
            this.BtnSetParam.Location = new Point(3, 86);
            this.BtnSetParam.Margin = new Padding(3, 1, 3, 5);
            this.BtnSetParam.Name = "BtnSetParam";
            this.BtnSetParam.Size = new Size(80, 34);
            this.BtnSetParam.TabIndex = 2;
            this.BtnSetParam.Text = "Set  Param";
            this.BtnSetParam.UseVisualStyleBackColor = true;
            // 
            // BtnSetRTC
            // 
            this.BtnSetRTC.Dock = DockStyle.Fill;
            this.BtnSetRTC.Font = new Font("微软雅黑", 8F);
            this.BtnSetRTC.Location = new Point(3, 133);
            this.BtnSetRTC.Name = "BtnSetRTC";
            this.BtnSetRTC.Size = new Size(80, 34);
            this.BtnSetRTC.TabIndex = 3;
            this.BtnSetRTC.Text = "RTC Set";
            this.BtnSetRTC.UseVisualStyleBackColor = true;
            // 
            // GpB_CollectorName
            // 
            this.GpB_CollectorName.Controls.Add(this.TLP_CollectorName);
            this.GpB_CollectorName.Dock = DockStyle.Fill;
            this.GpB_CollectorName.Location = new Point(687, 94);
            this.GpB_CollectorName.Name = "GpB_CollectorName";
            this.GpB_CollectorName.Size = new Size(244, 85);
            this.GpB_CollectorName.TabIndex = 1;
            this.GpB_CollectorName.TabStop = false;
            this.GpB_CollectorName.Text = "Collector Name";
            this.GpB_CollectorName.Visible = false;
            // 
            // TLP_CollectorName
            // 
            this.TLP_CollectorName.ColumnCount = 3;
            this.TLP_CollectorName.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.TLP_CollectorName.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_CollectorName.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.TLP_CollectorName.Controls.Add(this.label_Current_CollectorName, 0, 0);
            this.TLP_CollectorName.Controls.Add(this.label_New_CollectorName, 0, 1);
            this.TLP_CollectorName.Controls.Add(this.TxtCurrent_CollectorName, 1, 0);
            this.TLP_CollectorName.Controls.Add(this.TxtNew_CollectorName, 1, 1);
            this.TLP_CollectorName.Controls.Add(this.BtnRead_CollectorName, 2, 0);
            this.TLP_CollectorName.Controls.Add(this.BtnSet_CollectorName, 2, 1);
            this.TLP_CollectorName.Dock = DockStyle.Fill;
            this.TLP_CollectorName.Location = new Point(3, 19);
            this.TLP_CollectorName.Name = "TLP_CollectorName";
            this.TLP_CollectorName.RowCount = 2;
            this.TLP_CollectorName.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_CollectorName.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_CollectorName.Size = new Size(238, 63);
            this.TLP_CollectorName.TabIndex = 0;
            // 
            // label_Current_CollectorName
            // 
            this.label_Current_CollectorName.AutoSize = true;
            this.label_Current_CollectorName.Dock = DockStyle.Fill;
            this.label_Current_CollectorName.Location = new Point(3, 0);
            this.label_Current_CollectorName.Name = "label_Current_CollectorName";
            this.label_Current_CollectorName.Size = new Size(89, 31);
            this.label_Current_CollectorName.TabIndex = 4;
            this.label_Current_CollectorName.Text = "Current:";
            this.label_Current_CollectorName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_New_CollectorName
            // 
            this.label_New_CollectorName.AutoSize = true;
            this.label_New_CollectorName.Dock = DockStyle.Fill;
            this.label_New_CollectorName.Location = new Point(3, 31);
            this.label_New_CollectorName.Name = "label_New_CollectorName";
            this.label_New_CollectorName.Size = new Size(89, 32);
            this.label_New_CollectorName.TabIndex = 5;
            this.label_New_CollectorName.Text = "New:";
            this.label_New_CollectorName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCurrent_CollectorName
            // 
            this.TxtCurrent_CollectorName.Dock = DockStyle.Fill;
            this.TxtCurrent_CollectorName.Location = new Point(98, 4);
            this.TxtCurrent_CollectorName.Margin = new Padding(3, 4, 15, 3);
            this.TxtCurrent_CollectorName.Name = "TxtCurrent_CollectorName";
            this.TxtCurrent_CollectorName.ReadOnly = true;
            this.TxtCurrent_CollectorName.Size = new Size(65, 23);
            this.TxtCurrent_CollectorName.TabIndex = 0;
            // 
            // TxtNew_CollectorName
            // 
            this.TxtNew_CollectorName.Dock = DockStyle.Fill;
            this.TxtNew_CollectorName.Location = new Point(98, 35);
            this.TxtNew_CollectorName.Margin = new Padding(3, 4, 15, 3);
            this.TxtNew_CollectorName.Name = "TxtNew_CollectorName";
            this.TxtNew_CollectorName.Size = new Size(65, 23);
            this.TxtNew_CollectorName.TabIndex = 1;
            // 
            // BtnRead_CollectorName
            // 
            this.BtnRead_CollectorName.Dock = DockStyle.Fill;
            this.BtnRead_CollectorName.Location = new Point(181, 3);
            this.BtnRead_CollectorName.Name = "BtnRead_CollectorName";
            this.BtnRead_CollectorName.Size = new Size(54, 25);
            this.BtnRead_CollectorName.TabIndex = 2;
            this.BtnRead_CollectorName.Text = "Read";
            this.BtnRead_CollectorName.UseVisualStyleBackColor = true;
            // 
            // BtnSet_CollectorName
            // 
            this.BtnSet_CollectorName.Dock = DockStyle.Fill;
            this.BtnSet_CollectorName.Location = new Point(181, 34);
            this.BtnSet_CollectorName.Name = "BtnSet_CollectorName";
            this.BtnSet_CollectorName.Size = new Size(54, 26);
            this.BtnSet_CollectorName.TabIndex = 3;
            this.BtnSet_CollectorName.Text = "Set";
            this.BtnSet_CollectorName.UseVisualStyleBackColor = true;
            // 
            // GpB_IntervalTime
            // 
            this.GpB_IntervalTime.Controls.Add(this.TLP_IntervalTime);
            this.GpB_IntervalTime.Dock = DockStyle.Fill;
            this.GpB_IntervalTime.Location = new Point(457, 3);
            this.GpB_IntervalTime.Name = "GpB_IntervalTime";
            this.GpB_IntervalTime.Size = new Size(224, 85);
            this.GpB_IntervalTime.TabIndex = 2;
            this.GpB_IntervalTime.TabStop = false;
            this.GpB_IntervalTime.Text = "Interval Time(Min)";
            // 
            // TLP_IntervalTime
            // 
            this.TLP_IntervalTime.ColumnCount = 3;
            this.TLP_IntervalTime.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_IntervalTime.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_IntervalTime.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.TLP_IntervalTime.Controls.Add(this.label_Current_IntervalTime, 0, 0);
            this.TLP_IntervalTime.Controls.Add(this.label_New_IntervalTime, 0, 1);
            this.TLP_IntervalTime.Controls.Add(this.TxtCurrent_IntervalTime, 1, 0);
            this.TLP_IntervalTime.Controls.Add(this.TxtNew_IntervalTime, 1, 1);
            this.TLP_IntervalTime.Controls.Add(this.BtnRead_IntervalTime, 2, 0);
            this.TLP_IntervalTime.Controls.Add(this.BtnSet_IntervalTime, 2, 1);
            this.TLP_IntervalTime.Dock = DockStyle.Fill;
            this.TLP_IntervalTime.Location = new Point(3, 19);
            this.TLP_IntervalTime.Name = "TLP_IntervalTime";
            this.TLP_IntervalTime.RowCount = 2;
            this.TLP_IntervalTime.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_IntervalTime.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_IntervalTime.Size = new Size(218, 63);
            this.TLP_IntervalTime.TabIndex = 1;
            // 
            // label_Current_IntervalTime
            // 
            this.label_Current_IntervalTime.AutoSize = true;
            this.label_Current_IntervalTime.Dock = DockStyle.Fill;
            this.label_Current_IntervalTime.Location = new Point(3, 0);
            this.label_Current_IntervalTime.Name = "label_Current_IntervalTime";
            this.label_Current_IntervalTime.Size = new Size(74, 31);
            this.label_Current_IntervalTime.TabIndex = 4;
            this.label_Current_IntervalTime.Text = "Current:";
            this.label_Current_IntervalTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_New_IntervalTime
            // 
            this.label_New_IntervalTime.AutoSize = true;
            this.label_New_IntervalTime.Dock = DockStyle.Fill;
            this.label_New_IntervalTime.Location = new Point(3, 31);
            this.label_New_IntervalTime.Name = "label_New_IntervalTime";
            this.label_New_IntervalTime.Size = new Size(74, 32);
            this.label_New_IntervalTime.TabIndex = 5;
            this.label_New_IntervalTime.Text = "New:";
            this.label_New_IntervalTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCurrent_IntervalTime
            // 
            this.TxtCurrent_IntervalTime.Dock = DockStyle.Fill;
            this.TxtCurrent_IntervalTime.Location = new Point(83, 4);
            this.TxtCurrent_IntervalTime.Margin = new Padding(3, 4, 15, 3);
            this.TxtCurrent_IntervalTime.Name = "TxtCurrent_IntervalTime";
            this.TxtCurrent_IntervalTime.ReadOnly = true;
            this.TxtCurrent_IntervalTime.Size = new Size(60, 23);
            this.TxtCurrent_IntervalTime.TabIndex = 0;
            // 
            // TxtNew_IntervalTime
            // 
            this.TxtNew_IntervalTime.Dock = DockStyle.Fill;
            this.TxtNew_IntervalTime.Location = new Point(83, 35);
            this.TxtNew_IntervalTime.Margin = new Padding(3, 4, 15, 3);
            this.TxtNew_IntervalTime.Name = "TxtNew_IntervalTime";
            this.TxtNew_IntervalTime.Size = new Size(60, 23);
            this.TxtNew_IntervalTime.TabIndex = 1;
            // 
            // BtnRead_IntervalTime
            // 
            this.BtnRead_IntervalTime.Dock = DockStyle.Fill;
            this.BtnRead_IntervalTime.Location = new Point(161, 3);
            this.BtnRead_IntervalTime.Name = "BtnRead_IntervalTime";
            this.BtnRead_IntervalTime.Size = new Size(54, 25);
            this.BtnRead_IntervalTime.TabIndex = 2;
            this.BtnRead_IntervalTime.Text = "Read";
            this.BtnRead_IntervalTime.UseVisualStyleBackColor = true;
            this.BtnRead_IntervalTime.Visible = false;
            // 
            // BtnSet_IntervalTime
            // 
            this.BtnSet_IntervalTime.Dock = DockStyle.Fill;
            this.BtnSet_IntervalTime.Location = new Point(161, 34);
            this.BtnSet_IntervalTime.Name = "BtnSet_IntervalTime";
            this.BtnSet_IntervalTime.Size = new Size(54, 26);
            this.BtnSet_IntervalTime.TabIndex = 3;
            this.BtnSet_IntervalTime.Text = "Set";
            this.BtnSet_IntervalTime.UseVisualStyleBackColor = true;
            // 
            // GpB_SensorAddress
            // 
            this.GpB_SensorAddress.Controls.Add(this.TLP_SensorAddress);
            this.GpB_SensorAddress.Dock = DockStyle.Fill;
            this.GpB_SensorAddress.Location = new Point(457, 94);
            this.GpB_SensorAddress.Name = "GpB_SensorAddress";
            this.GpB_SensorAddress.Size = new Size(224, 85);
            this.GpB_SensorAddress.TabIndex = 3;
            this.GpB_SensorAddress.TabStop = false;
            this.GpB_SensorAddress.Text = "Sensor Address";
            // 
            // TLP_SensorAddress
            // 
            this.TLP_SensorAddress.ColumnCount = 3;
            this.TLP_SensorAddress.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorAddress.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_SensorAddress.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.TLP_SensorAddress.Controls.Add(this.label_Current_SensorAddress, 0, 0);
            this.TLP_SensorAddress.Controls.Add(this.label_New_SensorAddress, 0, 1);
            this.TLP_SensorAddress.Controls.Add(this.TxtCurrent_SensorAddress, 1, 0);
            this.TLP_SensorAddress.Controls.Add(this.TxtNew_SensorAddress, 1, 1);
            this.TLP_SensorAddress.Controls.Add(this.BtnRead_SensorAddress, 2, 0);
            this.TLP_SensorAddress.Controls.Add(this.BtnSet_SensorAddress, 2, 1);
            this.TLP_SensorAddress.Dock = DockStyle.Fill;
            this.TLP_SensorAddress.Location = new Point(3, 19);
            this.TLP_SensorAddress.Name = "TLP_SensorAddress";
            this.TLP_SensorAddress.RowCount = 2;
            this.TLP_SensorAddress.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_SensorAddress.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_SensorAddress.Size = new Size(218, 63);
            this.TLP_SensorAddress.TabIndex = 1;
            // 
            // label_Current_SensorAddress
            // 
            this.label_Current_SensorAddress.AutoSize = true;
            this.label_Current_SensorAddress.Dock = DockStyle.Fill;
            this.label_Current_SensorAddress.Location = new Point(3, 0);
            this.label_Current_SensorAddress.Name = "label_Current_SensorAddress";
            this.label_Current_SensorAddress.Size = new Size(74, 31);
            this.label_Current_SensorAddress.TabIndex = 4;
            this.label_Current_SensorAddress.Text = "Current:";
            this.label_Current_SensorAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_New_SensorAddress
            // 
            this.label_New_SensorAddress.AutoSize = true;
            this.label_New_SensorAddress.Dock = DockStyle.Fill;
            this.label_New_SensorAddress.Location = new Point(3, 31);
            this.label_New_SensorAddress.Name = "label_New_SensorAddress";
            this.label_New_SensorAddress.Size = new Size(74, 32);
            this.label_New_SensorAddress.TabIndex = 5;
            this.label_New_SensorAddress.Text = "New:";
            this.label_New_SensorAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCurrent_SensorAddress
            // 
            this.TxtCurrent_SensorAddress.Dock = DockStyle.Fill;
            this.TxtCurrent_SensorAddress.Location = new Point(83, 4);
            this.TxtCurrent_SensorAddress.Margin = new Padding(3, 4, 15, 3);
            this.TxtCurrent_SensorAddress.Name = "TxtCurrent_SensorAddress";
            this.TxtCurrent_SensorAddress.Size = new Size(60, 23);
            this.TxtCurrent_SensorAddress.TabIndex = 0;
            // 
            // TxtNew_SensorAddress
            // 
            this.TxtNew_SensorAddress.Dock = DockStyle.Fill;
            this.TxtNew_SensorAddress.Location = new Point(83, 35);
            this.TxtNew_SensorAddress.Margin = new Padding(3, 4, 15, 3);
            this.TxtNew_SensorAddress.Name = "TxtNew_SensorAddress";
            this.TxtNew_SensorAddress.Size = new Size(60, 23);
            this.TxtNew_SensorAddress.TabIndex = 1;
            // 
            // BtnRead_SensorAddress
            // 
            this.BtnRead_SensorAddress.Dock = DockStyle.Fill;
            this.BtnRead_SensorAddress.Location = new Point(161, 3);
            this.BtnRead_SensorAddress.Name = "BtnRead_SensorAddress";
            this.BtnRead_SensorAddress.Size = new Size(54, 25);
            this.BtnRead_SensorAddress.TabIndex = 2;
            this.BtnRead_SensorAddress.Text = "Read";
            this.BtnRead_SensorAddress.UseVisualStyleBackColor = true;
            // 
            // BtnSet_SensorAddress
            // 
            this.BtnSet_SensorAddress.Dock = DockStyle.Fill;
            this.BtnSet_SensorAddress.Location = new Point(161, 34);
            this.BtnSet_SensorAddress.Name = "BtnSet_SensorAddress";
            this.BtnSet_SensorAddress.Size = new Size(54, 26);
            this.BtnSet_SensorAddress.TabIndex = 3;
            this.BtnSet_SensorAddress.Text = "Set";
            this.BtnSet_SensorAddress.UseVisualStyleBackColor = true;
            // 
            // GpB_VAndT
            // 
            this.GpB_VAndT.Controls.Add(this.TLP_VAndT);
            this.GpB_VAndT.Dock = DockStyle.Fill;
            this.GpB_VAndT.Location = new Point(687, 3);
            this.GpB_VAndT.Name = "GpB_VAndT";
            this.GpB_VAndT.Size = new Size(244, 85);
            this.GpB_VAndT.TabIndex = 4;
            this.GpB_VAndT.TabStop = false;
            this.GpB_VAndT.Text = "Voltage And Temperature";
            // 
            // TLP_VAndT
            // 
            this.TLP_VAndT.ColumnCount = 3;
            this.TLP_VAndT.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.TLP_VAndT.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_VAndT.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.TLP_VAndT.Controls.Add(this.label_Voltage_VAndT, 0, 0);
            this.TLP_VAndT.Controls.Add(this.label_Temperature_VAndT, 0, 1);
            this.TLP_VAndT.Controls.Add(this.TxtVoltage_VAndT, 1, 0);
            this.TLP_VAndT.Controls.Add(this.TxtTemperature_VAndT, 1, 1);
            this.TLP_VAndT.Controls.Add(this.BtnRead_VAndT, 2, 0);
            this.TLP_VAndT.Controls.Add(this.BtnSet_VAndT, 2, 1);
            this.TLP_VAndT.Dock = DockStyle.Fill;
            this.TLP_VAndT.Location = new Point(3, 19);
            this.TLP_VAndT.Name = "TLP_VAndT";
            this.TLP_VAndT.RowCount = 2;
            this.TLP_VAndT.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_VAndT.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_VAndT.Size = new Size(238, 63);
            this.TLP_VAndT.TabIndex = 2;
            // 
            // label_Voltage_VAndT
            // 
            this.label_Voltage_VAndT.AutoSize = true;
            this.label_Voltage_VAndT.Dock = DockStyle.Fill;
            this.label_Voltage_VAndT.Location = new Point(3, 0);
            this.label_Voltage_VAndT.Name = "label_Voltage_VAndT";
            this.label_Voltage_VAndT.Size = new Size(89, 31);
            this.label_Voltage_VAndT.TabIndex = 4;
            this.label_Voltage_VAndT.Text = "Voltage:";
            this.label_Voltage_VAndT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Temperature_VAndT
            // 
            this.label_Temperature_VAndT.AutoSize = true;
            this.label_Temperature_VAndT.Dock = DockStyle.Fill;
            this.label_Temperature_VAndT.Location = new Point(3, 31);
            this.label_Temperature_VAndT.Name = "label_Temperature_VAndT";
            this.label_Temperature_VAndT.Size = new Size(89, 32);
            this.label_Temperature_VAndT.TabIndex = 5;
            this.label_Temperature_VAndT.Text = "Temperature:";
            this.label_Temperature_VAndT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtVoltage_VAndT
            // 
            this.TxtVoltage_VAndT.Dock = DockStyle.Fill;
            this.TxtVoltage_VAndT.Location = new Point(98, 4);
            this.TxtVoltage_VAndT.Margin = new Padding(3, 4, 15, 3);
            this.TxtVoltage_VAndT.Name = "TxtVoltage_VAndT";
            this.TxtVoltage_VAndT.Size = new Size(65, 23);
            this.TxtVoltage_VAndT.TabIndex = 0;
            // 
            // TxtTemperature_VAndT
            // 
            this.TxtTemperature_VAndT.Dock = DockStyle.Fill;
            this.TxtTemperature_VAndT.Location = new Point(98, 35);
            this.TxtTemperature_VAndT.Margin = new Padding(3, 4, 15, 3);
            this.TxtTemperature_VAndT.Name = "TxtTemperature_VAndT";
            this.TxtTemperature_VAndT.Size = new Size(65, 23);
            this.TxtTemperature_VAndT.TabIndex = 1;
            // 
            // BtnRead_VAndT
            // 
            this.BtnRead_VAndT.Dock = DockStyle.Fill;
            this.BtnRead_VAndT.Location = new Point(181, 3);
            this.BtnRead_VAndT.Name = "BtnRead_VAndT";
            this.BtnRead_VAndT.Size = new Size(54, 25);
            this.BtnRead_VAndT.TabIndex = 2;
            this.BtnRead_VAndT.Text = "Read";
            this.BtnRead_VAndT.UseVisualStyleBackColor = true;
            // 
            // BtnSet_VAndT
            // 
            this.BtnSet_VAndT.Dock = DockStyle.Fill;
            this.BtnSet_VAndT.Location = new Point(181, 34);
            this.BtnSet_VAndT.Name = "BtnSet_VAndT";
            this.BtnSet_VAndT.Size = new Size(54, 26);
            this.BtnSet_VAndT.TabIndex = 3;
            this.BtnSet_VAndT.Text = "Set";
            this.BtnSet_VAndT.UseVisualStyleBackColor = true;
            // 
            // GpB_SensorParam
            // 
            this.GpB_SensorParam.Controls.Add(this.TLP_SensorParam);
            this.GpB_SensorParam.Dock = DockStyle.Fill;
            this.GpB_SensorParam.Location = new Point(8, 191);
            this.GpB_SensorParam.Name = "GpB_SensorParam";
            this.GpB_SensorParam.Size = new Size(934, 424);
            this.GpB_SensorParam.TabIndex = 1;
            this.GpB_SensorParam.TabStop = false;
            this.GpB_SensorParam.Text = "Sensor Param";
            // 
            // TLP_SensorParam
            // 
            this.TLP_SensorParam.ColumnCount = 15;
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.TLP_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_SensorParam.Controls.Add(this.label_Address_Part1, 2, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Length_Part1, 3, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Enable_Part2, 6, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Address_Part2, 7, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Length_Part2, 8, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Enable_Part3, 11, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Address_Part3, 12, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Length_Part3, 13, 0);
            this.TLP_SensorParam.Controls.Add(this.label_Enable_Part1, 1, 0);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_1, 1, 1);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_2, 1, 2);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_3, 1, 3);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_4, 1, 4);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_5, 1, 5);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_6, 1, 6);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_7, 1, 7);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_8, 1, 8);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_9, 1, 9);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_10, 1, 10);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_11, 1, 11);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_12, 6, 1);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_13, 6, 2);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_14, 6, 3);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_15, 6, 4);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_16, 6, 5);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_17, 6, 6);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_18, 6, 7);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_19, 6, 8);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_20, 6, 9);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_21, 6, 10);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_22, 6, 11);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_23, 11, 1);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_24, 11, 2);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_25, 11, 3);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_26, 11, 4);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_27, 11, 5);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_28, 11, 6);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_29, 11, 7);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_30, 11, 8);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_31, 11, 9);
            this.TLP_SensorParam.Controls.Add(this.ChkEnabled_32, 11, 10);
            this.TLP_SensorParam.Controls.Add(this.label_ID_Part1, 0, 0);
            this.TLP_SensorParam.Controls.Add(this.label_ID_Part2, 5, 0);
            this.TLP_SensorParam.Controls.Add(this.label_ID_Part3, 10, 0);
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
            this.TLP_SensorParam.Controls.Add(this.label_ID_12, 5, 1);
            this.TLP_SensorParam.Controls.Add(this.label_ID_13, 5, 2);
            this.TLP_SensorParam.Controls.Add(this.label_ID_14, 5, 3);
            this.TLP_SensorParam.Controls.Add(this.label_ID_15, 5, 4);
            this.TLP_SensorParam.Controls.Add(this.label_ID_16, 5, 5);
            this.TLP_SensorParam.Controls.Add(this.label_ID_17, 5, 6);
            this.TLP_SensorParam.Controls.Add(this.label_ID_18, 5, 7);
            this.TLP_SensorParam.Controls.Add(this.label_ID_19, 5, 8);
            this.TLP_SensorParam.Controls.Add(this.label_ID_20, 5, 9);
            this.TLP_SensorParam.Controls.Add(this.label_ID_21, 5, 10);
            this.TLP_SensorParam.Controls.Add(this.label_ID_22, 5, 11);
            this.TLP_SensorParam.Controls.Add(this.label_ID_23, 10, 1);
            this.TLP_SensorParam.Controls.Add(this.label_ID_24, 10, 2);
            this.TLP_SensorParam.Controls.Add(this.label_ID_25, 10, 3);
            this.TLP_SensorParam.Controls.Add(this.label_ID_26, 10, 4);
            this.TLP_SensorParam.Controls.Add(this.label_ID_27, 10, 5);
            this.TLP_SensorParam.Controls.Add(this.label_ID_28, 10, 6);
            this.TLP_SensorParam.Controls.Add(this.label_ID_29, 10, 7);
            this.TLP_SensorParam.Controls.Add(this.label_ID_30, 10, 8);
            this.TLP_SensorParam.Controls.Add(this.label_ID_31, 10, 9);
            this.TLP_SensorParam.Controls.Add(this.label_ID_32, 10, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_1, 2, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_2, 2, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_3, 2, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_4, 2, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_5, 2, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_6, 2, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_7, 2, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_8, 2, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_9, 2, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_10, 2, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_11, 2, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_12, 7, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_13, 7, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_14, 7, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_15, 7, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_16, 7, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_17, 7, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_18, 7, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_19, 7, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_20, 7, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_21, 7, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_22, 7, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_23, 12, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_24, 12, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_25, 12, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_26, 12, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_27, 12, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_28, 12, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_29, 12, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_30, 12, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_31, 12, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtAddress_32, 12, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_1, 3, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_2, 3, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_3, 3, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_4, 3, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_5, 3, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_6, 3, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_7, 3, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_8, 3, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_9, 3, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_10, 3, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_11, 3, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_12, 8, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_13, 8, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_14, 8, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_15, 8, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_16, 8, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_17, 8, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_18, 8, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_19, 8, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_20, 8, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_21, 8, 10);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_22, 8, 11);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_23, 13, 1);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_24, 13, 2);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_25, 13, 3);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_26, 13, 4);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_27, 13, 5);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_28, 13, 6);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_29, 13, 7);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_30, 13, 8);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_31, 13, 9);
            this.TLP_SensorParam.Controls.Add(this.TxtLength_32, 13, 10);
            this.TLP_SensorParam.Controls.Add(this.TLP_Button_SensorParam, 1, 12);
            this.TLP_SensorParam.Dock = DockStyle.Fill;
            this.TLP_SensorParam.Location = new Point(3, 19);
            this.TLP_SensorParam.Name = "TLP_SensorParam";
            this.TLP_SensorParam.Padding = new Padding(5, 0, 5, 0);
            this.TLP_SensorParam.RowCount = 13;
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.TLP_SensorParam.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_SensorParam.Size = new Size(928, 402);
            this.TLP_SensorParam.TabIndex = 0;
            // 
            // label_Address_Part1
            // 
            this.label_Address_Part1.AutoSize = true;
            this.label_Address_Part1.Dock = DockStyle.Fill;
            this.label_Address_Part1.Location = new Point(128, 0);
            this.label_Address_Part1.Name = "label_Address_Part1";
            this.label_Address_Part1.Size = new Size(74, 30);
            this.label_Address_Part1.TabIndex = 0;
            this.label_Address_Part1.Text = "Address";
            this.label_Address_Part1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Length_Part1
            // 
            this.label_Length_Part1.AutoSize = true;
            this.label_Length_Part1.Dock = DockStyle.Fill;
            this.label_Length_Part1.Location = new Point(208, 0);
            this.label_Length_Part1.Name = "label_Length_Part1";
            this.label_Length_Part1.Size = new Size(74, 30);
            this.label_Length_Part1.TabIndex = 1;
            this.label_Length_Part1.Text = "Length(m)";
            this.label_Length_Part1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Enable_Part2
            // 
            this.label_Enable_Part2.AutoSize = true;
            this.label_Enable_Part2.Dock = DockStyle.Fill;
            this.label_Enable_Part2.Location = new Point(366, 0);
            this.label_Enable_Part2.Name = "label_Enable_Part2";
            this.label_Enable_Part2.Size = new Size(74, 30);
            this.label_Enable_Part2.TabIndex = 2;
            this.label_Enable_Part2.Text = "Enable";
            this.label_Enable_Part2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Address_Part2
            // 
            this.label_Address_Part2.AutoSize = true;
            this.label_Address_Part2.Dock = DockStyle.Fill;
            this.label_Address_Part2.Location = new Point(446, 0);
            this.label_Address_Part2.Name = "label_Address_Part2";
            this.label_Address_Part2.Size = new Size(74, 30);
            this.label_Address_Part2.TabIndex = 3;
            this.label_Address_Part2.Text = "Address";
            this.label_Address_Part2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Length_Part2
            // 
            this.label_Length_Part2.AutoSize = true;
            this.label_Length_Part2.Dock = DockStyle.Fill;
            this.label_Length_Part2.Location = new Point(526, 0);
            this.label_Length_Part2.Name = "label_Length_Part2";
            this.label_Length_Part2.Size = new Size(74, 30);
            this.label_Length_Part2.TabIndex = 4;
            this.label_Length_Part2.Text = "Length(m)";
            this.label_Length_Part2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Enable_Part3
            // 
            this.label_Enable_Part3.AutoSize = true;
            this.label_Enable_Part3.Dock = DockStyle.Fill;
            this.label_Enable_Part3.Location = new Point(684, 0);
            this.label_Enable_Part3.Name = "label_Enable_Part3";
            this.label_Enable_Part3.Size = new Size(74, 30);
            this.label_Enable_Part3.TabIndex = 5;
            this.label_Enable_Part3.Text = "Enable";
            this.label_Enable_Part3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Address_Part3
            // 
            this.label_Address_Part3.AutoSize = true;
            this.label_Address_Part3.Dock = DockStyle.Fill;
            this.label_Address_Part3.Location = new Point(764, 0);
            this.label_Address_Part3.Name = "label_Address_Part3";
            this.label_Address_Part3.Size = new Size(74, 30);
            this.label_Address_Part3.TabIndex = 6;
            this.label_Address_Part3.Text = "Address";
            this.label_Address_Part3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Length_Part3
            // 
            this.label_Length_Part3.AutoSize = true;
            this.label_Length_Part3.Dock = DockStyle.Fill;
            this.label_Length_Part3.Location = new Point(844, 0);
            this.label_Length_Part3.Name = "label_Length_Part3";
            this.label_Length_Part3.Size = new Size(74, 30);
            this.label_Length_Part3.TabIndex = 7;
            this.label_Length_Part3.Text = "Length(m)";
            this.label_Length_Part3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_Enable_Part1
            // 
            this.label_Enable_Part1.AutoSize = true;
            this.label_Enable_Part1.Dock = DockStyle.Fill;
            this.label_Enable_Part1.Location = new Point(48, 0);
            this.label_Enable_Part1.Name = "label_Enable_Part1";
            this.label_Enable_Part1.Size = new Size(74, 30);
            this.label_Enable_Part1.TabIndex = 8;
            this.label_Enable_Part1.Text = "Enable";
            this.label_Enable_Part1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // ChkEnabled_1
            // 
            this.ChkEnabled_1.AutoSize = true;
            this.ChkEnabled_1.Dock = DockStyle.Fill;
            this.ChkEnabled_1.Location = new Point(48, 34);
            this.ChkEnabled_1.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_1.Name = "ChkEnabled_1";
            this.ChkEnabled_1.Size = new Size(74, 23);
            this.ChkEnabled_1.TabIndex = 0;
            this.ChkEnabled_1.Text = "Enable";
            this.ChkEnabled_1.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_2
            // 
            this.ChkEnabled_2.AutoSize = true;
            this.ChkEnabled_2.Dock = DockStyle.Fill;
            this.ChkEnabled_2.Location = new Point(48, 64);
            this.ChkEnabled_2.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_2.Name = "ChkEnabled_2";
            this.ChkEnabled_2.Size = new Size(74, 23);
            this.ChkEnabled_2.TabIndex = 3;
            this.ChkEnabled_2.Text = "Enable";
            this.ChkEnabled_2.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_3
            // 
            this.ChkEnabled_3.AutoSize = true;
            this.ChkEnabled_3.Dock = DockStyle.Fill;
            this.ChkEnabled_3.Location = new Point(48, 94);
            this.ChkEnabled_3.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_3.Name = "ChkEnabled_3";
            this.ChkEnabled_3.Size = new Size(74, 23);
            this.ChkEnabled_3.TabIndex = 6;
            this.ChkEnabled_3.Text = "Enable";
            this.ChkEnabled_3.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_4
            // 
            this.ChkEnabled_4.AutoSize = true;
            this.ChkEnabled_4.Dock = DockStyle.Fill;
            this.ChkEnabled_4.Location = new Point(48, 124);
            this.ChkEnabled_4.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_4.Name = "ChkEnabled_4";
            this.ChkEnabled_4.Size = new Size(74, 23);
            this.ChkEnabled_4.TabIndex = 9;
            this.ChkEnabled_4.Text = "Enable";
            this.ChkEnabled_4.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_5
            // 
            this.ChkEnabled_5.AutoSize = true;
            this.ChkEnabled_5.Dock = DockStyle.Fill;
            this.ChkEnabled_5.Location = new Point(48, 154);
            this.ChkEnabled_5.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_5.Name = "ChkEnabled_5";
            this.ChkEnabled_5.Size = new Size(74, 23);
            this.ChkEnabled_5.TabIndex = 12;
            this.ChkEnabled_5.Text = "Enable";
            this.ChkEnabled_5.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_6
            // 
            this.ChkEnabled_6.AutoSize = true;
            this.ChkEnabled_6.Dock = DockStyle.Fill;
            this.ChkEnabled_6.Location = new Point(48, 184);
            this.ChkEnabled_6.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_6.Name = "ChkEnabled_6";
            this.ChkEnabled_6.Size = new Size(74, 23);
            this.ChkEnabled_6.TabIndex = 15;
            this.ChkEnabled_6.Text = "Enable";
            this.ChkEnabled_6.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_7
            // 
            this.ChkEnabled_7.AutoSize = true;
            this.ChkEnabled_7.Dock = DockStyle.Fill;
            this.ChkEnabled_7.Location = new Point(48, 214);
            this.ChkEnabled_7.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_7.Name = "ChkEnabled_7";
            this.ChkEnabled_7.Size = new Size(74, 23);
            this.ChkEnabled_7.TabIndex = 18;
            this.ChkEnabled_7.Text = "Enable";
            this.ChkEnabled_7.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_8
            // 
            this.ChkEnabled_8.AutoSize = true;
            this.ChkEnabled_8.Dock = DockStyle.Fill;
            this.ChkEnabled_8.Location = new Point(48, 244);
            this.ChkEnabled_8.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_8.Name = "ChkEnabled_8";
            this.ChkEnabled_8.Size = new Size(74, 23);
            this.ChkEnabled_8.TabIndex = 21;
            this.ChkEnabled_8.Text = "Enable";
            this.ChkEnabled_8.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_9
            // 
            this.ChkEnabled_9.AutoSize = true;
            this.ChkEnabled_9.Dock = DockStyle.Fill;
            this.ChkEnabled_9.Location = new Point(48, 274);
            this.ChkEnabled_9.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_9.Name = "ChkEnabled_9";
            this.ChkEnabled_9.Size = new Size(74, 23);
            this.ChkEnabled_9.TabIndex = 24;
            this.ChkEnabled_9.Text = "Enable";
            this.ChkEnabled_9.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_10
            // 
            this.ChkEnabled_10.AutoSize = true;
            this.ChkEnabled_10.Dock = DockStyle.Fill;
            this.ChkEnabled_10.Location = new Point(48, 304);
            this.ChkEnabled_10.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_10.Name = "ChkEnabled_10";
            this.ChkEnabled_10.Size = new Size(74, 23);
            this.ChkEnabled_10.TabIndex = 27;
            this.ChkEnabled_10.Text = "Enable";
            this.ChkEnabled_10.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_11
            // 
            this.ChkEnabled_11.AutoSize = true;
            this.ChkEnabled_11.Dock = DockStyle.Fill;
            this.ChkEnabled_11.Location = new Point(48, 334);
            this.ChkEnabled_11.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_11.Name = "ChkEnabled_11";
            this.ChkEnabled_11.Size = new Size(74, 23);
            this.ChkEnabled_11.TabIndex = 30;
            this.ChkEnabled_11.Text = "Enable";
            this.ChkEnabled_11.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_12
            // 
            this.ChkEnabled_12.AutoSize = true;
            this.ChkEnabled_12.Dock = DockStyle.Fill;
            this.ChkEnabled_12.Location = new Point(366, 34);
            this.ChkEnabled_12.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_12.Name = "ChkEnabled_12";
            this.ChkEnabled_12.Size = new Size(74, 23);
            this.ChkEnabled_12.TabIndex = 33;
            this.ChkEnabled_12.Text = "Enable";
            this.ChkEnabled_12.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_13
            // 
            this.ChkEnabled_13.AutoSize = true;
            this.ChkEnabled_13.Dock = DockStyle.Fill;
            this.ChkEnabled_13.Location = new Point(366, 64);
            this.ChkEnabled_13.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_13.Name = "ChkEnabled_13";
            this.ChkEnabled_13.Size = new Size(74, 23);
            this.ChkEnabled_13.TabIndex = 36;
            this.ChkEnabled_13.Text = "Enable";
            this.ChkEnabled_13.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_14
            // 
            this.ChkEnabled_14.AutoSize = true;
            this.ChkEnabled_14.Dock = DockStyle.Fill;
            this.ChkEnabled_14.Location = new Point(366, 94);
            this.ChkEnabled_14.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_14.Name = "ChkEnabled_14";
            this.ChkEnabled_14.Size = new Size(74, 23);
            this.ChkEnabled_14.TabIndex = 39;
            this.ChkEnabled_14.Text = "Enable";
            this.ChkEnabled_14.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_15
            // 
            this.ChkEnabled_15.AutoSize = true;
            this.ChkEnabled_15.Dock = DockStyle.Fill;
            this.ChkEnabled_15.Location = new Point(366, 124);
            this.ChkEnabled_15.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_15.Name = "ChkEnabled_15";
            this.ChkEnabled_15.Size = new Size(74, 23);
            this.ChkEnabled_15.TabIndex = 42;
            this.ChkEnabled_15.Text = "Enable";
            this.ChkEnabled_15.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_16
            // 
            this.ChkEnabled_16.AutoSize = true;
            this.ChkEnabled_16.Dock = DockStyle.Fill;
            this.ChkEnabled_16.Location = new Point(366, 154);
            this.ChkEnabled_16.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_16.Name = "ChkEnabled_16";
            this.ChkEnabled_16.Size = new Size(74, 23);
            this.ChkEnabled_16.TabIndex = 45;
            this.ChkEnabled_16.Text = "Enable";
            this.ChkEnabled_16.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_17
            // 
            this.ChkEnabled_17.AutoSize = true;
            this.ChkEnabled_17.Dock = DockStyle.Fill;
            this.ChkEnabled_17.Location = new Point(366, 184);
            this.ChkEnabled_17.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_17.Name = "ChkEnabled_17";
            this.ChkEnabled_17.Size = new Size(74, 23);
            this.ChkEnabled_17.TabIndex = 48;
            this.ChkEnabled_17.Text = "Enable";
            this.ChkEnabled_17.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_18
            // 
            this.ChkEnabled_18.AutoSize = true;
            this.ChkEnabled_18.Dock = DockStyle.Fill;
            this.ChkEnabled_18.Location = new Point(366, 214);
            this.ChkEnabled_18.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_18.Name = "ChkEnabled_18";
            this.ChkEnabled_18.Size = new Size(74, 23);
            this.ChkEnabled_18.TabIndex = 51;
            this.ChkEnabled_18.Text = "Enable";
            this.ChkEnabled_18.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_19
            // 
            this.ChkEnabled_19.AutoSize = true;
            this.ChkEnabled_19.Dock = DockStyle.Fill;
            this.ChkEnabled_19.Location = new Point(366, 244);
            this.ChkEnabled_19.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_19.Name = "ChkEnabled_19";
            this.ChkEnabled_19.Size = new Size(74, 23);
            this.ChkEnabled_19.TabIndex = 54;
            this.ChkEnabled_19.Text = "Enable";
            this.ChkEnabled_19.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_20
            // 
            this.ChkEnabled_20.AutoSize = true;
            this.ChkEnabled_20.Dock = DockStyle.Fill;
            this.ChkEnabled_20.Location = new Point(366, 274);
            this.ChkEnabled_20.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_20.Name = "ChkEnabled_20";
            this.ChkEnabled_20.Size = new Size(74, 23);
            this.ChkEnabled_20.TabIndex = 57;
            this.ChkEnabled_20.Text = "Enable";
            this.ChkEnabled_20.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_21
            // 
            this.ChkEnabled_21.AutoSize = true;
            this.ChkEnabled_21.Dock = DockStyle.Fill;
            this.ChkEnabled_21.Location = new Point(366, 304);
            this.ChkEnabled_21.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_21.Name = "ChkEnabled_21";
            this.ChkEnabled_21.Size = new Size(74, 23);
            this.ChkEnabled_21.TabIndex = 60;
            this.ChkEnabled_21.Text = "Enable";
            this.ChkEnabled_21.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_22
            // 
            this.ChkEnabled_22.AutoSize = true;
            this.ChkEnabled_22.Dock = DockStyle.Fill;
            this.ChkEnabled_22.Location = new Point(366, 334);
            this.ChkEnabled_22.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_22.Name = "ChkEnabled_22";
            this.ChkEnabled_22.Size = new Size(74, 23);
            this.ChkEnabled_22.TabIndex = 63;
            this.ChkEnabled_22.Text = "Enable";
            this.ChkEnabled_22.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_23
            // 
            this.ChkEnabled_23.AutoSize = true;
            this.ChkEnabled_23.Dock = DockStyle.Fill;
            this.ChkEnabled_23.Location = new Point(684, 34);
            this.ChkEnabled_23.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_23.Name = "ChkEnabled_23";
            this.ChkEnabled_23.Size = new Size(74, 23);
            this.ChkEnabled_23.TabIndex = 66;
            this.ChkEnabled_23.Text = "Enable";
            this.ChkEnabled_23.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_24
            // 
            this.ChkEnabled_24.AutoSize = true;
            this.ChkEnabled_24.Dock = DockStyle.Fill;
            this.ChkEnabled_24.Location = new Point(684, 64);
            this.ChkEnabled_24.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_24.Name = "ChkEnabled_24";
            this.ChkEnabled_24.Size = new Size(74, 23);
            this.ChkEnabled_24.TabIndex = 69;
            this.ChkEnabled_24.Text = "Enable";
            this.ChkEnabled_24.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_25
            // 
            this.ChkEnabled_25.AutoSize = true;
            this.ChkEnabled_25.Dock = DockStyle.Fill;
            this.ChkEnabled_25.Location = new Point(684, 94);
            this.ChkEnabled_25.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_25.Name = "ChkEnabled_25";
            this.ChkEnabled_25.Size = new Size(74, 23);
            this.ChkEnabled_25.TabIndex = 72;
            this.ChkEnabled_25.Text = "Enable";
            this.ChkEnabled_25.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_26
            // 
            this.ChkEnabled_26.AutoSize = true;
            this.ChkEnabled_26.Dock = DockStyle.Fill;
            this.ChkEnabled_26.Location = new Point(684, 124);
            this.ChkEnabled_26.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_26.Name = "ChkEnabled_26";
            this.ChkEnabled_26.Size = new Size(74, 23);
            this.ChkEnabled_26.TabIndex = 75;
            this.ChkEnabled_26.Text = "Enable";
            this.ChkEnabled_26.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_27
            // 
            this.ChkEnabled_27.AutoSize = true;
            this.ChkEnabled_27.Dock = DockStyle.Fill;
            this.ChkEnabled_27.Location = new Point(684, 154);
            this.ChkEnabled_27.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_27.Name = "ChkEnabled_27";
            this.ChkEnabled_27.Size = new Size(74, 23);
            this.ChkEnabled_27.TabIndex = 78;
            this.ChkEnabled_27.Text = "Enable";
            this.ChkEnabled_27.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_28
            // 
            this.ChkEnabled_28.AutoSize = true;
            this.ChkEnabled_28.Dock = DockStyle.Fill;
            this.ChkEnabled_28.Location = new Point(684, 184);
            this.ChkEnabled_28.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_28.Name = "ChkEnabled_28";
            this.ChkEnabled_28.Size = new Size(74, 23);
            this.ChkEnabled_28.TabIndex = 81;
            this.ChkEnabled_28.Text = "Enable";
            this.ChkEnabled_28.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_29
            // 
            this.ChkEnabled_29.AutoSize = true;
            this.ChkEnabled_29.Dock = DockStyle.Fill;
            this.ChkEnabled_29.Location = new Point(684, 214);
            this.ChkEnabled_29.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_29.Name = "ChkEnabled_29";
            this.ChkEnabled_29.Size = new Size(74, 23);
            this.ChkEnabled_29.TabIndex = 84;
            this.ChkEnabled_29.Text = "Enable";
            this.ChkEnabled_29.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_30
            // 
            this.ChkEnabled_30.AutoSize = true;
            this.ChkEnabled_30.Dock = DockStyle.Fill;
            this.ChkEnabled_30.Location = new Point(684, 244);
            this.ChkEnabled_30.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_30.Name = "ChkEnabled_30";
            this.ChkEnabled_30.Size = new Size(74, 23);
            this.ChkEnabled_30.TabIndex = 87;
            this.ChkEnabled_30.Text = "Enable";
            this.ChkEnabled_30.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_31
            // 
            this.ChkEnabled_31.AutoSize = true;
            this.ChkEnabled_31.Dock = DockStyle.Fill;
            this.ChkEnabled_31.Location = new Point(684, 274);
            this.ChkEnabled_31.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_31.Name = "ChkEnabled_31";
            this.ChkEnabled_31.Size = new Size(74, 23);
            this.ChkEnabled_31.TabIndex = 90;
            this.ChkEnabled_31.Text = "Enable";
            this.ChkEnabled_31.UseVisualStyleBackColor = true;
            // 
            // ChkEnabled_32
            // 
            this.ChkEnabled_32.AutoSize = true;
            this.ChkEnabled_32.Dock = DockStyle.Fill;
            this.ChkEnabled_32.Location = new Point(684, 304);
            this.ChkEnabled_32.Margin = new Padding(3, 4, 3, 3);
            this.ChkEnabled_32.Name = "ChkEnabled_32";
            this.ChkEnabled_32.Size = new Size(74, 23);
            this.ChkEnabled_32.TabIndex = 93;
            this.ChkEnabled_32.Text = "Enable";
            this.ChkEnabled_32.UseVisualStyleBackColor = true;
            // 
            // label_ID_Part1
            // 
            this.label_ID_Part1.AutoSize = true;
            this.label_ID_Part1.Dock = DockStyle.Fill;
            this.label_ID_Part1.Location = new Point(8, 0);
            this.label_ID_Part1.Name = "label_ID_Part1";
            this.label_ID_Part1.Size = new Size(34, 30);
            this.label_ID_Part1.TabIndex = 41;
            this.label_ID_Part1.Text = "ID";
            this.label_ID_Part1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_ID_Part2
            // 
            this.label_ID_Part2.AutoSize = true;
            this.label_ID_Part2.Dock = DockStyle.Fill;
            this.label_ID_Part2.Location = new Point(326, 0);
            this.label_ID_Part2.Name = "label_ID_Part2";
            this.label_ID_Part2.Size = new Size(34, 30);
            this.label_ID_Part2.TabIndex = 42;
            this.label_ID_Part2.Text = "ID";
            this.label_ID_Part2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_ID_Part3
            // 
            this.label_ID_Part3.AutoSize = true;
            this.label_ID_Part3.Dock = DockStyle.Fill;
            this.label_ID_Part3.Location = new Point(644, 0);
            this.label_ID_Part3.Name = "label_ID_Part3";
            this.label_ID_Part3.Size = new Size(34, 30);
            this.label_ID_Part3.TabIndex = 43;
            this.label_ID_Part3.Text = "ID";
            this.label_ID_Part3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label_ID_1
            // 
            this.label_ID_1.AutoSize = true;
            this.label_ID_1.Dock = DockStyle.Fill;
            this.label_ID_1.Location = new Point(8, 30);
            this.label_ID_1.Name = "label_ID_1";
            this.label_ID_1.Size = new Size(34, 30);
            this.label_ID_1.TabIndex = 44;
            this.label_ID_1.Text = "1";
            this.label_ID_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_2
            // 
            this.label_ID_2.AutoSize = true;
            this.label_ID_2.Dock = DockStyle.Fill;
            this.label_ID_2.Location = new Point(8, 60);
            this.label_ID_2.Name = "label_ID_2";
            this.label_ID_2.Size = new Size(34, 30);
            this.label_ID_2.TabIndex = 45;
            this.label_ID_2.Text = "2";
            this.label_ID_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_3
            // 
            this.label_ID_3.AutoSize = true;
            this.label_ID_3.Dock = DockStyle.Fill;
            this.label_ID_3.Location = new Point(8, 90);
            this.label_ID_3.Name = "label_ID_3";
            this.label_ID_3.Size = new Size(34, 30);
            this.label_ID_3.TabIndex = 46;
            this.label_ID_3.Text = "3";
            this.label_ID_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_4
            // 
            this.label_ID_4.AutoSize = true;
            this.label_ID_4.Dock = DockStyle.Fill;
            this.label_ID_4.Location = new Point(8, 120);
            this.label_ID_4.Name = "label_ID_4";
            this.label_ID_4.Size = new Size(34, 30);
            this.label_ID_4.TabIndex = 47;
            this.label_ID_4.Text = "4";
            this.label_ID_4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_5
            // 
            this.label_ID_5.AutoSize = true;
            this.label_ID_5.Dock = DockStyle.Fill;
            this.label_ID_5.Location = new Point(8, 150);
            this.label_ID_5.Name = "label_ID_5";
            this.label_ID_5.Size = new Size(34, 30);
            this.label_ID_5.TabIndex = 48;
            this.label_ID_5.Text = "5";
            this.label_ID_5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_6
            // 
            this.label_ID_6.AutoSize = true;
            this.label_ID_6.Dock = DockStyle.Fill;
            this.label_ID_6.Location = new Point(8, 180);
            this.label_ID_6.Name = "label_ID_6";
            this.label_ID_6.Size = new Size(34, 30);
            this.label_ID_6.TabIndex = 49;
            this.label_ID_6.Text = "6";
            this.label_ID_6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_7
            // 
            this.label_ID_7.AutoSize = true;
            this.label_ID_7.Dock = DockStyle.Fill;
            this.label_ID_7.Location = new Point(8, 210);
            this.label_ID_7.Name = "label_ID_7";
            this.label_ID_7.Size = new Size(34, 30);
            this.label_ID_7.TabIndex = 50;
            this.label_ID_7.Text = "7";
            this.label_ID_7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_8
            // 
            this.label_ID_8.AutoSize = true;
            this.label_ID_8.Dock = DockStyle.Fill;
            this.label_ID_8.Location = new Point(8, 240);
            this.label_ID_8.Name = "label_ID_8";
            this.label_ID_8.Size = new Size(34, 30);
            this.label_ID_8.TabIndex = 51;
            this.label_ID_8.Text = "8";
            this.label_ID_8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_9
            // 
            this.label_ID_9.AutoSize = true;
            this.label_ID_9.Dock = DockStyle.Fill;
            this.label_ID_9.Location = new Point(8, 270);
            this.label_ID_9.Name = "label_ID_9";
            this.label_ID_9.Size = new Size(34, 30);
            this.label_ID_9.TabIndex = 52;
            this.label_ID_9.Text = "9";
            this.label_ID_9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_10
            // 
            this.label_ID_10.AutoSize = true;
            this.label_ID_10.Dock = DockStyle.Fill;
            this.label_ID_10.Location = new Point(8, 300);
            this.label_ID_10.Name = "label_ID_10";
            this.label_ID_10.Size = new Size(34, 30);
            this.label_ID_10.TabIndex = 53;
            this.label_ID_10.Text = "10";
            this.label_ID_10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_11
            // 
            this.label_ID_11.AutoSize = true;
            this.label_ID_11.Dock = DockStyle.Fill;
            this.label_ID_11.Location = new Point(8, 330);
            this.label_ID_11.Name = "label_ID_11";
            this.label_ID_11.Size = new Size(34, 30);
            this.label_ID_11.TabIndex = 54;
            this.label_ID_11.Text = "11";
            this.label_ID_11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_12
            // 
            this.label_ID_12.AutoSize = true;
            this.label_ID_12.Dock = DockStyle.Fill;
            this.label_ID_12.Location = new Point(326, 30);
            this.label_ID_12.Name = "label_ID_12";
            this.label_ID_12.Size = new Size(34, 30);
            this.label_ID_12.TabIndex = 55;
            this.label_ID_12.Text = "12";
            this.label_ID_12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_13
            // 
            this.label_ID_13.AutoSize = true;
            this.label_ID_13.Dock = DockStyle.Fill;
            this.label_ID_13.Location = new Point(326, 60);
            this.label_ID_13.Name = "label_ID_13";
            this.label_ID_13.Size = new Size(34, 30);
            this.label_ID_13.TabIndex = 56;
            this.label_ID_13.Text = "13";
            this.label_ID_13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_14
            // 
            this.label_ID_14.AutoSize = true;
            this.label_ID_14.Dock = DockStyle.Fill;
            this.label_ID_14.Location = new Point(326, 90);
            this.label_ID_14.Name = "label_ID_14";
            this.label_ID_14.Size = new Size(34, 30);
            this.label_ID_14.TabIndex = 57;
            this.label_ID_14.Text = "14";
            this.label_ID_14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_15
            // 
            this.label_ID_15.AutoSize = true;
            this.label_ID_15.Dock = DockStyle.Fill;
            this.label_ID_15.Location = new Point(326, 120);
            this.label_ID_15.Name = "label_ID_15";
            this.label_ID_15.Size = new Size(34, 30);
            this.label_ID_15.TabIndex = 58;
            this.label_ID_15.Text = "15";
            this.label_ID_15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_16
            // 
            this.label_ID_16.AutoSize = true;
            this.label_ID_16.Dock = DockStyle.Fill;
            this.label_ID_16.Location = new Point(326, 150);
            this.label_ID_16.Name = "label_ID_16";
            this.label_ID_16.Size = new Size(34, 30);
            this.label_ID_16.TabIndex = 59;
            this.label_ID_16.Text = "16";
            this.label_ID_16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_17
            // 
            this.label_ID_17.AutoSize = true;
            this.label_ID_17.Dock = DockStyle.Fill;
            this.label_ID_17.Location = new Point(326, 180);
            this.label_ID_17.Name = "label_ID_17";
            this.label_ID_17.Size = new Size(34, 30);
            this.label_ID_17.TabIndex = 60;
            this.label_ID_17.Text = "17";
            this.label_ID_17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_18
            // 
            this.label_ID_18.AutoSize = true;
            this.label_ID_18.Dock = DockStyle.Fill;
            this.label_ID_18.Location = new Point(326, 210);
            this.label_ID_18.Name = "label_ID_18";
            this.label_ID_18.Size = new Size(34, 30);
            this.label_ID_18.TabIndex = 61;
            this.label_ID_18.Text = "18";
            this.label_ID_18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_19
            // 
            this.label_ID_19.AutoSize = true;
            this.label_ID_19.Dock = DockStyle.Fill;
            this.label_ID_19.Location = new Point(326, 240);
            this.label_ID_19.Name = "label_ID_19";
            this.label_ID_19.Size = new Size(34, 30);
            this.label_ID_19.TabIndex = 62;
            this.label_ID_19.Text = "19";
            this.label_ID_19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_20
            // 
            this.label_ID_20.AutoSize = true;
            this.label_ID_20.Dock = DockStyle.Fill;
            this.label_ID_20.Location = new Point(326, 270);
            this.label_ID_20.Name = "label_ID_20";
            this.label_ID_20.Size = new Size(34, 30);
            this.label_ID_20.TabIndex = 63;
            this.label_ID_20.Text = "20";
            this.label_ID_20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_21
            // 
            this.label_ID_21.AutoSize = true;
            this.label_ID_21.Dock = DockStyle.Fill;
            this.label_ID_21.Location = new Point(326, 300);
            this.label_ID_21.Name = "label_ID_21";
            this.label_ID_21.Size = new Size(34, 30);
            this.label_ID_21.TabIndex = 64;
            this.label_ID_21.Text = "21";
            this.label_ID_21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_22
            // 
            this.label_ID_22.AutoSize = true;
            this.label_ID_22.Dock = DockStyle.Fill;
            this.label_ID_22.Location = new Point(326, 330);
            this.label_ID_22.Name = "label_ID_22";
            this.label_ID_22.Size = new Size(34, 30);
            this.label_ID_22.TabIndex = 65;
            this.label_ID_22.Text = "22";
            this.label_ID_22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_23
            // 
            this.label_ID_23.AutoSize = true;
            this.label_ID_23.Dock = DockStyle.Fill;
            this.label_ID_23.Location = new Point(644, 30);
            this.label_ID_23.Name = "label_ID_23";
            this.label_ID_23.Size = new Size(34, 30);
            this.label_ID_23.TabIndex = 66;
            this.label_ID_23.Text = "23";
            this.label_ID_23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_24
            // 
            this.label_ID_24.AutoSize = true;
            this.label_ID_24.Dock = DockStyle.Fill;
            this.label_ID_24.Location = new Point(644, 60);
            this.label_ID_24.Name = "label_ID_24";
            this.label_ID_24.Size = new Size(34, 30);
            this.label_ID_24.TabIndex = 67;
            this.label_ID_24.Text = "24";
            this.label_ID_24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_25
            // 
            this.label_ID_25.AutoSize = true;
            this.label_ID_25.Dock = DockStyle.Fill;
            this.label_ID_25.Location = new Point(644, 90);
            this.label_ID_25.Name = "label_ID_25";
            this.label_ID_25.Size = new Size(34, 30);
            this.label_ID_25.TabIndex = 68;
            this.label_ID_25.Text = "25";
            this.label_ID_25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_26
            // 
            this.label_ID_26.AutoSize = true;
            this.label_ID_26.Dock = DockStyle.Fill;
            this.label_ID_26.Location = new Point(644, 120);
            this.label_ID_26.Name = "label_ID_26";
            this.label_ID_26.Size = new Size(34, 30);
            this.label_ID_26.TabIndex = 69;
            this.label_ID_26.Text = "26";
            this.label_ID_26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_27
            // 
            this.label_ID_27.AutoSize = true;
            this.label_ID_27.Dock = DockStyle.Fill;
            this.label_ID_27.Location = new Point(644, 150);
            this.label_ID_27.Name = "label_ID_27";
            this.label_ID_27.Size = new Size(34, 30);
            this.label_ID_27.TabIndex = 70;
            this.label_ID_27.Text = "27";
            this.label_ID_27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_28
            // 
            this.label_ID_28.AutoSize = true;
            this.label_ID_28.Dock = DockStyle.Fill;
            this.label_ID_28.Location = new Point(644, 180);
            this.label_ID_28.Name = "label_ID_28";
            this.label_ID_28.Size = new Size(34, 30);
            this.label_ID_28.TabIndex = 71;
            this.label_ID_28.Text = "28";
            this.label_ID_28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_29
            // 
            this.label_ID_29.AutoSize = true;
            this.label_ID_29.Dock = DockStyle.Fill;
            this.label_ID_29.Location = new Point(644, 210);
            this.label_ID_29.Name = "label_ID_29";
            this.label_ID_29.Size = new Size(34, 30);
            this.label_ID_29.TabIndex = 72;
            this.label_ID_29.Text = "29";
            this.label_ID_29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_30
            // 
            this.label_ID_30.AutoSize = true;
            this.label_ID_30.Dock = DockStyle.Fill;
            this.label_ID_30.Location = new Point(644, 240);
            this.label_ID_30.Name = "label_ID_30";
            this.label_ID_30.Size = new Size(34, 30);
            this.label_ID_30.TabIndex = 73;
            this.label_ID_30.Text = "30";
            this.label_ID_30.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_31
            // 
            this.label_ID_31.AutoSize = true;
            this.label_ID_31.Dock = DockStyle.Fill;
            this.label_ID_31.Location = new Point(644, 270);
            this.label_ID_31.Name = "label_ID_31";
            this.label_ID_31.Size = new Size(34, 30);
            this.label_ID_31.TabIndex = 74;
            this.label_ID_31.Text = "31";
            this.label_ID_31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ID_32
            // 
            this.label_ID_32.AutoSize = true;
            this.label_ID_32.Dock = DockStyle.Fill;
            this.label_ID_32.Location = new Point(644, 300);
            this.label_ID_32.Name = "label_ID_32";
            this.label_ID_32.Size = new Size(34, 30);
            this.label_ID_32.TabIndex = 75;
            this.label_ID_32.Text = "32";
            this.label_ID_32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TxtAddress_1
            // 
            this.TxtAddress_1.Dock = DockStyle.Fill;
            this.TxtAddress_1.Location = new Point(133, 34);
            this.TxtAddress_1.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_1.Name = "TxtAddress_1";
            this.TxtAddress_1.Size = new Size(64, 23);
            this.TxtAddress_1.TabIndex = 1;
            // 
            // TxtAddress_2
            // 
            this.TxtAddress_2.Dock = DockStyle.Fill;
            this.TxtAddress_2.Location = new Point(133, 64);
            this.TxtAddress_2.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_2.Name = "TxtAddress_2";
            this.TxtAddress_2.Size = new Size(64, 23);
            this.TxtAddress_2.TabIndex = 4;
            // 
            // TxtAddress_3
            // 
            this.TxtAddress_3.Dock = DockStyle.Fill;
            this.TxtAddress_3.Location = new Point(133, 94);
            this.TxtAddress_3.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_3.Name = "TxtAddress_3";
            this.TxtAddress_3.Size = new Size(64, 23);
            this.TxtAddress_3.TabIndex = 7;
            // 
            // TxtAddress_4
            // 
            this.TxtAddress_4.Dock = DockStyle.Fill;
            this.TxtAddress_4.Location = new Point(133, 124);
            this.TxtAddress_4.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_4.Name = "TxtAddress_4";
            this.TxtAddress_4.Size = new Size(64, 23);
            this.TxtAddress_4.TabIndex = 10;
            // 
            // TxtAddress_5
            // 
            this.TxtAddress_5.Dock = DockStyle.Fill;
            this.TxtAddress_5.Location = new Point(133, 154);
            this.TxtAddress_5.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_5.Name = "TxtAddress_5";
            this.TxtAddress_5.Size = new Size(64, 23);
            this.TxtAddress_5.TabIndex = 13;
            // 
            // TxtAddress_6
            // 
            this.TxtAddress_6.Dock = DockStyle.Fill;
            this.TxtAddress_6.Location = new Point(133, 184);
            this.TxtAddress_6.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_6.Name = "TxtAddress_6";
            this.TxtAddress_6.Size = new Size(64, 23);
            this.TxtAddress_6.TabIndex = 16;
            // 
            // TxtAddress_7
            // 
            this.TxtAddress_7.Dock = DockStyle.Fill;
            this.TxtAddress_7.Location = new Point(133, 214);
            this.TxtAddress_7.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_7.Name = "TxtAddress_7";
            this.TxtAddress_7.Size = new Size(64, 23);
            this.TxtAddress_7.TabIndex = 19;
            // 
            // TxtAddress_8
            // 
            this.TxtAddress_8.Dock = DockStyle.Fill;
            this.TxtAddress_8.Location = new Point(133, 244);
            this.TxtAddress_8.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_8.Name = "TxtAddress_8";
            this.TxtAddress_8.Size = new Size(64, 23);
            this.TxtAddress_8.TabIndex = 22;
            // 
            // TxtAddress_9
            // 
            this.TxtAddress_9.Dock = DockStyle.Fill;
            this.TxtAddress_9.Location = new Point(133, 274);
            this.TxtAddress_9.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_9.Name = "TxtAddress_9";
            this.TxtAddress_9.Size = new Size(64, 23);
            this.TxtAddress_9.TabIndex = 25;
            // 
            // TxtAddress_10
            // 
            this.TxtAddress_10.Dock = DockStyle.Fill;
            this.TxtAddress_10.Location = new Point(133, 304);
            this.TxtAddress_10.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_10.Name = "TxtAddress_10";
            this.TxtAddress_10.Size = new Size(64, 23);
            this.TxtAddress_10.TabIndex = 28;
            // 
            // TxtAddress_11
            // 
            this.TxtAddress_11.Dock = DockStyle.Fill;
            this.TxtAddress_11.Location = new Point(133, 334);
            this.TxtAddress_11.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_11.Name = "TxtAddress_11";
            this.TxtAddress_11.Size = new Size(64, 23);
            this.TxtAddress_11.TabIndex = 31;
            // 
            // TxtAddress_12
            // 
            this.TxtAddress_12.Dock = DockStyle.Fill;
            this.TxtAddress_12.Location = new Point(451, 34);
            this.TxtAddress_12.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_12.Name = "TxtAddress_12";
            this.TxtAddress_12.Size = new Size(64, 23);
            this.TxtAddress_12.TabIndex = 34;
            // 
            // TxtAddress_13
            // 
            this.TxtAddress_13.Dock = DockStyle.Fill;
            this.TxtAddress_13.Location = new Point(451, 64);
            this.TxtAddress_13.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_13.Name = "TxtAddress_13";
            this.TxtAddress_13.Size = new Size(64, 23);
            this.TxtAddress_13.TabIndex = 37;
            // 
            // TxtAddress_14
            // 
            this.TxtAddress_14.Dock = DockStyle.Fill;
            this.TxtAddress_14.Location = new Point(451, 94);
            this.TxtAddress_14.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_14.Name = "TxtAddress_14";
            this.TxtAddress_14.Size = new Size(64, 23);
            this.TxtAddress_14.TabIndex = 40;
            // 
            // TxtAddress_15
            // 
            this.TxtAddress_15.Dock = DockStyle.Fill;
            this.TxtAddress_15.Location = new Point(451, 124);
            this.TxtAddress_15.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_15.Name = "TxtAddress_15";
            this.TxtAddress_15.Size = new Size(64, 23);
            this.TxtAddress_15.TabIndex = 43;
            // 
            // TxtAddress_16
            // 
            this.TxtAddress_16.Dock = DockStyle.Fill;
            this.TxtAddress_16.Location = new Point(451, 154);
            this.TxtAddress_16.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_16.Name = "TxtAddress_16";
            this.TxtAddress_16.Size = new Size(64, 23);
            this.TxtAddress_16.TabIndex = 46;
            // 
            // TxtAddress_17
            // 
            this.TxtAddress_17.Dock = DockStyle.Fill;
            this.TxtAddress_17.Location = new Point(451, 184);
            this.TxtAddress_17.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_17.Name = "TxtAddress_17";
            this.TxtAddress_17.Size = new Size(64, 23);
            this.TxtAddress_17.TabIndex = 49;
            // 
            // TxtAddress_18
            // 
            this.TxtAddress_18.Dock = DockStyle.Fill;
            this.TxtAddress_18.Location = new Point(451, 214);
            this.TxtAddress_18.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_18.Name = "TxtAddress_18";
            this.TxtAddress_18.Size = new Size(64, 23);
            this.TxtAddress_18.TabIndex = 52;
            // 
            // TxtAddress_19
            // 
            this.TxtAddress_19.Dock = DockStyle.Fill;
            this.TxtAddress_19.Location = new Point(451, 244);
            this.TxtAddress_19.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_19.Name = "TxtAddress_19";
            this.TxtAddress_19.Size = new Size(64, 23);
            this.TxtAddress_19.TabIndex = 55;
            // 
            // TxtAddress_20
            // 
            this.TxtAddress_20.Dock = DockStyle.Fill;
            this.TxtAddress_20.Location = new Point(451, 274);
            this.TxtAddress_20.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_20.Name = "TxtAddress_20";
            this.TxtAddress_20.Size = new Size(64, 23);
            this.TxtAddress_20.TabIndex = 58;
            // 
            // TxtAddress_21
            // 
            this.TxtAddress_21.Dock = DockStyle.Fill;
            this.TxtAddress_21.Location = new Point(451, 304);
            this.TxtAddress_21.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_21.Name = "TxtAddress_21";
            this.TxtAddress_21.Size = new Size(64, 23);
            this.TxtAddress_21.TabIndex = 61;
            // 
            // TxtAddress_22
            // 
            this.TxtAddress_22.Dock = DockStyle.Fill;
            this.TxtAddress_22.Location = new Point(451, 334);
            this.TxtAddress_22.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_22.Name = "TxtAddress_22";
            this.TxtAddress_22.Size = new Size(64, 23);
            this.TxtAddress_22.TabIndex = 64;
            // 
            // TxtAddress_23
            // 
            this.TxtAddress_23.Dock = DockStyle.Fill;
            this.TxtAddress_23.Location = new Point(769, 34);
            this.TxtAddress_23.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_23.Name = "TxtAddress_23";
            this.TxtAddress_23.Size = new Size(64, 23);
            this.TxtAddress_23.TabIndex = 67;
            // 
            // TxtAddress_24
            // 
            this.TxtAddress_24.Dock = DockStyle.Fill;
            this.TxtAddress_24.Location = new Point(769, 64);
            this.TxtAddress_24.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_24.Name = "TxtAddress_24";
            this.TxtAddress_24.Size = new Size(64, 23);
            this.TxtAddress_24.TabIndex = 70;
            // 
            // TxtAddress_25
            // 
            this.TxtAddress_25.Dock = DockStyle.Fill;
            this.TxtAddress_25.Location = new Point(769, 94);
            this.TxtAddress_25.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_25.Name = "TxtAddress_25";
            this.TxtAddress_25.Size = new Size(64, 23);
            this.TxtAddress_25.TabIndex = 73;
            // 
            // TxtAddress_26
            // 
            this.TxtAddress_26.Dock = DockStyle.Fill;
            this.TxtAddress_26.Location = new Point(769, 124);
            this.TxtAddress_26.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_26.Name = "TxtAddress_26";
            this.TxtAddress_26.Size = new Size(64, 23);
            this.TxtAddress_26.TabIndex = 76;
            // 
            // TxtAddress_27
            // 
            this.TxtAddress_27.Dock = DockStyle.Fill;
            this.TxtAddress_27.Location = new Point(769, 154);
            this.TxtAddress_27.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_27.Name = "TxtAddress_27";
            this.TxtAddress_27.Size = new Size(64, 23);
            this.TxtAddress_27.TabIndex = 79;
            // 
            // TxtAddress_28
            // 
            this.TxtAddress_28.Dock = DockStyle.Fill;
            this.TxtAddress_28.Location = new Point(769, 184);
            this.TxtAddress_28.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_28.Name = "TxtAddress_28";
            this.TxtAddress_28.Size = new Size(64, 23);
            this.TxtAddress_28.TabIndex = 82;
            // 
            // TxtAddress_29
            // 
            this.TxtAddress_29.Dock = DockStyle.Fill;
            this.TxtAddress_29.Location = new Point(769, 214);
            this.TxtAddress_29.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_29.Name = "TxtAddress_29";
            this.TxtAddress_29.Size = new Size(64, 23);
            this.TxtAddress_29.TabIndex = 85;
            // 
            // TxtAddress_30
            // 
            this.TxtAddress_30.Dock = DockStyle.Fill;
            this.TxtAddress_30.Location = new Point(769, 244);
            this.TxtAddress_30.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_30.Name = "TxtAddress_30";
            this.TxtAddress_30.Size = new Size(64, 23);
            this.TxtAddress_30.TabIndex = 88;
            // 
            // TxtAddress_31
            // 
            this.TxtAddress_31.Dock = DockStyle.Fill;
            this.TxtAddress_31.Location = new Point(769, 274);
            this.TxtAddress_31.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_31.Name = "TxtAddress_31";
            this.TxtAddress_31.Size = new Size(64, 23);
            this.TxtAddress_31.TabIndex = 91;
            // 
            // TxtAddress_32
            // 
            this.TxtAddress_32.Dock = DockStyle.Fill;
            this.TxtAddress_32.Location = new Point(769, 304);
            this.TxtAddress_32.Margin = new Padding(8, 4, 8, 3);
            this.TxtAddress_32.Name = "TxtAddress_32";
            this.TxtAddress_32.Size = new Size(64, 23);
            this.TxtAddress_32.TabIndex = 94;
            // 
            // TxtLength_1
            // 
            this.TxtLength_1.Dock = DockStyle.Fill;
            this.TxtLength_1.Location = new Point(213, 34);
            this.TxtLength_1.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_1.Name = "TxtLength_1";
            this.TxtLength_1.Size = new Size(64, 23);
            this.TxtLength_1.TabIndex = 2;
            // 
            // TxtLength_2
            // 
            this.TxtLength_2.Dock = DockStyle.Fill;
            this.TxtLength_2.Location = new Point(213, 64);
            this.TxtLength_2.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_2.Name = "TxtLength_2";
            this.TxtLength_2.Size = new Size(64, 23);
            this.TxtLength_2.TabIndex = 5;
            // 
            // TxtLength_3
            // 
            this.TxtLength_3.Dock = DockStyle.Fill;
            this.TxtLength_3.Location = new Point(213, 94);
            this.TxtLength_3.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_3.Name = "TxtLength_3";
            this.TxtLength_3.Size = new Size(64, 23);
            this.TxtLength_3.TabIndex = 8;
            // 
            // TxtLength_4
            // 
            this.TxtLength_4.Dock = DockStyle.Fill;
            this.TxtLength_4.Location = new Point(213, 124);
            this.TxtLength_4.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_4.Name = "TxtLength_4";
            this.TxtLength_4.Size = new Size(64, 23);
            this.TxtLength_4.TabIndex = 11;
            // 
            // TxtLength_5
            // 
            this.TxtLength_5.Dock = DockStyle.Fill;
            this.TxtLength_5.Location = new Point(213, 154);
            this.TxtLength_5.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_5.Name = "TxtLength_5";
            this.TxtLength_5.Size = new Size(64, 23);
            this.TxtLength_5.TabIndex = 14;
            // 
            // TxtLength_6
            // 
            this.TxtLength_6.Dock = DockStyle.Fill;
            this.TxtLength_6.Location = new Point(213, 184);
            this.TxtLength_6.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_6.Name = "TxtLength_6";
            this.TxtLength_6.Size = new Size(64, 23);
            this.TxtLength_6.TabIndex = 17;
            // 
            // TxtLength_7
            // 
            this.TxtLength_7.Dock = DockStyle.Fill;
            this.TxtLength_7.Location = new Point(213, 214);
            this.TxtLength_7.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_7.Name = "TxtLength_7";
            this.TxtLength_7.Size = new Size(64, 23);
            this.TxtLength_7.TabIndex = 20;
            // 
            // TxtLength_8
            // 
            this.TxtLength_8.Dock = DockStyle.Fill;
            this.TxtLength_8.Location = new Point(213, 244);
            this.TxtLength_8.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_8.Name = "TxtLength_8";
            this.TxtLength_8.Size = new Size(64, 23);
            this.TxtLength_8.TabIndex = 23;
            // 
            // TxtLength_9
            // 
            this.TxtLength_9.Dock = DockStyle.Fill;
            this.TxtLength_9.Location = new Point(213, 274);
            this.TxtLength_9.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_9.Name = "TxtLength_9";
            this.TxtLength_9.Size = new Size(64, 23);
            this.TxtLength_9.TabIndex = 26;
            // 
            // TxtLength_10
            // 
            this.TxtLength_10.Dock = DockStyle.Fill;
            this.TxtLength_10.Location = new Point(213, 304);
            this.TxtLength_10.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_10.Name = "TxtLength_10";
            this.TxtLength_10.Size = new Size(64, 23);
            this.TxtLength_10.TabIndex = 29;
            // 
            // TxtLength_11
            // 
            this.TxtLength_11.Dock = DockStyle.Fill;
            this.TxtLength_11.Location = new Point(213, 334);
            this.TxtLength_11.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_11.Name = "TxtLength_11";
            this.TxtLength_11.Size = new Size(64, 23);
            this.TxtLength_11.TabIndex = 32;
            // 
            // TxtLength_12
            // 
            this.TxtLength_12.Dock = DockStyle.Fill;
            this.TxtLength_12.Location = new Point(531, 34);
            this.TxtLength_12.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_12.Name = "TxtLength_12";
            this.TxtLength_12.Size = new Size(64, 23);
            this.TxtLength_12.TabIndex = 35;
            // 
            // TxtLength_13
            // 
            this.TxtLength_13.Dock = DockStyle.Fill;
            this.TxtLength_13.Location = new Point(531, 64);
            this.TxtLength_13.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_13.Name = "TxtLength_13";
            this.TxtLength_13.Size = new Size(64, 23);
            this.TxtLength_13.TabIndex = 38;
            // 
            // TxtLength_14
            // 
            this.TxtLength_14.Dock = DockStyle.Fill;
            this.TxtLength_14.Location = new Point(531, 94);
            this.TxtLength_14.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_14.Name = "TxtLength_14";
            this.TxtLength_14.Size = new Size(64, 23);
            this.TxtLength_14.TabIndex = 41;
            // 
            // TxtLength_15
            // 
            this.TxtLength_15.Dock = DockStyle.Fill;
            this.TxtLength_15.Location = new Point(531, 124);
            this.TxtLength_15.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_15.Name = "TxtLength_15";
            this.TxtLength_15.Size = new Size(64, 23);
            this.TxtLength_15.TabIndex = 44;
            // 
            // TxtLength_16
            // 
            this.TxtLength_16.Dock = DockStyle.Fill;
            this.TxtLength_16.Location = new Point(531, 154);
            this.TxtLength_16.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_16.Name = "TxtLength_16";
            this.TxtLength_16.Size = new Size(64, 23);
            this.TxtLength_16.TabIndex = 47;
            // 
            // TxtLength_17
            // 
            this.TxtLength_17.Dock = DockStyle.Fill;
            this.TxtLength_17.Location = new Point(531, 184);
            this.TxtLength_17.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_17.Name = "TxtLength_17";
            this.TxtLength_17.Size = new Size(64, 23);
            this.TxtLength_17.TabIndex = 50;
            // 
            // TxtLength_18
            // 
            this.TxtLength_18.Dock = DockStyle.Fill;
            this.TxtLength_18.Location = new Point(531, 214);
            this.TxtLength_18.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_18.Name = "TxtLength_18";
            this.TxtLength_18.Size = new Size(64, 23);
            this.TxtLength_18.TabIndex = 53;
            // 
            // TxtLength_19
            // 
            this.TxtLength_19.Dock = DockStyle.Fill;
            this.TxtLength_19.Location = new Point(531, 244);
            this.TxtLength_19.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_19.Name = "TxtLength_19";
            this.TxtLength_19.Size = new Size(64, 23);
            this.TxtLength_19.TabIndex = 56;
            // 
            // TxtLength_20
            // 
            this.TxtLength_20.Dock = DockStyle.Fill;
            this.TxtLength_20.Location = new Point(531, 274);
            this.TxtLength_20.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_20.Name = "TxtLength_20";
            this.TxtLength_20.Size = new Size(64, 23);
            this.TxtLength_20.TabIndex = 59;
            // 
            // TxtLength_21
            // 
            this.TxtLength_21.Dock = DockStyle.Fill;
            this.TxtLength_21.Location = new Point(531, 304);
            this.TxtLength_21.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_21.Name = "TxtLength_21";
            this.TxtLength_21.Size = new Size(64, 23);
            this.TxtLength_21.TabIndex = 62;
            // 
            // TxtLength_22
            // 
            this.TxtLength_22.Dock = DockStyle.Fill;
            this.TxtLength_22.Location = new Point(531, 334);
            this.TxtLength_22.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_22.Name = "TxtLength_22";
            this.TxtLength_22.Size = new Size(64, 23);
            this.TxtLength_22.TabIndex = 65;
            // 
            // TxtLength_23
            // 
            this.TxtLength_23.Dock = DockStyle.Fill;
            this.TxtLength_23.Location = new Point(849, 34);
            this.TxtLength_23.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_23.Name = "TxtLength_23";
            this.TxtLength_23.Size = new Size(64, 23);
            this.TxtLength_23.TabIndex = 68;
            // 
            // TxtLength_24
            // 
            this.TxtLength_24.Dock = DockStyle.Fill;
            this.TxtLength_24.Location = new Point(849, 64);
            this.TxtLength_24.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_24.Name = "TxtLength_24";
            this.TxtLength_24.Size = new Size(64, 23);
            this.TxtLength_24.TabIndex = 71;
            // 
            // TxtLength_25
            // 
            this.TxtLength_25.Dock = DockStyle.Fill;
            this.TxtLength_25.Location = new Point(849, 94);
            this.TxtLength_25.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_25.Name = "TxtLength_25";
            this.TxtLength_25.Size = new Size(64, 23);
            this.TxtLength_25.TabIndex = 74;
            // 
            // TxtLength_26
            // 
            this.TxtLength_26.Dock = DockStyle.Fill;
            this.TxtLength_26.Location = new Point(849, 124);
            this.TxtLength_26.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_26.Name = "TxtLength_26";
            this.TxtLength_26.Size = new Size(64, 23);
            this.TxtLength_26.TabIndex = 77;
            // 
            // TxtLength_27
            // 
            this.TxtLength_27.Dock = DockStyle.Fill;
            this.TxtLength_27.Location = new Point(849, 154);
            this.TxtLength_27.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_27.Name = "TxtLength_27";
            this.TxtLength_27.Size = new Size(64, 23);
            this.TxtLength_27.TabIndex = 80;
            // 
            // TxtLength_28
            // 
            this.TxtLength_28.Dock = DockStyle.Fill;
            this.TxtLength_28.Location = new Point(849, 184);
            this.TxtLength_28.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_28.Name = "TxtLength_28";
            this.TxtLength_28.Size = new Size(64, 23);
            this.TxtLength_28.TabIndex = 83;
            // 
            // TxtLength_29
            // 
            this.TxtLength_29.Dock = DockStyle.Fill;
            this.TxtLength_29.Location = new Point(849, 214);
            this.TxtLength_29.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_29.Name = "TxtLength_29";
            this.TxtLength_29.Size = new Size(64, 23);
            this.TxtLength_29.TabIndex = 86;
            // 
            // TxtLength_30
            // 
            this.TxtLength_30.Dock = DockStyle.Fill;
            this.TxtLength_30.Location = new Point(849, 244);
            this.TxtLength_30.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_30.Name = "TxtLength_30";
            this.TxtLength_30.Size = new Size(64, 23);
            this.TxtLength_30.TabIndex = 89;
            // 
            // TxtLength_31
            // 
            this.TxtLength_31.Dock = DockStyle.Fill;
            this.TxtLength_31.Location = new Point(849, 274);
            this.TxtLength_31.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_31.Name = "TxtLength_31";
            this.TxtLength_31.Size = new Size(64, 23);
            this.TxtLength_31.TabIndex = 92;
            // 
            // TxtLength_32
            // 
            this.TxtLength_32.Dock = DockStyle.Fill;
            this.TxtLength_32.Location = new Point(849, 304);
            this.TxtLength_32.Margin = new Padding(8, 4, 8, 3);
            this.TxtLength_32.Name = "TxtLength_32";
            this.TxtLength_32.Size = new Size(64, 23);
            this.TxtLength_32.TabIndex = 95;
            // 
            // TLP_Button_SensorParam
            // 
            this.TLP_Button_SensorParam.ColumnCount = 7;
            this.TLP_SensorParam.SetColumnSpan(this.TLP_Button_SensorParam, 13);
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.TLP_Button_SensorParam.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this.TLP_Button_SensorParam.Controls.Add(this.BtnParamCheck_SensorParam, 1, 0);
            this.TLP_Button_SensorParam.Controls.Add(this.BtnReset_SensorParam, 3, 0);
            this.TLP_Button_SensorParam.Controls.Add(this.BtnClear_SensorParam, 5, 0);
            this.TLP_Button_SensorParam.Dock = DockStyle.Fill;
            this.TLP_Button_SensorParam.Location = new Point(48, 363);
            this.TLP_Button_SensorParam.Name = "TLP_Button_SensorParam";
            this.TLP_Button_SensorParam.RowCount = 1;
            this.TLP_Button_SensorParam.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_Button_SensorParam.Size = new Size(870, 36);
            this.TLP_Button_SensorParam.TabIndex = 96;
            // 
            // BtnParamCheck_SensorParam
            // 
            this.BtnParamCheck_SensorParam.Dock = DockStyle.Fill;
            this.BtnParamCheck_SensorParam.Location = new Point(434, 3);
            this.BtnParamCheck_SensorParam.Name = "BtnParamCheck_SensorParam";
            this.BtnParamCheck_SensorParam.Size = new Size(114, 30);
            this.BtnParamCheck_SensorParam.TabIndex = 0;
            this.BtnParamCheck_SensorParam.Text = "Param Check";
            this.BtnParamCheck_SensorParam.UseVisualStyleBackColor = true;
            // 
            // BtnReset_SensorParam
            // 
            this.BtnReset_SensorParam.Dock = DockStyle.Fill;
            this.BtnReset_SensorParam.Location = new Point(652, 3);
            this.BtnReset_SensorParam.Name = "BtnReset_SensorParam";
            this.BtnReset_SensorParam.Size = new Size(82, 30);
            this.BtnReset_SensorParam.TabIndex = 1;
            this.BtnReset_SensorParam.Text = "Reset";
            this.BtnReset_SensorParam.UseVisualStyleBackColor = true;
            // 
            // BtnClear_SensorParam
            // 
            this.BtnClear_SensorParam.Dock = DockStyle.Fill;
            this.BtnClear_SensorParam.Location = new Point(760, 3);
            this.BtnClear_SensorParam.Name = "BtnClear_SensorParam";
            this.BtnClear_SensorParam.Size = new Size(82, 30);
            this.BtnClear_SensorParam.TabIndex = 2;
            this.BtnClear_SensorParam.Text = "Clear";
            this.BtnClear_SensorParam.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Timer_CmdSendResult
            // 
            this.Timer_CmdSendResult.Interval = 8000;
            // 
            // Timer_ResetLabelStatus
            // 
            this.Timer_ResetLabelStatus.Interval = 30000;
            // 
            // DtuSettingDlg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(950, 621);
            this.Controls.Add(this.TLP_All);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DtuSettingDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Collector Set";
            this.TLP_All.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.TLP_Button.ResumeLayout(false);
            this.GpB_CollectorName.ResumeLayout(false);
            this.TLP_CollectorName.ResumeLayout(false);
            this.TLP_CollectorName.PerformLayout();
            this.GpB_IntervalTime.ResumeLayout(false);
            this.TLP_IntervalTime.ResumeLayout(false);
            this.TLP_IntervalTime.PerformLayout();
            this.GpB_SensorAddress.ResumeLayout(false);
            this.TLP_SensorAddress.ResumeLayout(false);
            this.TLP_SensorAddress.PerformLayout();
            this.GpB_VAndT.ResumeLayout(false);
            this.TLP_VAndT.ResumeLayout(false);
            this.TLP_VAndT.PerformLayout();
            this.GpB_SensorParam.ResumeLayout(false);
            this.TLP_SensorParam.ResumeLayout(false);
            this.TLP_SensorParam.PerformLayout();
            this.TLP_Button_SensorParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
