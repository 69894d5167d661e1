/*
 * Runs the main window of a station that reads collectors either over a serial port, polling every
 * enabled collector on a timer, or as a TCP server that collectors connect to. Text from each
 * source is buffered and cut into frames that start with "ZC-INFORMATION" and end with "END", and
 * each complete frame is handed on for analysis. Every collector owns one tab in the data view and
 * one in the graph view, so the collector list of the active mode and the four tab and control
 * lists are kept index for index and rebuilt together whenever the collector set changes. The
 * constructor opens the setting, record and baseline databases and builds the threads and dialogs
 * in a fixed order, and the Closed handler writes the window's choices back and closes any open
 * port or server. Alarms show red text and may loop a sound until cancelled or until the delay
 * timer fires, and may also send mail.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Data.SQLite;


namespace IPISystem
{
    /// <summary>
    /// Callback signatures that the form exposes through its public Thread_ fields; BeginEventTable
    /// binds each one to the OnEvent_ handler with the same suffix, so adding a delegate here also
    /// needs a field, a handler and a binding.
    /// </summary>
    public delegate void Event_SerialThread_DataRecieved(string PortName, string DataStr, byte[] ArrayData);
    public delegate void Event_SerialThread_DataSend_Str(string PortName, string DataStr);
    public delegate void Event_SerialThread_StatusChanged(string PortName, bool ThreadStatus);
    public delegate void Event_SerialThread_ComError(string MsgStr, int ErrorCode);
    /// <summary>
    /// The TCP callbacks carry the TcpClient itself because the data handler finds the client's
    /// slot by reference equality against m_ListClientInfor, not by name.
    /// </summary>
    public delegate void Event_TcpListenerThread_DataRecieved(TcpClient Client, string DataStr, byte[] ArrayData);
    public delegate void Event_TcpListenerThread_DataSend(TcpClient Client, string DataStr, byte[] ArrayData);
    /// <summary>
    /// The update code arrives as a plain int; the handler rebuilds the views from the list it is
    /// given and does not branch on the code.
    /// </summary>
    public delegate void Event_TcpListenerThread_ClientUpdate(List<ClientInfor> ListClientInfor, TcpClient Client, int UpdateCode);
    public delegate void Event_TcpListenerThread_ErrorMsg(TcpClient Client, string MsgStr);
    public delegate void Event_TcpListenerThread_ErrorMsgFromClientName(string ClientName, string MsgStr);
    /// <summary>
    /// DataStr is the command text to send. The serial path appends a CRC32 before sending, while
    /// the network path passes the text to the listener as it is.
    /// </summary>
    public delegate void Event_DtuSetting_SettingCMD(string DtuName, string CMDStr, string DataStr);
    public delegate void Event_DtuSetting_RefreshCollectorList(int ComType);
    public delegate void Event_ParamConfigDlg_SettingCMD(string DtuName, string CMDStr, string DataStr);
    public delegate void Event_ParamConfigDlg_ClientUpdate(string MsgStr, int ComType);
    public delegate void Event_SendCompleted_MailAlarm(string MsgStr, int ErrorCode);
    /// <summary>
    /// Baseline callbacks: an update makes the form reload the default baselines and push them into
    /// every graph control, while an add changes nothing here.
    /// </summary>
    public delegate void Event_BaseLine_Add(BaseLineData BaseLineItem, string ControlTitle, string MsgStr);
    public delegate void Event_BaseLine_Update(string MsgStr);

    /// <summary>
    /// Names for client list changes: add, remove and clear, in that order, so their int values are
    /// 0, 1 and 2.
    /// </summary>
    public enum ClientListUpdateCode { eUpdateClientAdd, eUpdateClientRemove, eUpdateClear }

    public partial class MainFrame : Form
    {
        #region 定义数据
        /// <summary>
        /// Controls built by InitializeComponent; each stays null until that method has run, which
        /// is why the constructor calls it before BeginEventTable hooks their events.
        /// </summary>
        private MenuStrip  menuStrip1                   = null;       
        private ToolStripMenuItem  MenuBtnFile          = null;
        private ToolStripMenuItem  MenuBtnOpen          = null;
        private ToolStripMenuItem  MenuBtnSave          = null;
        private ToolStripMenuItem  MenuBtnSetting       = null;
        private ToolStripMenuItem  MenuBtnAdvSetting    = null;
        private ToolStripMenuItem  MenuBtnDtuSetting    = null;
        private ToolStripMenuItem  MenuBtnParamConfig   = null;
        /// <summary>
        /// MenuBtnDataAnalyst is the top-level "Record" menu, while MenuBtnDataAnalyse is the item
        /// under it that opens DataAnalyseDlg; the two names differ by one letter.
        /// </summary>
        private ToolStripMenuItem  MenuBtnDataAnalyst           = null;
        private ToolStripMenuItem  MenuBtnRecordQuery   = null;
        private ToolStripMenuItem  MenuBtnDataAnalyse   = null;
        private ToolStripMenuItem  MenuBtnOthers        = null;
        private ToolStripMenuItem  MenuBtnLanguage      = null;
        private ToolStripMenuItem MenuBtnEnglish        = null;              
        private ToolStripMenuItem MenuBtnChinese        = null;
        private StatusStrip       statusStrip1          = null;        
        private ToolStripStatusLabel  TSSL_Label1       = null;
        private ToolStripStatusLabel  TSSL_Label2       = null;
        private TableLayoutPanel   TLP_All              = null;
        private TableLayoutPanel    tableLayoutPanel2   = null;
        private GroupBox            GpB_ComType         = null;
        private TableLayoutPanel    TLP_ComType         = null;
        private TableLayoutPanel TLP_ComParam           = null;
        private TableLayoutPanel TLP_SerialPort         = null;
        private Label               label_SerialPortName    = null;
        private Label               label_SerialPortBaudRate    = null;
        private ComboBox             CbBSerialPortName      = null;      
        private ComboBox             CbBSerialPortBaudRate  = null;
        private TableLayoutPanel TLP_Internet           = null;
        private Label                label_InternetIP       = null;
        private Label                label_InternetPort     =null;      
        private TextBox              TxtDeviceIP            =null;
        private TextBox              TxtDevicePort          =null;
        private RadioButton          RtnSerialPort          = null;
        private RadioButton          RtnInternet            =null;
        private TableLayoutPanel   TLP_Button               =null;
        private TableLayoutPanel TLP_Button_SerialPort      = null;
        private Button              BtnOpenPort_SerialPort      = null;
        private Button              BtnStartRead_SerialPort     = null;
        private TableLayoutPanel TLP_Button_Internet        = null;
        private Button              BtnStartServer_Internet     = null;
        private Button              BtnStopServer_Internet      = null;
        private GroupBox               GpB_DeviceInfor          = null;
        private TableLayoutPanel TLP_DeviceInfor            = null;
        private Label               label_Count_Collector   = null;
        private Label                label_CurrentName_Collector   = null;
        private TextBox              TxtCount_Collector            = null;
        private TextBox              TxtCurrentName_Collector      = null;
        private Button               BtnSerialPortSetting          = null;
        /// <summary>
        /// Timer_DataRead_SP starts one polling round per interval of minutes,
        /// Timer_DataRecieve_Check_SP fires once if no frame has arrived since reading started, and
        /// Timer_ReadCMDSend_SP paces the commands of a round at one command per tick.
        /// </summary>
        private System.Windows.Forms.Timer      Timer_DataRead_SP   = null;
        private System.Windows.Forms.Timer      Timer_DataRecieve_Check_SP     = null;      
        private System.Windows.Forms.Timer      Timer_ReadCMDSend_SP      = null;
        private Label             label_Logo          = null;
        private ImageList         imageList1          = null;
        private Label             label_AutoSwitch    = null;
        private CheckBox          ChkAutoSwitch       = null;
        private ErrorProvider errorProvider1          = null;
        /// <summary>
        /// Hidden test button; each click flips s_IsTestAlarmOn and starts or stops the looping
        /// alarm sound with it.
        /// </summary>
        private Button      BtnTest     = null;
        private ToolStripStatusLabel toolStripStatusLabel1 = null;
        private ToolStripStatusLabel TSSL_Label_SysError = null;
        private ToolStripStatusLabel TSSL_Label_MailError = null;
        /// <summary>
        /// One-shot timer whose interval is the configured alarm delay in seconds times 1000; its
        /// tick ends the alarm through SoundAlarm(false).
        /// </summary>
        private System.Windows.Forms.Timer Timer_AlarmDelay = null;
        private Label label_Unit = null;
        private TableLayoutPanel TLP_Unit = null;
        private RadioButton RtnUnit_Degree = null;
        private RadioButton RtnUnit_Mm = null;
        private RadioButton RtnUnit_Inch = null;
        private GroupBox GpB_AlarmInfor = null;
        private TableLayoutPanel TLP_AlarmInfor = null;
        private Label label_AlarmInfor = null;
        private Button BtnAlarmCancel = null;
        private ListView Lvw_AlarmRecord = null;
        private ColumnHeader ColHeader_Date = null;
        private ColumnHeader ColHeader_Time = null;
        private ColumnHeader ColHeader_Collector = null;
        private ColumnHeader ColHeader_Channel = null;
        private ColumnHeader ColHeader_NO = null;
        private ColumnHeader ColHeader_Infor = null;
        private ToolStripMenuItem MenuBtnView = null;
        private ToolStripMenuItem MenuBtnShow_RealData = null;
        private ToolStripMenuItem MenuBtnShow_Graph = null;
        private TableLayoutPanel TLP_DataShow = null;
        private TabControl Tab_Graph = null;
        private TabPage tabPage2 = null;
        private TabControl Tab_DataShow = null;
        private TabPage tabPage1 = null;
        private Label label_ShowDataType = null;
        private ComboBox CbBShowDataType = null;
        private TableLayoutPanel TLP_Param_Graph = null;
        private Label label_CalculationOrder = null;
        private ComboBox CbBCalculationOrder = null;
        private Label label_Channel = null;
        private ComboBox CbBChannel = null;
        private ToolStripMenuItem MenuBtnBaseLineConfig = null;
        private ToolStripSeparator toolStripSeparator1 = null;
        private ToolStripMenuItem MenuBtnVersion = null;
        private ToolStripTextBox MenuTxtVersion = null;
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Each Database is paired with the object built on it. m_dbRealdata holds the month file
        /// of readings and is closed and reopened in place when the data folder changes, with
        /// m_RecordData rebuilt on it.
        /// </summary>
        private Database m_dbSetting = null;       
        private Setting m_Setting = null;
        private Database m_dbSetting_PC = null;        
        private Setting_PC m_Setting_PC = null;
        private Database m_dbRealdata = null;            
        private RecordData m_RecordData = null;
     
        /// <summary>
        /// Changed only by the two radio buttons, which sit in TLP_ComType, and that panel is
        /// disabled while a port or the server is open; it is written back to the settings at
        /// close.
        /// </summary>
        private int m_Com_Type = 0; //0--串口通信,1--网络
        
        #region ConnectRequirement

        /// <summary>
        /// Owns the serial port; it receives the form in its constructor and gets its line
        /// parameters from the settings both at start-up and after the port setting dialog.
        /// </summary>
        private SerialThread m_SerialThread = null;
        /// <summary>
        /// True from a successful open until a successful close; DoClosed uses it to close the port
        /// on exit through the toggle handler.
        /// </summary>
        private bool m_IsConnected_SerialPort = false;            
        /// <summary>
        /// Names of the collectors whose enabled flag is 1, in settings order. Serial tabs, graph
        /// tabs and the polling rounds all follow this order, so index i means the same collector
        /// in each.
        /// </summary>
        private List<string> m_ListClientName_SP = null;
           
        /// <summary>
        /// m_DataStr_Cached_SP holds the text received after the last complete frame until the next
        /// chunk arrives; both caches are emptied whenever reading starts.
        /// </summary>
        private byte[] m_ArrayData_Cached_SP = null;
        private string m_DataStr_Cached_SP = null;                  
                 
        /// <summary>
        /// Cursor of the current polling round: the collector index into m_ListClientName_SP and
        /// the channel, "P001" or "P002", that the next tick sends.
        /// </summary>
        private int m_Index_ReadCMDSend = 0;
        private string m_ChannelNumber_ReadCMDSend = null;
                  
        /// <summary>
        /// Becomes true with the first complete serial frame after reading starts; that frame also
        /// stops the no-data check timer.
        /// </summary>
        private bool m_IsDataRecieve_First_SP = false;

        private TcpListenerThread m_TcpListenerThread = null;
        private bool m_IsConnected_TcpListener = false;
        /// <summary>
        /// Own copy of the listener's clients in listener order; entry i belongs to data tab i and
        /// graph tab i, and the data handler relies on that to update the right tab.
        /// </summary>
        private List<ClientInfor> m_ListClientInfor = null;
        private string m_DataStr_Cached_TcpListener = null;
       
        #endregion

        private BindingSource m_BindingSource = null;        
        /// <summary>
        /// Modeless dialogs created once in DoInitThreadObject; the menu handlers show the same
        /// instances again, and the language handlers update them only while visible.
        /// </summary>
        private DtuSettingDlg m_DtuSettingDlg = null;           
        private ParamConfigDlg m_ParamConfigDlg = null;        
        /// <summary>
        /// Parallel lists: tab page i holds data control i and graph tab page i holds graph control
        /// i. Every rebuild clears all four and refills them together.
        /// </summary>
        private List<TabPage> m_ListTabPage = null;               
        private List<DataShowControl> m_ListDataShowControl = null;
        private List<TabPage> m_ListTabPage_Graph = null;
        private List<GraphControl> m_ListGraphControl = null;
        /// <summary>
        /// Both API objects are only passed to DataBase_SQLServer, which the record query and data
        /// analysis dialogs receive.
        /// </summary>
        private IxroLio.IxroLio_API m_IxroLio_API = null;
        private Necly_PGSLT.Necly_PGSLT_API m_Necly_PGSLT_API = null;
        private DataBase_SQLServer m_DataBase_SQLServer = null;


        private int m_LanguageType = 0; //0--English,1--Chinese
        private SystemLanguage m_SystemLanguage = null;
        /// <summary>
        /// One player for the alarm sound; it is replaced by a new instance when the sound file
        /// changes in the advanced settings.
        /// </summary>
        private System.Media.SoundPlayer m_SoundPlayer = null;
        /// <summary>
        /// Set by CheckSoundFile. While true, SoundAlarm neither starts nor stops the player and
        /// only hides the alarm text on cancel.
        /// </summary>
        private bool m_IsSoundFileError = false;
        /// <summary>
        /// 0 degrees, 1 mm, 2 inch; set by the unit radio buttons and stored back at close when it
        /// differs from the settings.
        /// </summary>
        private int m_ShowUnitIndex = 0;
        /// <summary>
        /// 0 data view, 1 graph view. LoadSettingParam sets it to -1 first so that SetControlShow
        /// cannot take its early return on the first call.
        /// </summary>
        private int m_ControlShowIndex = 0;
        /// <summary>
        /// Current selections of the channel, data type and direction combo boxes; each is -1 while
        /// its combo box has no selection, for instance right after its items are cleared.
        /// </summary>
        private int m_ChannelIndex = 0;
        private int m_DataShowTypeIndex = 0;
        private int m_CalculationOrderIndex = 0;
        //基线
        private Database m_DB_BaseLine = null;
        /// <summary>
        /// Reads the baseline rows from BaseLine.db; LoadBaseLineData drains its QueryAll reader
        /// into m_List_BaseLine.
        /// </summary>
        private BaseLineData_SQL m_BaseLineData_SQL = null;
        /// <summary>
        /// Only rows whose AsDefault column is non-zero; graph controls take their baselines from
        /// this list by collector name and channel.
        /// </summary>
        private List<BaseLineData> m_List_BaseLine = null;

        /// <summary>
        /// Static, so shared by every MainFrame: s_IsSoundPlaying stops a second PlayLooping while
        /// one runs, and s_IsTestAlarmOn remembers the state of the hidden test toggle.
        /// </summary>
        private static bool s_IsTestAlarmOn = false;
        private static bool s_IsSoundPlaying = false;
        #endregion 定义数据

        #region 定义事件数据
        /// <summary>
        /// Public callback fields filled in BeginEventTable; the serial thread, the listener thread
        /// and the dialogs receive this form and can reach the handlers through them.
        /// </summary>
        public Event_SerialThread_DataRecieved Thread_SerialThread_DataRecieved = null;
        public Event_SerialThread_DataSend_Str Thread_SerialThread_DataSend_Str = null;
        public Event_SerialThread_StatusChanged Thread_SerialThread_StatusChanged = null;
        public Event_SerialThread_ComError Thread_SerialThread_ComError = null;        
       
        public Event_TcpListenerThread_DataRecieved Thread_TcpListenerThread_DataRecieved = null;
        public Event_TcpListenerThread_DataSend Thread_TcpListenerThread_DataSend = null;
        public Event_TcpListenerThread_ClientUpdate Thread_TcpListenerThread_ClientUpdate = null;
        public Event_TcpListenerThread_ErrorMsg Thread_TcpListenerThread_ErrorMsg = null;
        public Event_TcpListenerThread_ErrorMsgFromClientName Thread_TcpListenerThread_ErrorMsgFromClientName = null;

        public Event_DtuSetting_SettingCMD Thread_DtuSetting_SettingCMD = null;
        public Event_DtuSetting_RefreshCollectorList Thread_DtuSetting_RefreshCollectorList = null;
        public Event_ParamConfigDlg_SettingCMD Thread_ParamConfigDlg_SettingCMD = null;
        public Event_ParamConfigDlg_ClientUpdate Thread_ParamConfigDlg_ClientUpdate = null;
        public Event_SendCompleted_MailAlarm Thread_SendCompleted_MailAlarm = null;
        public Event_BaseLine_Add Thread_BaseLine_Add = null;
        public Event_BaseLine_Update Thread_BaseLine_Update = null;
        #endregion 定义事件数据

        #region 构造函数
        /// <summary>
        /// The order matters: the controls must exist before BeginEventTable hooks them, and the
        /// handlers must be hooked before DoInitThreadObject, whose LoadSettingParam sets combo box
        /// selections that raise SelectedIndexChanged.
        /// </summary>
        public MainFrame()
        {
            try
            {

                // 非常重要 初始化部件
                InitializeComponent();

                //初始化事件表
                BeginEventTable();

                //初始化线程对象和其相关的数据对象
                DoInitThreadObject();


            }
            catch (Exception)
            {
                // Any failure while building releases the form's resources before the exception
                // goes on to the caller, with true so that the managed parts are disposed too.
                base.Dispose(true);
                throw;
            }
        }
        #endregion 构造函数

        /// <summary>
        /// Hooks every control event and fills the public callback fields. It dereferences the
        /// controls, so it must run after InitializeComponent.
        /// </summary>
        private void BeginEventTable()
        {
            Load += new EventHandler(OnLoad);
            Closed += new EventHandler(OnClosed);
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            BtnTest.Click += new EventHandler(OnBtnTest);
            MenuBtnAdvSetting.Click += new EventHandler(OnMenuBtnAdvSetting);
            MenuBtnDtuSetting.Click += new EventHandler(OnMenuBtnDtuSetting);
            MenuBtnParamConfig.Click += new EventHandler(OnMenuBtnParamConfig);
            MenuBtnRecordQuery.Click += new EventHandler(OnMenuBtnRecordQuery);
            MenuBtnDataAnalyse.Click += new EventHandler(OnMenuBtnDataAnalyse);
            MenuBtnShow_RealData.Click += new EventHandler(OnMenuBtnShow_RealData);
            MenuBtnShow_Graph.Click += new EventHandler(OnMenuBtnShow_Graph);
            MenuBtnBaseLineConfig.Click += new EventHandler(OnMenuBtnBaseLineConfig);
            MenuBtnEnglish.Click += new EventHandler(OnMenuBtnEnglish);
            MenuBtnChinese.Click += new EventHandler(OnMenuBtnChinese);
            BtnAlarmCancel.Click += new EventHandler(OnBtnAlarmCancel);
            RtnUnit_Degree.Click += new EventHandler(OnRtnUnit_Degree);
            RtnUnit_Mm.Click += new EventHandler(OnRtnUnit_Mm);
            RtnUnit_Inch.Click += new EventHandler(OnRtnUnit_Inch);
            RtnSerialPort.Click += new EventHandler(OnRtnSerialPortClick);
            RtnInternet.Click += new EventHandler(OnRtnInternetClick);
            BtnSerialPortSetting.Click += new EventHandler(OnBtnSerialPortSetting);
            BtnOpenPort_SerialPort.Click += new EventHandler(OnBtnOpenPort_SerialPort);
            BtnStartRead_SerialPort.Click += new EventHandler(OnBtnStartRead_SerialPort);
            BtnStartServer_Internet.Click += new EventHandler(OnBtnStartServer_Internet);
            BtnStopServer_Internet.Click += new EventHandler(OnBtnStopServer_Internet);
            // The three serial timers are hooked here but started only by the reading handlers;
            // none of them runs before reading is started.
            Timer_DataRead_SP.Tick += new EventHandler(OnTimer_DataRead_SP);
            Timer_ReadCMDSend_SP.Tick += new EventHandler(OnTimer_ReadCMDSend_SP);
            Timer_DataRecieve_Check_SP.Tick += new EventHandler(OnTimer_DataRecieve_Check_SP);

            // Each field wraps one private handler; other objects that hold this form call back
            // through these fields rather than through events.
            Thread_SerialThread_DataRecieved = new Event_SerialThread_DataRecieved(OnEvent_SerialThread_DataRecieved);
            Thread_SerialThread_DataSend_Str = new Event_SerialThread_DataSend_Str(OnEvent_SerialThread_DataSend_Str);
            Thread_SerialThread_StatusChanged = new Event_SerialThread_StatusChanged(OnEvent_SerialThread_StatusChanged);
            Thread_SerialThread_ComError = new Event_SerialThread_ComError(OnEvent_SerialThread_ComError);

            Thread_TcpListenerThread_DataRecieved = new Event_TcpListenerThread_DataRecieved(OnEvent_TcpListenerThread_DataRecieved);
            Thread_TcpListenerThread_DataSend = new Event_TcpListenerThread_DataSend(OnEvent_TcpListenerThread_DataSend);
            Thread_TcpListenerThread_ClientUpdate = new Event_TcpListenerThread_ClientUpdate(OnEvent_TcpListenerThread_ClientUpdate);
            Thread_TcpListenerThread_ErrorMsg = new Event_TcpListenerThread_ErrorMsg(OnEvent_TcpListenerThread_ErrorMsg);
            Thread_TcpListenerThread_ErrorMsgFromClientName = new Event_TcpListenerThread_ErrorMsgFromClientName(OnEvent_TcpListenerThread_ErrorMsgFromClientName);

            Thread_DtuSetting_SettingCMD = new Event_DtuSetting_SettingCMD(OnEvent_DtuSetting_SettingCMD);
            Thread_DtuSetting_RefreshCollectorList = new Event_DtuSetting_RefreshCollectorList(OnEvent_DtuSetting_RefreshCollectorList);
            Thread_ParamConfigDlg_SettingCMD = new Event_ParamConfigDlg_SettingCMD(OnEvent_ParamConfigDlg_SettingCMD);
            Thread_ParamConfigDlg_ClientUpdate = new Event_ParamConfigDlg_ClientUpdate(OnEvent_ParamConfigDlg_ClientUpdate);
            Thread_BaseLine_Add = new Event_BaseLine_Add(OnEvent_BaseLine_Add);
            Thread_BaseLine_Update = new Event_BaseLine_Update(OnEvent_BaseLine_Update);

            // The alarm delay tick and the mail completion callback are bound late in the list;
            // the order has no effect because nothing fires before the constructor returns.
            Timer_AlarmDelay.Tick += new EventHandler(OnTimer_AlarmDelay);
            Thread_SendCompleted_MailAlarm = new Event_SendCompleted_MailAlarm(OnEvent_SendCompleted_MailAlarm);

            // These three handlers run during LoadSettingParam and again during SetupLanguage,
            // when the items are cleared and refilled, so SetGraphControlParam must tolerate an
            // index of -1.
            CbBChannel.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged_CbBChannel);
            CbBShowDataType.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged_CbBShowDataType);
            CbBCalculationOrder.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged_CbBCalculationOrder);
        }

        /// <summary>
        /// Copies the stored settings into the controls. It needs m_SystemLanguage for the
        /// missing-port text and m_ListClientName_SP for SetUIDisplay, both of which
        /// DoInitThreadObject creates first.
        /// </summary>
        private void LoadSettingParam()
        {
            ChkAutoSwitch.Checked = (m_Setting.GetAutoSwitch() == 1);
            // The stored delay is in seconds and the timer takes milliseconds: a delay of 10 gives
            // an interval of 10000.
            Timer_AlarmDelay.Interval = m_Setting.GetAlarmDelay() * 1000;

            // Stored values 0, 1 and 2 check the matching unit button; any other stored value
            // checks the degree button.
            m_ShowUnitIndex = m_Setting.GetShowUnitIndex();
            if (m_ShowUnitIndex == 0)
            {
                RtnUnit_Degree.Checked = true;
            }
            else if (m_ShowUnitIndex == 1)
            {
                RtnUnit_Mm.Checked = true;
            }
            else if (m_ShowUnitIndex == 2)
            {
                RtnUnit_Inch.Checked = true;
            }
            else
            {
                RtnUnit_Degree.Checked = true;
            }

            // Only serial mode enables the parameter configuration menu, mirroring the two radio
            // button handlers.
            m_Com_Type = m_Setting.GetComType();
            RtnSerialPort.Checked = (m_Com_Type == 0);
            RtnInternet.Checked = (m_Com_Type == 1);
            SetUIDisplay(m_Com_Type);
            MenuBtnParamConfig.Enabled = RtnSerialPort.Checked;

            // The port list comes from the ports the system reports. If the saved port is not
            // among them, say "COM7", an extra item made of the name plus the localized not-exist
            // text is appended and selected, so the saved name stays visible.
            bool isFound = false;
            int selectedIndex = 0;
            CbBSerialPortName.Items.Clear();
            string portName = m_Setting.GetPortName_SerialPort();
            string[] arrayPortName = SerialPort.GetPortNames();
            for (int i = 0; i < arrayPortName.Length; i++)
            {
                CbBSerialPortName.Items.Add(arrayPortName[i]);
                if (arrayPortName[i] == portName)
                {
                    isFound = true;
                    selectedIndex = i;
                }
            }
            if (isFound)
            {
                CbBSerialPortName.SelectedIndex = selectedIndex;
            }
            else
            {
                string itemStr = string.Format("{0}({1})", portName, m_SystemLanguage.m_MainFrameLanguage.m_Port_NotExist);
                CbBSerialPortName.Items.Add(itemStr);
                CbBSerialPortName.SelectedIndex = CbBSerialPortName.Items.Count - 1;
            }

            // Baud rates are matched as text against the fixed items; a stored rate that is not in
            // the list leaves the selection as it was.
            for (int i = 0; i < CbBSerialPortBaudRate.Items.Count; i++)
            {
                if (CbBSerialPortBaudRate.Items[i].ToString() == string.Format("{0}", m_Setting.GetBaudRate_SerialPort()))
                {
                    CbBSerialPortBaudRate.SelectedIndex = i;
                    break;
                }
            }

            TxtDeviceIP.Text = m_Setting.GetDeviceIP();
            TxtDevicePort.Text = string.Format("{0}", m_Setting.GetDevicePort());

            // Forces SetControlShow to apply the stored view even when it equals the field's
            // current value of 0.
            m_ControlShowIndex = -1;
            SetControlShow(m_Setting.GetControlShowIndex());

            // Each stored index goes through LoadComboBoxSelectedIndex, so an index outside the
            // item range selects the first item instead.
            m_ChannelIndex = m_Setting.GetChannelIndex();
            LoadComboBoxSelectedIndex(CbBChannel, m_ChannelIndex);
            m_DataShowTypeIndex = m_Setting.GetDataShowTypeIndex();
            LoadComboBoxSelectedIndex(CbBShowDataType, m_DataShowTypeIndex);
            m_CalculationOrderIndex = m_Setting.GetCalculationOrderIndex();
            LoadComboBoxSelectedIndex(CbBCalculationOrder, m_CalculationOrderIndex);
        }

        /// <summary>
        /// Rebuilds m_List_BaseLine from every row in the baseline file, reading each column by
        /// name, and keeps only rows whose AsDefault value is non-zero.
        /// </summary>
        private void LoadBaseLineData()
        {
            m_List_BaseLine.Clear();
            SQLiteDataReader reader = m_BaseLineData_SQL.QueryAll();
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
                // Any non-zero AsDefault counts as default: 1 and 2 are both kept.
                item.m_IsDefault = (item.m_Data_AsDefault != 0);
                item.m_Remark = reader.GetString(reader.GetOrdinal("Remark"));
                // Every row is parsed with this fixed string before the default check, so rows
                // that are then dropped are parsed as well.
                item.LoadDataFromStr("@Galralix@");
                if (item.m_IsDefault)
                {
                    m_List_BaseLine.Add(item);
                }
            }
        }

        /// <summary>
        /// The tabs are built when the form loads rather than in the constructor; the graph tabs
        /// come second and use the baselines loaded in DoInitThreadObject.
        /// </summary>
        private void OnLoad(object Sender, EventArgs e)
        {
            InitTab_DataShow();
            InitTab_Graph();
        }

        /// <summary>
        /// Rebuilds the data tabs for the current mode: one tab per enabled collector in serial
        /// mode, or a single placeholder tab titled "Sample" in network mode until clients connect.
        /// </summary>
        private void InitTab_DataShow()
        {
            // Copied before the clear so the controls that are about to be dropped can still be
            // disposed at the end.
            List<DataShowControl> listDataShowControl_Old = new List<DataShowControl>(m_ListDataShowControl);
            Tab_DataShow.Controls.Clear();
            m_ListTabPage.Clear();
            m_ListDataShowControl.Clear();

            // Every control is new, so none of the old ones is reused and all of them are disposed
            // after the rebuild.
            if (m_Com_Type == 0)
            {
                for (int i = 0; i < m_ListClientName_SP.Count; i++)
                {
                    string titleStr = m_ListClientName_SP[i];
                    TabPage tabPage = GetTabPage_New(titleStr);
                    DataShowControl dataShowControl = new DataShowControl();
                    dataShowControl.SetOwner(this);
                    dataShowControl.SetTitle(titleStr);
                    dataShowControl.SetupLanguage(m_LanguageType);
                    dataShowControl.SetShowUnit(m_ShowUnitIndex);
                    dataShowControl.Dock = DockStyle.Fill;
                    Tab_DataShow.Controls.Add(tabPage);
                    tabPage.Controls.Add(dataShowControl);
                    m_ListTabPage.Add(tabPage);
                    m_ListDataShowControl.Add(dataShowControl);
                }
            }
            else
            {
                string titleStr = "Sample";
                TabPage tabPage = GetTabPage_New(titleStr);
                DataShowControl dataShowControl = new DataShowControl();
                dataShowControl.SetOwner(this);
                dataShowControl.SetTitle(titleStr);
                dataShowControl.SetupLanguage(m_LanguageType);
                dataShowControl.SetShowUnit(m_ShowUnitIndex);
                dataShowControl.Dock = DockStyle.Fill;
                Tab_DataShow.Controls.Add(tabPage);
                tabPage.Controls.Add(dataShowControl);
                m_ListTabPage.Add(tabPage);
                m_ListDataShowControl.Add(dataShowControl);
            }
            DisposeDataShowControl_Dropped(listDataShowControl_Old);

            // When the stored view is the graph view, the data view is made visible for a moment,
            // each data tab is selected in turn and then the first one, and the graph view is
            // restored; the stored view index ends as 1.
            if (m_Setting.GetControlShowIndex() != 0)
            {
                SetControlShow(0);
                for (int i = 0; i < m_ListDataShowControl.Count; i++)
                {
                    Tab_DataShow.SelectedIndex = i;
                }
                if (m_ListDataShowControl.Count > 0)
                {
                    Tab_DataShow.SelectedIndex = 0;
                }
                SetControlShow(1);
            }
        }

        /// <summary>
        /// Disposes the data controls of ListDataShowControl_Old that have no tab any more. Left to
        /// the finalizer, their tool strip throws under Mono (at exit at the latest).
        /// </summary>
        private void DisposeDataShowControl_Dropped(List<DataShowControl> ListDataShowControl_Old)
        {
            for (int i = 0; i < ListDataShowControl_Old.Count; i++)
            {
                // Identity check against the rebuilt list: a control that a rebuild kept stays
                // alive, and only the ones left out are disposed.
                if (!m_ListDataShowControl.Contains(ListDataShowControl_Old[i]))
                {
                    ListDataShowControl_Old[i].Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds the graph tabs like InitTab_DataShow, giving each one the current channel, data
        /// type and direction and the default baselines of its collector.
        /// </summary>
        private void InitTab_Graph()
        {
            Tab_Graph.Controls.Clear();
            m_ListTabPage_Graph.Clear();
            m_ListGraphControl.Clear();

            if (m_Com_Type == 0)
            {
                for (int i = 0; i < m_ListClientName_SP.Count; i++)
                {
                    string titleStr = m_ListClientName_SP[i];
                    TabPage tabPage = GetTabPage_New(titleStr);
                    GraphControl graphControl = new GraphControl();
                    graphControl.SetSetting(m_Setting);
                    graphControl.SetTitle(titleStr);
                    graphControl.SetParam(m_ChannelIndex, m_DataShowTypeIndex, m_CalculationOrderIndex);
                    graphControl.SetupLanguage(m_LanguageType);
                    graphControl.SetShowUnit(m_ShowUnitIndex);
                    graphControl.Dock = DockStyle.Fill;
                    // Channel "P001" fills baseline slot 0 and "P002" slot 1, and other channel
                    // names are ignored. When several rows match one slot, the last one in the
                    // list is the one that stays.
                    for (int j = 0; j < m_List_BaseLine.Count; j++)
                    {
                        if (titleStr == m_List_BaseLine[j].m_CollectorName)
                        {
                            if (m_List_BaseLine[j].m_ChannelName == "P001")
                            {
                                graphControl.SetBaseLine(m_List_BaseLine[j], 0);
                            }
                            else if (m_List_BaseLine[j].m_ChannelName == "P002")
                            {
                                graphControl.SetBaseLine(m_List_BaseLine[j], 1);
                            }
                        }
                    }
                    Tab_Graph.Controls.Add(tabPage);
                    tabPage.Controls.Add(graphControl);
                    m_ListTabPage_Graph.Add(tabPage);
                    m_ListGraphControl.Add(graphControl);
                }
            }
            else
            {
                string titleStr = "Sample";
                TabPage tabPage = GetTabPage_New(titleStr);
                GraphControl graphControl = new GraphControl();
                graphControl.SetSetting(m_Setting);
                graphControl.SetTitle(titleStr);
                graphControl.SetParam(m_ChannelIndex, m_DataShowTypeIndex, m_CalculationOrderIndex);
                graphControl.SetupLanguage(m_LanguageType);
                graphControl.SetShowUnit(m_ShowUnitIndex);
                graphControl.Dock = DockStyle.Fill;
                Tab_Graph.Controls.Add(tabPage);
                tabPage.Controls.Add(graphControl);
                m_ListTabPage_Graph.Add(tabPage);
                m_ListGraphControl.Add(graphControl);
            }
        }

        /// <summary>
        /// Every tab page gets the same fixed geometry; the child controls are docked to fill, so
        /// they follow the page size whatever the tab control does with it.
        /// </summary>
        private TabPage GetTabPage_New(string TitleStr)
        {
            TabPage tabPage = new TabPage();
            tabPage.Location = new Point(4, 25);
            tabPage.Padding = new Padding(3, 3, 0, 1);
            tabPage.Size = new Size(1336, 623);
            tabPage.TabIndex = 3;
            tabPage.Text = TitleStr;
            tabPage.UseVisualStyleBackColor = true;
            return tabPage;
        }

        /// <summary>
        /// Looks for the alarm sound first at the stored path and then as Alarm.wav in the working
        /// directory; when neither exists, or loading fails, it reports the error and marks the
        /// sound as unusable.
        /// </summary>
        private void CheckSoundFile()
        {
            m_IsSoundFileError = false;
            string filePath = m_Setting.GetSoundFilePath();
            if (!File.Exists(filePath))
            {
                // The fallback path is built from the working directory, so it depends on the
                // directory the program was started from.
                filePath = Directory.GetCurrentDirectory() + "\\Alarm.wav";
            }

            if (!File.Exists(filePath))
            {
                m_IsSoundFileError = true;
            }
            else
            {
                try
                {
                    // The found path is written back into the settings, so a fallback becomes the
                    // stored path at the next SaveToDb.
                    m_Setting.SetSoundFilePath(filePath);
                    m_SoundPlayer.SoundLocation = m_Setting.GetSoundFilePath();
                    // Exceptions from setting the location or starting the load mark the file as
                    // bad, the same as a missing file.
                    m_SoundPlayer.LoadAsync();
                    m_IsSoundFileError = false;
                }
                catch (Exception)
                {
                    m_IsSoundFileError = true;
                }
            }

            // A bad file shows a message box and leaves the error text in red bold in the status
            // bar; a good one clears that label in black.
            if (m_IsSoundFileError)
            {
                MainFrameLanguage language = m_SystemLanguage.m_MainFrameLanguage;
                MessageBox.Show(language.m_ErrorMsg_SoundFile, language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SetControlText(TSSL_Label_SysError, m_SystemLanguage.m_MainFrameLanguage.m_ErrorMsg_SoundFile, 1);
            }
            else
            {
                SetControlText(TSSL_Label_SysError, "", 0);
            }
        }

        /// <summary>
        /// Fixes the alarm list's behaviour and column widths. It runs before SetupLanguage while
        /// the headers still hold their English texts, which the width table is keyed on.
        /// </summary>
        private void InitLvw_AlarmRecord()
        {
            Lvw_AlarmRecord.LabelEdit = false;
            Lvw_AlarmRecord.AllowColumnReorder = false;
            Lvw_AlarmRecord.CheckBoxes = false;
            Lvw_AlarmRecord.GridLines = true;
            Lvw_AlarmRecord.Sorting = SortOrder.None;
            Lvw_AlarmRecord.MultiSelect = false;
            Lvw_AlarmRecord.FullRowSelect = true;

            for (int i = 0; i < Lvw_AlarmRecord.Columns.Count; i++)
            {
                // Widths are chosen by header text: "Date" 76, "Time" 45 and so on; a header with
                // any other text gets width 0, which hides that column.
                switch (Lvw_AlarmRecord.Columns[i].Text)
                {
                    case "Date":
                        Lvw_AlarmRecord.Columns[i].Width = 76;
                        break;
                    case "Time":
                        Lvw_AlarmRecord.Columns[i].Width = 45;
                        break;
                    case "Collector":
                        Lvw_AlarmRecord.Columns[i].Width = 70;
                        break;
                    case "Channel":
                        Lvw_AlarmRecord.Columns[i].Width = 58;
                        break;
                    case "NO.":
                        Lvw_AlarmRecord.Columns[i].Width = 38;
                        break;
                    case "Infor":
                        Lvw_AlarmRecord.Columns[i].Width = 250;
                        break;
                    default:
                        Lvw_AlarmRecord.Columns[i].Width = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Switches between the data view (0) and the graph view (1) and stores the choice. The
        /// menu check marks follow the stored value, and the side panel is resized to match.
        /// </summary>
        private void SetControlShow(int ControlShowIndex)
        {
            // A repeated request does nothing, which is why LoadSettingParam resets the field to
            // -1 before the first call.
            if (m_ControlShowIndex == ControlShowIndex)
            {
                return;
            }
            m_ControlShowIndex = ControlShowIndex;
            m_Setting.SetControlShowIndex(ControlShowIndex);
            MenuBtnShow_RealData.Checked = (m_Setting.GetControlShowIndex() == 0);
            MenuBtnShow_Graph.Checked = (m_Setting.GetControlShowIndex() == 1);

            // The two tab controls share TLP_DataShow: the visible one gets its row at 100 percent
            // and the hidden one a row of 0 pixels.
            if (ControlShowIndex == 0)
            {
                Tab_DataShow.Visible = true;
                Tab_Graph.Visible = false;
                TableLayoutRowStyleCollection rowStyles = TLP_DataShow.RowStyles;
                rowStyles.Clear();
                rowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                TLP_DataShow.RowCount = rowStyles.Count;
            }
            else if (ControlShowIndex == 1)
            {
                Tab_DataShow.Visible = false;
                Tab_Graph.Visible = true;
                TableLayoutRowStyleCollection rowStyles = TLP_DataShow.RowStyles;
                rowStyles.Clear();
                rowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                rowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                TLP_DataShow.RowCount = rowStyles.Count;
            }
            // Values other than 0 and 1 change only the stored index and menu checks, since
            // neither branch here nor in SetDeviceInforShow matches them.
            SetDeviceInforShow(ControlShowIndex);
        }

        /// <summary>
        /// Resizes the device panel for the view. The graph view hides the 34-pixel unit row and
        /// shows the 102-pixel graph parameter row, so the panel's row grows by 68 pixels, from 164
        /// to 232.
        /// </summary>
        private void SetDeviceInforShow(int ControlShowIndex)
        {
            if (ControlShowIndex == 0)
            {
                TableLayoutRowStyleCollection rowStyles = tableLayoutPanel2.RowStyles;
                rowStyles.Clear();
                rowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 164F));
                rowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 126F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 6F));
                tableLayoutPanel2.RowCount = rowStyles.Count;

                TLP_Unit.Visible = true;
                TLP_Param_Graph.Visible = false;
                TableLayoutRowStyleCollection rowStyles_DeviceInfor = TLP_DeviceInfor.RowStyles;
                rowStyles_DeviceInfor.Clear();
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 0F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Percent, 100F));
                TLP_DeviceInfor.RowCount = rowStyles_DeviceInfor.Count;
            }
            else if (ControlShowIndex == 1)
            {
                TableLayoutRowStyleCollection rowStyles = tableLayoutPanel2.RowStyles;
                rowStyles.Clear();
                rowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 232F));
                rowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 126F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
                rowStyles.Add(new RowStyle(SizeType.Absolute, 6F));
                tableLayoutPanel2.RowCount = rowStyles.Count;

                TLP_Unit.Visible = false;
                TLP_Param_Graph.Visible = true;
                TableLayoutRowStyleCollection rowStyles_DeviceInfor = TLP_DeviceInfor.RowStyles;
                rowStyles_DeviceInfor.Clear();
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 34F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 0F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Absolute, 102F));
                rowStyles_DeviceInfor.Add(new RowStyle(SizeType.Percent, 100F));
                TLP_DeviceInfor.RowCount = rowStyles_DeviceInfor.Count;
            }
        }

        /// <summary>
        /// Writes the window's choices back into the settings, saves them once, then closes an open
        /// port or server through the same handlers the buttons use.
        /// </summary>
        private void DoClosed()
        {
            if (m_Com_Type != m_Setting.GetComType())
            {
                m_Setting.SetComType(m_Com_Type);
            }

            // A selection carrying either the Chinese or the English not-exist marker is not a
            // real port, so "COM1" is stored in its place.
            if (!CbBSerialPortName.SelectedItem.ToString().Contains("不存在") && !CbBSerialPortName.SelectedItem.ToString().Contains("Not Exist"))
            {
                m_Setting.SetPortName_SerialPort(CbBSerialPortName.SelectedItem.ToString().Trim());
            }
            else
            {
                m_Setting.SetPortName_SerialPort("COM1");
            }

            // Only the items set in InitializeComponent can be selected, so the text converts to
            // an int.
            if (m_Setting.GetBaudRate_SerialPort() != Convert.ToInt32(CbBSerialPortBaudRate.SelectedItem.ToString()))
            {
                m_Setting.SetBaudRate_SerialPort(Convert.ToInt32(CbBSerialPortBaudRate.SelectedItem.ToString()));
            }

            if (TxtDeviceIP.Text != m_Setting.GetDeviceIP())
            {
                m_Setting.SetDeviceIP(TxtDeviceIP.Text);
            }

            // Text that is not a number leaves the stored device port unchanged.
            int devicePort;
            if (int.TryParse(TxtDevicePort.Text, out devicePort) && devicePort != m_Setting.GetDevicePort())
            {
                m_Setting.SetDevicePort(devicePort);
            }

            int autoSwitch = ChkAutoSwitch.Checked ? 1 : 0;
            if (m_Setting.GetAutoSwitch() != autoSwitch)
            {
                m_Setting.SetAutoSwitch(autoSwitch);
            }

            if (m_Setting.GetShowUnitIndex() != m_ShowUnitIndex)
            {
                m_Setting.SetShowUnitIndex(m_ShowUnitIndex);
            }

            // An index of -1 (nothing selected) or past the end is stored as 0.
            int channelIndex = CbBChannel.SelectedIndex;
            if (channelIndex < 0 || channelIndex >= CbBChannel.Items.Count)
            {
                channelIndex = 0;
            }
            if (m_Setting.GetChannelIndex() != channelIndex)
            {
                m_Setting.SetChannelIndex(channelIndex);
            }

            int dataShowTypeIndex = CbBShowDataType.SelectedIndex;
            if (dataShowTypeIndex < 0 || dataShowTypeIndex >= CbBShowDataType.Items.Count)
            {
                dataShowTypeIndex = 0;
            }
            if (m_Setting.GetDataShowTypeIndex() != dataShowTypeIndex)
            {
                m_Setting.SetDataShowTypeIndex(dataShowTypeIndex);
            }

            int calculationOrderIndex = CbBCalculationOrder.SelectedIndex;
            if (calculationOrderIndex < 0 || calculationOrderIndex >= CbBCalculationOrder.Items.Count)
            {
                calculationOrderIndex = 0;
            }
            if (m_Setting.GetCalculationOrderIndex() != calculationOrderIndex)
            {
                m_Setting.SetCalculationOrderIndex(calculationOrderIndex);
            }

            m_Setting.SaveToDb();

            // While connected, the toggle handler takes its closing branch, which stops the timers
            // and the serial thread and commits the readings.
            if (m_IsConnected_SerialPort)
            {
                OnBtnOpenPort_SerialPort(null, null);
            }
            if (m_IsConnected_TcpListener)
            {
                OnBtnStopServer_Internet(null, null);
            }
        }

        /// <summary>
        /// Asks the user to confirm the exit; any answer other than Yes cancels the close, so
        /// Closed and DoClosed run only after a confirmed close.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
            if (MessageBox.Show(language.m_ExitApplicationInfo, language.m_ExitApplicationInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only reachable through the hidden test button; it turns the looping alarm sound on and
        /// off.
        /// </summary>
        private void OnBtnTest(object sender, EventArgs e)
        {
            s_IsTestAlarmOn = !s_IsTestAlarmOn;
            SoundAlarm(s_IsTestAlarmOn);
        }

        /// <summary>
        /// Fills the DTU setting dialog with the collector names of the active mode: the enabled
        /// collectors in serial mode or the connected clients' names in network mode.
        /// </summary>
        private void OnMenuBtnDtuSetting(object sender, EventArgs e)
        {
            List<string> listCollectorName = new List<string>();
            if (m_Com_Type == 0)
            {
                for (int i = 0; i < m_ListClientName_SP.Count; i++)
                {
                    listCollectorName.Add(m_ListClientName_SP[i]);
                }
            }
            else if (m_Com_Type == 1)
            {
                for (int i = 0; i < m_ListClientInfor.Count; i++)
                {
                    listCollectorName.Add(m_ListClientInfor[i].m_ClientName);
                }
            }

            m_DtuSettingDlg.SetOwner(this);
            m_DtuSettingDlg.SetSetting(listCollectorName, m_Com_Type);
            m_DtuSettingDlg.SetupLanguage(m_LanguageType);
            m_DtuSettingDlg.ClearErrorDisplay();
            m_DtuSettingDlg.Show();
            m_DtuSettingDlg.BringToFront();

            // The dialog is centred over the main window: a window at x 100 that is 1350 wide and
            // a dialog 600 wide give x = 100 + (1350 - 600) / 2 = 475.
            int x = Location.X + (Size.Width - m_DtuSettingDlg.Width) / 2;
            int y = Location.Y + (Size.Height - m_DtuSettingDlg.Height) / 2;
            m_DtuSettingDlg.DesktopLocation = new Point(x, y);
        }

        /// <summary>
        /// Shows the parameter configuration dialog over the shared Setting_PC object; the menu
        /// item is enabled only in serial mode.
        /// </summary>
        private void OnMenuBtnParamConfig(object sender, EventArgs e)
        {
            m_ParamConfigDlg.SetOwner(this);
            m_ParamConfigDlg.SetSetting(m_Setting_PC, 0);
            m_ParamConfigDlg.SetupLanguage(m_LanguageType);
            m_ParamConfigDlg.ClearErrorDisplay();
            m_ParamConfigDlg.Show();
            m_ParamConfigDlg.BringToFront();

            int x = Location.X + (Size.Width - m_ParamConfigDlg.Width) / 2;
            int y = Location.Y + (Size.Height - m_ParamConfigDlg.Height) / 2;
            m_ParamConfigDlg.DesktopLocation = new Point(x, y);
        }

        /// <summary>
        /// Modal and disposed at the end of the using block; the dialog gets the settings and the
        /// SQL Server database object.
        /// </summary>
        private void OnMenuBtnRecordQuery(object sender, EventArgs e)
        {
            using (RecordQueryDlg dlg = new RecordQueryDlg())
            {
                dlg.SetSetting(m_Setting, m_DataBase_SQLServer);
                dlg.SetupLanguage(m_LanguageType);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the record query, with this form set as owner.
        /// </summary>
        private void OnMenuBtnDataAnalyse(object sender, EventArgs e)
        {
            using (DataAnalyseDlg dlg = new DataAnalyseDlg())
            {
                dlg.SetOwner(this);
                dlg.SetSetting(m_Setting, m_DataBase_SQLServer);
                dlg.SetupLanguage(m_LanguageType);
                dlg.ShowDialog();
            }
        }

        private void OnMenuBtnShow_RealData(object sender, EventArgs e)
        {
            SetControlShow(0);
        }

        private void OnMenuBtnShow_Graph(object sender, EventArgs e)
        {
            SetControlShow(1);
        }

        /// <summary>
        /// Baselines are reloaded and pushed into the graphs only when the dialog reports a change.
        /// </summary>
        private void OnMenuBtnBaseLineConfig(object sender, EventArgs e)
        {
            using (BaseLineConfigDlg dlg = new BaseLineConfigDlg())
            {
                dlg.SetupLanguage(m_LanguageType);
                dlg.ShowDialog();
                if (dlg.HasModify())
                {
                    LoadBaseLineData();
                    SetBaseLineToGraphControl();
                }
            }
        }

        /// <summary>
        /// Gives each graph control the default baseline of its collector for P001 (slot 0) and
        /// P002 (slot 1), and clears a slot with null when no row matches.
        /// </summary>
        private void SetBaseLineToGraphControl()
        {
            for (int i = 0; i < m_ListGraphControl.Count; i++)
            {
                bool isSet_P001 = false;
                bool isSet_P002 = false;
                // The search for one control stops once both slots are set, so here the first
                // matching row wins. The m_IsDefault test ends the search at the first non-default
                // row, and LoadBaseLineData keeps only default rows.
                for (int j = 0; j < m_List_BaseLine.Count && (!isSet_P001 || !isSet_P002) && m_List_BaseLine[j].m_IsDefault; j++)
                {
                    if (m_ListGraphControl[i].GetTitle() == m_List_BaseLine[j].m_CollectorName)
                    {
                        if (m_List_BaseLine[j].m_ChannelName == "P001")
                        {
                            m_ListGraphControl[i].SetBaseLine(m_List_BaseLine[j], 0);
                            isSet_P001 = true;
                        }
                        else if (m_List_BaseLine[j].m_ChannelName == "P002")
                        {
                            m_ListGraphControl[i].SetBaseLine(m_List_BaseLine[j], 1);
                            isSet_P002 = true;
                        }
                    }
                }
                if (!isSet_P001)
                {
                    m_ListGraphControl[i].SetBaseLine(null, 0);
                }
                if (!isSet_P002)
                {
                    m_ListGraphControl[i].SetBaseLine(null, 1);
                }
            }
        }

        /// <summary>
        /// A repeated choice does nothing. Otherwise the language is applied to the form, saved at
        /// once, and passed on to whichever modeless dialog is open.
        /// </summary>
        private void OnMenuBtnEnglish(object sender, EventArgs e)
        {
            if (m_LanguageType != 0)
            {
                m_LanguageType = 0;
                SetupLanguage(0);
                m_Setting.SetLanguageIndex(0);
                m_Setting.SaveToDb();
                if (m_DtuSettingDlg.Visible)
                {
                    m_DtuSettingDlg.SetupLanguage(m_LanguageType);
                }
                if (m_ParamConfigDlg.Visible)
                {
                    m_ParamConfigDlg.SetupLanguage(m_LanguageType);
                }
            }
        }

        private void OnMenuBtnChinese(object sender, EventArgs e)
        {
            if (m_LanguageType != 1)
            {
                m_LanguageType = 1;
                SetupLanguage(1);
                m_Setting.SetLanguageIndex(1);
                m_Setting.SaveToDb();
                if (m_DtuSettingDlg.Visible)
                {
                    m_DtuSettingDlg.SetupLanguage(m_LanguageType);
                }
                if (m_ParamConfigDlg.Visible)
                {
                    m_ParamConfigDlg.SetupLanguage(m_LanguageType);
                }
            }
        }

        /// <summary>
        /// Stops the looping sound, hides the alarm text and disables the cancel button through
        /// SoundAlarm(false).
        /// </summary>
        private void OnBtnAlarmCancel(object sender, EventArgs e)
        {
            SoundAlarm(false);
        }

        /// <summary>
        /// The unit is applied to all data and graph controls at once and saved only at close.
        /// </summary>
        private void OnRtnUnit_Degree(object sender, EventArgs e)
        {
            m_ShowUnitIndex = 0;
            SetShowUnit(0);
        }

        private void OnRtnUnit_Mm(object sender, EventArgs e)
        {
            m_ShowUnitIndex = 1;
            SetShowUnit(1);
        }

        private void OnRtnUnit_Inch(object sender, EventArgs e)
        {
            m_ShowUnitIndex = 2;
            SetShowUnit(2);
        }

        /// <summary>
        /// Switching mode rebuilds both tab sets for the new mode, clears input errors and enables
        /// the parameter configuration menu, which only serial mode allows.
        /// </summary>
        private void OnRtnSerialPortClick(object sender, EventArgs e)
        {
            if (m_Com_Type != 0)
            {
                m_Com_Type = 0;
                RtnSerialPort.Checked = true;
                RtnInternet.Checked = false;
                errorProvider1.Clear();
                SetUIDisplay(m_Com_Type);
                InitTab_DataShow();
                InitTab_Graph();
                MenuBtnParamConfig.Enabled = true;
            }
        }

        private void OnRtnInternetClick(object sender, EventArgs e)
        {
            if (m_Com_Type != 1)
            {
                m_Com_Type = 1;
                RtnSerialPort.Checked = false;
                RtnInternet.Checked = true;
                errorProvider1.Clear();
                SetUIDisplay(m_Com_Type);
                InitTab_DataShow();
                InitTab_Graph();
                MenuBtnParamConfig.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the parameter panel and button panel of the chosen mode by giving its column the
        /// full width and the other column zero width.
        /// </summary>
        private void SetUIDisplay(int ComType)
        {
            if (ComType == 0)
            {
                TxtCount_Collector.Text = string.Format("{0}", m_ListClientName_SP.Count);
                TLP_SerialPort.Visible = true;
                TLP_Internet.Visible = false;
                // Serial mode sets three columns (100 percent, 0 and 28 pixels) while network mode
                // sets two, so the column count changes with the mode.
                TableLayoutColumnStyleCollection columnStyles_ComParam = TLP_ComParam.ColumnStyles;
                columnStyles_ComParam.Clear();
                columnStyles_ComParam.Add(new ColumnStyle(SizeType.Percent, 100F));
                columnStyles_ComParam.Add(new ColumnStyle(SizeType.Absolute, 0F));
                columnStyles_ComParam.Add(new ColumnStyle(SizeType.Absolute, 28F));
                TLP_ComParam.ColumnCount = columnStyles_ComParam.Count;

                TLP_Button_SerialPort.Visible = true;
                TLP_Button_Internet.Visible = false;
                TableLayoutColumnStyleCollection columnStyles_Button = TLP_Button.ColumnStyles;
                columnStyles_Button.Clear();
                columnStyles_Button.Add(new ColumnStyle(SizeType.Percent, 100F));
                columnStyles_Button.Add(new ColumnStyle(SizeType.Absolute, 0F));
                TLP_Button.ColumnCount = columnStyles_Button.Count;
            }
            else if (ComType == 1)
            {
                // In network mode the collector count starts at 0 and is set again by the client
                // update handler.
                TxtCount_Collector.Text = "0";
                TLP_SerialPort.Visible = false;
                TLP_Internet.Visible = true;
                TableLayoutColumnStyleCollection columnStyles_ComParam = TLP_ComParam.ColumnStyles;
                columnStyles_ComParam.Clear();
                columnStyles_ComParam.Add(new ColumnStyle(SizeType.Absolute, 0F));
                columnStyles_ComParam.Add(new ColumnStyle(SizeType.Percent, 100F));
                TLP_ComParam.ColumnCount = columnStyles_ComParam.Count;

                TLP_Button_SerialPort.Visible = false;
                TLP_Button_Internet.Visible = true;
                TableLayoutColumnStyleCollection columnStyles_Button = TLP_Button.ColumnStyles;
                columnStyles_Button.Clear();
                columnStyles_Button.Add(new ColumnStyle(SizeType.Absolute, 0F));
                columnStyles_Button.Add(new ColumnStyle(SizeType.Percent, 100F));
                TLP_Button.ColumnCount = columnStyles_Button.Count;
            }
        }

        /// <summary>
        /// The data bits, parity, stop bits, DTR, RTS and buffer sizes reach the serial thread only
        /// when the dialog returns OK and reports a change.
        /// </summary>
        private void OnBtnSerialPortSetting(object sender, EventArgs e)
        {
            using (SerialPortSettingDlg dlg = new SerialPortSettingDlg())
            {
                dlg.SetSetting(m_Setting);
                dlg.SetupLanguage(m_LanguageType);
                if (dlg.ShowDialog() == DialogResult.OK && dlg.HasModified())
                {
                    m_Setting.SaveToDb();
                    m_SerialThread.SetParam(m_Setting.GetDataBitIndex_SerialPort(), m_Setting.GetParityBitIndex_SerialPort(), m_Setting.GetStopBitIndex_SerialPort());
                    m_SerialThread.SetParam(m_Setting.GetDTREnabled_SerialPort(), m_Setting.GetRTSEnabled_SerialPort());
                    m_SerialThread.SetParam_BufferSize(m_Setting.GetReadBufferSize_SerialPort(), m_Setting.GetWriteBufferSize_SerialPort());
                }
            }
        }

        /// <summary>
        /// One button opens and closes the port. Opening stores the chosen name and baud rate in
        /// the settings, and while the port is open the mode selection is locked.
        /// </summary>
        private void OnBtnOpenPort_SerialPort(object sender, EventArgs e)
        {
            if (!m_IsConnected_SerialPort)
            {
                // Items marked as not existing are refused with a message instead of being opened.
                if (!CbBSerialPortName.SelectedItem.ToString().Contains("不存在") && !CbBSerialPortName.SelectedItem.ToString().Contains("Not Exist"))
                {
                    m_Setting.SetPortName_SerialPort(CbBSerialPortName.SelectedItem.ToString());
                    m_Setting.SetBaudRate_SerialPort(Convert.ToInt32(CbBSerialPortBaudRate.SelectedItem.ToString()));
                    m_SerialThread.SetParam(m_Setting.GetPortName_SerialPort(), m_Setting.GetBaudRate_SerialPort());
                    if (m_SerialThread.SerialPortOpen())
                    {
                        BtnOpenPort_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnOpenPort_Close;
                        BtnStartRead_SerialPort.Enabled = true;
                        m_IsConnected_SerialPort = true;
                        TLP_ComType.Enabled = false;
                        SetControlText(TSSL_Label1, string.Format(m_SystemLanguage.m_OtherMSGLanguage.m_SerialPort_OpenOK, m_Setting.GetPortName_SerialPort()), 0);
                    }
                    else
                    {
                        // On failure the serial thread's last error is shown and every control is
                        // put back into the closed state.
                        MessageBox.Show(m_SerialThread.GetLastError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        BtnOpenPort_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnOpenPort_Open;
                        BtnStartRead_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start;
                        BtnStartRead_SerialPort.Enabled = false;
                        m_IsConnected_SerialPort = false;
                        TLP_ComType.Enabled = true;
                        SetControlText(TSSL_Label1, string.Format(m_SystemLanguage.m_OtherMSGLanguage.m_SerialPort_OpenFail, m_Setting.GetPortName_SerialPort()), 1);
                    }
                }
                else
                {
                    OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
                    MessageBox.Show(language.m_SerialPort_NotExist, language.m_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Closing stops the polling timers first so that no command tick fires while the
                // thread stops; readings are committed only when the stop succeeds.
                Timer_DataRead_SP.Stop();
                Timer_ReadCMDSend_SP.Stop();
                if (m_SerialThread.Stop())
                {
                    m_RecordData.CommitDataBase();
                    BtnOpenPort_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnOpenPort_Open;
                    BtnStartRead_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start;
                    BtnStartRead_SerialPort.Enabled = false;
                    m_IsConnected_SerialPort = false;
                    TLP_ComType.Enabled = true;
                    SetControlText(TSSL_Label1, string.Format(m_SystemLanguage.m_OtherMSGLanguage.m_SerialPort_CloseOK, m_Setting.GetPortName_SerialPort()), 0);
                }
                else
                {
                    MessageBox.Show(m_SerialThread.GetLastError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// One button starts and stops reading, and its text is the state: the start text means
        /// idle. Reading needs an open port and at least one enabled collector.
        /// </summary>
        private void OnBtnStartRead_SerialPort(object sender, EventArgs e)
        {
            if (!m_IsConnected_SerialPort)
            {
                OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
                MessageBox.Show(language.m_SerialPort_NeedOpen, language.m_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (BtnStartRead_SerialPort.Text == m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start)
            {
                if (m_ListClientName_SP.Count < 1)
                {
                    OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
                    MessageBox.Show(language.m_SerialPort_ListEmpty, language.m_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    BtnStartRead_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Stop;
                    // The receive caches are emptied so that text left from an earlier run cannot
                    // join the first new frame.
                    m_ArrayData_Cached_SP = new byte[0];
                    m_DataStr_Cached_SP = "";
                    m_SerialThread.Run();
                    // All three timers are stopped before the restart so that a round or check
                    // left running cannot overlap the new one.
                    if (Timer_DataRead_SP.Enabled)
                    {
                        Timer_DataRead_SP.Stop();
                    }
                    if (Timer_ReadCMDSend_SP.Enabled)
                    {
                        Timer_ReadCMDSend_SP.Stop();
                    }
                    if (Timer_DataRecieve_Check_SP.Enabled)
                    {
                        Timer_DataRecieve_Check_SP.Stop();
                    }
                    m_IsDataRecieve_First_SP = false;
                    // The check timer runs once; if no complete frame arrives before it fires, an
                    // error message appears.
                    Timer_DataRecieve_Check_SP.Start();
                    // A first round starts at once instead of waiting a full interval.
                    ReadData_SerialThread(m_ListClientName_SP);
                    // The interval setting is in minutes: 5 gives 300000 ms between rounds.
                    Timer_DataRead_SP.Interval = m_Setting_PC.GetInterval() * 60000;
                    Timer_DataRead_SP.Start();
                }
            }
            else
            {
                // Stopping also stops the serial thread's run and all three timers; the port stays
                // open.
                BtnStartRead_SerialPort.Text = m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start;
                m_SerialThread.StopRun();
                Timer_DataRead_SP.Stop();
                Timer_ReadCMDSend_SP.Stop();
                Timer_DataRecieve_Check_SP.Stop();
            }
        }

        /// <summary>
        /// Does nothing when the server is not running; otherwise it stops the listener, commits
        /// the readings and unlocks the mode selection.
        /// </summary>
        private void OnBtnStopServer_Internet(object sender, EventArgs e)
        {
            if (m_IsConnected_TcpListener)
            {
                m_TcpListenerThread.Stop();
                m_RecordData.CommitDataBase();
                BtnStartServer_Internet.Enabled = true;
                BtnStopServer_Internet.Enabled = false;
                TLP_ComType.Enabled = true;
                m_IsConnected_TcpListener = false;
                SetControlText(TSSL_Label1, m_SystemLanguage.m_OtherMSGLanguage.m_Internet_StopOK, 0);
            }
        }

        /// <summary>
        /// Starts a polling round from the first collector and channel P001 when reading is on, or
        /// stops the command timer when it is not.
        /// </summary>
        private void ReadData_SerialThread(List<string> ListClientName_SP)
        {
            // Reading is on when the button shows neither the Chinese start text set in
            // InitializeComponent nor the start text of the current language.
            if (m_IsConnected_SerialPort && BtnStartRead_SerialPort.Text != "开始读取" && BtnStartRead_SerialPort.Text != m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start)
            {
                m_Index_ReadCMDSend = 0;
                m_ChannelNumber_ReadCMDSend = "P001";
                Timer_ReadCMDSend_SP.Start();
            }
            else if (Timer_ReadCMDSend_SP.Enabled)
            {
                Timer_ReadCMDSend_SP.Stop();
            }
        }

        /// <summary>
        /// The periodic tick cuts off any round still sending and starts a new one from the first
        /// collector.
        /// </summary>
        private void OnTimer_DataRead_SP(object sender, EventArgs e)
        {
            if (Timer_ReadCMDSend_SP.Enabled)
            {
                Timer_ReadCMDSend_SP.Stop();
            }
            ReadData_SerialThread(m_ListClientName_SP);
        }

        /// <summary>
        /// Sends one read command per tick in the order collector 0 P001, collector 0 P002,
        /// collector 1 P001 and so on. With two collectors a round takes four ticks and then stops
        /// the timer.
        /// </summary>
        private void OnTimer_ReadCMDSend_SP(object sender, EventArgs e)
        {
            if (m_Index_ReadCMDSend < m_ListClientName_SP.Count)
            {
                string clientName = m_ListClientName_SP[m_Index_ReadCMDSend];
                string channelNumber = m_ChannelNumber_ReadCMDSend;
                // Channel P001 uses command code "013" and any other channel "014".
                string cmdCode = (channelNumber == "P001") ? "013" : "014";
                string cmdStr = new ReadDataItem().GetCMD_ReadData(cmdCode, clientName, channelNumber);
                // The command text gets its CRC32 appended before it goes to the serial thread.
                byte[] arrayCMD = GetCMDWithCRC32(cmdStr);
                m_SerialThread.SendCMD(arrayCMD);

                if (m_ChannelNumber_ReadCMDSend == "P001")
                {
                    m_ChannelNumber_ReadCMDSend = "P002";
                }
                else
                {
                    m_Index_ReadCMDSend = m_Index_ReadCMDSend + 1;
                    m_ChannelNumber_ReadCMDSend = "P001";
                    if (m_Index_ReadCMDSend >= m_ListClientName_SP.Count)
                    {
                        m_Index_ReadCMDSend = 0;
                        m_ChannelNumber_ReadCMDSend = "P001";
                        Timer_ReadCMDSend_SP.Stop();
                    }
                }
            }
            else
            {
                // Reached when the cursor is past the end, for instance after the collector list
                // shrank mid-round; the cursor is reset and the round ends.
                m_Index_ReadCMDSend = 0;
                m_ChannelNumber_ReadCMDSend = "P001";
                Timer_ReadCMDSend_SP.Stop();
            }
        }

        /// <summary>
        /// Fires only when no complete frame has arrived since reading started; it stops itself so
        /// the message appears once.
        /// </summary>
        private void OnTimer_DataRecieve_Check_SP(object sender, EventArgs e)
        {
            Timer_DataRecieve_Check_SP.Stop();
            OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
            MessageBox.Show(language.m_DataRecieve_NoValid, language.m_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Appends each chunk, decoded as UTF-8, to the cached text and cuts out every complete
        /// frame from "ZC-INFORMATION" through the next "END". Text without both markers waits in
        /// the cache for the next chunk.
        /// </summary>
        private void OnEvent_SerialThread_DataRecieved(string PortName, string DataStr, byte[] ArrayData)
        {
            string cachedStr = m_DataStr_Cached_SP + new UTF8Encoding().GetString(ArrayData);
            while (cachedStr.Length > 0)
            {
                int indexHead = cachedStr.IndexOf("ZC-INFORMATION");
                int indexEnd = cachedStr.IndexOf("END");
                if (indexHead < 0 || indexEnd < 0)
                {
                    m_DataStr_Cached_SP = cachedStr;
                    return;
                }
                // An "END" before the next header is the tail of an earlier frame or line noise, so
                // everything before the header is dropped. For example, "xENDZC-INFORMATION..."
                // keeps "ZC-INFORMATION...".
                if (indexHead > indexEnd)
                {
                    cachedStr = cachedStr.Substring(indexHead);
                    continue;
                }
                // The frame runs from the header through the three letters of "END": for
                // "ZC-INFORMATION 5 END rest" the frame is "ZC-INFORMATION 5 END" and " rest"
                // stays cached.
                string itemStr = cachedStr.Substring(indexHead, indexEnd - indexHead + 3);
                AnalyseRecievedData_SerialThread(PortName, itemStr);
                cachedStr = cachedStr.Substring(indexEnd + 3);
                m_DataStr_Cached_SP = cachedStr;
                // The first complete frame stops the no-data check timer and sets the first-data
                // flag.
                if (!m_IsDataRecieve_First_SP || Timer_DataRecieve_Check_SP.Enabled)
                {
                    m_IsDataRecieve_First_SP = true;
                    Timer_DataRecieve_Check_SP.Stop();
                }
            }
        }

        /// <summary>
        /// Left empty: sent data, status changes and port errors from the serial thread change
        /// nothing in the window.
        /// </summary>
        private void OnEvent_SerialThread_DataSend_Str(string PortName, string DataStr)
        {
        }

        private void OnEvent_SerialThread_StatusChanged(string PortName, bool ThreadStatus)
        {
        }

        private void OnEvent_SerialThread_ComError(string MsgStr, int ErrorCode)
        {
        }

        /// <summary>
        /// Finds the sending client's slot by reference, then either takes a name announcement or
        /// cuts frames from the client's own cache. Data from a client not in m_ListClientInfor is
        /// ignored.
        /// </summary>
        private void OnEvent_TcpListenerThread_DataRecieved(TcpClient ClientParam, string DataStr, byte[] ArrayData)
        {
            if (ClientParam == null)
            {
                return;
            }

            int index = -1;
            for (int i = 0; i < m_ListClientInfor.Count; i++)
            {
                if (m_ListClientInfor[i].m_TcpClient == ClientParam)
                {
                    index = i;
                    break;
                }
            }
            if (index < 0)
            {
                return;
            }

            // A chunk containing "DTU_NAME:" renames the slot. "xDTU_NAME:AB01" keeps
            // "DTU_NAME:AB01". In "DTU_NAME:AB01ZC-INFORMATION 1 END" the text from the header on
            // goes to the client's cache for the next chunk, and "DTU_NAME:AB01" remains. When the
            // header comes first, the text before the name is dropped.
            if (DataStr.Contains("DTU_NAME:"))
            {
                string headStr = "ZC-INFORMATION";
                int indexName = DataStr.IndexOf("DTU_NAME:");
                int indexHead = DataStr.IndexOf(headStr);
                if (indexHead < 0)
                {
                    DataStr = DataStr.Substring(indexName);
                }
                else if (indexName > indexHead)
                {
                    DataStr = DataStr.Substring(indexName);
                }
                else
                {
                    m_ListClientInfor[index].m_DataStr_Cached += DataStr.Substring(indexHead);
                    DataStr = DataStr.Substring(indexName, indexHead - indexName);
                }

                // "DTU_NAME:" is nine characters, so a longer string carries a name:
                // "DTU_NAME:AB01" gives "AB01", and a bare "DTU_NAME:" leaves the name unchanged.
                if (DataStr.Length > 9)
                {
                    string clientName = DataStr.Substring(9);
                    m_ListClientInfor[index].m_ClientName = clientName;
                    // The same index addresses the client, both tab pages and both controls, which
                    // holds only while the lists stay parallel.
                    if (m_ListTabPage[index].Text != clientName)
                    {
                        m_ListTabPage[index].Name = clientName;
                        m_ListTabPage[index].Text = clientName;
                    }
                    if (m_ListDataShowControl[index].GetTitle() != clientName)
                    {
                        m_ListDataShowControl[index].SetTitle(clientName);
                    }
                    if (m_ListTabPage_Graph[index].Text != clientName)
                    {
                        m_ListTabPage_Graph[index].Name = clientName;
                        m_ListTabPage_Graph[index].Text = clientName;
                    }
                    if (m_ListGraphControl[index].GetTitle() != clientName)
                    {
                        m_ListGraphControl[index].SetTitle(clientName);
                    }
                    // Baselines for the new name are applied; slots that do not match keep
                    // whatever they held before.
                    for (int j = 0; j < m_List_BaseLine.Count; j++)
                    {
                        if (m_ListClientInfor[index].m_ClientName == m_List_BaseLine[j].m_CollectorName)
                        {
                            if (m_List_BaseLine[j].m_ChannelName == "P001")
                            {
                                m_ListGraphControl[index].SetBaseLine(m_List_BaseLine[j], 0);
                            }
                            else if (m_List_BaseLine[j].m_ChannelName == "P002")
                            {
                                m_ListGraphControl[index].SetBaseLine(m_List_BaseLine[j], 1);
                            }
                        }
                    }
                }
            }
            else
            {
                // Same frame cutting as the serial handler, but with a cache per client, so frames
                // of two clients never mix.
                string cachedStr = m_ListClientInfor[index].m_DataStr_Cached + DataStr;
                while (cachedStr.Length > 0)
                {
                    int indexHead = cachedStr.IndexOf("ZC-INFORMATION");
                    int indexEnd = cachedStr.IndexOf("END");
                    if (indexHead < 0 || indexEnd < 0)
                    {
                        m_ListClientInfor[index].m_DataStr_Cached = cachedStr;
                        return;
                    }
                    if (indexHead > indexEnd)
                    {
                        cachedStr = cachedStr.Substring(indexHead);
                        continue;
                    }
                    string itemStr = cachedStr.Substring(indexHead, indexEnd - indexHead + 3);
                    AnalyseRecievedData_TcpListenerThread(m_ListClientInfor[index].m_ClientName, itemStr);
                    cachedStr = cachedStr.Substring(indexEnd + 3);
                    m_ListClientInfor[index].m_DataStr_Cached = cachedStr;
                }
            }
        }

        /// <summary>
        /// Left empty: data sent to a client changes nothing in the window.
        /// </summary>
        private void OnEvent_TcpListenerThread_DataSend(TcpClient ClientParam, string DataStr, byte[] ArrayData)
        {
        }

        private void OnEvent_TcpListenerThread_ClientUpdate(List<ClientInfor> ListClientInfor, TcpClient ClientParam, int UpdateCode)
        {
            // The server's stop at close sends its update after the window is disposed: tabs made
            // then would never be disposed.
            if (IsDisposed)
            {
                return;
            }
            // The listener's threads add and remove clients while this runs, so it works on a copy
            // taken under the list's lock.
            lock (ListClientInfor)
                ListClientInfor = new List<ClientInfor>(ListClientInfor);
            // With no clients the views fall back to what InitTab_DataShow and InitTab_Graph build
            // for the current mode, which in network mode is the single "Sample" tab.
            if (ListClientInfor.Count == 0)
            {
                InitTab_DataShow();
                InitTab_Graph();
                TxtCount_Collector.Text = string.Format("{0}", ListClientInfor.Count);
                m_ListClientInfor.Clear();
                return;
            }

            // Snapshot of the four tab and control lists, which are assumed equal in length. While
            // only the "Sample" tab exists the old client list is empty, so that tab never matches
            // and is dropped.
            List<TabPage> listTabPage_Old = new List<TabPage>();
            List<DataShowControl> listDataShowControl_Old = new List<DataShowControl>();
            List<TabPage> listTabPage_Graph_Old = new List<TabPage>();
            List<GraphControl> listGraphControl_Old = new List<GraphControl>();
            for (int i = 0; i < m_ListTabPage.Count; i++)
            {
                listTabPage_Old.Add(m_ListTabPage[i]);
                listDataShowControl_Old.Add(m_ListDataShowControl[i]);
                listTabPage_Graph_Old.Add(m_ListTabPage_Graph[i]);
                listGraphControl_Old.Add(m_ListGraphControl[i]);
            }

            Tab_DataShow.Controls.Clear();
            m_ListTabPage.Clear();
            m_ListDataShowControl.Clear();
            Tab_Graph.Controls.Clear();
            m_ListTabPage_Graph.Clear();
            m_ListGraphControl.Clear();

            List<ClientInfor> listClientInfor_Old = new List<ClientInfor>();
            for (int i = 0; i < m_ListClientInfor.Count; i++)
            {
                listClientInfor_Old.Add(m_ListClientInfor[i]);
            }
            m_ListClientInfor.Clear();

            // Clients are matched to old slots by TcpClient reference. A match keeps its tab pages
            // and controls, and with them the data they show, and gets the name from the
            // listener's entry.
            for (int i = 0; i < ListClientInfor.Count; i++)
            {
                int indexOld = -1;
                for (int j = 0; j < listClientInfor_Old.Count; j++)
                {
                    if (ListClientInfor[i].m_TcpClient == listClientInfor_Old[j].m_TcpClient)
                    {
                        indexOld = j;
                        break;
                    }
                }

                if (indexOld >= 0)
                {
                    string clientName = ListClientInfor[i].m_ClientName;
                    m_ListClientInfor.Add(listClientInfor_Old[indexOld]);
                    if (listTabPage_Old[indexOld].Text != clientName)
                    {
                        listTabPage_Old[indexOld].Name = clientName;
                        listTabPage_Old[indexOld].Text = clientName;
                    }
                    Tab_DataShow.Controls.Add(listTabPage_Old[indexOld]);
                    listTabPage_Old[indexOld].Controls.Add(listDataShowControl_Old[indexOld]);
                    m_ListTabPage.Add(listTabPage_Old[indexOld]);
                    m_ListDataShowControl.Add(listDataShowControl_Old[indexOld]);

                    if (listTabPage_Graph_Old[indexOld].Text != clientName)
                    {
                        listTabPage_Graph_Old[indexOld].Name = clientName;
                        listTabPage_Graph_Old[indexOld].Text = clientName;
                    }
                    Tab_Graph.Controls.Add(listTabPage_Graph_Old[indexOld]);
                    listTabPage_Graph_Old[indexOld].Controls.Add(listGraphControl_Old[indexOld]);
                    m_ListTabPage_Graph.Add(listTabPage_Graph_Old[indexOld]);
                    m_ListGraphControl.Add(listGraphControl_Old[indexOld]);
                }
                else
                {
                    // A new client gets fresh tab pages and controls titled with its current name,
                    // and its own entry from the listener's list is kept.
                    m_ListClientInfor.Add(ListClientInfor[i]);
                    string titleStr = ListClientInfor[i].m_ClientName;

                    TabPage tabPage = GetTabPage_New(titleStr);
                    DataShowControl dataShowControl = new DataShowControl();
                    dataShowControl.SetOwner(this);
                    dataShowControl.SetTitle(titleStr);
                    dataShowControl.SetupLanguage(m_LanguageType);
                    dataShowControl.SetShowUnit(m_ShowUnitIndex);
                    dataShowControl.Dock = DockStyle.Fill;
                    Tab_DataShow.Controls.Add(tabPage);
                    tabPage.Controls.Add(dataShowControl);
                    m_ListTabPage.Add(tabPage);
                    m_ListDataShowControl.Add(dataShowControl);

                    TabPage tabPage_Graph = GetTabPage_New(titleStr);
                    GraphControl graphControl = new GraphControl();
                    graphControl.SetSetting(m_Setting);
                    graphControl.SetTitle(titleStr);
                    graphControl.SetParam(m_ChannelIndex, m_DataShowTypeIndex, m_CalculationOrderIndex);
                    graphControl.SetupLanguage(m_LanguageType);
                    graphControl.SetShowUnit(m_ShowUnitIndex);
                    graphControl.Dock = DockStyle.Fill;
                    Tab_Graph.Controls.Add(tabPage_Graph);
                    tabPage_Graph.Controls.Add(graphControl);
                    m_ListTabPage_Graph.Add(tabPage_Graph);
                    m_ListGraphControl.Add(graphControl);
                }
            }
            // Only data controls that were left out are disposed; graph controls and tab pages
            // that were left out are just dropped from the lists.
            DisposeDataShowControl_Dropped(listDataShowControl_Old);
            TxtCount_Collector.Text = string.Format("{0}", ListClientInfor.Count);
        }

        /// <summary>
        /// Both error callbacks show the message as it is in the second status label; the client
        /// and client name are not shown.
        /// </summary>
        private void OnEvent_TcpListenerThread_ErrorMsg(TcpClient ClientParam, string MsgStr)
        {
            TSSL_Label2.Text = MsgStr;
        }

        private void OnEvent_TcpListenerThread_ErrorMsgFromClientName(string ClientName, string MsgStr)
        {
            TSSL_Label2.Text = MsgStr;
        }

        /// <summary>
        /// Sends a DTU setting command through the active channel. Serial mode needs an open port
        /// and reading in progress and appends a CRC32; network mode writes the text to the named
        /// client. When the condition is not met, a visible dialog gets the key string for the
        /// unmet condition.
        /// </summary>
        private void OnEvent_DtuSetting_SettingCMD(string DtuName, string CMDStr, string DataStr)
        {
            if (m_Com_Type == 0)
            {
                if (m_IsConnected_SerialPort)
                {
                    if (BtnStartRead_SerialPort.Text != "开始读取" && BtnStartRead_SerialPort.Text != m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start)
                    {
                        byte[] arrayCMD = GetCMDWithCRC32(DataStr);
                        m_SerialThread.SendCMD(arrayCMD);
                    }
                    else if (m_DtuSettingDlg.Visible)
                    {
                        m_DtuSettingDlg.SetCMDExecuteResult("NeclyRead", null);
                    }
                }
                else if (m_DtuSettingDlg.Visible)
                {
                    m_DtuSettingDlg.SetCMDExecuteResult("SerialPort", null);
                }
            }
            else if (m_Com_Type == 1)
            {
                if (m_IsConnected_TcpListener)
                {
                    m_TcpListenerThread.WriteData(DtuName, DataStr);
                }
                else if (m_DtuSettingDlg.Visible)
                {
                    m_DtuSettingDlg.SetCMDExecuteResult("Internet Server", null);
                }
            }
        }

        /// <summary>
        /// Refreshes the collector list only while the DTU setting dialog is open, taking the names
        /// from the active mode; the ComType argument is not consulted.
        /// </summary>
        private void OnEvent_DtuSetting_RefreshCollectorList(int ComType)
        {
            if (!m_DtuSettingDlg.Visible)
            {
                return;
            }

            List<string> listCollectorName = new List<string>();
            if (m_Com_Type == 0)
            {
                for (int i = 0; i < m_ListClientName_SP.Count; i++)
                {
                    listCollectorName.Add(m_ListClientName_SP[i]);
                }
            }
            else if (m_Com_Type == 1)
            {
                for (int i = 0; i < m_ListClientInfor.Count; i++)
                {
                    listCollectorName.Add(m_ListClientInfor[i].m_ClientName);
                }
            }
            m_DtuSettingDlg.Refresh_Collector(listCollectorName, m_Com_Type);
        }

        /// <summary>
        /// Like the DTU setting command, but network mode always reports "Necly" to the dialog and
        /// sends nothing.
        /// </summary>
        private void OnEvent_ParamConfigDlg_SettingCMD(string DtuName, string CMDStr, string DataStr)
        {
            if (m_Com_Type == 0)
            {
                if (m_IsConnected_SerialPort)
                {
                    if (BtnStartRead_SerialPort.Text != "开始读取" && BtnStartRead_SerialPort.Text != m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start)
                    {
                        byte[] arrayCMD = GetCMDWithCRC32(DataStr);
                        m_SerialThread.SendCMD(arrayCMD);
                    }
                    else if (m_ParamConfigDlg.Visible)
                    {
                        m_ParamConfigDlg.SetCMDExecuteResult("NeclyRead", null);
                    }
                }
                else if (m_ParamConfigDlg.Visible)
                {
                    m_ParamConfigDlg.SetCMDExecuteResult("SerialPort", null);
                }
            }
            else if (m_Com_Type == 1 && m_ParamConfigDlg.Visible)
            {
                m_ParamConfigDlg.SetCMDExecuteResult("Necly", null);
            }
        }

        /// <summary>
        /// Rebuilds the serial collector list from the enabled flags in Setting_PC after a
        /// parameter change, keeps the tabs of collectors that are still present, then restarts
        /// polling and refreshes the DTU dialog.
        /// </summary>
        private void OnEvent_ParamConfigDlg_ClientUpdate(string MsgStr, int ComType)
        {
            List<TabPage> listTabPage_Old = new List<TabPage>();
            List<DataShowControl> listDataShowControl_Old = new List<DataShowControl>();
            List<TabPage> listTabPage_Graph_Old = new List<TabPage>();
            List<GraphControl> listGraphControl_Old = new List<GraphControl>();
            for (int i = 0; i < m_ListTabPage.Count; i++)
            {
                listTabPage_Old.Add(m_ListTabPage[i]);
                listDataShowControl_Old.Add(m_ListDataShowControl[i]);
                listTabPage_Graph_Old.Add(m_ListTabPage_Graph[i]);
                listGraphControl_Old.Add(m_ListGraphControl[i]);
            }

            Tab_DataShow.Controls.Clear();
            m_ListTabPage.Clear();
            m_ListDataShowControl.Clear();
            Tab_Graph.Controls.Clear();
            m_ListTabPage_Graph.Clear();
            m_ListGraphControl.Clear();

            List<string> listClientName_Old = new List<string>();
            for (int i = 0; i < m_ListClientName_SP.Count; i++)
            {
                listClientName_Old.Add(m_ListClientName_SP[i]);
            }
            m_ListClientName_SP.Clear();

            // The name and enabled lists are read by the same index, so both must have the same
            // length.
            for (int i = 0; i < m_Setting_PC.GetList_CollectorName().Count; i++)
            {
                if (m_Setting_PC.GetList_Enabled()[i] != 1)
                {
                    continue;
                }

                string collectorName = m_Setting_PC.GetList_CollectorName()[i];
                int indexOld = -1;
                for (int j = 0; j < listClientName_Old.Count; j++)
                {
                    if (collectorName == listClientName_Old[j])
                    {
                        indexOld = j;
                        break;
                    }
                }

                // Collectors are matched to old slots by name; a match keeps its tabs, its
                // controls and their shown data.
                if (indexOld >= 0)
                {
                    m_ListClientName_SP.Add(listClientName_Old[indexOld]);
                    if (listTabPage_Old[indexOld].Text != collectorName)
                    {
                        listTabPage_Old[indexOld].Name = collectorName;
                        listTabPage_Old[indexOld].Text = collectorName;
                    }
                    Tab_DataShow.Controls.Add(listTabPage_Old[indexOld]);
                    listTabPage_Old[indexOld].Controls.Add(listDataShowControl_Old[indexOld]);
                    m_ListTabPage.Add(listTabPage_Old[indexOld]);
                    m_ListDataShowControl.Add(listDataShowControl_Old[indexOld]);

                    if (listTabPage_Graph_Old[indexOld].Text != collectorName)
                    {
                        listTabPage_Graph_Old[indexOld].Name = collectorName;
                        listTabPage_Graph_Old[indexOld].Text = collectorName;
                    }
                    Tab_Graph.Controls.Add(listTabPage_Graph_Old[indexOld]);
                    listTabPage_Graph_Old[indexOld].Controls.Add(listGraphControl_Old[indexOld]);
                    m_ListTabPage_Graph.Add(listTabPage_Graph_Old[indexOld]);
                    m_ListGraphControl.Add(listGraphControl_Old[indexOld]);
                }
                else
                {
                    m_ListClientName_SP.Add(collectorName);
                    string titleStr = collectorName;

                    TabPage tabPage = GetTabPage_New(titleStr);
                    DataShowControl dataShowControl = new DataShowControl();
                    dataShowControl.SetOwner(this);
                    dataShowControl.SetTitle(titleStr);
                    dataShowControl.SetupLanguage(m_LanguageType);
                    dataShowControl.SetShowUnit(m_ShowUnitIndex);
                    dataShowControl.Dock = DockStyle.Fill;
                    Tab_DataShow.Controls.Add(tabPage);
                    tabPage.Controls.Add(dataShowControl);
                    m_ListTabPage.Add(tabPage);
                    m_ListDataShowControl.Add(dataShowControl);

                    TabPage tabPage_Graph = GetTabPage_New(titleStr);
                    GraphControl graphControl = new GraphControl();
                    graphControl.SetSetting(m_Setting);
                    graphControl.SetTitle(titleStr);
                    graphControl.SetParam(m_ChannelIndex, m_DataShowTypeIndex, m_CalculationOrderIndex);
                    graphControl.SetupLanguage(m_LanguageType);
                    graphControl.SetShowUnit(m_ShowUnitIndex);
                    graphControl.Dock = DockStyle.Fill;
                    // New graph controls get baselines here, where the last matching row wins;
                    // reused ones keep the baselines they already had.
                    for (int j = 0; j < m_List_BaseLine.Count; j++)
                    {
                        if (titleStr == m_List_BaseLine[j].m_CollectorName)
                        {
                            if (m_List_BaseLine[j].m_ChannelName == "P001")
                            {
                                graphControl.SetBaseLine(m_List_BaseLine[j], 0);
                            }
                            else if (m_List_BaseLine[j].m_ChannelName == "P002")
                            {
                                graphControl.SetBaseLine(m_List_BaseLine[j], 1);
                            }
                        }
                    }
                    Tab_Graph.Controls.Add(tabPage_Graph);
                    tabPage_Graph.Controls.Add(graphControl);
                    m_ListTabPage_Graph.Add(tabPage_Graph);
                    m_ListGraphControl.Add(graphControl);
                }
            }
            DisposeDataShowControl_Dropped(listDataShowControl_Old);

            TxtCount_Collector.Text = string.Format("{0}", m_ListClientName_SP.Count);
            // The periodic timer is restarted with the possibly new interval even when reading is
            // off; its tick then finds reading off and leaves the command timer stopped.
            if (Timer_DataRead_SP.Enabled)
            {
                Timer_DataRead_SP.Stop();
            }
            ReadData_SerialThread(m_ListClientName_SP);
            Timer_DataRead_SP.Interval = m_Setting_PC.GetInterval() * 60000;
            Timer_DataRead_SP.Start();
            // The DTU dialog, if open, gets the new collector list.
            OnEvent_DtuSetting_RefreshCollectorList(ComType);
        }

        /// <summary>
        /// Left empty: a baseline added elsewhere does not reach the graphs until an update
        /// callback or the baseline dialog reloads them.
        /// </summary>
        private void OnEvent_BaseLine_Add(BaseLineData DataItem, string ControlTitle, string MsgStr)
        {
        }

        /// <summary>
        /// Reloads the default baselines from the file and pushes them into every graph control.
        /// </summary>
        private void OnEvent_BaseLine_Update(string MsgStr)
        {
            LoadBaseLineData();
            SetBaseLineToGraphControl();
        }

        /// <summary>
        /// Sets the text and style of a status label: ColorType 1 gives red bold, any other value
        /// black regular. Each property is assigned only when it differs from the current one.
        /// </summary>
        private void SetControlText(ToolStripStatusLabel ControlItem, string MsgStr, int ColorType)
        {
            if (ControlItem.Text != MsgStr)
            {
                ControlItem.Text = MsgStr;
            }

            if (ColorType == 1)
            {
                if (ControlItem.ForeColor != Color.Red)
                {
                    ControlItem.ForeColor = Color.Red;
                }
                Font font = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                if (ControlItem.Font != font)
                {
                    ControlItem.Font = font;
                }
            }
            else
            {
                if (ControlItem.ForeColor != Color.Black)
                {
                    ControlItem.ForeColor = Color.Black;
                }
                Font font = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                if (ControlItem.Font != font)
                {
                    ControlItem.Font = font;
                }
            }
        }

        /// <summary>
        /// The same rule for ordinary controls such as the alarm label.
        /// </summary>
        private void SetControlText(Control ControlItem, string MsgStr, int ColorType)
        {
            if (ControlItem.Text != MsgStr)
            {
                ControlItem.Text = MsgStr;
            }

            if (ColorType == 1)
            {
                if (ControlItem.ForeColor != Color.Red)
                {
                    ControlItem.ForeColor = Color.Red;
                }
                Font font = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                if (ControlItem.Font != font)
                {
                    ControlItem.Font = font;
                }
            }
            else
            {
                if (ControlItem.ForeColor != Color.Black)
                {
                    ControlItem.ForeColor = Color.Black;
                }
                Font font = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                if (ControlItem.Font != font)
                {
                    ControlItem.Font = font;
                }
            }
        }

        /// <summary>
        /// Joins two arrays: [1, 2] and [3] give [1, 2, 3].
        /// </summary>
        private byte[] AddArray(byte[] ArrayParam1, byte[] ArrayParam2)
        {
            byte[] arrayResult = new byte[ArrayParam1.Length + ArrayParam2.Length];
            Array.Copy(ArrayParam1, 0, arrayResult, 0, ArrayParam1.Length);
            Array.Copy(ArrayParam2, 0, arrayResult, ArrayParam1.Length, ArrayParam2.Length);
            return arrayResult;
        }

        /// <summary>
        /// Drops LengthParam bytes from the front: [1, 2, 3, 4] with 1 gives [2, 3, 4]; a length
        /// equal to or above the array's length gives an empty array.
        /// </summary>
        private byte[] SubtractionArrayFromHead(byte[] ArrayParam1, int LengthParam)
        {
            if (ArrayParam1.Length <= LengthParam)
            {
                return new byte[0];
            }
            byte[] arrayResult = new byte[ArrayParam1.Length - LengthParam];
            Array.Copy(ArrayParam1, LengthParam, arrayResult, 0, arrayResult.Length);
            return arrayResult;
        }

        /// <summary>
        /// Pads the command text with carriage returns, as many as its length modulo 4 (a
        /// 7-character text gets 3 and becomes 10), encodes it as UTF-8 and appends the CRC32 of
        /// those bytes in four bytes, lowest byte first.
        /// </summary>
        private byte[] GetCMDWithCRC32(string DataStr)
        {
            int remainder = DataStr.Length % 4;
            for (int i = 0; i < remainder; i++)
            {
                DataStr = DataStr + "\r";
            }

            byte[] arrayData = new UTF8Encoding().GetBytes(DataStr);
            uint crc32 = new Crc32Item().GetCrc32(arrayData);
            byte[] arrayCMD = new byte[arrayData.Length + 4];
            Array.Copy(arrayData, 0, arrayCMD, 0, arrayData.Length);
            // Little-endian order: a checksum of 0x11223344 adds the bytes 0x44, 0x33, 0x22 and
            // 0x11.
            arrayCMD[arrayCMD.Length - 4] = (byte)crc32;
            arrayCMD[arrayCMD.Length - 3] = (byte)(crc32 >> 8);
            arrayCMD[arrayCMD.Length - 2] = (byte)(crc32 >> 16);
            arrayCMD[arrayCMD.Length - 1] = (byte)(crc32 >> 24);
            return arrayCMD;
        }

        /// <summary>
        /// Adds one row per alarm code to the top of the alarm list. Entry i of the item's third
        /// object list gives the number shown for code i, so the two lists must be of equal length.
        /// </summary>
        private void AddAlarmItemToList(DTU_Data Item, List<int> List_AlarmCode)
        {
            List<int> listNO = (List<int>)Item.m_ListObjectData[2];
            for (int i = 0; i < List_AlarmCode.Count; i++)
            {
                // The low four bits select the T alarm (1 X, 2 Y, 3 both) and the next four the D
                // alarm (16 X, 32 Y, 48 both). Code 0x21 gives X with the T name and Y with the D
                // name.
                int codeT = List_AlarmCode[i] & 0x0F;
                int codeD = List_AlarmCode[i] & 0xF0;
                // Codes with a low part of 4, a high part of 64, or a value of 0 add no row.
                if (codeT == 4 || codeD == 64 || List_AlarmCode[i] == 0)
                {
                    continue;
                }

                string inforStr = "";
                string xT = "";
                string yT = "";
                string xD = "";
                string yD = "";
                OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
                string alarmName_T = language.m_AlarmName_T;
                string alarmName_D = language.m_AlarmName_D;

                if (codeT == 1)
                {
                    xT = alarmName_T;
                }
                else if (codeT == 2)
                {
                    yT = alarmName_T;
                }
                else if (codeT == 3)
                {
                    xT = alarmName_T;
                    yT = alarmName_T;
                }

                if (codeD == 16)
                {
                    xD = alarmName_D;
                }
                else if (codeD == 32)
                {
                    yD = alarmName_D;
                }
                else if (codeD == 48)
                {
                    xD = alarmName_D;
                    yD = alarmName_D;
                }

                // The text lists X first and then Y, each followed by its alarm names and a
                // semicolon, with two spaces between the axes.
                if (xT != "" || xD != "")
                {
                    inforStr = m_SystemLanguage.m_OtherMSGLanguage.m_AxisName_X;
                    if (xT != "")
                    {
                        inforStr += xT + ";";
                    }
                    if (xD != "")
                    {
                        inforStr += xD + ";";
                    }
                }
                if (yT != "" || yD != "")
                {
                    if (inforStr != "")
                    {
                        inforStr += "  ";
                    }
                    inforStr += m_SystemLanguage.m_OtherMSGLanguage.m_AxisName_Y;
                    if (yT != "")
                    {
                        inforStr += yT + ";";
                    }
                    if (yD != "")
                    {
                        inforStr += yD + ";";
                    }
                }

                // Rows are inserted at index 0, so the newest alarm is always at the top.
                ListViewItem listViewItem = new ListViewItem(Item.m_DateStr, -1);
                listViewItem.SubItems.Add(Item.m_TimeStr);
                listViewItem.SubItems.Add(Item.m_DtuName);
                listViewItem.SubItems.Add(Item.m_ChannelName);
                listViewItem.SubItems.Add(string.Format("{0}", listNO[i]));
                listViewItem.SubItems.Add(inforStr);
                listViewItem.EnsureVisible();
                listViewItem.Selected = true;
                Lvw_AlarmRecord.Items.Insert(0, listViewItem);
            }
        }

        /// <summary>
        /// Shows the alarm text. With sound enabled, the sound loops and the cancel button is
        /// enabled; otherwise the delay timer hides the text after the alarm time. Mail is sent on
        /// every call while mail alarms are enabled.
        /// </summary>
        private void DoAlarm(string AlarmMsgStr)
        {
            // The alarm text is shown in red bold through the Control overload of SetControlText.
            SetControlText(label_AlarmInfor, AlarmMsgStr, 1);
            label_AlarmInfor.Visible = true;
            if (m_Setting.GetSoundAlarmEnabled() == 1)
            {
                BtnAlarmCancel.Enabled = true;
                SoundAlarm(true);
            }
            else if (!Timer_AlarmDelay.Enabled)
            {
                Timer_AlarmDelay.Start();
            }

            if (m_Setting.GetMailAlarmEnabled() == 1)
            {
                MailAlarm("Alarm!!!", AlarmMsgStr);
            }
        }

        /// <summary>
        /// Starts or stops the looping alarm. s_IsSoundPlaying blocks a second start while one is
        /// playing. Each start also arms the delay timer, which stops the alarm by itself.
        /// </summary>
        private void SoundAlarm(bool played)
        {
            // The sound location is refreshed on every call so that a path changed in the settings
            // is used.
            m_SoundPlayer.SoundLocation = m_Setting.GetSoundFilePath();
            try
            {
                if (played)
                {
                    // A start is ignored while one is playing or while the file is marked bad; in
                    // that case the delay timer is not armed by this call.
                    if (!s_IsSoundPlaying && !m_IsSoundFileError)
                    {
                        s_IsSoundPlaying = true;
                        m_SoundPlayer.PlayLooping();
                        if (!Timer_AlarmDelay.Enabled)
                        {
                            Timer_AlarmDelay.Start();
                        }
                    }
                }
                else
                {
                    // Stopping always hides the text and disables the cancel button, even when the
                    // sound file is bad.
                    BtnAlarmCancel.Enabled = false;
                    label_AlarmInfor.Visible = false;
                    if (!m_IsSoundFileError)
                    {
                        s_IsSoundPlaying = false;
                        m_SoundPlayer.Stop();
                        if (Timer_AlarmDelay.Enabled)
                        {
                            Timer_AlarmDelay.Stop();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SetControlText(TSSL_Label_SysError, ex.Message, 1);
            }
        }

        /// <summary>
        /// Sends one mail per call through a new EmailAlarm. A failed send puts the error text in
        /// red in the mail status label; a successful one clears that label.
        /// </summary>
        private void MailAlarm(string SubjectStr, string BodyMsgStr)
        {
            string errorMsg = "";
            EmailAlarm emailAlarm = new EmailAlarm();
            emailAlarm.SetOwner(this);
            emailAlarm.SetSetting(m_Setting);
            if (!emailAlarm.SendMail(SubjectStr, BodyMsgStr, ref errorMsg))
            {
                SetControlText(TSSL_Label_MailError, errorMsg, 1);
            }
            else
            {
                SetControlText(TSSL_Label_MailError, "", 0);
            }
        }

        /// <summary>
        /// Error code 0 shows the message in black and any other code in red.
        /// </summary>
        private void OnEvent_SendCompleted_MailAlarm(string MsgStr, int ErrorCode)
        {
            if (ErrorCode == 0)
            {
                SetControlText(TSSL_Label_MailError, MsgStr, 0);
            }
            else
            {
                SetControlText(TSSL_Label_MailError, MsgStr, 1);
            }
        }

        /// <summary>
        /// One-shot: stops itself and ends the alarm once the alarm time has passed since it was armed.
        /// </summary>
        private void OnTimer_AlarmDelay(object sender, EventArgs e)
        {
            Timer_AlarmDelay.Stop();
            SoundAlarm(false);
        }

        /// <summary>
        /// The int overload selects the index when it is in range, otherwise the first item.
        /// </summary>
        private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem, int SelectedIndex)
        {
            int index = SelectedIndex;
            if (index < 0 || index >= CbBControlItem.Items.Count)
            {
                index = 0;
            }
            if (CbBControlItem.Items.Count > 0)
            {
                CbBControlItem.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Opens the setting files, the month file of readings and the baseline file, then builds
        /// the lists, threads and modeless dialogs that the handlers use. The order matters:
        /// LoadSettingParam needs m_SystemLanguage and the lists, and SetupLanguage needs the
        /// English header texts that InitLvw_AlarmRecord keys the widths on.
        /// </summary>
        private void DoInitThreadObject()
        {
            // System.db holds the general settings and Setting_PC.db the collector list and
            // polling interval.
            m_dbSetting = new Database(DataSource.RealTimeData);
            m_dbSetting.Open("", "System.db");
            m_Setting = new Setting(m_dbSetting);
            m_Setting.LoadFromDb();

            m_dbSetting_PC = new Database(DataSource.Login);
            m_dbSetting_PC.Open("", "Setting_PC.db");
            m_Setting_PC = new Setting_PC(m_dbSetting_PC);
            m_Setting_PC.LoadFromDb();

            // The language is loaded before the data folder check because the error message there
            // is localized.
            m_LanguageType = m_Setting.GetLanguageIndex();
            m_SystemLanguage = new SystemLanguage(m_LanguageType);

            // The data folder is created when missing. If that fails, a folder under the working
            // directory is used instead and stored as the new data folder.
            string saveDataDir = m_Setting.GetSaveDataDir();
            try
            {
                if (!Directory.Exists(saveDataDir))
                {
                    Directory.CreateDirectory(saveDataDir);
                }
            }
            catch (Exception)
            {
                saveDataDir = Directory.GetCurrentDirectory() + "\\MeasureData";
                OtherMSGLanguage language = m_SystemLanguage.m_OtherMSGLanguage;
                MessageBox.Show(language.m_Error_DataSaveDir + saveDataDir, language.m_Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Directory.CreateDirectory(saveDataDir);
                m_Setting.SetSaveDataDir(saveDataDir);
            }
            // The readings go to a file named after the current year and month in yyyy-MM form, so
            // a new month file begins with the first start after the month changes.
            m_dbRealdata = new Database(DataSource.ReportData);
            m_dbRealdata.Open(saveDataDir, DateTime.Now.ToString("yyyy-MM") + ".db");
            m_RecordData = new RecordData(m_dbRealdata);

            m_DB_BaseLine = new Database(DataSource.BaseLine);
            m_DB_BaseLine.Open("", "BaseLine.db");
            m_BaseLineData_SQL = new BaseLineData_SQL(m_DB_BaseLine, 1);
            m_List_BaseLine = new List<BaseLineData>();
            LoadBaseLineData();

            m_IxroLio_API = new IxroLio.IxroLio_API();
            m_Necly_PGSLT_API = new Necly_PGSLT.Necly_PGSLT_API();
            m_DataBase_SQLServer = new DataBase_SQLServer(m_IxroLio_API, m_Necly_PGSLT_API, m_Setting);

            // Only collectors whose enabled flag is 1 are polled, as in OnEvent_ParamConfigDlg_ClientUpdate.
            m_ListClientName_SP = new List<string>();
            for (int i = 0; i < m_Setting_PC.GetList_CollectorName().Count; i++)
            {
                if (m_Setting_PC.GetList_Enabled()[i] == 1)
                {
                    m_ListClientName_SP.Add(m_Setting_PC.GetList_CollectorName()[i]);
                }
            }
            m_ArrayData_Cached_SP = new byte[0];
            m_DataStr_Cached_SP = "";
            m_DataStr_Cached_TcpListener = "";
            // Its own list: the client update handler clears it and refills it from the
            // listener's live list.
            m_ListClientInfor = new List<ClientInfor>();
            m_ListTabPage = new List<TabPage>();
            m_ListDataShowControl = new List<DataShowControl>();
            m_ListTabPage_Graph = new List<TabPage>();
            m_ListGraphControl = new List<GraphControl>();
            m_BindingSource = new BindingSource();

            // The serial thread gets its line parameters now; the port name and baud rate follow
            // only when the port is opened.
            m_SerialThread = new SerialThread(this);
            m_SerialThread.SetParam(m_Setting.GetDataBitIndex_SerialPort(), m_Setting.GetParityBitIndex_SerialPort(), m_Setting.GetStopBitIndex_SerialPort());
            m_SerialThread.SetParam(m_Setting.GetDTREnabled_SerialPort(), m_Setting.GetRTSEnabled_SerialPort());
            m_SerialThread.SetParam_BufferSize(m_Setting.GetReadBufferSize_SerialPort(), m_Setting.GetWriteBufferSize_SerialPort());
            m_TcpListenerThread = new TcpListenerThread(this);

            // The dialogs are created once here and reused, so their state lasts between openings.
            m_DtuSettingDlg = new DtuSettingDlg();
            m_ParamConfigDlg = new ParamConfigDlg();

            // The player must exist before CheckSoundFile, which sets its location and starts
            // loading.
            m_SoundPlayer = new System.Media.SoundPlayer();
            CheckSoundFile();

            // The second-step buttons and the alarm controls start disabled or hidden until a
            // port, server or alarm makes them useful.
            BtnStartRead_SerialPort.Enabled = false;
            BtnStopServer_Internet.Enabled = false;
            BtnAlarmCancel.Enabled = false;
            label_AlarmInfor.Visible = false;

            InitLvw_AlarmRecord();
            LoadSettingParam();
            SetupLanguage(m_LanguageType);
            // The status bar starts with the localized initial service state.
            SetControlText(TSSL_Label1, m_SystemLanguage.m_OtherMSGLanguage.m_ServiceStatus_Init, 0);
        }

        /// <summary>
        /// Runs after the user confirmed the close in OnFormClosing.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            DoClosed();
        }

        /// <summary>
        /// Like the serial port setting: saved only on OK with changes. A new data folder takes the
        /// readings from now on; the month file already open is committed and closed first.
        /// </summary>
        private void OnMenuBtnAdvSetting(object sender, EventArgs e)
        {
            using (AdvSettingDlg dlg = new AdvSettingDlg())
            {
                // The old sound path is kept to tell afterwards whether the dialog changed the
                // file.
                string soundFilePath = m_Setting.GetSoundFilePath();
                dlg.SetSetting(m_Setting);
                dlg.SetupLanguage(m_LanguageType);
                if (dlg.ShowDialog() == DialogResult.OK && dlg.HasModified())
                {
                    m_Setting.SaveToDb();
                    // The alarm delay may have changed, so the timer interval is set again from
                    // the seconds value.
                    Timer_AlarmDelay.Interval = m_Setting.GetAlarmDelay() * 1000;
                    // A changed file goes to a new player, so that it is not loaded while the looping
                    // player loads; the next alarming reading starts it, as after start-up.
                    if (!soundFilePath.Equals(m_Setting.GetSoundFilePath()))
                    {
                        m_SoundPlayer.Stop();
                        s_IsSoundPlaying = false;
                        m_SoundPlayer = new System.Media.SoundPlayer();
                        CheckSoundFile();
                    }
                    if (dlg.HasModified_Dir())
                    {
                        // The new folder is created when missing; the month file already open is
                        // committed and closed before the file of the same month is opened there.
                        string saveDataDir = m_Setting.GetSaveDataDir();
                        if (!Directory.Exists(saveDataDir))
                        {
                            Directory.CreateDirectory(saveDataDir);
                        }
                        m_RecordData.CommitDataBase();
                        m_dbRealdata.Close();
                        m_dbRealdata.Open(saveDataDir, DateTime.Now.ToString("yyyy-MM") + ".db");
                        m_RecordData = new RecordData(m_dbRealdata);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of OnBtnStopServer_Internet. The address and port are checked and stored before
        /// the listener starts on them.
        /// </summary>
        private void OnBtnStartServer_Internet(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            MainFrameLanguage language = m_SystemLanguage.m_MainFrameLanguage;
            System.Net.IPAddress serverIP;
            if (!System.Net.IPAddress.TryParse(TxtDeviceIP.Text.Trim(), out serverIP))
            {
                errorProvider1.SetError(TxtDeviceIP, language.m_ErrorMsg_ErrorIP);
                MessageBox.Show(language.m_ErrorMsg_ErrorIP, language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int serverPort;
            // The port must be a whole number from 0 to 65535: "8080" passes, while "70000" or
            // "abc" marks the port box and stops.
            if (!int.TryParse(TxtDevicePort.Text.Trim(), out serverPort) || serverPort < 0 || serverPort > 65535)
            {
                errorProvider1.SetError(TxtDevicePort, language.m_ErrorMsg_ErrorPort);
                MessageBox.Show(language.m_ErrorMsg_ErrorPort, language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The address and port go into the settings before the listener starts; they reach the
            // database only at a later SaveToDb.
            m_Setting.SetDeviceIP(TxtDeviceIP.Text.Trim());
            m_Setting.SetDevicePort(serverPort);
            m_TcpListenerThread.SetSetParam(serverIP, serverPort);
            if (m_TcpListenerThread.Run())
            {
                BtnStartServer_Internet.Enabled = false;
                BtnStopServer_Internet.Enabled = true;
                TLP_ComType.Enabled = false;
                m_IsConnected_TcpListener = true;
                SetControlText(TSSL_Label1, m_SystemLanguage.m_OtherMSGLanguage.m_Internet_StartOK, 0);
            }
            else
            {
                MessageBox.Show(m_TcpListenerThread.GetLastError(), language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SetControlText(TSSL_Label1, m_SystemLanguage.m_OtherMSGLanguage.m_Internet_StartFail, 1);
            }
        }

        /// <summary>
        /// Each combo box stores its index and pushes all three values to every graph control.
        /// </summary>
        private void OnSelectedIndexChanged_CbBChannel(object sender, EventArgs e)
        {
            m_ChannelIndex = CbBChannel.SelectedIndex;
            SetGraphControlParam();
        }

        private void OnSelectedIndexChanged_CbBShowDataType(object sender, EventArgs e)
        {
            m_DataShowTypeIndex = CbBShowDataType.SelectedIndex;
            SetGraphControlParam();
        }

        private void OnSelectedIndexChanged_CbBCalculationOrder(object sender, EventArgs e)
        {
            m_CalculationOrderIndex = CbBCalculationOrder.SelectedIndex;
            SetGraphControlParam();
        }

        /// <summary>
        /// Index -1 (no selection, e.g. while a combo box is refilled) is not passed on.
        /// </summary>
        private void SetGraphControlParam()
        {
            if (m_ChannelIndex < 0 || m_DataShowTypeIndex < 0 || m_CalculationOrderIndex < 0)
            {
                return;
            }
            for (int i = 0; i < m_ListGraphControl.Count; i++)
            {
                m_ListGraphControl[i].SetParam(m_ChannelIndex, m_DataShowTypeIndex, m_CalculationOrderIndex);
            }
        }

        /// <summary>
        /// 0 English, any other value Chinese (SystemLanguage's rule). The data-type and direction
        /// lists are refilled in the language and keep their selected index. The start-read button
        /// text is the running flag, so it is translated by its current meaning.
        /// </summary>
        private void SetupLanguage(int LanguageType)
        {
            // The running state is read before the language object is replaced, since recognising
            // the start text needs the old language.
            bool isReading = (BtnStartRead_SerialPort.Text != "开始读取" && BtnStartRead_SerialPort.Text != m_SystemLanguage.m_MainFrameLanguage.m_BtnStartRead_Start);
            m_SystemLanguage = new SystemLanguage(LanguageType);
            MainFrameLanguage language = m_SystemLanguage.m_MainFrameLanguage;

            Text = language.m_SystemTitle;
            MenuBtnFile.Text = language.m_MenuFile;
            MenuBtnOpen.Text = language.m_MenuFile_Open;
            MenuBtnSave.Text = language.m_MenuFile_Save;
            MenuBtnSetting.Text = language.m_MenuSetting;
            MenuBtnAdvSetting.Text = language.m_MenuSetting_AdvSetting;
            MenuBtnDtuSetting.Text = language.m_MenuSetting_DtuSetting;
            MenuBtnParamConfig.Text = language.m_MenuSetting_ParamConfig;
            MenuBtnDataAnalyst.Text = language.m_MenuRecord;
            MenuBtnRecordQuery.Text = language.m_MenuRecord_Query;
            MenuBtnDataAnalyse.Text = language.m_MenuRecord_Analyse;
            MenuBtnView.Text = language.m_MenuBtnView;
            MenuBtnShow_RealData.Text = language.m_MenuBtnShow_RealData;
            MenuBtnShow_Graph.Text = language.m_MenuBtnShow_Graph;
            MenuBtnBaseLineConfig.Text = language.m_MenuBtnBaseLineConfig;
            MenuBtnOthers.Text = language.m_MenuOthers;
            MenuBtnLanguage.Text = language.m_MenuOthers_Language;
            MenuBtnEnglish.Text = language.m_MenuBtnEnglish;
            MenuBtnChinese.Text = language.m_MenuBtnChinese;
            // Only type 0 checks English; every other value checks Chinese, matching how
            // SystemLanguage treats it.
            MenuBtnEnglish.Checked = (LanguageType == 0);
            MenuBtnChinese.Checked = (LanguageType != 0);
            MenuBtnVersion.Text = language.m_MenuBtnVersion;
            MenuTxtVersion.Text = language.m_MenuTxtVersion;

            GpB_DeviceInfor.Text = language.m_GpB_DeviceInfor;
            label_Count_Collector.Text = language.m_label_Count_Collector;
            label_CurrentName_Collector.Text = language.m_label_CurrentName_Collector;
            label_AutoSwitch.Text = language.m_label_AutoSwitch;
            ChkAutoSwitch.Text = language.m_ChkAutoSwitch;
            label_Unit.Text = language.m_label_Unit;
            GpB_AlarmInfor.Text = language.m_GpB_AlarmInfor;
            BtnAlarmCancel.Text = language.m_BtnAlarmCancel;
            label_Channel.Text = language.m_label_Channel;
            label_ShowDataType.Text = language.m_label_ShowDataType;
            label_CalculationOrder.Text = language.m_label_CalculationOrder;

            // The data type list is refilled with four items, so a saved index of 4 or 5 from the
            // six items set in InitializeComponent falls back to 0 here.
            int dataShowTypeIndex = CbBShowDataType.SelectedIndex;
            CbBShowDataType.Items.Clear();
            CbBShowDataType.Items.Add(language.m_ShowDataType_Offset);
            CbBShowDataType.Items.Add(language.m_ShowDataType_OffsetAll);
            CbBShowDataType.Items.Add(language.m_ShowDataType_Displacement);
            CbBShowDataType.Items.Add(language.m_ShowDataType_DisplacementAll);
            LoadComboBoxSelectedIndex(CbBShowDataType, dataShowTypeIndex);

            int calculationOrderIndex = CbBCalculationOrder.SelectedIndex;
            CbBCalculationOrder.Items.Clear();
            CbBCalculationOrder.Items.Add(language.m_CalculationOrder_T2B);
            CbBCalculationOrder.Items.Add(language.m_CalculationOrder_B2T);
            LoadComboBoxSelectedIndex(CbBCalculationOrder, calculationOrderIndex);

            ColHeader_Date.Text = language.m_ColHeader_Date;
            ColHeader_Time.Text = language.m_ColHeader_Time;
            ColHeader_Collector.Text = language.m_ColHeader_Collector;
            ColHeader_Channel.Text = language.m_ColHeader_Channel;
            ColHeader_NO.Text = language.m_ColHeader_NO;
            ColHeader_Infor.Text = language.m_ColHeader_Infor;

            GpB_ComType.Text = language.m_GpB_ComType;
            RtnSerialPort.Text = language.m_RtnSerialPort;
            RtnInternet.Text = language.m_RtnInternet;
            label_SerialPortName.Text = language.m_label_SerialPortName;
            label_SerialPortBaudRate.Text = language.m_label_SerialPortBaudRate;
            BtnSerialPortSetting.Text = language.m_BtnSerialPortSetting;
            label_InternetIP.Text = language.m_label_InternetIP;
            label_InternetPort.Text = language.m_label_InternetPort;
            // The two toggle buttons are translated by state: an open port shows the close text
            // and a running read shows the stop text.
            BtnOpenPort_SerialPort.Text = m_IsConnected_SerialPort ? language.m_BtnOpenPort_Close : language.m_BtnOpenPort_Open;
            BtnStartRead_SerialPort.Text = isReading ? language.m_BtnStartRead_Stop : language.m_BtnStartRead_Start;
            BtnStartServer_Internet.Text = language.m_BtnStartServer_Internet;
            BtnStopServer_Internet.Text = language.m_BtnStopServer_Internet;

            // Every data and graph control follows the new language.
            for (int i = 0; i < m_ListDataShowControl.Count; i++)
            {
                m_ListDataShowControl[i].SetupLanguage(LanguageType);
            }
            for (int i = 0; i < m_ListGraphControl.Count; i++)
            {
                m_ListGraphControl[i].SetupLanguage(LanguageType);
            }
        }

        /// <summary>
        /// 0 degrees, 1 mm, 2 inch. Each data table is refilled from its cached readings in the
        /// new unit.
        /// </summary>
        private void SetShowUnit(int ShowUnitIndex)
        {
            // Each data control gets the unit, then its table is refilled for channels 0 and 1
            // from the cached readings converted to that unit; a channel whose IsFirstCached
            // returns true is skipped.
            for (int i = 0; i < m_ListDataShowControl.Count; i++)
            {
                DataShowControl dataShowControl = m_ListDataShowControl[i];
                dataShowControl.SetShowUnit(ShowUnitIndex);
                for (int ch = 0; ch < 2; ch++)
                {
                    if (dataShowControl.IsFirstCached(ch))
                    {
                        continue;
                    }
                    if (ShowUnitIndex == 1)
                    {
                        dataShowControl.AddDataToDataTable(dataShowControl.Get_DTUData_Mm(ch));
                    }
                    else if (ShowUnitIndex == 2)
                    {
                        dataShowControl.AddDataToDataTable(dataShowControl.Get_DTUData_Inch(ch));
                    }
                    else
                    {
                        dataShowControl.AddDataToDataTable(dataShowControl.Get_DTUData_Original(ch));
                    }
                }
            }
            for (int i = 0; i < m_ListGraphControl.Count; i++)
            {
                m_ListGraphControl[i].SetShowUnit(ShowUnitIndex);
            }
        }

        /// <summary>
        /// Selects the item whose text matches; text not found selects the first item.
        /// </summary>
        private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem, string SelectedStr)
        {
            int index = CbBControlItem.Items.IndexOf(SelectedStr);
            if (index < 0)
            {
                index = 0;
            }
            CbBControlItem.SelectedIndex = index;
        }

        /// <summary>
        /// Builds every control, its layout and its initial texts, mostly Chinese, which
        /// SetupLanguage replaces. Timer intervals start at 300000 ms for polling, 15000 for the
        /// data check, 25 for command pacing and 10000 for the alarm; the first and last are reset
        /// from the settings.
        /// </summary>
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuBtnFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnAdvSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnDtuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnParamConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnDataAnalyst = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnRecordQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnDataAnalyse = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnShow_RealData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnShow_Graph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBtnBaseLineConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnOthers = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBtnVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTxtVersion = new System.Windows.Forms.ToolStripTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TSSL_Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_Label_MailError = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_Label_SysError = new System.Windows.Forms.ToolStripStatusLabel();
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Logo = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GpB_DeviceInfor = new System.Windows.Forms.GroupBox();
            this.TLP_DeviceInfor = new System.Windows.Forms.TableLayoutPanel();
            this.label_Count_Collector = new System.Windows.Forms.Label();
            this.label_CurrentName_Collector = new System.Windows.Forms.Label();
            this.TxtCount_Collector = new System.Windows.Forms.TextBox();
            this.TxtCurrentName_Collector = new System.Windows.Forms.TextBox();
            this.label_AutoSwitch = new System.Windows.Forms.Label();
            this.ChkAutoSwitch = new System.Windows.Forms.CheckBox();
            this.TLP_Unit = new System.Windows.Forms.TableLayoutPanel();
            this.RtnUnit_Degree = new System.Windows.Forms.RadioButton();
            this.RtnUnit_Mm = new System.Windows.Forms.RadioButton();
            this.RtnUnit_Inch = new System.Windows.Forms.RadioButton();
            this.label_Unit = new System.Windows.Forms.Label();
            this.TLP_Param_Graph = new System.Windows.Forms.TableLayoutPanel();
            this.label_ShowDataType = new System.Windows.Forms.Label();
            this.CbBShowDataType = new System.Windows.Forms.ComboBox();
            this.label_CalculationOrder = new System.Windows.Forms.Label();
            this.CbBCalculationOrder = new System.Windows.Forms.ComboBox();
            this.label_Channel = new System.Windows.Forms.Label();
            this.CbBChannel = new System.Windows.Forms.ComboBox();
            this.GpB_ComType = new System.Windows.Forms.GroupBox();
            this.TLP_ComType = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_ComParam = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_SerialPort = new System.Windows.Forms.TableLayoutPanel();
            this.label_SerialPortName = new System.Windows.Forms.Label();
            this.label_SerialPortBaudRate = new System.Windows.Forms.Label();
            this.CbBSerialPortName = new System.Windows.Forms.ComboBox();
            this.CbBSerialPortBaudRate = new System.Windows.Forms.ComboBox();
            this.BtnSerialPortSetting = new System.Windows.Forms.Button();
            this.TLP_Internet = new System.Windows.Forms.TableLayoutPanel();
            this.label_InternetIP = new System.Windows.Forms.Label();
            this.label_InternetPort = new System.Windows.Forms.Label();
            this.TxtDeviceIP = new System.Windows.Forms.TextBox();
            this.TxtDevicePort = new System.Windows.Forms.TextBox();
            this.RtnSerialPort = new System.Windows.Forms.RadioButton();
            this.RtnInternet = new System.Windows.Forms.RadioButton();
            this.TLP_Button = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_Button_SerialPort = new System.Windows.Forms.TableLayoutPanel();
            this.BtnOpenPort_SerialPort = new System.Windows.Forms.Button();
            this.BtnStartRead_SerialPort = new System.Windows.Forms.Button();
            this.TLP_Button_Internet = new System.Windows.Forms.TableLayoutPanel();
            this.BtnStartServer_Internet = new System.Windows.Forms.Button();
            this.BtnStopServer_Internet = new System.Windows.Forms.Button();
            this.GpB_AlarmInfor = new System.Windows.Forms.GroupBox();
            this.TLP_AlarmInfor = new System.Windows.Forms.TableLayoutPanel();
            this.Lvw_AlarmRecord = new System.Windows.Forms.ListView();
            this.ColHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Time = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Collector = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Channel = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_NO = new System.Windows.Forms.ColumnHeader();
            this.ColHeader_Infor = new System.Windows.Forms.ColumnHeader();
            this.label_AlarmInfor = new System.Windows.Forms.Label();
            this.BtnAlarmCancel = new System.Windows.Forms.Button();
            this.TLP_DataShow = new System.Windows.Forms.TableLayoutPanel();
            this.Tab_Graph = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Tab_DataShow = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Timer_DataRead_SP = new System.Windows.Forms.Timer(this.components);
            this.Timer_DataRecieve_Check_SP = new System.Windows.Forms.Timer(this.components);
            this.Timer_ReadCMDSend_SP = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.BtnTest = new System.Windows.Forms.Button();
            this.Timer_AlarmDelay = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.TLP_All.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.GpB_DeviceInfor.SuspendLayout();
            this.TLP_DeviceInfor.SuspendLayout();
            this.TLP_Unit.SuspendLayout();
            this.TLP_Param_Graph.SuspendLayout();
            this.GpB_ComType.SuspendLayout();
            this.TLP_ComType.SuspendLayout();
            this.TLP_ComParam.SuspendLayout();
            this.TLP_SerialPort.SuspendLayout();
            this.TLP_Internet.SuspendLayout();
            this.TLP_Button.SuspendLayout();
            this.TLP_Button_SerialPort.SuspendLayout();
            this.TLP_Button_Internet.SuspendLayout();
            this.GpB_AlarmInfor.SuspendLayout();
            this.TLP_AlarmInfor.SuspendLayout();
            this.TLP_DataShow.SuspendLayout();
            this.Tab_Graph.SuspendLayout();
            this.Tab_DataShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnFile,
            this.MenuBtnSetting,
            this.MenuBtnDataAnalyst,
            this.MenuBtnView,
            this.MenuBtnOthers});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1350, 27);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuBtnFile
            // 
            this.MenuBtnFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnOpen,
            this.MenuBtnSave});
            this.MenuBtnFile.Name = "MenuBtnFile";
            this.MenuBtnFile.Size = new System.Drawing.Size(39, 21);
            this.MenuBtnFile.Text = "File";
            this.MenuBtnFile.Visible = false;
            // 
            // MenuBtnOpen
            // 
            this.MenuBtnOpen.Name = "MenuBtnOpen";
            this.MenuBtnOpen.Size = new System.Drawing.Size(108, 22);
            this.MenuBtnOpen.Text = "Open";
            // 
            // MenuBtnSave
            // 
            this.MenuBtnSave.Name = "MenuBtnSave";
            this.MenuBtnSave.Size = new System.Drawing.Size(108, 22);
            this.MenuBtnSave.Text = "Save";
            // 
            // MenuBtnSetting
            // 
            this.MenuBtnSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnAdvSetting,
            this.MenuBtnDtuSetting,
            this.MenuBtnParamConfig});
            this.MenuBtnSetting.Name = "MenuBtnSetting";
            this.MenuBtnSetting.Size = new System.Drawing.Size(60, 21);
            this.MenuBtnSetting.Text = "Setting";
            // 
            // MenuBtnAdvSetting
            // 
            this.MenuBtnAdvSetting.Name = "MenuBtnAdvSetting";
            this.MenuBtnAdvSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.MenuBtnAdvSetting.Size = new System.Drawing.Size(259, 22);
            this.MenuBtnAdvSetting.Text = "AdvSetting";
            // 
            // MenuBtnDtuSetting
            // 
            this.MenuBtnDtuSetting.Name = "MenuBtnDtuSetting";
            this.MenuBtnDtuSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.MenuBtnDtuSetting.Size = new System.Drawing.Size(259, 22);
            this.MenuBtnDtuSetting.Text = "DtuSetting";
            // 
            // MenuBtnParamConfig
            // 
            this.MenuBtnParamConfig.Name = "MenuBtnParamConfig";
            this.MenuBtnParamConfig.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.MenuBtnParamConfig.Size = new System.Drawing.Size(259, 22);
            this.MenuBtnParamConfig.Text = "ParamConfig (SerialPort)";
            // 
            // MenuBtnDataAnalyst
            // 
            this.MenuBtnDataAnalyst.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnRecordQuery,
            this.MenuBtnDataAnalyse});
            this.MenuBtnDataAnalyst.Name = "MenuBtnDataAnalyst";
            this.MenuBtnDataAnalyst.Size = new System.Drawing.Size(62, 21);
            this.MenuBtnDataAnalyst.Text = "Record";
            // 
            // MenuBtnRecordQuery
            // 
            this.MenuBtnRecordQuery.Name = "MenuBtnRecordQuery";
            this.MenuBtnRecordQuery.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.MenuBtnRecordQuery.Size = new System.Drawing.Size(199, 22);
            this.MenuBtnRecordQuery.Text = "Record Query";
            // 
            // MenuBtnDataAnalyse
            // 
            this.MenuBtnDataAnalyse.Name = "MenuBtnDataAnalyse";
            this.MenuBtnDataAnalyse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.MenuBtnDataAnalyse.Size = new System.Drawing.Size(199, 22);
            this.MenuBtnDataAnalyse.Text = "Data Analyse";
            // 
            // MenuBtnView
            // 
            this.MenuBtnView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnShow_RealData,
            this.MenuBtnShow_Graph,
            this.toolStripSeparator1,
            this.MenuBtnBaseLineConfig});
            this.MenuBtnView.Name = "MenuBtnView";
            this.MenuBtnView.Size = new System.Drawing.Size(47, 21);
            this.MenuBtnView.Text = "View";
            // 
            // MenuBtnShow_RealData
            // 
            this.MenuBtnShow_RealData.Name = "MenuBtnShow_RealData";
            this.MenuBtnShow_RealData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.MenuBtnShow_RealData.Size = new System.Drawing.Size(209, 22);
            this.MenuBtnShow_RealData.Text = "Monitor Data";
            // 
            // MenuBtnShow_Graph
            // 
            this.MenuBtnShow_Graph.Name = "MenuBtnShow_Graph";
            this.MenuBtnShow_Graph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G)));
            this.MenuBtnShow_Graph.Size = new System.Drawing.Size(209, 22);
            this.MenuBtnShow_Graph.Text = "Monitor Graph";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // MenuBtnBaseLineConfig
            // 
            this.MenuBtnBaseLineConfig.Name = "MenuBtnBaseLineConfig";
            this.MenuBtnBaseLineConfig.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.MenuBtnBaseLineConfig.Size = new System.Drawing.Size(209, 22);
            this.MenuBtnBaseLineConfig.Text = "BaseLine Config";
            // 
            // MenuBtnOthers
            // 
            this.MenuBtnOthers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnLanguage,
            this.MenuBtnVersion});
            this.MenuBtnOthers.Name = "MenuBtnOthers";
            this.MenuBtnOthers.Size = new System.Drawing.Size(59, 21);
            this.MenuBtnOthers.Text = "Others";
            // 
            // MenuBtnLanguage
            // 
            this.MenuBtnLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuBtnEnglish,
            this.MenuBtnChinese});
            this.MenuBtnLanguage.Name = "MenuBtnLanguage";
            this.MenuBtnLanguage.Size = new System.Drawing.Size(133, 22);
            this.MenuBtnLanguage.Text = "Language";
            // 
            // MenuBtnEnglish
            // 
            this.MenuBtnEnglish.Name = "MenuBtnEnglish";
            this.MenuBtnEnglish.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.MenuBtnEnglish.Size = new System.Drawing.Size(163, 22);
            this.MenuBtnEnglish.Text = "English";
            // 
            // MenuBtnChinese
            // 
            this.MenuBtnChinese.Checked = true;
            this.MenuBtnChinese.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuBtnChinese.Name = "MenuBtnChinese";
            this.MenuBtnChinese.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
            this.MenuBtnChinese.Size = new System.Drawing.Size(163, 22);
            this.MenuBtnChinese.Text = "中文简体";
            // 
            // MenuBtnVersion
            // 
            this.MenuBtnVersion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuTxtVersion});
            this.MenuBtnVersion.Name = "MenuBtnVersion";
            this.MenuBtnVersion.Size = new System.Drawing.Size(133, 22);
            this.MenuBtnVersion.Text = "Version";
            // 
            // MenuTxtVersion
            // 
            this.MenuTxtVersion.Name = "MenuTxtVersion";
            this.MenuTxtVersion.ReadOnly = true;
            this.MenuTxtVersion.Size = new System.Drawing.Size(100, 23);
            this.MenuTxtVersion.Text = "V1.19.0906";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL_Label1,
            this.TSSL_Label2,
            this.toolStripStatusLabel1,
            this.TSSL_Label_MailError,
            this.TSSL_Label_SysError});
            this.statusStrip1.Location = new System.Drawing.Point(0, 661);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1350, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TSSL_Label1
            // 
            this.TSSL_Label1.Name = "TSSL_Label1";
            this.TSSL_Label1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.TSSL_Label1.Size = new System.Drawing.Size(90, 17);
            this.TSSL_Label1.Text = "服务：未开启";
            // 
            // TSSL_Label2
            // 
            this.TSSL_Label2.Name = "TSSL_Label2";
            this.TSSL_Label2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.TSSL_Label2.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(1203, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // TSSL_Label_MailError
            // 
            this.TSSL_Label_MailError.Name = "TSSL_Label_MailError";
            this.TSSL_Label_MailError.Size = new System.Drawing.Size(16, 17);
            this.TSSL_Label_MailError.Text = "  ";
            // 
            // TSSL_Label_SysError
            // 
            this.TSSL_Label_SysError.Name = "TSSL_Label_SysError";
            this.TSSL_Label_SysError.Size = new System.Drawing.Size(16, 17);
            this.TSSL_Label_SysError.Text = "  ";
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 2;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.TLP_All.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.TLP_All.Controls.Add(this.TLP_DataShow, 0, 0);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Location = new System.Drawing.Point(0, 27);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.RowCount = 1;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Size = new System.Drawing.Size(1350, 634);
            this.TLP_All.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label_Logo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.GpB_DeviceInfor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.GpB_ComType, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.TLP_Button, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.GpB_AlarmInfor, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1053, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 264F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(294, 634);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label_Logo
            // 
            this.label_Logo.AutoSize = true;
            this.label_Logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Logo.ImageIndex = 0;
            this.label_Logo.ImageList = this.imageList1;
            this.label_Logo.Location = new System.Drawing.Point(123, 0);
            this.label_Logo.Margin = new System.Windows.Forms.Padding(123, 0, 3, 0);
            this.label_Logo.Name = "label_Logo";
            this.label_Logo.Size = new System.Drawing.Size(168, 50);
            this.label_Logo.TabIndex = 6;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "Logo.jpg");
            // 
            // GpB_DeviceInfor
            // 
            this.GpB_DeviceInfor.Controls.Add(this.TLP_DeviceInfor);
            this.GpB_DeviceInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_DeviceInfor.Location = new System.Drawing.Point(3, 53);
            this.GpB_DeviceInfor.Name = "GpB_DeviceInfor";
            this.GpB_DeviceInfor.Size = new System.Drawing.Size(288, 258);
            this.GpB_DeviceInfor.TabIndex = 1;
            this.GpB_DeviceInfor.TabStop = false;
            this.GpB_DeviceInfor.Text = "设备信息";
            // 
            // TLP_DeviceInfor
            // 
            this.TLP_DeviceInfor.ColumnCount = 3;
            this.TLP_DeviceInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_DeviceInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DeviceInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.TLP_DeviceInfor.Controls.Add(this.label_Count_Collector, 0, 0);
            this.TLP_DeviceInfor.Controls.Add(this.label_CurrentName_Collector, 0, 1);
            this.TLP_DeviceInfor.Controls.Add(this.TxtCount_Collector, 1, 0);
            this.TLP_DeviceInfor.Controls.Add(this.TxtCurrentName_Collector, 1, 1);
            this.TLP_DeviceInfor.Controls.Add(this.label_AutoSwitch, 0, 2);
            this.TLP_DeviceInfor.Controls.Add(this.ChkAutoSwitch, 1, 2);
            this.TLP_DeviceInfor.Controls.Add(this.TLP_Unit, 0, 3);
            this.TLP_DeviceInfor.Controls.Add(this.TLP_Param_Graph, 0, 4);
            this.TLP_DeviceInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DeviceInfor.Location = new System.Drawing.Point(3, 19);
            this.TLP_DeviceInfor.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_DeviceInfor.Name = "TLP_DeviceInfor";
            this.TLP_DeviceInfor.RowCount = 6;
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_DeviceInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DeviceInfor.Size = new System.Drawing.Size(282, 236);
            this.TLP_DeviceInfor.TabIndex = 0;
            // 
            // label_Count_Collector
            // 
            this.label_Count_Collector.AutoSize = true;
            this.label_Count_Collector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Count_Collector.Location = new System.Drawing.Point(3, 0);
            this.label_Count_Collector.Name = "label_Count_Collector";
            this.label_Count_Collector.Size = new System.Drawing.Size(114, 34);
            this.label_Count_Collector.TabIndex = 0;
            this.label_Count_Collector.Text = "采集器数量：";
            this.label_Count_Collector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CurrentName_Collector
            // 
            this.label_CurrentName_Collector.AutoSize = true;
            this.label_CurrentName_Collector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CurrentName_Collector.Location = new System.Drawing.Point(3, 34);
            this.label_CurrentName_Collector.Name = "label_CurrentName_Collector";
            this.label_CurrentName_Collector.Size = new System.Drawing.Size(114, 34);
            this.label_CurrentName_Collector.TabIndex = 1;
            this.label_CurrentName_Collector.Text = "当前采集器：";
            this.label_CurrentName_Collector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtCount_Collector
            // 
            this.TxtCount_Collector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCount_Collector.Location = new System.Drawing.Point(123, 6);
            this.TxtCount_Collector.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TxtCount_Collector.Name = "TxtCount_Collector";
            this.TxtCount_Collector.ReadOnly = true;
            this.TxtCount_Collector.Size = new System.Drawing.Size(123, 23);
            this.TxtCount_Collector.TabIndex = 0;
            this.TxtCount_Collector.Text = "0";
            // 
            // TxtCurrentName_Collector
            // 
            this.TxtCurrentName_Collector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCurrentName_Collector.Location = new System.Drawing.Point(123, 40);
            this.TxtCurrentName_Collector.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TxtCurrentName_Collector.Name = "TxtCurrentName_Collector";
            this.TxtCurrentName_Collector.ReadOnly = true;
            this.TxtCurrentName_Collector.Size = new System.Drawing.Size(123, 23);
            this.TxtCurrentName_Collector.TabIndex = 1;
            // 
            // label_AutoSwitch
            // 
            this.label_AutoSwitch.AutoSize = true;
            this.label_AutoSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AutoSwitch.Location = new System.Drawing.Point(3, 68);
            this.label_AutoSwitch.Name = "label_AutoSwitch";
            this.label_AutoSwitch.Size = new System.Drawing.Size(114, 34);
            this.label_AutoSwitch.TabIndex = 4;
            this.label_AutoSwitch.Text = "自动切换：";
            this.label_AutoSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkAutoSwitch
            // 
            this.ChkAutoSwitch.AutoSize = true;
            this.ChkAutoSwitch.Checked = true;
            this.ChkAutoSwitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAutoSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkAutoSwitch.Location = new System.Drawing.Point(123, 74);
            this.ChkAutoSwitch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ChkAutoSwitch.Name = "ChkAutoSwitch";
            this.ChkAutoSwitch.Size = new System.Drawing.Size(123, 25);
            this.ChkAutoSwitch.TabIndex = 2;
            this.ChkAutoSwitch.Text = "启用";
            this.ChkAutoSwitch.UseVisualStyleBackColor = true;
            // 
            // TLP_Unit
            // 
            this.TLP_Unit.ColumnCount = 5;
            this.TLP_DeviceInfor.SetColumnSpan(this.TLP_Unit, 3);
            this.TLP_Unit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_Unit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP_Unit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TLP_Unit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TLP_Unit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Unit.Controls.Add(this.RtnUnit_Degree, 1, 0);
            this.TLP_Unit.Controls.Add(this.RtnUnit_Mm, 2, 0);
            this.TLP_Unit.Controls.Add(this.RtnUnit_Inch, 3, 0);
            this.TLP_Unit.Controls.Add(this.label_Unit, 0, 0);
            this.TLP_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Unit.Location = new System.Drawing.Point(0, 102);
            this.TLP_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Unit.Name = "TLP_Unit";
            this.TLP_Unit.RowCount = 1;
            this.TLP_Unit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Unit.Size = new System.Drawing.Size(282, 34);
            this.TLP_Unit.TabIndex = 3;
            // 
            // RtnUnit_Degree
            // 
            this.RtnUnit_Degree.AutoSize = true;
            this.RtnUnit_Degree.Checked = true;
            this.RtnUnit_Degree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtnUnit_Degree.Location = new System.Drawing.Point(123, 6);
            this.RtnUnit_Degree.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.RtnUnit_Degree.Name = "RtnUnit_Degree";
            this.RtnUnit_Degree.Size = new System.Drawing.Size(44, 25);
            this.RtnUnit_Degree.TabIndex = 0;
            this.RtnUnit_Degree.TabStop = true;
            this.RtnUnit_Degree.Text = "°";
            this.RtnUnit_Degree.UseVisualStyleBackColor = true;
            // 
            // RtnUnit_Mm
            // 
            this.RtnUnit_Mm.AutoSize = true;
            this.RtnUnit_Mm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtnUnit_Mm.Location = new System.Drawing.Point(173, 6);
            this.RtnUnit_Mm.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.RtnUnit_Mm.Name = "RtnUnit_Mm";
            this.RtnUnit_Mm.Size = new System.Drawing.Size(49, 25);
            this.RtnUnit_Mm.TabIndex = 1;
            this.RtnUnit_Mm.Text = "mm";
            this.RtnUnit_Mm.UseVisualStyleBackColor = true;
            // 
            // RtnUnit_Inch
            // 
            this.RtnUnit_Inch.AutoSize = true;
            this.RtnUnit_Inch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtnUnit_Inch.Location = new System.Drawing.Point(228, 6);
            this.RtnUnit_Inch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.RtnUnit_Inch.Name = "RtnUnit_Inch";
            this.RtnUnit_Inch.Size = new System.Drawing.Size(49, 25);
            this.RtnUnit_Inch.TabIndex = 2;
            this.RtnUnit_Inch.Text = "inch";
            this.RtnUnit_Inch.UseVisualStyleBackColor = true;
            // 
            // label_Unit
            // 
            this.label_Unit.AutoSize = true;
            this.label_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Unit.Location = new System.Drawing.Point(3, 0);
            this.label_Unit.Name = "label_Unit";
            this.label_Unit.Size = new System.Drawing.Size(114, 34);
            this.label_Unit.TabIndex = 6;
            this.label_Unit.Text = "单位：";
            this.label_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TLP_Param_Graph
            // 
            this.TLP_Param_Graph.ColumnCount = 3;
            this.TLP_DeviceInfor.SetColumnSpan(this.TLP_Param_Graph, 3);
            this.TLP_Param_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_Param_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Param_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.TLP_Param_Graph.Controls.Add(this.label_ShowDataType, 0, 1);
            this.TLP_Param_Graph.Controls.Add(this.CbBShowDataType, 1, 1);
            this.TLP_Param_Graph.Controls.Add(this.label_CalculationOrder, 0, 2);
            this.TLP_Param_Graph.Controls.Add(this.CbBCalculationOrder, 1, 2);
            this.TLP_Param_Graph.Controls.Add(this.label_Channel, 0, 0);
            this.TLP_Param_Graph.Controls.Add(this.CbBChannel, 1, 0);
            this.TLP_Param_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Param_Graph.Location = new System.Drawing.Point(0, 136);
            this.TLP_Param_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Param_Graph.Name = "TLP_Param_Graph";
            this.TLP_Param_Graph.RowCount = 4;
            this.TLP_DeviceInfor.SetRowSpan(this.TLP_Param_Graph, 2);
            this.TLP_Param_Graph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_Param_Graph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_Param_Graph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_Param_Graph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Param_Graph.Size = new System.Drawing.Size(282, 100);
            this.TLP_Param_Graph.TabIndex = 23;
            // 
            // label_ShowDataType
            // 
            this.label_ShowDataType.AutoSize = true;
            this.label_ShowDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ShowDataType.Location = new System.Drawing.Point(3, 34);
            this.label_ShowDataType.Name = "label_ShowDataType";
            this.label_ShowDataType.Size = new System.Drawing.Size(114, 34);
            this.label_ShowDataType.TabIndex = 21;
            this.label_ShowDataType.Text = "数据类型：";
            this.label_ShowDataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbBShowDataType
            // 
            this.CbBShowDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBShowDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBShowDataType.DropDownWidth = 156;
            this.CbBShowDataType.FormattingEnabled = true;
            this.CbBShowDataType.Items.AddRange(new object[] {
            "读数值",
            "校验值",
            "偏移量",
            "累计偏移量",
            "位移",
            "累计位移"});
            this.CbBShowDataType.Location = new System.Drawing.Point(123, 38);
            this.CbBShowDataType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.CbBShowDataType.Name = "CbBShowDataType";
            this.CbBShowDataType.Size = new System.Drawing.Size(123, 25);
            this.CbBShowDataType.TabIndex = 22;
            // 
            // label_CalculationOrder
            // 
            this.label_CalculationOrder.AutoSize = true;
            this.label_CalculationOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CalculationOrder.Location = new System.Drawing.Point(3, 68);
            this.label_CalculationOrder.Name = "label_CalculationOrder";
            this.label_CalculationOrder.Size = new System.Drawing.Size(114, 34);
            this.label_CalculationOrder.TabIndex = 25;
            this.label_CalculationOrder.Text = "方向：";
            this.label_CalculationOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbBCalculationOrder
            // 
            this.CbBCalculationOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBCalculationOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBCalculationOrder.DropDownWidth = 120;
            this.CbBCalculationOrder.FormattingEnabled = true;
            this.CbBCalculationOrder.Items.AddRange(new object[] {
            "从顶到底",
            "从底到顶"});
            this.CbBCalculationOrder.Location = new System.Drawing.Point(123, 72);
            this.CbBCalculationOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.CbBCalculationOrder.Name = "CbBCalculationOrder";
            this.CbBCalculationOrder.Size = new System.Drawing.Size(123, 25);
            this.CbBCalculationOrder.TabIndex = 26;
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Channel.Location = new System.Drawing.Point(3, 0);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new System.Drawing.Size(114, 34);
            this.label_Channel.TabIndex = 27;
            this.label_Channel.Text = "通道：";
            this.label_Channel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbBChannel
            // 
            this.CbBChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBChannel.FormattingEnabled = true;
            this.CbBChannel.Items.AddRange(new object[] {
            "P001",
            "P002"});
            this.CbBChannel.Location = new System.Drawing.Point(123, 4);
            this.CbBChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.CbBChannel.Name = "CbBChannel";
            this.CbBChannel.Size = new System.Drawing.Size(123, 25);
            this.CbBChannel.TabIndex = 28;
            // 
            // GpB_ComType
            // 
            this.GpB_ComType.Controls.Add(this.TLP_ComType);
            this.GpB_ComType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ComType.Location = new System.Drawing.Point(3, 455);
            this.GpB_ComType.Name = "GpB_ComType";
            this.GpB_ComType.Size = new System.Drawing.Size(288, 120);
            this.GpB_ComType.TabIndex = 3;
            this.GpB_ComType.TabStop = false;
            this.GpB_ComType.Text = "通信方式";
            // 
            // TLP_ComType
            // 
            this.TLP_ComType.ColumnCount = 2;
            this.TLP_ComType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ComType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ComType.Controls.Add(this.TLP_ComParam, 0, 1);
            this.TLP_ComType.Controls.Add(this.RtnSerialPort, 0, 0);
            this.TLP_ComType.Controls.Add(this.RtnInternet, 1, 0);
            this.TLP_ComType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ComType.Location = new System.Drawing.Point(3, 19);
            this.TLP_ComType.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ComType.Name = "TLP_ComType";
            this.TLP_ComType.RowCount = 2;
            this.TLP_ComType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComType.Size = new System.Drawing.Size(282, 98);
            this.TLP_ComType.TabIndex = 1;
            // 
            // TLP_ComParam
            // 
            this.TLP_ComParam.ColumnCount = 2;
            this.TLP_ComType.SetColumnSpan(this.TLP_ComParam, 2);
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TLP_ComParam.Controls.Add(this.TLP_SerialPort, 0, 0);
            this.TLP_ComParam.Controls.Add(this.TLP_Internet, 1, 0);
            this.TLP_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ComParam.Location = new System.Drawing.Point(0, 30);
            this.TLP_ComParam.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ComParam.Name = "TLP_ComParam";
            this.TLP_ComParam.RowCount = 1;
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComParam.Size = new System.Drawing.Size(282, 68);
            this.TLP_ComParam.TabIndex = 6;
            // 
            // TLP_SerialPort
            // 
            this.TLP_SerialPort.ColumnCount = 3;
            this.TLP_SerialPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_SerialPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SerialPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_SerialPort.Controls.Add(this.label_SerialPortName, 0, 0);
            this.TLP_SerialPort.Controls.Add(this.label_SerialPortBaudRate, 0, 1);
            this.TLP_SerialPort.Controls.Add(this.CbBSerialPortName, 1, 0);
            this.TLP_SerialPort.Controls.Add(this.CbBSerialPortBaudRate, 1, 1);
            this.TLP_SerialPort.Controls.Add(this.BtnSerialPortSetting, 2, 1);
            this.TLP_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SerialPort.Location = new System.Drawing.Point(0, 0);
            this.TLP_SerialPort.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_SerialPort.Name = "TLP_SerialPort";
            this.TLP_SerialPort.RowCount = 2;
            this.TLP_SerialPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_SerialPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_SerialPort.Size = new System.Drawing.Size(141, 68);
            this.TLP_SerialPort.TabIndex = 4;
            // 
            // label_SerialPortName
            // 
            this.label_SerialPortName.AutoSize = true;
            this.label_SerialPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_SerialPortName.Location = new System.Drawing.Point(3, 0);
            this.label_SerialPortName.Name = "label_SerialPortName";
            this.label_SerialPortName.Size = new System.Drawing.Size(114, 34);
            this.label_SerialPortName.TabIndex = 0;
            this.label_SerialPortName.Text = "串口号：";
            this.label_SerialPortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SerialPortBaudRate
            // 
            this.label_SerialPortBaudRate.AutoSize = true;
            this.label_SerialPortBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_SerialPortBaudRate.Location = new System.Drawing.Point(3, 34);
            this.label_SerialPortBaudRate.Name = "label_SerialPortBaudRate";
            this.label_SerialPortBaudRate.Size = new System.Drawing.Size(114, 34);
            this.label_SerialPortBaudRate.TabIndex = 1;
            this.label_SerialPortBaudRate.Text = "波特率：";
            this.label_SerialPortBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbBSerialPortName
            // 
            this.TLP_SerialPort.SetColumnSpan(this.CbBSerialPortName, 2);
            this.CbBSerialPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBSerialPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBSerialPortName.FormattingEnabled = true;
            this.CbBSerialPortName.Items.AddRange(new object[] {
            "COM1",
            "COM2"});
            this.CbBSerialPortName.Location = new System.Drawing.Point(123, 6);
            this.CbBSerialPortName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.CbBSerialPortName.Name = "CbBSerialPortName";
            this.CbBSerialPortName.Size = new System.Drawing.Size(15, 25);
            this.CbBSerialPortName.TabIndex = 0;
            // 
            // CbBSerialPortBaudRate
            // 
            this.CbBSerialPortBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBSerialPortBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBSerialPortBaudRate.FormattingEnabled = true;
            this.CbBSerialPortBaudRate.Items.AddRange(new object[] {
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
            this.CbBSerialPortBaudRate.Location = new System.Drawing.Point(123, 40);
            this.CbBSerialPortBaudRate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.CbBSerialPortBaudRate.Name = "CbBSerialPortBaudRate";
            this.CbBSerialPortBaudRate.Size = new System.Drawing.Size(1, 25);
            this.CbBSerialPortBaudRate.TabIndex = 1;
            // 
            // BtnSerialPortSetting
            // 
            this.BtnSerialPortSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSerialPortSetting.Location = new System.Drawing.Point(82, 37);
            this.BtnSerialPortSetting.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.BtnSerialPortSetting.Name = "BtnSerialPortSetting";
            this.BtnSerialPortSetting.Size = new System.Drawing.Size(56, 28);
            this.BtnSerialPortSetting.TabIndex = 2;
            this.BtnSerialPortSetting.Text = "PortSetting";
            this.BtnSerialPortSetting.UseVisualStyleBackColor = true;
            // 
            // TLP_Internet
            // 
            this.TLP_Internet.ColumnCount = 3;
            this.TLP_Internet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_Internet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Internet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_Internet.Controls.Add(this.label_InternetIP, 0, 0);
            this.TLP_Internet.Controls.Add(this.label_InternetPort, 0, 1);
            this.TLP_Internet.Controls.Add(this.TxtDeviceIP, 1, 0);
            this.TLP_Internet.Controls.Add(this.TxtDevicePort, 1, 1);
            this.TLP_Internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Internet.Location = new System.Drawing.Point(141, 0);
            this.TLP_Internet.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Internet.Name = "TLP_Internet";
            this.TLP_Internet.RowCount = 2;
            this.TLP_Internet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Internet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Internet.Size = new System.Drawing.Size(141, 68);
            this.TLP_Internet.TabIndex = 5;
            // 
            // label_InternetIP
            // 
            this.label_InternetIP.AutoSize = true;
            this.label_InternetIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InternetIP.Location = new System.Drawing.Point(3, 0);
            this.label_InternetIP.Name = "label_InternetIP";
            this.label_InternetIP.Size = new System.Drawing.Size(114, 34);
            this.label_InternetIP.TabIndex = 0;
            this.label_InternetIP.Text = "IP地址：";
            this.label_InternetIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_InternetPort
            // 
            this.label_InternetPort.AutoSize = true;
            this.label_InternetPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InternetPort.Location = new System.Drawing.Point(3, 34);
            this.label_InternetPort.Name = "label_InternetPort";
            this.label_InternetPort.Size = new System.Drawing.Size(114, 34);
            this.label_InternetPort.TabIndex = 1;
            this.label_InternetPort.Text = "端口号：";
            this.label_InternetPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtDeviceIP
            // 
            this.TxtDeviceIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDeviceIP.Location = new System.Drawing.Point(123, 6);
            this.TxtDeviceIP.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TxtDeviceIP.Name = "TxtDeviceIP";
            this.TxtDeviceIP.Size = new System.Drawing.Size(1, 23);
            this.TxtDeviceIP.TabIndex = 0;
            // 
            // TxtDevicePort
            // 
            this.TxtDevicePort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDevicePort.Location = new System.Drawing.Point(123, 40);
            this.TxtDevicePort.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TxtDevicePort.Name = "TxtDevicePort";
            this.TxtDevicePort.Size = new System.Drawing.Size(1, 23);
            this.TxtDevicePort.TabIndex = 1;
            // 
            // RtnSerialPort
            // 
            this.RtnSerialPort.AutoSize = true;
            this.RtnSerialPort.Checked = true;
            this.RtnSerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtnSerialPort.Location = new System.Drawing.Point(3, 3);
            this.RtnSerialPort.Name = "RtnSerialPort";
            this.RtnSerialPort.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.RtnSerialPort.Size = new System.Drawing.Size(135, 24);
            this.RtnSerialPort.TabIndex = 0;
            this.RtnSerialPort.TabStop = true;
            this.RtnSerialPort.Text = "串口通信";
            this.RtnSerialPort.UseVisualStyleBackColor = true;
            // 
            // RtnInternet
            // 
            this.RtnInternet.AutoSize = true;
            this.RtnInternet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtnInternet.Location = new System.Drawing.Point(144, 3);
            this.RtnInternet.Name = "RtnInternet";
            this.RtnInternet.Size = new System.Drawing.Size(135, 24);
            this.RtnInternet.TabIndex = 1;
            this.RtnInternet.Text = "网络通信";
            this.RtnInternet.UseVisualStyleBackColor = true;
            // 
            // TLP_Button
            // 
            this.TLP_Button.ColumnCount = 2;
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button.Controls.Add(this.TLP_Button_SerialPort, 0, 0);
            this.TLP_Button.Controls.Add(this.TLP_Button_Internet, 1, 0);
            this.TLP_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Button.Location = new System.Drawing.Point(3, 581);
            this.TLP_Button.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TLP_Button.Name = "TLP_Button";
            this.TLP_Button.RowCount = 1;
            this.TLP_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.TLP_Button.Size = new System.Drawing.Size(288, 47);
            this.TLP_Button.TabIndex = 4;
            // 
            // TLP_Button_SerialPort
            // 
            this.TLP_Button_SerialPort.ColumnCount = 2;
            this.TLP_Button_SerialPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_SerialPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_SerialPort.Controls.Add(this.BtnOpenPort_SerialPort, 0, 0);
            this.TLP_Button_SerialPort.Controls.Add(this.BtnStartRead_SerialPort, 1, 0);
            this.TLP_Button_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Button_SerialPort.Location = new System.Drawing.Point(3, 3);
            this.TLP_Button_SerialPort.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TLP_Button_SerialPort.Name = "TLP_Button_SerialPort";
            this.TLP_Button_SerialPort.RowCount = 1;
            this.TLP_Button_SerialPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_SerialPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_SerialPort.Size = new System.Drawing.Size(138, 44);
            this.TLP_Button_SerialPort.TabIndex = 0;
            // 
            // BtnOpenPort_SerialPort
            // 
            this.BtnOpenPort_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnOpenPort_SerialPort.Location = new System.Drawing.Point(3, 3);
            this.BtnOpenPort_SerialPort.Name = "BtnOpenPort_SerialPort";
            this.BtnOpenPort_SerialPort.Size = new System.Drawing.Size(63, 38);
            this.BtnOpenPort_SerialPort.TabIndex = 0;
            this.BtnOpenPort_SerialPort.Text = "打开端口";
            this.BtnOpenPort_SerialPort.UseVisualStyleBackColor = true;
            // 
            // BtnStartRead_SerialPort
            // 
            this.BtnStartRead_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStartRead_SerialPort.Location = new System.Drawing.Point(72, 3);
            this.BtnStartRead_SerialPort.Name = "BtnStartRead_SerialPort";
            this.BtnStartRead_SerialPort.Size = new System.Drawing.Size(63, 38);
            this.BtnStartRead_SerialPort.TabIndex = 1;
            this.BtnStartRead_SerialPort.Text = "开始读取";
            this.BtnStartRead_SerialPort.UseVisualStyleBackColor = true;
            // 
            // TLP_Button_Internet
            // 
            this.TLP_Button_Internet.ColumnCount = 2;
            this.TLP_Button_Internet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_Internet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_Internet.Controls.Add(this.BtnStartServer_Internet, 0, 0);
            this.TLP_Button_Internet.Controls.Add(this.BtnStopServer_Internet, 1, 0);
            this.TLP_Button_Internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Button_Internet.Location = new System.Drawing.Point(147, 3);
            this.TLP_Button_Internet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TLP_Button_Internet.Name = "TLP_Button_Internet";
            this.TLP_Button_Internet.RowCount = 1;
            this.TLP_Button_Internet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_Internet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Button_Internet.Size = new System.Drawing.Size(138, 44);
            this.TLP_Button_Internet.TabIndex = 1;
            // 
            // BtnStartServer_Internet
            // 
            this.BtnStartServer_Internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStartServer_Internet.Location = new System.Drawing.Point(3, 3);
            this.BtnStartServer_Internet.Name = "BtnStartServer_Internet";
            this.BtnStartServer_Internet.Size = new System.Drawing.Size(63, 38);
            this.BtnStartServer_Internet.TabIndex = 0;
            this.BtnStartServer_Internet.Text = "开启服务";
            this.BtnStartServer_Internet.UseVisualStyleBackColor = true;
            // 
            // BtnStopServer_Internet
            // 
            this.BtnStopServer_Internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStopServer_Internet.Location = new System.Drawing.Point(72, 3);
            this.BtnStopServer_Internet.Name = "BtnStopServer_Internet";
            this.BtnStopServer_Internet.Size = new System.Drawing.Size(63, 38);
            this.BtnStopServer_Internet.TabIndex = 1;
            this.BtnStopServer_Internet.Text = "停止服务";
            this.BtnStopServer_Internet.UseVisualStyleBackColor = true;
            // 
            // GpB_AlarmInfor
            // 
            this.GpB_AlarmInfor.Controls.Add(this.TLP_AlarmInfor);
            this.GpB_AlarmInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_AlarmInfor.Location = new System.Drawing.Point(3, 317);
            this.GpB_AlarmInfor.Name = "GpB_AlarmInfor";
            this.GpB_AlarmInfor.Size = new System.Drawing.Size(288, 132);
            this.GpB_AlarmInfor.TabIndex = 2;
            this.GpB_AlarmInfor.TabStop = false;
            this.GpB_AlarmInfor.Text = "报警信息";
            // 
            // TLP_AlarmInfor
            // 
            this.TLP_AlarmInfor.ColumnCount = 2;
            this.TLP_AlarmInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AlarmInfor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_AlarmInfor.Controls.Add(this.Lvw_AlarmRecord, 0, 0);
            this.TLP_AlarmInfor.Controls.Add(this.label_AlarmInfor, 0, 1);
            this.TLP_AlarmInfor.Controls.Add(this.BtnAlarmCancel, 1, 1);
            this.TLP_AlarmInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_AlarmInfor.Location = new System.Drawing.Point(3, 19);
            this.TLP_AlarmInfor.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_AlarmInfor.Name = "TLP_AlarmInfor";
            this.TLP_AlarmInfor.RowCount = 2;
            this.TLP_AlarmInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AlarmInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP_AlarmInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AlarmInfor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AlarmInfor.Size = new System.Drawing.Size(282, 110);
            this.TLP_AlarmInfor.TabIndex = 0;
            // 
            // Lvw_AlarmRecord
            // 
            this.Lvw_AlarmRecord.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColHeader_Date,
            this.ColHeader_Time,
            this.ColHeader_Collector,
            this.ColHeader_Channel,
            this.ColHeader_NO,
            this.ColHeader_Infor});
            this.TLP_AlarmInfor.SetColumnSpan(this.Lvw_AlarmRecord, 2);
            this.Lvw_AlarmRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_AlarmRecord.Location = new System.Drawing.Point(3, 3);
            this.Lvw_AlarmRecord.Name = "Lvw_AlarmRecord";
            this.Lvw_AlarmRecord.Size = new System.Drawing.Size(276, 68);
            this.Lvw_AlarmRecord.TabIndex = 6;
            this.Lvw_AlarmRecord.UseCompatibleStateImageBehavior = false;
            this.Lvw_AlarmRecord.View = System.Windows.Forms.View.Details;
            // 
            // ColHeader_Date
            // 
            this.ColHeader_Date.Text = "Date";
            this.ColHeader_Date.Width = 76;
            // 
            // ColHeader_Time
            // 
            this.ColHeader_Time.Text = "Time";
            this.ColHeader_Time.Width = 76;
            // 
            // ColHeader_Collector
            // 
            this.ColHeader_Collector.Text = "Collector";
            this.ColHeader_Collector.Width = 106;
            // 
            // ColHeader_Channel
            // 
            this.ColHeader_Channel.Text = "Channel";
            this.ColHeader_Channel.Width = 66;
            // 
            // ColHeader_NO
            // 
            this.ColHeader_NO.Text = "NO.";
            this.ColHeader_NO.Width = 56;
            // 
            // ColHeader_Infor
            // 
            this.ColHeader_Infor.Text = "Infor";
            // 
            // label_AlarmInfor
            // 
            this.label_AlarmInfor.AutoSize = true;
            this.label_AlarmInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AlarmInfor.Location = new System.Drawing.Point(3, 74);
            this.label_AlarmInfor.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_AlarmInfor.Name = "label_AlarmInfor";
            this.label_AlarmInfor.Size = new System.Drawing.Size(199, 36);
            this.label_AlarmInfor.TabIndex = 0;
            this.label_AlarmInfor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnAlarmCancel
            // 
            this.BtnAlarmCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAlarmCancel.Location = new System.Drawing.Point(202, 77);
            this.BtnAlarmCancel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.BtnAlarmCancel.Name = "BtnAlarmCancel";
            this.BtnAlarmCancel.Size = new System.Drawing.Size(80, 30);
            this.BtnAlarmCancel.TabIndex = 1;
            this.BtnAlarmCancel.Text = "解除警报";
            this.BtnAlarmCancel.UseVisualStyleBackColor = true;
            // 
            // TLP_DataShow
            // 
            this.TLP_DataShow.ColumnCount = 1;
            this.TLP_DataShow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataShow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_DataShow.Controls.Add(this.Tab_Graph, 0, 1);
            this.TLP_DataShow.Controls.Add(this.Tab_DataShow, 0, 0);
            this.TLP_DataShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DataShow.Location = new System.Drawing.Point(0, 0);
            this.TLP_DataShow.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_DataShow.Name = "TLP_DataShow";
            this.TLP_DataShow.RowCount = 2;
            this.TLP_DataShow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_DataShow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_DataShow.Size = new System.Drawing.Size(1050, 634);
            this.TLP_DataShow.TabIndex = 1;
            // 
            // Tab_Graph
            // 
            this.Tab_Graph.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.Tab_Graph.Controls.Add(this.tabPage2);
            this.Tab_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Graph.Location = new System.Drawing.Point(3, 320);
            this.Tab_Graph.Margin = new System.Windows.Forms.Padding(3, 3, 0, 1);
            this.Tab_Graph.Name = "Tab_Graph";
            this.Tab_Graph.SelectedIndex = 0;
            this.Tab_Graph.Size = new System.Drawing.Size(1047, 313);
            this.Tab_Graph.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1039, 280);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Tab_DataShow
            // 
            this.Tab_DataShow.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.Tab_DataShow.Controls.Add(this.tabPage1);
            this.Tab_DataShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_DataShow.Location = new System.Drawing.Point(3, 3);
            this.Tab_DataShow.Name = "Tab_DataShow";
            this.Tab_DataShow.SelectedIndex = 0;
            this.Tab_DataShow.Size = new System.Drawing.Size(1044, 311);
            this.Tab_DataShow.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1036, 278);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Timer_DataRead_SP
            // 
            this.Timer_DataRead_SP.Interval = 300000;
            // 
            // Timer_DataRecieve_Check_SP
            // 
            this.Timer_DataRecieve_Check_SP.Interval = 15000;
            // 
            // Timer_ReadCMDSend_SP
            // 
            this.Timer_ReadCMDSend_SP.Interval = 25;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BtnTest
            // 
            this.BtnTest.Location = new System.Drawing.Point(361, 4);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size(75, 23);
            this.BtnTest.TabIndex = 6;
            this.BtnTest.Text = "Test";
            this.BtnTest.UseVisualStyleBackColor = true;
            this.BtnTest.Visible = false;
            // 
            // Timer_AlarmDelay
            // 
            this.Timer_AlarmDelay.Interval = 10000;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 683);
            this.Controls.Add(this.BtnTest);
            this.Controls.Add(this.TLP_All);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IPI - System";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.TLP_All.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.GpB_DeviceInfor.ResumeLayout(false);
            this.TLP_DeviceInfor.ResumeLayout(false);
            this.TLP_DeviceInfor.PerformLayout();
            this.TLP_Unit.ResumeLayout(false);
            this.TLP_Unit.PerformLayout();
            this.TLP_Param_Graph.ResumeLayout(false);
            this.TLP_Param_Graph.PerformLayout();
            this.GpB_ComType.ResumeLayout(false);
            this.TLP_ComType.ResumeLayout(false);
            this.TLP_ComType.PerformLayout();
            this.TLP_ComParam.ResumeLayout(false);
            this.TLP_SerialPort.ResumeLayout(false);
            this.TLP_SerialPort.PerformLayout();
            this.TLP_Internet.ResumeLayout(false);
            this.TLP_Internet.PerformLayout();
            this.TLP_Button.ResumeLayout(false);
            this.TLP_Button_SerialPort.ResumeLayout(false);
            this.TLP_Button_Internet.ResumeLayout(false);
            this.GpB_AlarmInfor.ResumeLayout(false);
            this.TLP_AlarmInfor.ResumeLayout(false);
            this.TLP_AlarmInfor.PerformLayout();
            this.TLP_DataShow.ResumeLayout(false);
            this.Tab_Graph.ResumeLayout(false);
            this.Tab_DataShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Dispose
        /// <summary>
        /// The attribute marks the method for corrupted-state exceptions; the method itself catches
        /// nothing.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The container owns the timers, the error provider and the image list, so disposing
            // it releases them before the base form.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // The finally block makes sure the base form is disposed even when disposing
                    // the container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Without disposing, only the base class's own cleanup runs.
                base.Dispose(false);
            }

        }
        #endregion Dispose
    }
}
