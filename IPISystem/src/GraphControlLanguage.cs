/*
 * Supplies four plot titles, for channel X and Y and sensor data X and Y, in Chinese or English.
 * The constructor and SetLanguageType store the language and then fill the titles through
 * LoadChinese or LoadEnglish, which assign the same four fields. LoadLanguage fills the titles
 * without updating m_LanguageType. Any language value other than Chinese or English leaves the
 * titles as they were.
 */
using System;
using IPISystem;

public class GraphControlLanguage
{
    //  语言类型
    public LanguageType m_LanguageType = LanguageType.Chinese;

    public String m_IplotTitle_Channel_X = "";
    public String m_IplotTitle_Channel_Y = "";
    public String m_IplotTitle_Sensor_X = "";
    public String m_IplotTitle_Sensor_Y = "";

    public GraphControlLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        // Only Chinese and English are recognised; for any other value m_LanguageType is still
        // stored, but no title is loaded.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();

    }//public GraphControlLanguage(LanguageType LanguageTypeParam)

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
        // m_LanguageType is left unchanged here, so it can disagree with the loaded titles.
        if (LanguageTypeParam == LanguageType.Chinese)
            LoadChinese();
        else if (LanguageTypeParam == LanguageType.English)
            LoadEnglish();
    }//public void LoadLanguage()

    public void LoadChinese()
    {
        m_IplotTitle_Channel_X = "通道X";
        m_IplotTitle_Channel_Y = "通道Y";
        m_IplotTitle_Sensor_X = "传感器数据X";
        m_IplotTitle_Sensor_Y = "传感器数据Y";
    }//public void LoadChinese()

    public void LoadEnglish()
    {
        // The English channel titles use the short form CH rather than Channel.
        m_IplotTitle_Channel_X = "CH X";
        m_IplotTitle_Channel_Y = "CH Y";
        m_IplotTitle_Sensor_X = "Sensor Data X";
        m_IplotTitle_Sensor_Y = "Sensor Data Y";
    }//public void LoadEnglish()
}//public class GraphControlLanguage
