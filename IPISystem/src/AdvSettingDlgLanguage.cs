/*
 * Holds the display text for a settings dialog in Chinese or English. The dialog covers alarm
 * conditions, sound and e-mail alarms, graph data limits, command send interval and data storage.
 * Every text item is a public string field. The constructor, SetLanguageType and LoadLanguage each
 * check a LanguageType value and call LoadChinese or LoadEnglish, which overwrite all of those
 * fields with one language's literals. Whoever reads the fields sees whatever the last load wrote,
 * and LanguageType values other than the two handled ones load nothing.
 */
using System;
using IPISystem;

/// <summary>
/// An instance holds one language's strings at a time. No field is readonly, so any code holding
/// the instance can switch the language or overwrite a single string.
/// </summary>
public class AdvSettingDlgLanguage
{
    /// <summary>
    /// 语言类型
    /// </summary>
    public LanguageType m_LanguageType;

    /// <summary>
    /// 标题
    /// </summary>
    public string m_Title;

    /// <summary>
    /// 报警设置
    /// </summary>
    public string m_GpB_Alarm;

    /// <summary>
    /// 报警条件
    /// </summary>
    public string m_TabPage_Alarm_Condition;

    /// <summary>
    /// 阈值报警
    /// </summary>
    public string m_label_Enabled_ThresholdAlarm_Condition;

    /// <summary>
    /// 阈值报警启用
    /// </summary>
    public string m_ChkEnabled_ThresholdAlarm_Condition;

    /// <summary>
    /// 阈值报警X
    /// </summary>
    public string m_label_Threshold_X_Condition;

    /// <summary>
    /// 阈值报警Y
    /// </summary>
    public string m_label_Threshold_Y_Condition;

    /// <summary>
    /// 阈值报警单位
    /// </summary>
    public string m_label_Unit_Threshold_Condition;

    /// <summary>
    /// 变化值报警
    /// </summary>
    public string m_label_Enabled_DiffAlarm_Condition;

    /// <summary>
    /// 变化值报警启用
    /// </summary>
    public string m_ChkEnabled_DiffAlarm_Condition;

    /// <summary>
    /// 变化值报警X
    /// </summary>
    public string m_label_Diff_X_Condition;

    /// <summary>
    /// 变化值报警Y
    /// </summary>
    public string m_label_Diff_Y_Condition;

    /// <summary>
    /// 变化值报警单位
    /// </summary>
    public string m_label_Unit_Diff_Condition;

    /// <summary>
    /// 声音报警
    /// </summary>
    public string m_TabPage_Alarm_Sound;

    /// <summary>
    /// 声音报警
    /// </summary>
    public string m_label_Enabled_Sound;

    /// <summary>
    /// 声音报警启用
    /// </summary>
    public string m_ChkEnabled_Sound;

    /// <summary>
    /// 声音报警文件
    /// </summary>
    public string m_label_FilePath_Sound;

    /// <summary>
    /// 声音报警延时
    /// </summary>
    public string m_label_AlarmDelay;

    /// <summary>
    /// 邮件报警
    /// </summary>
    public string m_TabPage_Alarm_Email;

    /// <summary>
    /// 邮件报警
    /// </summary>
    public string m_label_Enabled_Mail;

    /// <summary>
    /// 邮件报警启用
    /// </summary>
    public string m_ChkEnabled_Mail;

    /// <summary>
    /// 邮件地址
    /// </summary>
    public string m_label_EmailAddress_Mail;

    /// <summary>
    /// 邮件密码
    /// </summary>
    public string m_label_EmailPassword_Mail;

    /// <summary>
    /// 邮件服务器主机地址
    /// </summary>
    public string m_label_HostName_Mail;

    /// <summary>
    /// 邮件服务器主机端口
    /// </summary>
    public string m_label_HostPort_Mail;

    /// <summary>
    /// 邮件服务器主机启用SSL登录
    /// </summary>
    public string m_ChkEnabled_SSL;

    /// <summary>
    /// 收件人地址
    /// </summary>
    public string m_label_EmailAddress_SendTo;

    /// <summary>
    /// 其他设置
    /// </summary>
    public string m_TabPage_Others;

    /// <summary>
    /// 通道图数据最大允许个数
    /// </summary>
    public string m_label_MaxCount_Sensor;

    /// <summary>
    /// 传感器图数据最大允许个数
    /// </summary>
    public string m_label_MaxCount_Point;

    /// <summary>
    /// 测控指令发送间隔时间
    /// </summary>
    public string m_label_Interval_ReadCMDSend;

    /// <summary>
    /// 数据存储
    /// </summary>
    public string m_GpB_DataSave;

    /// <summary>
    /// 数据存储路径
    /// </summary>
    public string m_label_DataSaveDir;

