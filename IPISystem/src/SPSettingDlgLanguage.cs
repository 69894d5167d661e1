/*
 * Provides the labels, button captions, option names and error messages of the serial-port
 * settings dialog in Chinese or English. The constructor and SetLanguageType store the language
 * and then refill every string through LoadChinese or LoadEnglish, which assign the same set of
 * fields. LoadLanguage only refills the strings. The out-of-range message contains {0} and {1}
 * placeholders for composite formatting with a lower and an upper bound.
 */
using System;
using IPISystem;

//*串口设置
public class SPSettingDlgLanguage
{
    /// <summary>
    /// Starts as Chinese, but the constructor overwrites it with its argument.
    /// </summary>
    public LanguageType m_LanguageType = LanguageType.Chinese;

    public String m_Title = "";
    public String m_label_DataBit = "";  
    public String m_label_ParityBit = "";  
    public String m_label_StopBit = "";  
    public String m_label_DTR = "";  
    public String m_label_RTS = "";  
    public String m_label_FlowControl = "";  
    /// <summary>
    /// The m_label_ texts end in a colon, full-width in Chinese, while the m_ParamName_ buffer
    /// names below carry no colon.
    /// </summary>
    public String m_label_ReadBufferSize = "";  
    public String m_label_WriteBufferSize = "";
    /// <summary>
    /// Both unit texts hold the same word for bytes in each language.
    /// </summary>
    public String m_label_ReadBufferUnit = "";  
    public String m_label_WriteBufferUnit = "";  
    public String m_BtnOK = "";  
    public String m_BtnCancel = "";  

    // 校验位
    public String m_ParityBit_None = "";  
    public String m_ParityBit_Odd = "";  
    public String m_ParityBit_Even = "";  
    public String m_ParityBit_Mark = "";  
    public String m_ParityBit_Space = "";
    // DTR/RTS
    public String m_DataStr_Disabled = "";  
    public String m_DataStr_Enabled = "";
    // 流量控制
    public String m_FlowControl_None = "";  
    public String m_FlowControl_Hardware = "";  
    public String m_FlowControl_Xon_Xoff = "";
    // 缓冲区
    public String m_ParamName_ReadBufferSize = "";  
    public String m_ParamName_WriteBufferSize = "";
    // 错误信息
    public String m_ErrorMsg_DataFormat = "";  
    public String m_ErrorMsg_OutOfRange = "";


 /// <summary>
 /// Any LanguageType besides Chinese and English stores the value but loads no texts.
 /// </summary>
 public SPSettingDlgLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public SPSettingDlgLanguage(LanguageType LanguageTypeParam)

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
        // Does not update m_LanguageType, so after this call it can disagree with the loaded
        // strings.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();
    }//public void LoadLanguage()

    public void LoadChinese()
    {
        m_Title = "串口设置";
        m_label_DataBit = "数据位：";
        m_label_ParityBit = "校验位：";
        m_label_StopBit = "停止位：";
        m_label_DTR = "DTR：";
        m_label_RTS = "RTS：";
        m_label_FlowControl = "流控制：";
        m_label_ReadBufferSize = "输入缓冲区大小：";
        m_label_WriteBufferSize = "输出缓冲区大小：";
        m_label_ReadBufferUnit = "字节";
        m_label_WriteBufferUnit = "字节";
        m_BtnOK = "确定";
        m_BtnCancel = "取消";
        // 校验位
        m_ParityBit_None = "无";
        m_ParityBit_Odd = "奇校验";
        m_ParityBit_Even = "偶校验";
        m_ParityBit_Mark = "Mark";
        m_ParityBit_Space = "Space";
        // DTR/RTS
        m_DataStr_Disabled = "关闭";
        m_DataStr_Enabled = "启用";
        // 流量控制
        m_FlowControl_None = "无";
        m_FlowControl_Hardware = "硬件";
        // Xon/Xoff is kept untranslated in the Chinese loader as well.
        m_FlowControl_Xon_Xoff = "Xon/Xoff";
        
        // 缓冲区
        m_ParamName_ReadBufferSize = "输入缓冲区大小";
        m_ParamName_WriteBufferSize = "输出缓冲区大小";
        // 错误信息
        m_ErrorMsg_DataFormat = "数据格式输入错误！";
        // With String.Format and the bounds 0 and 100, this yields 数据超出范围！, a line break, and then
        // 数据范围：0～100; fewer than two format arguments would make String.Format throw a
        // FormatException.
        m_ErrorMsg_OutOfRange = "数据超出范围！\r\n数据范围：{0}～{1}";


    }//public void LoadChinese()

    public void LoadEnglish()
    {
        m_Title = "SerialPort Configuration";
        m_label_DataBit = "DataBit:";
        m_label_ParityBit = "ParityBit:";
        m_label_StopBit = "StopBit:";
        m_label_DTR = "DTR:";
        m_label_RTS = "RTS:";
        m_label_FlowControl = "Flow Control:";
        m_label_ReadBufferSize = "Read Buffer:";
        m_label_WriteBufferSize = "Write Buffer:";
        m_label_ReadBufferUnit = "Byte";
        m_label_WriteBufferUnit = "Byte";
        m_BtnOK = "OK";
        m_BtnCancel = "Cancel";
        // 校验位
        m_ParityBit_None = "None";
        m_ParityBit_Odd = "Odd";
        m_ParityBit_Even = "Even";
        m_ParityBit_Mark = "Mark";
        m_ParityBit_Space = "Space";
        // DTR/RTS
        m_DataStr_Disabled = "Disabled";
        m_DataStr_Enabled = "Enabled";
        // 流量控制
        m_FlowControl_None = "None";
        m_FlowControl_Hardware = "Hardware";
        m_FlowControl_Xon_Xoff = "Xon/Xoff";
        // 缓冲区
        m_ParamName_ReadBufferSize = "Read Buffer Size";
        m_ParamName_WriteBufferSize = "Write Buffer Size";
        // 错误信息
        m_ErrorMsg_DataFormat = "The Data Is In Wrong Format !";
        // Formatted the same way, the bounds 1 and 4096 give "The Data Is Out Of Range!" followed
        // by a line break and "Data Range : 1～4096".
        m_ErrorMsg_OutOfRange = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";
    }//public void LoadEnglish()
}//public class SPSettingDlgLanguage
