/*
 * Collects the texts shown by the main window as public string fields: title, menus, device and
 * alarm panels, data-type and direction choices, table column headers, communication controls and
 * error messages. An instance can be built from a LanguageType or from an int code, where 0 means
 * English and any other number means Chinese. The constructors and both SetLanguageType overloads
 * store the language in m_LanguageType and then call LoadChinese or LoadEnglish. Both loaders
 * assign the same set of fields, so a switch replaces every text. LoadLanguage reloads the texts
 * without storing the language.
 */
using System;
using IPISystem;

public class MainFrameLanguage
{
    /// <summary>
    /// Starts as Chinese, but each constructor overwrites it.
    /// </summary>
    public LanguageType m_LanguageType = LanguageType.Chinese;

    //   标题
    public String m_SystemTitle = "";

    //    *菜单项
    //   ** 文件
    public String m_MenuFile = "";
    public String m_MenuFile_Open = "";
    public String m_MenuFile_Save = "";

    //   ** 设置
    public String m_MenuSetting = "";

    public String m_MenuSetting_AdvSetting = "";
    public String m_MenuSetting_DtuSetting = "";
    public String m_MenuSetting_ParamConfig = "";
    
    //   ** 记录
    public String m_MenuRecord = "";
    public String m_MenuRecord_Query = "";
    public String m_MenuRecord_Analyse = "";

    //   ** 视图
    public String m_MenuBtnView = "";
    public String m_MenuBtnShow_RealData = "";
    public String m_MenuBtnShow_Graph = "";
    public String m_MenuBtnBaseLineConfig = "";

    //   ** 其他
    public String m_MenuOthers = "";
    public String m_MenuOthers_Language = "";

    //    *版本
    public String m_MenuBtnVersion = "";
    /// <summary>
    /// Holds the version text itself, set to the same literal by both loaders, while
    /// m_MenuBtnVersion is the menu caption.
    /// </summary>
    public String m_MenuTxtVersion = "";
    //   ** 语言
    public String m_MenuBtnEnglish = "";
    public String m_MenuBtnChinese = "";

    //    *设备信息
    public String m_GpB_DeviceInfor = "";

    public String m_label_Count_Collector = "";
    public String m_label_CurrentName_Collector = "";
    public String m_label_AutoSwitch = "";
    public String m_ChkAutoSwitch = "";
    public String m_label_Unit = "";

    public String m_GpB_AlarmInfor = "";
    public String m_BtnAlarmCancel = "";
    public String m_label_Channel = "";
    public String m_label_ShowDataType = "";
    /// <summary>
    /// Four data-type choices: offset, cumulative offset, displacement and cumulative displacement;
    /// the English loader calls the offset pair Deviation.
    /// </summary>
    public String m_ShowDataType_Offset = "";
    public String m_ShowDataType_OffsetAll = "";
    public String m_ShowDataType_Displacement = "";
    public String m_ShowDataType_DisplacementAll = "";
    public String m_label_CalculationOrder = "";
    /// <summary>
    /// The two direction choices, top to bottom and bottom to top, listed under
    /// m_label_CalculationOrder.
    /// </summary>
    public String m_CalculationOrder_T2B = "";
    public String m_CalculationOrder_B2T = "";

    public String m_ColHeader_Date = "";
    public String m_ColHeader_Time = "";
    public String m_ColHeader_Collector = "";
    public String m_ColHeader_Channel = "";
    public String m_ColHeader_NO = "";
    public String m_ColHeader_Infor = "";

    //    *通信方式
    public String m_GpB_ComType = "";
    public String m_RtnSerialPort = "";
    public String m_RtnInternet = "";
    public String m_label_SerialPortName = "";
    public String m_label_SerialPortBaudRate = "";
    public String m_BtnSerialPortSetting="";
    public String m_label_InternetIP = "";
    public String m_label_InternetPort = "";
    /// <summary>
    /// Each pair here, such as _Open/_Close, _Start/_Stop and StartServer/StopServer, holds two
    /// opposite captions for the same action.
    /// </summary>
    public String m_BtnOpenPort_Open = "";
    public String m_BtnOpenPort_Close = "";
    public String m_BtnStartRead_Start = "";
    public String m_BtnStartRead_Stop = "";
    public String m_BtnStartServer_Internet = "";
    public String m_BtnStopServer_Internet = "";

    public String m_Port_NotExist = "";

    //    *错误信息
    public String m_ErrorMsg_ErrorIP = "";
    public String m_ErrorMsg_ErrorPort = "";
    public String m_ErrorMsg_Title = "";
    public String m_ErrorMsg_SoundFile = "";