    /// <summary>
    /// 确定按钮
    /// </summary>
    public string m_BtnOK;

    /// <summary>
    /// 取消按钮
    /// </summary>
    public string m_BtnCancel;

    /// <summary>
    /// 错误消息:数据为空
    /// </summary>
    public string m_ErrorMsg_NullData;

    /// <summary>
    /// 错误消息:数据格式错误
    /// </summary>
    public string m_ErrorMsg_DataFormat;

    /// <summary>
    /// 错误消息:数据超出范围
    /// </summary>
    public string m_ErrorMsg_OutOfRange;

    /// <summary>
    /// 窗口:选择一个文件夹
    /// </summary>
    public string m_Title_DataSaveDir;

    /// <summary>
    /// Builds the instance and fills its strings at once, so it is ready to read after
    /// construction. For any LanguageType other than Chinese or English, m_LanguageType is still
    /// recorded but every string field stays null.
    /// </summary>
    public AdvSettingDlgLanguage(LanguageType LanguageTypeParam)
    {
        // Stored before loading, so m_LanguageType reflects the requested value even when neither
        // branch below matches.
        m_LanguageType = LanguageTypeParam;
        // The two cases exclude each other, so at most one loader runs per call.
        if (LanguageTypeParam == LanguageType.Language_Chinese)
        {
            LoadChinese();
        }
        else if (LanguageTypeParam == LanguageType.Language_English)
        {
            LoadEnglish();
        }
    }

