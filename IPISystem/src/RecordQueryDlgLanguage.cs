/*
 * Holds the display strings of a record-query dialog, in Chinese or English: filter labels,
 * buttons, result-grid column headers, error texts and a file-dialog filter. The constructor and
 * SetLanguageType store the LanguageType and load the matching set, while LoadLanguage loads
 * without updating m_LanguageType. Both loaders assign the same fields, and any other LanguageType
 * loads nothing.
 */
using System.Collections.Generic;
using IPISystem;

public class RecordQueryDlgLanguage
{
    public LanguageType m_LanguageType;  //当前的语言类型
    public string m_Title;

    //==========  标签  ========================
    public string m_label_DateTime_Begin;
    /// <summary>
    /// Labels for the query filters: begin and end of the date-time range, collector, channel and
    /// unit.
    /// </summary>
    public string m_label_DateTime_End;
    public string m_label_CollectorName;
    public string m_label_ChannelName;
    public string m_label_Unit;

    public string m_BtnQuery;
    public string m_BtnExport;
    
    /// <summary>
    /// Takes one format argument, the count. For example, 25 gives "Record Count : 25" or "记录数 ：
    /// 25".
    /// </summary>
    public string m_label_RecordCount;

    //========  列名称  ======================
    public string m_ColumnName_Date;
    public string m_ColumnName_Time;
    public string m_ColumnName_Collector;
    public string m_ColumnName_Channel;
    public string m_ColumnName_Total;
    public string m_ColumnName_NO;
    public string m_ColumnName_Length;
    /// <summary>
    /// Default headers give length in metres and X/Y in degrees, and the T header carries degrees
    /// Celsius.
    /// </summary>
    public string m_ColumnName_X;
    public string m_ColumnName_Y;
    public string m_ColumnName_T;
    public string m_ColumnName_Remark;

    /// <summary>
    /// Alternative length and X/Y headers whose text carries mm or inch units instead of metres and
    /// degrees.
    /// </summary>
    public string m_ColumnName_Length_Mm;
    public string m_ColumnName_X_Mm;
    public string m_ColumnName_Y_Mm;
    public string m_ColumnName_Length_Inch;
    public string m_ColumnName_X_Inch;
    public string m_ColumnName_Y_Inch;

    //=========  错误提示  =====================
    public string m_ErrorMsg_Date;
    public string m_ErrorMsg_Time;
    /// <summary>
    /// Caption used with the no-data text, which says the list is empty and cannot be exported.
    /// </summary>
    public string m_ErrorMsg_Title;
    public string m_ErrorMsg_NoData;

    
    //=========  文件类型  =====================
    public string m_FileExt_CSV;




    //=========  构造函数  =================================
    public RecordQueryDlgLanguage( LanguageType LanguageTypeParam )
    {
        // The type is stored before the check, so an unsupported value still sets m_LanguageType
        // while every string stays null.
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
        // Never writes m_LanguageType, so the recorded language may differ from the loaded texts.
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
        //==========  标签  ========================
        this.m_Title = "记录查询";

        this.m_label_DateTime_Begin = "起始：";
        this.m_label_DateTime_End = "截止：";
        this.m_label_CollectorName = "采集器：";
        this.m_label_ChannelName = "通道：";
        this.m_label_Unit = "单位：";

        this.m_BtnQuery = "检索";
        this.m_BtnExport = "导出";

        // The {0} placeholder is filled with the record count. The Chinese text uses a full-width
        // colon surrounded by spaces.
        this.m_label_RecordCount = "记录数 ： {0}";

        //========  列名称  ======================
        this.m_ColumnName_Date = "日期";
        this.m_ColumnName_Time = "时间";
        this.m_ColumnName_Collector = "采集器";
        this.m_ColumnName_Channel = "通道";
        this.m_ColumnName_Total = "数量";
        this.m_ColumnName_NO = "编号";
        this.m_ColumnName_Length = "长度(m)";
        this.m_ColumnName_X = "X(°)";
        this.m_ColumnName_Y = "Y(°)";
        this.m_ColumnName_T = "T(°C)";
        this.m_ColumnName_Remark = "备注";

        this.m_ColumnName_Length_Mm = "长度(mm)";
        this.m_ColumnName_X_Mm = "X(mm)";
        this.m_ColumnName_Y_Mm = "Y(mm)";
        this.m_ColumnName_Length_Inch = "长度(inch)";
        this.m_ColumnName_X_Inch = "X(inch)";
        this.m_ColumnName_Y_Inch = "Y(inch)";

        //=========  错误提示  =====================
        this.m_ErrorMsg_Date = "结束日期不能小于开始日期！";
        this.m_ErrorMsg_Time = "结束时间不能小于开始时间！";

        // The caption reads "数据保存"/"Data Save" even though it heads the no-data error.
        this.m_ErrorMsg_Title = "数据保存";
        this.m_ErrorMsg_NoData = "列表中没有数据！无法导出！";

        //=========  文件类型  =====================
        this.m_FileExt_CSV = "CSV文件(*.csv)|*.csv";
    }

    //=========  载入英文  ==========================
    public void LoadEnglish()
    {
        //==========  标签  ========================
        this.m_Title = "Record Query";

        // Same fields as the Chinese loader, so switching language replaces every text.
        this.m_label_DateTime_Begin = "Begin:";
        this.m_label_DateTime_End = "End:";
        this.m_label_CollectorName = "Collector:";
        this.m_label_ChannelName = "Channel:";
        this.m_label_Unit = "Unit:";

        this.m_BtnQuery = "Query";
        this.m_BtnExport = "Export";

        this.m_label_RecordCount = "Record Count : {0}";

        //========  列名称  ======================
        this.m_ColumnName_Date = "Date";
        this.m_ColumnName_Time = "Time";
        this.m_ColumnName_Collector = "Collector"; 
        this.m_ColumnName_Channel = "Channel"; 
        this.m_ColumnName_Total = "Total"; 
        this.m_ColumnName_NO = "NO."; 
        this.m_ColumnName_Length = "Length(m)"; 
        this.m_ColumnName_X = "X(°)";
        this.m_ColumnName_Y = "Y(°)";
        this.m_ColumnName_T = "T(°C)";
        this.m_ColumnName_Remark = "Note"; 

        this.m_ColumnName_Length_Mm = "Length(mm)"; 
        this.m_ColumnName_X_Mm = "X(mm)"; 
        this.m_ColumnName_Y_Mm = "Y(mm)";
        this.m_ColumnName_Length_Inch = "Length(inch)"; 
        this.m_ColumnName_X_Inch = "X(inch)"; 
        this.m_ColumnName_Y_Inch = "Y(inch)";

        //=========  错误提示  =====================
        this.m_ErrorMsg_Date = "The End-Date Should Not Be Less Than The Start-Date!";
        this.m_ErrorMsg_Time = "The End-Time Should Not Be Less Than The Beginning-Time!";
        
        // Paired with m_ErrorMsg_NoData, just as in the Chinese loader.
        this.m_ErrorMsg_Title = "Data Save";
        this.m_ErrorMsg_NoData = "There Is No Data In The List!";

        //=========  文件类型  =====================
        this.m_FileExt_CSV = "CSV File(*.csv)|*.csv";
    }
}
