/*
 * Holds the display strings of a device-settings dialog, in Chinese or English, as public string
 * fields that callers read directly. The constructor and SetLanguageType first record the chosen
 * LanguageType and then call LoadChinese or LoadEnglish. Each loader overwrites the same set of
 * fields, so switching language replaces every text. LoadLanguage runs the same loaders but leaves
 * m_LanguageType unchanged. A LanguageType other than Chinese or English loads nothing: after
 * construction the fields stay null, and after a later switch they keep the previous language.
 * Several error texts hold {0} or {1} placeholders that the reader fills in when formatting.
 */
using System;
using IPISystem;

public class DtuSettingDlgLanguage
{
    public LanguageType m_LanguageType;  //当前的语言类型
    /// <summary>
    /// Caption of the dialog: "设备设置" in Chinese and "Collector Set" in English.
    /// </summary>
    public string m_Title;
    //=========  Label  =========
    //动态文本：标签  —— 顶部
    public string m_label_Collector;
    /// <summary>
    /// Prefix labels for the top row of the dialog. Each text already ends in a colon, full-width
    /// in Chinese and ASCII in English, so callers should not add one.
    /// </summary>
    public string m_label_Channel;
    public string m_label_Status;

    //动态文本：标签  —— 状态
    public string m_label_CMDStatus_Init;
    /// <summary>
    /// Status-line texts for sending a command. The last three tell the user to start data reading,
    /// start the system service, or open the serial port before a command can go out.
    /// </summary>
    public string m_label_CMDStatus_Sending;
    public string m_label_CMDStatus_SendFailure;
    public string m_label_CMDStatus_NotMatched;
    public string m_label_CMDStatus_NeedDataRead;
    public string m_label_CMDStatus_NeedStartService;
    public string m_label_CMDStatus_NeedOpenPort;

    /// <summary>
    /// There is one success text and one failure text per channel, and only channels 1 and 2 have
    /// them. A further channel would need new fields, and new assignments in both loaders.
    /// </summary>
    public string m_label_CMDStatus_SetOK_Param1;  //参数设置成功, 通道1
    public string m_label_CMDStatus_SetOK_Param2;  //参数设置成功, 通道2

    public string m_label_CMDStatus_SetFailure_Param1;  //参数设置失败, 通道1
    public string m_label_CMDStatus_SetFailure_Param2;  //参数设置失败, 通道2


    /// <summary>
    /// Each operation below has a success and a failure text; the read/write pairs follow the same
    /// OK/Failure naming. Both loaders must assign every one of them, or a language switch would
    /// leave a stale message.
    /// </summary>
    public string m_label_CMDStatus_SetOK_Interval;  //采集间隔设置成功
    public string m_label_CMDStatus_SetFailure_Interval;  //采集间隔设置失败

    public string m_label_CMDStatus_SetOK_RTC;  //RTC设置成功
    public string m_label_CMDStatus_SetFailure_RTC;  //RTC设置失败

    public string m_label_CMDStatus_ReadOK_Data;  //数据读取成功
    public string m_label_CMDStatus_ReadFailure_Data;  //数据读取失败

    public string m_label_CMDStatus_ReadOK_Param;  //参数读取成功
    public string m_label_CMDStatus_ReadFailure_Param;  //参数读取失败

    /// <summary>
    /// These fields are named after an address, but both loaders fill them with collector-name
    /// messages: for example, "Collector Name Read OK!" in English.
    /// </summary>
    public string m_label_CMDStatus_ReadOK_CollectorAddress;  //采集器地址读取成功
    public string m_label_CMDStatus_ReadFailure_CollectorAddress;  //采集器地址读取失败
    public string m_label_CMDStatus_SetOK_CollectorAddress;  //采集器地址设置成功
    public string m_label_CMDStatus_SetFailure_CollectorAddress;  //采集器地址设置失败

