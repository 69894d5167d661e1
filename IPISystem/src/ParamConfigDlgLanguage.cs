/*
 * Holds the display strings of a collector parameter-configuration dialog, in Chinese or English,
 * as public string fields. The constructor and SetLanguageType store the LanguageType and call
 * LoadChinese or LoadEnglish. LoadLanguage calls the same loaders but leaves m_LanguageType as it
 * was. Both loaders assign the same set of fields, so a switch replaces every text, while any
 * other LanguageType loads nothing. Error and command-result texts here come with separate caption
 * strings, and one range message takes two format arguments.
 */
using System;
using IPISystem;

public class ParamConfigDlgLanguage
{
    public LanguageType m_LanguageType;  //当前的语言类型
    public string m_Title;
    
    //=========  Label  =========
    public string m_GpB_CollectorName;
    
    /// <summary>
    /// Label for the collector name read from the device. It sits apart from the old/new pair used
    /// when renaming.
    /// </summary>
    public string m_label_Current_CollectorName;

    public string m_BtnRead_CollectorName;  //读取

    /// <summary>
    /// The old/new labels of the rename section. Their English texts ("Old:", "New:") are shorter
    /// than the Chinese "旧名称：" and "新名称：".
    /// </summary>
    public string m_label_Old_CollectorName;   //旧名称：
    public string m_label_New_CollectorName;   //新名称：

    public string m_BtnSet_CollectorName;   //设置

    /// <summary>
    /// Caption of the read-interval group. The unit, minutes, is written into the caption text
    /// itself.
    /// </summary>
    public string m_GpB_ReadInterval;

    public string m_label_Interval;   //间隔：

    /// <summary>
    /// Caption and column headers of the collector table. m_label_Enable is an empty string in both
    /// languages, and m_ChkEnabled supplies the visible word.
    /// </summary>
    public string m_GpB_CollectorParam;

    public string m_label_ID;   //ID
    public string m_label_Enable;   //启用
    public string m_label_CollectorName;   //名称
    
    public string m_ChkEnabled;   //启用

    public string m_BtnParamCheck_CollectorParam;  //检查
    public string m_BtnReset_CollectorParam;  //重置
    public string m_BtnClear_CollectorParam;  //清空

    /// <summary>
    /// Save/cancel button texts. In both languages the OK button reads as save ("保存" / "Save").
    /// </summary>
    public string m_BtnOK;   //保存
    public string m_BtnCancel;   //取消


    //========  错误提示  =====================
    public string m_ErrorMsg_Title;   //错误
    public string m_ErrorMsg_NotMatched;   //通信方式不匹配
    public string m_ErrorMsg_NeedDataRead;   //请先开启 "数据读取"
    public string m_ErrorMsg_NeedStartService;   //请先开启 "系统服务"
    public string m_ErrorMsg_NeedOpenPort;   //请先打开串口


    //=========  消息提示  =====================
    public string m_CMDMsg_Title_OK;   //信息
    public string m_CMDMsg_Title_Failure;   //错误
    /// <summary>
    /// Named after an address, but filled with collector-name texts in both languages, for example
    /// "采集器名称读取成功！".
    /// </summary>
    public string m_CMDMsg_ReadOK_CollectorAddress;  //采集器地址读取成功
    public string m_CMDMsg_ReadFailure_CollectorAddress;  //采集器地址读取失败
    public string m_CMDMsg_SetOK_CollectorAddress;  //采集器地址设置成功
    public string m_CMDMsg_SetFailure_CollectorAddress;  //采集器地址设置失败

    public string m_CMDMsg_SendFailure;  //指令发送失败


    //========  采集器参数检查  ===============
    public string m_ParamCheckMsg_Title;   //输入
    public string m_ParamCheckMsg_Error;   //采集器参数：输入错误
    public string m_ParamCheckMsg_OK;   //采集器参数：输入正确
    /// <summary>
    /// Error for two collectors given the same name, shown after a parameter check.
    /// </summary>
    public string m_ErrorMsg_SameName;   //采集器名称：不能出现相同的名称
    
    /// <summary>
    /// Error shown when no collector is enabled, asking the user to enable at least one.
    /// </summary>
    public string m_ErrorMsg_NoCollector;   //请启用至少一个采集器！


    //=========  通用错误提示  ===========================
    public string m_ErrorMsg_Input_CollectorName;
    public string m_ErrorMsg_DataFormat;   //数据格式输入错误
    /// <summary>
    /// Takes two format arguments, the lower and upper bound, placed on a second line after "\r\n".
    /// For example, 1 and 60 give "Data Range : 1～60".
    /// </summary>
    public string m_ErrorMsg_OutOfRange;   //数据超出范围