    /// <summary>
    /// Runs the same check as the constructor, but on an existing instance. Each loader assigns
    /// every string field, so switching from Chinese to English replaces all text. An unhandled
    /// value updates m_LanguageType while the strings keep the previous language, so the recorded
    /// type and the text can then disagree.
    /// </summary>
    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        // Written unconditionally, before the type check, so it changes even when no strings are
        // reloaded.
        m_LanguageType = LanguageTypeParam;
        if (LanguageTypeParam == LanguageType.Language_Chinese)
        {
            LoadChinese();
        }
        else if (LanguageTypeParam == LanguageType.Language_English)
        {
            LoadEnglish();
        }
    }

    /// <summary>
    /// Reloads strings without touching m_LanguageType, unlike SetLanguageType. For example, an
    /// instance built with Language_Chinese that then calls LoadLanguage(Language_English) holds
    /// English text while m_LanguageType still reads Language_Chinese.
    /// </summary>
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        // There is no else branch, so an unmatched value returns with nothing changed.
        if (LanguageTypeParam == LanguageType.Language_Chinese)
        {
            LoadChinese();
        }
        else if (LanguageTypeParam == LanguageType.Language_English)
        {
            LoadEnglish();
        }
    }

    /// <summary>
    /// Assigns Chinese literals to all 39 string fields, so no text from an earlier English load
    /// survives. It leaves m_LanguageType alone, so calling it directly does not update the
    /// recorded type. Chinese labels end in a full-width colon.
    /// </summary>
    public void LoadChinese()
    {
        // The assignments do not depend on one another, so their order is free. Keeping it the
        // same as in LoadEnglish lets the two lists be compared line by line when a field is
        // added.
        m_Title                                                             = "系统设置";
        m_GpB_Alarm                                                         = "报警设置";
        m_TabPage_Alarm_Condition                                           = "报警条件";
        // A new string field needs a matching assignment here and in LoadEnglish. Otherwise it
        // stays null after construction, or keeps the other language's text after a switch.
        m_label_Enabled_ThresholdAlarm_Condition                            = "阈值报警(T)：";
        m_ChkEnabled_ThresholdAlarm_Condition                               = "启用";
        m_label_Threshold_X_Condition                                       = "阈值X：";
        m_label_Threshold_Y_Condition                                       = "阈值Y：";
        m_label_Unit_Threshold_Condition                                    = "单位：";
        m_label_Enabled_DiffAlarm_Condition                                 = "变化值报警(D)：";
        m_ChkEnabled_DiffAlarm_Condition                                    = "启用";
        m_label_Diff_X_Condition                                            = "报警标准X：";
        m_label_Diff_Y_Condition                                            = "报警标准Y：";
        m_label_Unit_Diff_Condition                                         = "单位：";
        m_TabPage_Alarm_Sound                                               = "声音报警";
        m_label_Enabled_Sound                                               = "声音报警：";
        m_ChkEnabled_Sound                                                  = "启用";
        m_label_FilePath_Sound                                              = "声音文件：";
        // The label text itself tells the user that the delay is entered in seconds.
        m_label_AlarmDelay                                                  = "报警延时(s)：";
        m_TabPage_Alarm_Email                                               = "邮件报警";
        m_label_Enabled_Mail                                                = "邮件报警：";
        m_ChkEnabled_Mail                                                   = "启用";
        m_label_EmailAddress_Mail                                           = "E-Mail 地址：";
        m_label_EmailPassword_Mail                                          = "密码：";
        m_label_HostName_Mail                                               = "服务器：";
        m_label_HostPort_Mail                                               = "端口：";
        m_ChkEnabled_SSL                                                    = "SSL登录";
        m_label_EmailAddress_SendTo                                         = "收件人：";
        m_TabPage_Others                                                    = "其他参数";
        m_label_MaxCount_Sensor                                             = "通道图数据最大个数：";
        m_label_MaxCount_Point                                              = "传感器图数据最大个数：";
        m_label_Interval_ReadCMDSend                                        = "指令发送间隔：";
        m_GpB_DataSave                                                      = "数据存储";
        m_label_DataSaveDir                                                 = "存储路径：";
        m_BtnOK                                                             = "确定";
        m_BtnCancel                                                         = "取消";
        m_ErrorMsg_NullData                                                 = "数据不能为空！";
        m_ErrorMsg_DataFormat                                               = "数据格式输入错误！";
        // A composite format string with two placeholders, shown after a line break as the allowed
        // range. It has to be passed through string.Format with two arguments, or the braces
        // appear literally. For example, arguments 1 and 100 give a second line reading the range
        // as 1～100.
        m_ErrorMsg_OutOfRange                                               = "数据超出范围！\r\n数据范围：{0}～{1}";
        m_Title_DataSaveDir                                                 = "选择一个文件夹";
    }

    /// <summary>
    /// Mirrors LoadChinese field for field and in the same order, so every string is replaced and
    /// no Chinese text survives a switch. Like LoadChinese, it leaves m_LanguageType unchanged.
    /// English labels end in an ASCII colon instead of the full-width one.
    /// </summary>
    public void LoadEnglish()
    {
        m_Title                                                             = "System Configuration";
        m_GpB_Alarm                                                         = "Alarm Param";
        m_TabPage_Alarm_Condition                                           = "Alarm Condition";
        m_label_Enabled_ThresholdAlarm_Condition                            = "Threshold Alarm(T):";
        m_ChkEnabled_ThresholdAlarm_Condition                               = "Enabled";
        m_label_Threshold_X_Condition                                       = "Threshold X:";
        m_label_Threshold_Y_Condition                                       = "Threshold Y:";
        m_label_Unit_Threshold_Condition                                    = "Unit:";
        m_label_Enabled_DiffAlarm_Condition                                 = "Difference Alarm(D):";
        m_ChkEnabled_DiffAlarm_Condition                                    = "Enabled";
        m_label_Diff_X_Condition                                            = "Threshold X:";
        m_label_Diff_Y_Condition                                            = "Threshold Y:";
        m_label_Unit_Diff_Condition                                         = "Unit:";
        m_TabPage_Alarm_Sound                                               = "Sound Alarm";
        m_label_Enabled_Sound                                               = "Sound Alarm:";
        m_ChkEnabled_Sound                                                  = "Enabled";
        m_label_FilePath_Sound                                              = "Sound File:";
        // Like the Chinese label, this text names seconds as the unit for the delay value.
        m_label_AlarmDelay                                                  = "Alarm Time(s):";
        m_TabPage_Alarm_Email                                               = "E-Mail Alarm";
        m_label_Enabled_Mail                                                = "E-Mail Alarm:";
        m_ChkEnabled_Mail                                                   = "Enabled";
        m_label_EmailAddress_Mail                                           = "E-Mail:";
        m_label_EmailPassword_Mail                                          = "Password:";
        m_label_HostName_Mail                                               = "Server:";
        m_label_HostPort_Mail                                               = "Port:";
        m_ChkEnabled_SSL                                                    = "Enable SSL";
        m_label_EmailAddress_SendTo                                         = "Recipient:";
        m_TabPage_Others                                                    = "Others";
        m_label_MaxCount_Sensor                                             = "Max Data Count Of Channel Graph:";
        m_label_MaxCount_Point                                              = "Max Data Count Of Sensor Graph:";
        m_label_Interval_ReadCMDSend                                        = "CMD Send Interval:";
        m_GpB_DataSave                                                      = "Data Storage ";
        m_label_DataSaveDir                                                 = "Storage Path:";
        m_BtnOK                                                             = "OK";
        m_BtnCancel                                                         = "Cancel";
        m_ErrorMsg_NullData                                                 = "The Data Can Not Be Empty!";
        m_ErrorMsg_DataFormat                                               = "The Data Is In Wrong Format !";
        // Uses the same two-placeholder layout as the Chinese version, so one formatting call with
        // the same two arguments works whichever language is loaded.
        m_ErrorMsg_OutOfRange                                               = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";
        m_Title_DataSaveDir                                                 = "Select A Folder...";
    }
}