    public string m_label_CMDStatus_ReadOK_SensorAddress;   //传感器地址读取成功
    public string m_label_CMDStatus_ReadFailure_SensorAddress;  //传感器地址读取失败
    public string m_label_CMDStatus_SetOK_SensorAddress;  //传感器地址设置成功
    public string m_label_CMDStatus_SetFailure_SensorAddress;  //传感器地址设置失败

    /// <summary>
    /// Voltage and temperature are read or set together as one operation, so a single status text
    /// covers both values.
    /// </summary>
    public string m_label_CMDStatus_SetOK_VAndT;  //电压和温度设置成功
    public string m_label_CMDStatus_ReadOK_VAndT;  //电压和温度读取成功
    public string m_label_CMDStatus_ReadFailure_VAndT;  //电压和温度读取失败
    public string m_label_CMDStatus_SetFailure_VAndT;  //电压和温度设置失败


    //按钮
    public string m_BtnReadData;  //读取数据
    /// <summary>
    /// Texts for the four main command buttons. Each one is a plain label with no placeholder.
    /// </summary>
    public string m_BtnReadParam;  //读取参数
    public string m_BtnSetParam;  //设置参数
    public string m_BtnSetRTC;  //设置RTC

    //分组框
    public string m_GpB_IntervalTime;

    /// <summary>
    /// Current/new labels of the interval group box. The unit, minutes, appears only in the group
    /// caption ("采集间隔(Min)" / "Interval Time(Min)"), not in these labels.
    /// </summary>
    public string m_label_Current_IntervalTime;  //当前值
    public string m_label_New_IntervalTime;  //设置值

    public string m_BtnRead_IntervalTime;  //读取
    public string m_BtnSet_IntervalTime;   //设置


    /// <summary>
    /// This group box and the three after it (voltage and temperature, collector name, sensor
    /// parameters) repeat the interval group's pattern. Each has a caption, current/new or value
    /// labels, and read/set buttons.
    /// </summary>
    public string m_GpB_SensorAddress;

    public string m_label_Current_SensorAddress;  //当前值
    public string m_label_New_SensorAddress;  //设置值

    public string m_BtnRead_SensorAddress;  //读取
    public string m_BtnSet_SensorAddress;   //设置


    public string m_GpB_VAndT;

    /// <summary>
    /// The voltage and temperature group has two value labels instead of current/new labels. It
    /// still has the same read/set button pair.
    /// </summary>
    public string m_label_Voltage_VAndT;  //电压
    public string m_label_Temperature_VAndT;  //温度

    public string m_BtnRead_VAndT;  //读取
    public string m_BtnSet_VAndT;   //设置

    
    public string m_GpB_CollectorName;

    public string m_label_Current_CollectorName;  //当前值
    public string m_label_New_CollectorName;  //设置值

    public string m_BtnRead_CollectorName;  //读取
    public string m_BtnSet_CollectorName;   //设置


    public string m_GpB_SensorParam;

    /// <summary>
    /// Column headers of the sensor-parameter table. Both loaders set m_label_Enable to an empty
    /// string, and the word for enabling is carried by m_ChkEnabled instead.
    /// </summary>
    public string m_label_ID;  //ID
    public string m_label_Enable;  //启用
    public string m_label_Address;  //地址
    /// <summary>
    /// The length header states metres in its text ("长度(m)" / "Length(m)"). m_ParamName_Length
    /// holds the bare word without a unit.
    /// </summary>
    public string m_label_Length;  //长度
    public string m_ChkEnabled;  //启用

    /// <summary>
    /// Texts for the three action buttons under the sensor-parameter table.
    /// </summary>
    public string m_BtnParamCheck_SensorParam;  //参数检查
    public string m_BtnReset_SensorParam;  //重置
    public string m_BtnClear_SensorParam;  //清空


    //======  错误提示文本  =====
    //采集器名称
    public string m_ErrorMsg_Input_CollectorName;

    //地址提示标签
    public string m_AddressName_Current;
    /// <summary>
    /// Names for the current and the new address, kept apart from the group-box labels ("当前值：" /
    /// "Current:"). These names have no trailing colon.
    /// </summary>
    public string m_AddressName_New;