    //========  其它标签  ====================
    public string m_ParamName_ReadInterval;   //读取间隔


    //=========  消息提示  =====================
    public string m_Msg_DataSave_Title;   //数据保存
    public string m_Msg_DataSave_OK;   //采集器参数：保存成功



    //=========  构造函数  =================================
    public ParamConfigDlgLanguage( LanguageType LanguageTypeParam )
    {
        // Stores the type first, so m_LanguageType is set even when neither loader runs and all
        // strings stay null.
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

    //=========  设置语言类型  =======================
    public void SetLanguageType( LanguageType LanguageTypeParam )
    {
        // On an existing instance, an unsupported value updates m_LanguageType but leaves the
        // previous language's texts in place.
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
        // Loads texts without recording the language, so m_LanguageType can disagree with the
        // texts shown afterwards.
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

        // Assigns every string field of the class. LoadEnglish assigns the same set, so both must
        // change together when a field is added.
        this.m_Title = "参数配置";

        //=========  Label  =========
        this.m_GpB_CollectorName = "采集器名称";

        this.m_label_Current_CollectorName = "当前：";

        this.m_BtnRead_CollectorName = "读取";  //读取

        this.m_label_Old_CollectorName = "旧名称：";   //旧名称：
        this.m_label_New_CollectorName = "新名称：";   //新名称：

        this.m_BtnSet_CollectorName = "设置";   //设置

        // The Chinese caption gives the unit as "分" (minutes), matching "(Min)" in the English
        // caption.
        this.m_GpB_ReadInterval = "读取间隔(分)";

        this.m_label_Interval = "间隔：";   //间隔：

        this.m_GpB_CollectorParam = "采集器配置";

        this.m_label_ID = "序号";   //ID
        this.m_label_Enable = "";   //启用
        this.m_label_CollectorName = "名称";   //名称

        this.m_ChkEnabled = "启用";   //启用

        this.m_BtnParamCheck_CollectorParam = "检查";  //检查
        this.m_BtnReset_CollectorParam = "重置";  //重置
        this.m_BtnClear_CollectorParam = "清空";  //清空

        this.m_BtnOK = "保存";   //保存
        this.m_BtnCancel = "取消";   //取消


        //========  错误提示  =====================
        this.m_ErrorMsg_Title = "错误";   //错误
        this.m_ErrorMsg_NotMatched = "通信方式不匹配！";   //通信方式不匹配
        this.m_ErrorMsg_NeedDataRead = "请先开启 数据读取！";   //请先开启 "数据读取"
        this.m_ErrorMsg_NeedStartService = "请先开启 系统服务！";   //请先开启 "系统服务"
        this.m_ErrorMsg_NeedOpenPort = "请先打开串口！";   //请先打开串口


        //=========  消息提示  =====================
        this.m_CMDMsg_Title_OK = "信息";   //信息
        this.m_CMDMsg_Title_Failure = "错误";   //错误
        this.m_CMDMsg_ReadOK_CollectorAddress = "采集器名称读取成功！";  //采集器地址读取成功
        this.m_CMDMsg_ReadFailure_CollectorAddress = "采集器名称读取失败！";  //采集器地址读取失败
        this.m_CMDMsg_SetOK_CollectorAddress = "采集器名称设置成功！";  //采集器地址设置成功
        this.m_CMDMsg_SetFailure_CollectorAddress = "采集器名称设置失败！";  //采集器地址设置失败

        this.m_CMDMsg_SendFailure = "指令发送失败！";  //指令发送失败


        //========  采集器参数检查  ===============
        this.m_ParamCheckMsg_Title = "输入";   //采集器参数检查 —— 输入
        this.m_ParamCheckMsg_Error = "采集器参数：输入错误！";   //采集器参数：输入错误
        this.m_ParamCheckMsg_OK = "采集器参数：输入正确！";   //采集器参数：输入正确
        this.m_ErrorMsg_SameName = "采集器名称：不能出现相同的名称！";   //采集器名称：不能出现相同的名称

        this.m_ErrorMsg_NoCollector = "请启用至少一个采集器！";   //请启用至少一个采集器！
        

        //=========  通用错误提示  ===========================
        this.m_ErrorMsg_Input_CollectorName = "采集器名称：输入错误！";

        this.m_ErrorMsg_DataFormat = "数据格式输入错误！";   //数据格式输入错误
        this.m_ErrorMsg_OutOfRange = "数据超出范围！\r\n数据范围：{0}～{1}";   //数据超出范围


        //========  其它标签  ====================
        this.m_ParamName_ReadInterval = "读取间隔";   //读取间隔


        
        //=========  消息提示  =====================
        this.m_Msg_DataSave_Title = "数据保存";   //数据保存
        this.m_Msg_DataSave_OK = "采集器参数：保存成功！";   //采集器参数：保存成功
    }

    //=========  载入英文  ==========================
    public void LoadEnglish()
    {
        // English counterpart of LoadChinese, field for field. Called directly, it leaves
        // m_LanguageType unchanged.
        this.m_Title = "Parameter Configuration";

        //=========  Label  =========
        this.m_GpB_CollectorName = "Collector Name";
        
        this.m_label_Current_CollectorName = "Current:";

        this.m_BtnRead_CollectorName = "Read";  //读取

        this.m_label_Old_CollectorName = "Old:";   
        this.m_label_New_CollectorName = "New:";   

        this.m_BtnSet_CollectorName = "Set";   

        this.m_GpB_ReadInterval = "Read Interval (Min)";

        this.m_label_Interval = "Interval:";   //间隔：

        this.m_GpB_CollectorParam = "Collector Parameter";

        this.m_label_ID = "ID";   //ID
        // Empty in English too, so this column header shows no text in either language.
        this.m_label_Enable = "";   //启用
        this.m_label_CollectorName = "Name";  

        this.m_ChkEnabled = "Enable";   //启用

        this.m_BtnParamCheck_CollectorParam = "Check";  //检查
        this.m_BtnReset_CollectorParam = "Reset";  //重置
        this.m_BtnClear_CollectorParam = "Clear";  //清空

        this.m_BtnOK = "Save";   //保存
        this.m_BtnCancel = "Cancel";   //取消


        //========  错误提示  =====================
        this.m_ErrorMsg_Title = "Error";   //错误
        this.m_ErrorMsg_NotMatched = "The Communication Mode Is Not Matched!";   //通信方式不匹配
        this.m_ErrorMsg_NeedDataRead = "Please Start The Data Read First!";   //请先开启 "数据读取"
        this.m_ErrorMsg_NeedStartService = "Please Start The Service First!";   //请先开启 "系统服务"
        this.m_ErrorMsg_NeedOpenPort = "Please Open The SerialPort First!";   //请先打开串口


        //=========  消息提示  =====================
        this.m_CMDMsg_Title_OK = "Information";   //信息
        this.m_CMDMsg_Title_Failure = "Error";   //错误
        this.m_CMDMsg_ReadOK_CollectorAddress = "Collector Name Read OK!";  //采集器地址读取成功
        this.m_CMDMsg_ReadFailure_CollectorAddress = "Collector Name Read Failure!";  //采集器地址读取失败
        this.m_CMDMsg_SetOK_CollectorAddress = "Collector Name Set OK!";  //采集器地址设置成功
        this.m_CMDMsg_SetFailure_CollectorAddress = "Collector Name Set Failure!";  //采集器地址设置失败

        this.m_CMDMsg_SendFailure = "Command Failed To Send!";  //指令发送失败


        //========  采集器参数检查  ===============
        this.m_ParamCheckMsg_Title = "Input";   //采集器参数检查 - 输入
        this.m_ParamCheckMsg_Error = "Collector Param: Input Error!";   //采集器参数：输入错误
        this.m_ParamCheckMsg_OK = "Collector Param: Input OK!";   //采集器参数：输入正确
        this.m_ErrorMsg_SameName = "Collector Name: Cannot Be The Same As Others!";   //采集器名称：不能出现相同的名称

        this.m_ErrorMsg_NoCollector = "You Should Enable At Least One Collector!";   //请启用至少一个采集器！


        //=========  通用错误提示  ===========================
        this.m_ErrorMsg_Input_CollectorName = "Collector Name: Input Error!";

        this.m_ErrorMsg_DataFormat = "The Data Is In Wrong Format !";   //数据格式输入错误
        // Uses the same {0}～{1} layout as the Chinese text, so callers pass identical arguments
        // whichever language is loaded.
        this.m_ErrorMsg_OutOfRange = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";   //数据超出范围


        //========  其它标签  ====================
        this.m_ParamName_ReadInterval = "Read Interval";   //读取间隔


        //=========  消息提示  =====================
        this.m_Msg_DataSave_Title = "Data Save";   //数据保存
        // Confirmation text paired with m_Msg_DataSave_Title "Data Save".
        this.m_Msg_DataSave_OK = "Collector Param: Save OK!";   //采集器参数：保存成功
    }

}