    /// <summary>
    /// Maps an int code to a language: 0 gives English, and every other value, such as 1 or -1,
    /// gives Chinese, so this overload always loads one of the two text sets.
    /// </summary>
    public MainFrameLanguage(int LanguageTypeParam)
    {
        LanguageType TmpLanguageType;

        if (LanguageTypeParam == 0)
            TmpLanguageType = LanguageType.English;
        else
            TmpLanguageType = LanguageType.Chinese;


        m_LanguageType = TmpLanguageType;

        if (TmpLanguageType == LanguageType.Chinese)
            LoadChinese();
        else if (TmpLanguageType == LanguageType.English)
            LoadEnglish();
    }//public MainFrameLanguage(int LanguageTypeParam)

    /// <summary>
    /// Unlike the int overload, a LanguageType other than Chinese or English stores the value but
    /// loads no texts.
    /// </summary>
    public MainFrameLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if(LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public MainFrameLanguage(LanguageType LanguageTypeParam)

    /// <summary>
    /// Uses the same mapping as the int constructor: SetLanguageType(0) switches to English, and
    /// SetLanguageType(2) switches to Chinese.
    /// </summary>
    public void SetLanguageType(int LanguageTypeParam)
    {
        LanguageType TmpLanguageType;

        if (LanguageTypeParam == 0)
            TmpLanguageType = LanguageType.English;
        else
            TmpLanguageType = LanguageType.Chinese;


        m_LanguageType = TmpLanguageType;

        if (TmpLanguageType == LanguageType.Chinese)
            LoadChinese();
        else if (TmpLanguageType == LanguageType.English)
            LoadEnglish();
    }//public void SetLanguageType(int LanguageTypeParam)

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public void SetLanguageType(LanguageType)

    //  加载语言
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        // m_LanguageType is not updated, so after this call it can disagree with the loaded texts.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();
    }//public void LoadLanguage()

    public void LoadChinese()
    {
        m_SystemTitle = "固定式测斜仪系统";

        m_MenuFile = "文件";
        m_MenuFile_Open = "打开";
        m_MenuFile_Save = "保存";
        m_MenuSetting = "设置";
        m_MenuSetting_AdvSetting = "系统设置";
        m_MenuSetting_DtuSetting = "设备设置";
        // The caption itself states that this entry applies only to serial-port communication, in
        // both languages.
        m_MenuSetting_ParamConfig = "参数设置(仅串口通信时)";
        m_MenuRecord = "数据";
        m_MenuRecord_Query = "记录查询";
        m_MenuRecord_Analyse = "数据分析";
        m_MenuBtnView = "视图";
        m_MenuBtnShow_RealData = "实时数据";
        m_MenuBtnShow_Graph = "数据曲线";
        m_MenuBtnBaseLineConfig = "默认基准查看";
        m_MenuOthers = "其他";
        m_MenuOthers_Language = "语言";

        m_MenuBtnVersion = "版本";
        m_MenuTxtVersion = "V1.29.1121";
        m_MenuBtnEnglish = "英文";
        m_MenuBtnChinese = "中文";

        m_GpB_DeviceInfor = "设备信息";
        m_label_Count_Collector = "采集器数量：";
        m_label_CurrentName_Collector = "当前采集器：";
        m_label_AutoSwitch = "自动切换：";
        m_ChkAutoSwitch = "启用";
        m_label_Unit = "单位：";
        m_GpB_AlarmInfor = "报警信息";
        m_BtnAlarmCancel = "解除警报";
        m_label_Channel = "通道：";
        m_label_ShowDataType = "数据类型：";
        m_ShowDataType_Offset = "偏移量";
        m_ShowDataType_OffsetAll = "累积偏移量";
        m_ShowDataType_Displacement = "位移";
        m_ShowDataType_DisplacementAll = "累积位移";
        m_label_CalculationOrder = "方向：";
        m_CalculationOrder_T2B  = "从顶到底";
        m_CalculationOrder_B2T = "从底到顶";
        m_ColHeader_Date = "日期";
        m_ColHeader_Time = "时间";
        m_ColHeader_Collector = "采集器";
        m_ColHeader_Channel = "通道";
        m_ColHeader_NO = "编号";
        m_ColHeader_Infor = "信息";

        m_GpB_ComType = "通信方式";
        m_RtnSerialPort = "串口通信";
        m_RtnInternet = "网络通信";
        m_label_SerialPortName = "串口号：";
        m_label_SerialPortBaudRate = "波特率：";
        m_BtnSerialPortSetting = "设置";
        m_label_InternetIP = "IP地址：";
        m_label_InternetPort = "端口号：";
        m_BtnOpenPort_Open = "打开端口";
        m_BtnOpenPort_Close = "关闭端口";
        m_BtnStartRead_Start = "开始读取";
        m_BtnStartRead_Stop = "停止读取";
        m_BtnStartServer_Internet = "开启服务";
        m_BtnStopServer_Internet = "停止服务";
        m_Port_NotExist = "不存在";
        m_ErrorMsg_ErrorIP ="IP 地址输入错误！";
        // The message spans two lines through \r\n, and its second line gives the port range 0 to
        // 65535, the range of a 16-bit port number.
        m_ErrorMsg_ErrorPort = "端口号：输入错误！\r\n端口号范围：0～65535";
        m_ErrorMsg_Title = "错误";
        m_ErrorMsg_SoundFile = "声音文件已损坏！无法进行声音报警！";
        
    }//public void LoadChinese()