    //采集间隔
    public string m_ErrorMsg_Input_Interval;

    //电压 和 温度
    public string m_ErrorMsg_Input_Voltage;
    /// <summary>
    /// Input-error texts for the voltage and temperature boxes. Each one starts with the field name
    /// followed by a colon.
    /// </summary>
    public string m_ErrorMsg_Input_Temperature;

    //========  传感器数据检查  ===
    public string m_ParamCheckMsg_Title;
    /// <summary>
    /// Texts for the result of a parameter check: a caption, an error text and an OK text. The two
    /// ParamName fields give the bare names of the checked columns, without the unit shown in the
    /// table header.
    /// </summary>
    public string m_ParamCheckMsg_Error;
    public string m_ParamCheckMsg_OK;
    public string m_ParamName_Address;
    public string m_ParamName_Length;


    //=========  通用错误提示  ===
    public string m_ErrorMsg_Title;
    /// <summary>
    /// Shown when the sensor count is 0; in both languages the text says that no command can be
    /// sent.
    /// </summary>
    public string m_ErrorMsg_NoSensor;
    /// <summary>
    /// Tells the user that one address is repeated among the sensor entries.
    /// </summary>
    public string m_ErrorMsg_SameAddress;
    public string m_ErrorMsg_NullData;
    public string m_ErrorMsg_DataFormat;
    /// <summary>
    /// This message needs two format arguments, the lower and the upper bound. "\r\n" puts the
    /// range on its own line. For example, bounds 1 and 60 give "The Data Is Out Of Range!"
    /// followed by "Data Range : 1～60".
    /// </summary>
    public string m_ErrorMsg_OutOfRange;
    /// <summary>
    /// These two messages each take one argument, the limit. For example, formatting the English
    /// LessThan text with 5 gives "The Data Can Not Be Less Than:5!".
    /// </summary>
    public string m_ErrorMsg_LessThan;
    public string m_ErrorMsg_GreaterThan;


    //=========  构造函数  =================================
    public DtuSettingDlgLanguage( LanguageType LanguageTypeParam )
    {
        // The type is stored before the language check, so m_LanguageType holds the argument even
        // when no loader matches it.
        this.m_LanguageType = LanguageTypeParam;
        // Only Chinese and English have loaders. Any other value skips loading, and every string
        // field stays null on a new instance.
        if ( LanguageTypeParam == LanguageType.Chinese )
        {
            LoadChinese();
        }
        else if ( LanguageTypeParam == LanguageType.English )
        {
            LoadEnglish();
        }
    }

    //=========  设置语言类型  =======================
    public void SetLanguageType( LanguageType LanguageTypeParam )
    {
        // Uses the same dispatch as the constructor, applied to an existing instance. If the value
        // matches no loader, m_LanguageType changes but the texts remain in the previous language.
        this.m_LanguageType = LanguageTypeParam;
        if ( LanguageTypeParam == LanguageType.Chinese )
        {
            LoadChinese();
        }
        else if ( LanguageTypeParam == LanguageType.English )
        {
            LoadEnglish();
        }
    }


    //========  加载语言  =====================
    public void LoadLanguage( LanguageType LanguageTypeParam )
    {
        // Unlike SetLanguageType, this method never writes m_LanguageType. Calling
        // LoadLanguage(English) on an instance built as Chinese leaves m_LanguageType as Chinese
        // while the texts become English.
        if ( LanguageTypeParam == LanguageType.Chinese )
        {
            LoadChinese();
        }
        else if ( LanguageTypeParam == LanguageType.English )
        {
            LoadEnglish();
        }
    }

