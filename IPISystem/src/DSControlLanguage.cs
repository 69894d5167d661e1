/*
 * Holds the column headings and tooltip texts for one display as public string fields that callers
 * read directly, in Chinese or English. The constructor and SetLanguageType record the chosen
 * language in m_LanguageType and then fill the strings through LoadChinese or LoadEnglish.
 * LoadLanguage fills the strings without touching m_LanguageType. Both loaders assign the same
 * eighteen string fields, so switching languages never leaves a mix of the two.
 */
using System;
using IPISystem;

public class DSControlLanguage
{
    //  语言类型
    public LanguageType m_LanguageType = LanguageType.Chinese;

    public String m_ColumnName_Date = "";
    public String m_ColumnName_Time = "";
    public String m_ColumnName_Collector = "";
    public String m_ColumnName_Channel = "";
    public String m_ColumnName_Total = "";
    public String m_ColumnName_NO = "";
    /// <summary>
    /// The plain Length heading is in metres and the plain X and Y headings are in degrees; the _Mm
    /// and _Inch groups below hold the same three headings for millimetres and inches.
    /// </summary>
    public String m_ColumnName_Length = "";
    public String m_ColumnName_X = "";
    public String m_ColumnName_Y = "";
    public String m_ColumnName_T = "";

    public String m_ColumnName_Length_Mm = "";
    public String m_ColumnName_X_Mm = "";
    public String m_ColumnName_Y_Mm = "";

    public String m_ColumnName_Length_Inch = "";
    public String m_ColumnName_X_Inch = "";
    public String m_ColumnName_Y_Inch = "";

    //  显示文本信息
    public String m_ToolTip_TS_BtnSaveAsBaseLine = "";
    public String m_ToolTip_TS_CbBChannel = "";

    //构造函数
    public DSControlLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        // A LanguageType other than Chinese or English loads nothing, so every string field keeps
        // its initial value.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public DSControlLanguage(LanguageType LanguageTypeParam)

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        // The language is stored before the reload, so m_LanguageType stays in step with the
        // loaded texts.
        m_LanguageType = LanguageTypeParam;

        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public void SetLanguageType(LanguageType)

    //  加载语言
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        // Reloads the texts only; after LoadLanguage(English) on an instance built for Chinese,
        // m_LanguageType still reads Chinese while the strings are English.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();
    }//public void LoadLanguage()

    public void LoadChinese()
    {
        m_ColumnName_Date = "日期";
        m_ColumnName_Time = "时间";
        m_ColumnName_Collector = "采集器";
        m_ColumnName_Channel = "通道";
        m_ColumnName_Total = "数量";
        m_ColumnName_NO = "编号";
        m_ColumnName_Length = "长度(m)";
        m_ColumnName_X = "X(°)";
        m_ColumnName_Y = "Y(°)";
        m_ColumnName_T = "T(°C)";

        m_ColumnName_Length_Mm = "长度(mm)";
        m_ColumnName_X_Mm = "X(mm)";
        m_ColumnName_Y_Mm = "Y(mm)";

        m_ColumnName_Length_Inch = "长度(inch)";
        m_ColumnName_X_Inch = "X(inch)";
        m_ColumnName_Y_Inch = "Y(inch)";

        m_ToolTip_TS_BtnSaveAsBaseLine = "将当前选择的通道数据保存为基准线数据.";
        m_ToolTip_TS_CbBChannel = "选择一个通道，将其数据保存为基准线.";
    }//public void LoadChinese()

    public void LoadEnglish()
    {
        m_ColumnName_Date = "Date";
        m_ColumnName_Time = "Time";
        m_ColumnName_Collector = "Collector";
        m_ColumnName_Channel = "Channel";
        m_ColumnName_Total = "Total";
        m_ColumnName_NO = "NO.";
        m_ColumnName_Length = "Length(m)";
        // The X, Y and T headings match the Chinese ones, since they hold only symbols and units.
        m_ColumnName_X = "X(°)";
        m_ColumnName_Y = "Y(°)";
        m_ColumnName_T = "T(°C)";

        m_ColumnName_Length_Mm = "Length(mm)";
        m_ColumnName_X_Mm = "X(mm)";
        m_ColumnName_Y_Mm = "Y(mm)";

        m_ColumnName_Length_Inch = "Length(inch)";
        m_ColumnName_X_Inch = "X(inch)";
        m_ColumnName_Y_Inch = "Y(inch)";

        m_ToolTip_TS_BtnSaveAsBaseLine = "Save The Selected Channel Data As A Baseline Data.";
        m_ToolTip_TS_CbBChannel = "Select A Channel Whose Data Will Save As A Baseline.";
    }//public void LoadEnglish()
}//public class DSControlLanguage