    public void LoadEnglish()
    {
        m_SystemTitle = "IPI - System";

        m_MenuFile = "File";
        m_MenuFile_Open = "Open";
        m_MenuFile_Save = "Save";
        m_MenuSetting = "Setting";
        m_MenuSetting_AdvSetting = "System Setting";
        m_MenuSetting_DtuSetting = "Device Setting";
        m_MenuSetting_ParamConfig = "Param Config (SerialPort)";
        m_MenuRecord = "Record";
        m_MenuRecord_Query = "Record Query";
        m_MenuRecord_Analyse = "Data Analyse";
        m_MenuBtnView = "View";
        m_MenuBtnShow_RealData = "Monitor Data";
        m_MenuBtnShow_Graph = "Monitor Graph";
        m_MenuBtnBaseLineConfig = "Default BaseLine";
        m_MenuOthers = "Others";
        m_MenuOthers_Language = "Language";
        m_MenuBtnVersion = "Version";
        m_MenuTxtVersion = "V1.29.1121";
        m_MenuBtnEnglish = "English";
        m_MenuBtnChinese = "Chinese";

        m_GpB_DeviceInfor = "Device Information";
        m_label_Count_Collector = "Collector Count:";
        m_label_CurrentName_Collector = "Current Collector:";
        m_label_AutoSwitch = "AutoSwitch:";
        m_ChkAutoSwitch = "Enabled";
        m_label_Unit = "Unit:";
        m_GpB_AlarmInfor = "Alarm Information";
        // Several English button captions, such as ClearAlarm, OpenPort and StartRead, run their
        // words together without spaces.
        m_BtnAlarmCancel = "ClearAlarm";
        m_label_Channel = "Channel:";
        m_label_ShowDataType = "DataType:";
        m_ShowDataType_Offset = "Deviation";
        m_ShowDataType_OffsetAll = "Cumulative Deviation";
        m_ShowDataType_Displacement = "Displacement";
        m_ShowDataType_DisplacementAll = "Cumulative Displacement";
        m_label_CalculationOrder = "Direction:";
        m_CalculationOrder_T2B = "Top To Bottom";
        m_CalculationOrder_B2T = "Bottom To Top";
        m_ColHeader_Date = "Date";
        m_ColHeader_Time = "Time";
        m_ColHeader_Collector = "Collector";
        m_ColHeader_Channel = "Channel";
        m_ColHeader_NO = "NO.";
        m_ColHeader_Infor = "Infor";

        m_GpB_ComType = "Communication Mode";
        m_RtnSerialPort = "SerialPort";
        m_RtnInternet = "Internet";
        m_label_SerialPortName = "PortName:";
        m_label_SerialPortBaudRate = "BaudRate:";
        m_BtnSerialPortSetting = "Setting";
        m_label_InternetIP = "IP Address:";
        m_label_InternetPort = "Port:";
        m_BtnOpenPort_Open = "OpenPort";
        m_BtnOpenPort_Close = "ClosePort";
        m_BtnStartRead_Start = "StartRead";
        m_BtnStartRead_Stop = "StopRead";
        m_BtnStartServer_Internet = "StartServer";
        m_BtnStopServer_Internet = "StopServer";
        m_Port_NotExist = "Not Exist";
        m_ErrorMsg_ErrorIP = "IP Address: Input Error!";
        // Uses the same two-line layout as the Chinese message, with a full-width tilde between
        // the bounds in both languages.
        m_ErrorMsg_ErrorPort = "Port: Input Error!\r\nThe Port Range: 0～65535";
        m_ErrorMsg_Title = "Error";
        m_ErrorMsg_SoundFile = "Sound File Damaged! Can Not Do The Sound Alarm !";

    }//public void LoadEnglish()

}//public class MainFrameLanguage