    //=========  载入中文  ===========================
    public void LoadChinese()
    {

        // Assigns every string field of the class. LoadEnglish assigns the same set, and any field
        // added to the class must be set in both, or it keeps the other language's text after a
        // switch.
        this.m_Title = "设备设置";

        //=========  Label  =========
        //动态文本：标签  —— 顶部
        this.m_label_Collector = "采集器：";
        this.m_label_Channel = "通道：";
        this.m_label_Status = "指令状态：";

        //动态文本：标签  —— 状态
        this.m_label_CMDStatus_Init = "等待发送...";
        this.m_label_CMDStatus_Sending = "正在发送指令...";
        this.m_label_CMDStatus_SendFailure = "指令发送失败！";
        this.m_label_CMDStatus_NotMatched = "通信方式不匹配！";
        this.m_label_CMDStatus_NeedDataRead = "请先开启 数据读取！";
        this.m_label_CMDStatus_NeedStartService = "请先开启 系统服务！";
        this.m_label_CMDStatus_NeedOpenPort = "请先打开串口！";

        this.m_label_CMDStatus_SetOK_Param1 = "通道1参数设置成功！";  //参数设置成功, 通道1
        this.m_label_CMDStatus_SetOK_Param2 = "通道2参数设置成功！";  //参数设置成功, 通道2

        this.m_label_CMDStatus_SetFailure_Param1 = "通道1参数设置失败！";  //参数设置失败, 通道1
        this.m_label_CMDStatus_SetFailure_Param2 = "通道2参数设置失败！";  //参数设置失败, 通道2


        this.m_label_CMDStatus_SetOK_Interval = "采集间隔设置成功！";  //采集间隔设置成功
        this.m_label_CMDStatus_SetFailure_Interval = "采集间隔设置失败！";  //采集间隔设置失败

        this.m_label_CMDStatus_SetOK_RTC = "RTC 设置成功！";  //RTC设置成功
        this.m_label_CMDStatus_SetFailure_RTC = "RTC 设置失败！";  //RTC设置失败

        this.m_label_CMDStatus_ReadOK_Data = "数据读取成功！";  //数据读取成功
        this.m_label_CMDStatus_ReadFailure_Data = "数据读取失败！";  //数据读取失败

        this.m_label_CMDStatus_ReadOK_Param = "参数读取成功！";  //参数读取成功
        this.m_label_CMDStatus_ReadFailure_Param = "参数读取失败！";  //参数读取失败

        this.m_label_CMDStatus_ReadOK_CollectorAddress = "采集器名称读取成功！";  //采集器地址读取成功
        this.m_label_CMDStatus_ReadFailure_CollectorAddress = "采集器名称读取失败！";  //采集器地址读取失败
        this.m_label_CMDStatus_SetOK_CollectorAddress = "采集器名称设置成功！";  //采集器地址设置成功
        this.m_label_CMDStatus_SetFailure_CollectorAddress = "采集器名称设置失败！";  //采集器地址设置失败

        this.m_label_CMDStatus_ReadOK_SensorAddress = "传感器地址读取成功！";   //传感器地址读取成功
        this.m_label_CMDStatus_ReadFailure_SensorAddress = "传感器地址读取失败！";  //传感器地址读取失败
        this.m_label_CMDStatus_SetOK_SensorAddress = "传感器地址设置成功！";  //传感器地址设置成功
        this.m_label_CMDStatus_SetFailure_SensorAddress = "传感器地址设置失败！";  //传感器地址设置失败

        this.m_label_CMDStatus_SetOK_VAndT = "电压和温度设置成功！";  //电压和温度设置成功
        this.m_label_CMDStatus_ReadOK_VAndT = "电压和温度读取成功！";  //电压和温度读取成功
        this.m_label_CMDStatus_ReadFailure_VAndT = "电压和温度读取失败！";  //电压和温度读取失败
        this.m_label_CMDStatus_SetFailure_VAndT = "电压和温度设置失败！";  //电压和温度设置失败


        //按钮
        this.m_BtnReadData = "读取数据";  //读取数据
        this.m_BtnReadParam = "读取参数";  //读取参数
        this.m_BtnSetParam = "设置参数";  //设置参数
        this.m_BtnSetRTC = "设置 RTC";  //设置RTC

        //分组框
        this.m_GpB_IntervalTime = "采集间隔(Min)";

        this.m_label_Current_IntervalTime = "当前值：";  //当前值
        this.m_label_New_IntervalTime = "设置值：";  //设置值

        this.m_BtnRead_IntervalTime = "读取";  //读取
        this.m_BtnSet_IntervalTime = "设置";   //设置
        

        this.m_GpB_SensorAddress = "传感器地址";

        this.m_label_Current_SensorAddress = "当前值：";  //当前值
        this.m_label_New_SensorAddress = "设置值：";  //设置值

        this.m_BtnRead_SensorAddress = "读取";  //读取
        this.m_BtnSet_SensorAddress = "设置";   //设置

        
        this.m_GpB_VAndT = "电压和温度";

        this.m_label_Voltage_VAndT = "电压：";  //电压
        this.m_label_Temperature_VAndT = "温度：";  //温度

        this.m_BtnRead_VAndT = "读取";  //读取
        this.m_BtnSet_VAndT = "设置";   //设置


        this.m_GpB_CollectorName = "采集器名称";

        this.m_label_Current_CollectorName = "当前值：";  //当前值
        this.m_label_New_CollectorName = "设置值：";  //设置值

        this.m_BtnRead_CollectorName = "读取";  //读取
        this.m_BtnSet_CollectorName = "设置";   //设置
        

        this.m_GpB_SensorParam = "传感器参数";

        this.m_label_ID = "序号";  //ID
        // This column header is empty in Chinese as well; the check box text "启用" names the
        // column's meaning.
        this.m_label_Enable = "";  //启用
        this.m_label_Address = "地址";  //地址
        this.m_label_Length = "长度(m)";  //长度
        this.m_ChkEnabled = "启用";  //启用

        this.m_BtnParamCheck_SensorParam = "参数检查";  //参数检查
        this.m_BtnReset_SensorParam = "重置";  //重置
        this.m_BtnClear_SensorParam = "清空";  //清空


        //======  错误提示文本  =====
        //采集器名称
        this.m_ErrorMsg_Input_CollectorName = "采集器：输入错误！";

        //地址提示标签
        this.m_AddressName_Current = "当前地址";
        this.m_AddressName_New = "新地址";

        //采集间隔
        this.m_ErrorMsg_Input_Interval = "采集间隔：输入错误！";

        //电压 和 温度
        this.m_ErrorMsg_Input_Voltage = "电压：输入错误！";
        this.m_ErrorMsg_Input_Temperature = "温度：输入错误！";

        //传感器参数
        this.m_ParamCheckMsg_Title = "输入";
        this.m_ParamCheckMsg_Error = "传感器参数：输入错误！";
        this.m_ParamCheckMsg_OK = "传感器参数：输入正确！";
        this.m_ParamName_Address = "地址";
        this.m_ParamName_Length = "长度";

        //通用错误提示
        this.m_ErrorMsg_Title = "输入";
        this.m_ErrorMsg_NoSensor = "传感器数量为0，无法发送命令！";
        this.m_ErrorMsg_SameAddress = "地址：不允许出现重复数据！";
        this.m_ErrorMsg_NullData = "数据不能为空！";
        this.m_ErrorMsg_DataFormat = "数据格式输入错误！";
        // The two placeholders, {0} and {1}, are the range bounds. For example, formatting with 1
        // and 60 shows "数据范围：1～60" on a second line.
        this.m_ErrorMsg_OutOfRange = "数据超出范围！\r\n数据范围：{0}～{1}";
        this.m_ErrorMsg_LessThan = "数据不能小于：{0}！";
        this.m_ErrorMsg_GreaterThan = "数据不能大于：{0}！";

        
    }

    //=========  载入英文  ==========================
    public void LoadEnglish()
    {

        // Mirrors LoadChinese field for field. Calling it directly, instead of through
        // SetLanguageType, does not update m_LanguageType.
        this.m_Title = "Collector Set";

        //=========  Label  =========
        //动态文本：标签  —— 顶部
        this.m_label_Collector = "Collector:";
        this.m_label_Channel = "Channel:";
        this.m_label_Status = "Status:";

        //动态文本：标签  —— 状态
        this.m_label_CMDStatus_Init = "Wait For Operation...";
        this.m_label_CMDStatus_Sending = "Sending Command...";
        this.m_label_CMDStatus_SendFailure = "Command Failed To Send!";
        this.m_label_CMDStatus_NotMatched = "The Communication Mode Is Not Matched!";
        this.m_label_CMDStatus_NeedDataRead = "Please Start The Data Read First!";
        this.m_label_CMDStatus_NeedStartService = "Please Start The Service First!";
        this.m_label_CMDStatus_NeedOpenPort = "Please Open The SerialPort First!";

        // In English the channel texts say "Param1"/"Param2", while the Chinese texts name the
        // channel ("通道1"/"通道2").
        this.m_label_CMDStatus_SetOK_Param1 = "Param1 Set OK!";  //参数设置成功, 通道1
        this.m_label_CMDStatus_SetOK_Param2 = "Param2 Set OK!";  //参数设置成功, 通道2

        this.m_label_CMDStatus_SetFailure_Param1 = "Param1 Set Failure!";  //参数设置失败, 通道1
        this.m_label_CMDStatus_SetFailure_Param2 = "Param2 Set Failure!";  //参数设置失败, 通道2


        this.m_label_CMDStatus_SetOK_Interval = "Interval Set OK!";  //采集间隔设置成功
        this.m_label_CMDStatus_SetFailure_Interval = "Interval Set Failure!";  //采集间隔设置失败

        this.m_label_CMDStatus_SetOK_RTC = "RTC Set OK!";  //RTC设置成功
        this.m_label_CMDStatus_SetFailure_RTC = "RTC Set Failure!";  //RTC设置失败

        this.m_label_CMDStatus_ReadOK_Data = "Data Read OK!";  //数据读取成功
        this.m_label_CMDStatus_ReadFailure_Data = "Data Read Failure!";  //数据读取失败

        this.m_label_CMDStatus_ReadOK_Param = "Param Read OK!";  //参数读取成功
        this.m_label_CMDStatus_ReadFailure_Param = "Param Read Failure!";  //参数读取失败

        this.m_label_CMDStatus_ReadOK_CollectorAddress = "Collector Name Read OK!";  //采集器地址读取成功
        this.m_label_CMDStatus_ReadFailure_CollectorAddress = "Collector Name Read Failure!";  //采集器地址读取失败
        this.m_label_CMDStatus_SetOK_CollectorAddress = "Collector Name Set OK!";  //采集器地址设置成功
        this.m_label_CMDStatus_SetFailure_CollectorAddress = "Collector Name Set Failure!";  //采集器地址设置失败

        this.m_label_CMDStatus_ReadOK_SensorAddress = "Sensor Address Read OK!";   //传感器地址读取成功
        this.m_label_CMDStatus_ReadFailure_SensorAddress = "Sensor Address Read Failure!";  //传感器地址读取失败
        this.m_label_CMDStatus_SetOK_SensorAddress = "Sensor Address Set OK!";  //传感器地址设置成功
        this.m_label_CMDStatus_SetFailure_SensorAddress = "Sensor Address Set Failure!";  //传感器地址设置失败

        this.m_label_CMDStatus_SetOK_VAndT = "Voltage And Temperature Set OK!";  //电压和温度设置成功
        this.m_label_CMDStatus_ReadOK_VAndT = "Voltage And Temperature Read OK!";  //电压和温度读取成功
        this.m_label_CMDStatus_ReadFailure_VAndT = "Voltage And Temperature Read Failure!";  //电压和温度读取失败
        this.m_label_CMDStatus_SetFailure_VAndT = "Voltage And Temperature Set Failure!";  //电压和温度设置失败


        //按钮
        this.m_BtnReadData = "Read Data";  //读取数据
        this.m_BtnReadParam = "Read Param";  //读取参数
        this.m_BtnSetParam = "Set  Param";  //设置参数
        this.m_BtnSetRTC = "RTC Set";  //设置RTC

        //分组框
        this.m_GpB_IntervalTime = "Interval Time(Min)";

        this.m_label_Current_IntervalTime = "Current:";  //当前值
        this.m_label_New_IntervalTime = "New:";  //设置值

        this.m_BtnRead_IntervalTime = "Read";  //读取
        this.m_BtnSet_IntervalTime = "Set";   //设置


        this.m_GpB_SensorAddress = "Sensor Address";

        this.m_label_Current_SensorAddress = "Current:";  //当前值
        this.m_label_New_SensorAddress = "New:";  //设置值

        this.m_BtnRead_SensorAddress = "Read";  //读取
        this.m_BtnSet_SensorAddress = "Set";   //设置


        this.m_GpB_VAndT = "Voltage And Temperature";

        this.m_label_Voltage_VAndT = "Voltage:";  //电压
        this.m_label_Temperature_VAndT = "Temperature:";  //温度

        this.m_BtnRead_VAndT = "Read";  //读取
        this.m_BtnSet_VAndT = "Set";   //设置


        this.m_GpB_CollectorName = "Collector Name";

        this.m_label_Current_CollectorName = "Current:";  //当前值
        this.m_label_New_CollectorName = "New:";  //设置值

        this.m_BtnRead_CollectorName = "Read";  //读取
        this.m_BtnSet_CollectorName = "Set";   //设置


        this.m_GpB_SensorParam = "Sensor Param";

        this.m_label_ID = "ID";  //ID
        // The English header is empty too; "Enable" is carried by m_ChkEnabled.
        this.m_label_Enable = "";  //启用
        this.m_label_Address = "Address";  //地址
        this.m_label_Length = "Length(m)";  //长度
        this.m_ChkEnabled = "Enable";  //启用

        this.m_BtnParamCheck_SensorParam = "Param Check";  //参数检查
        this.m_BtnReset_SensorParam = "Reset";  //重置
        this.m_BtnClear_SensorParam = "Clear";  //清空


        //======  提示文本  =====
        //采集器名称
        this.m_ErrorMsg_Input_CollectorName = "Collector Name:Input Error!";

        //地址
        this.m_AddressName_Current = "Current Address";
        this.m_AddressName_New = "New Address";

        //采集间隔
        this.m_ErrorMsg_Input_Interval = "Interval Time:Input Error!";

        //电压 和 温度
        this.m_ErrorMsg_Input_Voltage = "Voltage:Input Error!";
        this.m_ErrorMsg_Input_Temperature = "Temperature:Input Error!";

        //传感器参数
        this.m_ParamCheckMsg_Title = "Input";
        this.m_ParamCheckMsg_Error = "Sensor Param:Input Error!";
        this.m_ParamCheckMsg_OK = "Sensor Param:Input OK!";
        this.m_ParamName_Address = "Address";
        this.m_ParamName_Length = "Length";

        //通用错误提示
        this.m_ErrorMsg_Title = "Input";
        this.m_ErrorMsg_NoSensor = "The Sensor Count Is 0, Failure To Send Command !";
        this.m_ErrorMsg_SameAddress = "Address:Cannot Be The Same As Others !";
        this.m_ErrorMsg_NullData = "The Data Can Not Be Empty!";
        this.m_ErrorMsg_DataFormat = "The Data Is In Wrong Format !";
        // Same two-argument layout as the Chinese text, so the same arguments can be passed
        // whichever language is loaded.
        this.m_ErrorMsg_OutOfRange = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";
        this.m_ErrorMsg_LessThan = "The Data Can Not Be Less Than:{0}!";
        this.m_ErrorMsg_GreaterThan = "The Data Can Not Be Greater Than:{0}!";
    }

}
