/*
 * Holds the program's user-interface text in English and Chinese. Each dialog text class has one
 * public string per label, button, column header or message. LoadChinese or LoadEnglish fills all
 * of them, and the class picks one of the two from a LanguageType in its constructor,
 * SetLanguageType or LoadLanguage. SystemLanguage owns one text object per screen and builds them
 * all in Reset from its own m_LanguageType. On a language switch it rewrites each existing object
 * in place, so callers reading the fields through a reference taken earlier see the new text,
 * unless Reset has since replaced the objects.
 */
using System;
using System.Collections.Generic;

namespace IPISystem
{
    /// <summary>
    /// Every name here is an alias of 0 or 1. All the English names are the same value, 0, and all
    /// the Chinese names, simplified and traditional alike, are 1. So a test against ENGLISH or
    /// CHINESE matches any of its aliases. A value cast from an integer other than 0 or 1 matches
    /// neither, and the loaders in this file then leave the strings as they were.
    /// </summary>
    public enum LanguageType { English = 0, Chinese = 1, ENGLISH = 0, CHINESE = 1, EnUS = 0, ZhTw = 1, China = 1, Language_English = 0, Language_Chinese = 1, LanguageType_English = 0, LanguageType_Chinese = 1, Language_SimpleChinese = 1, Language_TraditionalChinese = 1 }

    /// <summary>
    /// 数据分析对话框语言
    /// </summary>
    public class DataAnalyseDlgLanguage
    {
        /// <summary>
        /// Records the requested language. The constructor and SetLanguageType set it, but
        /// LoadLanguage does not, so after LoadLanguage it can differ from the language of the
        /// loaded strings.
        /// </summary>
        public LanguageType m_LanguageType;

        /// <summary>
        /// Window caption; the Chinese and English values are assigned together in the two loaders
        /// below.
        /// </summary>
        public string m_Title;
        public string m_label_DateTime_Begin;
        public string m_label_DateTime_End;
        public string m_label_CollectorName;
        public string m_label_ChannelName;
        /// <summary>
        /// Label text for the axis selector; plot titles for each axis are kept separately further
        /// down.
        /// </summary>
        public string m_label_Axis;
        public string m_label_ShowDataType;
        
        /// <summary>
        /// Label for the temporary baseline choice, in contrast to the saved baselines edited
        /// through BaseLineEditDlgLanguage.
        /// </summary>
        public string m_label_BaseLine;

        public string m_label_CalculationOrder;
        public string m_label_Unit;
        /// <summary>
        /// The four unit names are identical in both languages, so only the labels around them
        /// change on a switch.
        /// </summary>
        public string m_Unit_m;
        public string m_Unit_cm;
        public string m_Unit_mm;
        public string m_Unit_inch;
        /// <summary>
        /// Confirm button text; both languages make it a drawing command rather than a plain OK.
        /// </summary>
        public string m_BtnOK;

        /// <summary>
        /// Text for the four data types: single and cumulative offset, and single and cumulative
        /// displacement.
        /// </summary>
        public string m_ShowDataType_Offset;
        public string m_ShowDataType_OffsetAll;
        public string m_ShowDataType_Displacement;
        public string m_ShowDataType_DisplacementAll;

        /// <summary>
        /// Text for the two calculation directions: top to bottom and bottom to top.
        /// </summary>
        public string m_CalculationOrder_T2B;
        public string m_CalculationOrder_B2T;

        /// <summary>
        /// Plot titles, one pair for channel data and one pair for raw sensor data on the X and Y
        /// axes.
        /// </summary>
        public string m_IplotTitle_Channel_X;
        public string m_IplotTitle_Channel_Y;
        public string m_IplotTitle_Sensor_X;
        public string m_IplotTitle_Sensor_Y;

        /// <summary>
        /// Message bodies for invalid date or time ranges, an empty collector and an empty result;
        /// m_ErrorMsg_Title and m_ErrorMsg_Title_Error are the captions for these boxes.
        /// </summary>
        public string m_ErrorMsg_Date;
        public string m_ErrorMsg_Time;
        public string m_ErrorMsg_CollectorName;
        public string m_ErrorMsg_Title;
        public string m_ErrorMsg_NoValid;

        /// <summary>
        /// Tooltips for the two baseline buttons, followed by the duplicate-baseline error and its
        /// caption.
        /// </summary>
        public string m_ToolTip_BtnSaveAsBaseLine;
        public string m_ToolTip_BtnBaseLine;
        public string m_ErrorMsg_Title_Error;
        public string m_ErrorMsg_SameBaseLine;

        /// <summary>
        /// Stores the type first, then fills the strings. For a value other than 0 or 1 neither
        /// loader runs, and every string field stays null.
        /// </summary>
        public DataAnalyseDlgLanguage(LanguageType LanguageTypeParam)
        {
            this.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Makes the same choice as the constructor but on an existing object, so references
        /// already handed out see the new text. An unknown value still updates m_LanguageType but
        /// keeps the previous strings.
        /// </summary>
        public void SetLanguageType(LanguageType LanguageTypeParam)
        {
            m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }


        /// <summary>
        /// Reloads strings only and leaves m_LanguageType alone. For example, an object built with
        /// ENGLISH and then given CHINESE here still reports ENGLISH while holding Chinese text.
        /// </summary>
        public void LoadLanguage(LanguageType LanguageTypeParam)
        {
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Assigns every string field of the class, so running it after LoadEnglish leaves no
        /// English text behind.
        /// </summary>
        public void LoadChinese()
        {
            m_Title = "数据分析";
            m_label_DateTime_Begin = "起始：";
            m_label_DateTime_End = "截止：";
            m_label_CollectorName = "采集器：";
            m_label_ChannelName = "通道：";
            m_label_Axis = "轴向：";
            m_label_ShowDataType = "数据类型：";
            m_label_BaseLine = "临时基准线：";
            m_label_CalculationOrder = "方向：";
            m_label_Unit = "单位：";
            m_Unit_m = "m";
            m_Unit_cm = "cm";
            m_Unit_mm = "mm";
            m_Unit_inch = "inch";
            m_BtnOK = "绘制";

            m_ShowDataType_Offset = "偏移量";
            m_ShowDataType_OffsetAll = "累积偏移量";
            m_ShowDataType_Displacement = "位移";
            m_ShowDataType_DisplacementAll = "累积位移";

            m_CalculationOrder_T2B = "从顶到底";
            m_CalculationOrder_B2T = "从底到顶";

            m_IplotTitle_Channel_X = "通道X";
            m_IplotTitle_Channel_Y = "通道Y";
            m_IplotTitle_Sensor_X = "传感器数据X";
            m_IplotTitle_Sensor_Y = "传感器数据Y";

            m_ErrorMsg_Date = "结束日期不能小于开始日期！";
            m_ErrorMsg_Time = "结束时间不能小于开始时间！";
            m_ErrorMsg_CollectorName = "采集器名称不能为空！";
            m_ErrorMsg_Title = "数据分析";
            m_ErrorMsg_NoValid = "所选条件下没有找到有效数据！";
            m_ToolTip_BtnSaveAsBaseLine = "将当前项保存为基准线数据";
            m_ToolTip_BtnBaseLine = "编辑基准线数据";
            m_ErrorMsg_Title_Error = "错误";
            m_ErrorMsg_SameBaseLine = "已经存在相同参数的基准线数据！";
        }

        /// <summary>
        /// Assigns exactly the same set of fields as LoadChinese. A field added to the class must
        /// be set in both loaders, or after a switch it keeps the other language's text, or null if
        /// only one loader ever ran.
        /// </summary>
        public void LoadEnglish()
        {
            m_Title = "Data Analyse";
            m_label_DateTime_Begin = "Begin:";
            m_label_DateTime_End = "End:";
            m_label_CollectorName = "Collector:";
            m_label_ChannelName = "Channel:";
            m_label_Axis = "Axis:";
            m_label_ShowDataType = "DataType:";
            m_label_BaseLine = "Temp BaseLine:";
            m_label_CalculationOrder = "Direction:";
            m_label_Unit = "Unit:";
            m_Unit_m = "m";
            m_Unit_cm = "cm";
            m_Unit_mm = "mm";
            m_Unit_inch = "inch";
            m_BtnOK = "Draw";

            // The offset fields read "Deviation" in English, while the field names keep the offset
            // wording.
            m_ShowDataType_Offset = "Deviation";
            m_ShowDataType_OffsetAll = "Cumulative Deviation";
            m_ShowDataType_Displacement = "Displacement";
            m_ShowDataType_DisplacementAll = "Cumulative Displacement";

            m_CalculationOrder_T2B = "Top To Bottom";
            m_CalculationOrder_B2T = "Bottom To Top";

            m_IplotTitle_Channel_X = "CH X";
            m_IplotTitle_Channel_Y = "CH Y";
            m_IplotTitle_Sensor_X = "Sensor Data X";
            m_IplotTitle_Sensor_Y = "Sensor Data Y";

            // These messages state the rule the dialog checks: the end must not be earlier than
            // the start, for dates and times alike.
            m_ErrorMsg_Date = "The End-Date Should Not Be Less Than The Start-Date!";
            m_ErrorMsg_Time = "The End-Time Should Not Be Less Than The Beginning-Time!";
            m_ErrorMsg_CollectorName = "The Collector Name Can Not Be Empty!";
            m_ErrorMsg_Title = "Data Analyse";
            m_ErrorMsg_NoValid = "No Valid Data Found!";
            m_ToolTip_BtnSaveAsBaseLine = "Save Current Item As A BaseLine Data";
            m_ToolTip_BtnBaseLine = "Edit The BaseLine Data ";
            m_ErrorMsg_Title_Error = "Error";
            m_ErrorMsg_SameBaseLine = "Baseline Data With The Same Parameters Already Exist!";
        }
    }


    /// <summary>
    /// 基准线编辑对话框语言
    /// </summary>
    public class BaseLineEditDlgLanguage
    {
        /// <summary>
        /// Same meaning as in DataAnalyseDlgLanguage: it is updated by the constructor and
        /// SetLanguageType, but not by LoadLanguage.
        /// </summary>
        public LanguageType m_LanguageType;

        public string m_Title;

        /// <summary>
        /// Column headers of the baseline list; the headers for default marking and flag belong to
        /// the same list.
        /// </summary>
        public string m_ColHeader_Date;
        public string m_ColHeader_Collector;
        public string m_ColHeader_Channel;
        public string m_ColHeader_AsDefault;
        public string m_ColHeader_Flag;

        /// <summary>
        /// Caption of the group box for the baseline parameters, followed by its field labels.
        /// </summary>
        public string m_GpB_Parameter;
        public string m_label_Collector;
        public string m_label_Channel;
        public string m_label_Date;
        public string m_label_Count;

        /// <summary>
        /// Caption of the sensor parameter group box, followed by labels for each sensor's ID,
        /// address, length, X and Y data, and temperature.
        /// </summary>
        public string m_GpB_SensorParam;
        public string m_label_ID;
        public string m_label_Address;
        public string m_label_Length;
        public string m_label_DataX;
        public string m_label_DataY;
        public string m_label_Temperature;

        /// <summary>
        /// Button texts. Only this edit dialog has a set-as-default button;
        /// BaseLineConfigDlgLanguage has none.
        /// </summary>
        public string m_BtnAsDefault;
        public string m_BtnAdd;
        public string m_BtnModify;
        public string m_BtnDelete;
        public string m_BtnReset;
        public string m_BtnOK;
        public string m_BtnCancel;

        public string m_ErrorMsg_Title;
        public string m_ErrorMsg_SameBaseLine;
        public string m_Msg_Title_Delete;
        /// <summary>
        /// Confirmation text with three format slots, {0} for the date, {1} for the collector and
        /// {2} for the channel, so the composite format call that uses it needs three arguments.
        /// </summary>
        public string m_Msg_Delete;

        public string m_ErrorMsg_NullData;
        public string m_ErrorMsg_DataFormat;
        /// <summary>
        /// Has two slots, {0} for the lower limit and {1} for the upper limit of the allowed range.
        /// </summary>
        public string m_ErrorMsg_OutOfRange;
        /// <summary>
        /// Shown when two sensors share an address, since addresses must be unique in the list.
        /// </summary>
        public string m_ErrorMsg_SameAddress;
        
        /// <summary>
        /// Parameter names, kept apart from the labels so they can be placed inside validation
        /// messages without the trailing colon.
        /// </summary>
        public string m_ParamName_Collector;
        public string m_ParamName_Address;
        public string m_ParamName_Length;
        public string m_ParamName_DataX;
        public string m_ParamName_DataY;
        public string m_ParamName_Temperature;

        /// <summary>
        /// Each has one slot, {0}, for the single limit that was crossed.
        /// </summary>
        public string m_ErrorMsg_LessThan;
        public string m_ErrorMsg_GreaterThan;

        /// <summary>
        /// Picks the language the same way as the other text classes; a value other than 0 or 1
        /// leaves every string null.
        /// </summary>
        public BaseLineEditDlgLanguage(LanguageType LanguageTypeParam)
        {
            this.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Updates the type and reloads in place. An unknown value changes m_LanguageType only.
        /// </summary>
        public void SetLanguageType(LanguageType LanguageTypeParam)
        {
            m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }


        /// <summary>
        /// Reloads the strings without touching m_LanguageType.
        /// </summary>
        public void LoadLanguage(LanguageType LanguageTypeParam)
        {
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }


        /// <summary>
        /// Fills every field of the class, including the three-slot delete prompt and the range
        /// messages.
        /// </summary>
        public void LoadChinese()
        {
            m_Title = "基准线编辑";
            m_ColHeader_Date = "日期";
            m_ColHeader_Collector = "采集器";
            m_ColHeader_Channel = "通道";
            m_ColHeader_AsDefault = "默认基准";
            m_ColHeader_Flag = "标记";

            m_GpB_Parameter = "参数";
            m_label_Collector = "采集器：";
            m_label_Channel = "通道：";
            m_label_Date = "日期：";
            m_label_Count = "数量";

            m_GpB_SensorParam = "传感器参数";
            m_label_ID = "ID";
            m_label_Address = "地址";
            // The unit is written into the length label itself, in both languages.
            m_label_Length = "长度(m)";
            m_label_DataX = "数据X";
            m_label_DataY = "数据Y";
            m_label_Temperature = "温度";

            m_BtnAsDefault = "设为默认";
            m_BtnAdd = "增加";
            m_BtnModify = "修改";
            m_BtnDelete = "删除";
            m_BtnReset = "重置";
            m_BtnOK = "保存";
            m_BtnCancel = "取消";

            m_ErrorMsg_Title = "错误";
            m_ErrorMsg_SameBaseLine = "已经存在相同参数的基准线数据！";
            m_Msg_Title_Delete = "删除";
            // The format string puts a blank line between the question and the three detail lines;
            // the Chinese detail line uses the word for time where English says Date.
            m_Msg_Delete = "确定要删除所选项吗？\r\n\r\n时间：{0}\r\n采集器：{1}\r\n通道：{2}";

            m_ErrorMsg_NullData = "数据不能为空！";
            m_ErrorMsg_DataFormat = "数据格式输入错误！";
            m_ErrorMsg_OutOfRange = "数据超出范围！\r\n数据范围：{0}～{1}";
            m_ErrorMsg_SameAddress = "地址：不允许出现重复数据！";

            m_ParamName_Collector = "采集器";
            m_ParamName_Address = "地址";
            m_ParamName_Length = "长度";
            m_ParamName_DataX = "数据X";
            m_ParamName_DataY = "数据Y";
            m_ParamName_Temperature = "温度";
            m_ErrorMsg_LessThan = "数据不能小于：{0}！";
            m_ErrorMsg_GreaterThan = "数据不能大于：{0}！";
        }

        /// <summary>
        /// Sets the same fields as LoadChinese. Keep the placeholder numbers the same in both
        /// languages, because one format call serves either text.
        /// </summary>
        public void LoadEnglish()
        {
            m_Title = "BaseLine Edit";
            m_ColHeader_Date = "Date";
            m_ColHeader_Collector = "Collector";
            m_ColHeader_Channel = "Channel";
            m_ColHeader_AsDefault = "Default";
            m_ColHeader_Flag = "Flag";

            m_GpB_Parameter = "Parameter";
            m_label_Collector = "Collector:";
            m_label_Channel = "Channel:";
            m_label_Date = "Date:";
            m_label_Count = "Count";

            m_GpB_SensorParam = "Sensor Param";
            m_label_ID = "ID";
            m_label_Address = "Address";
            m_label_Length = "Length(m)";
            m_label_DataX = "DataX";
            m_label_DataY = "DataY";
            // In English the temperature label carries its unit, while the Chinese label is the
            // bare word.
            m_label_Temperature = "T(°C)";

            m_BtnAsDefault = "SetDefault";
            m_BtnAdd = "Add";
            m_BtnModify = "Modify";
            m_BtnDelete = "Delete";
            m_BtnReset = "Reset";
            m_BtnOK = "Save";
            m_BtnCancel = "Cancel";

            m_ErrorMsg_Title = "Error";
            m_ErrorMsg_SameBaseLine = "Baseline Data With The Same Parameters Already Exist!";
            m_Msg_Title_Delete = "Delete";
            // The three slots match the Chinese text in order: date, collector, channel.
            m_Msg_Delete = "Are You Sure To Delete The Item? \r\n\r\nDate:{0}\r\nCollector:{1}\r\nChannel:{2}";

            m_ErrorMsg_NullData = "The Data Can Not Be Empty!";
            m_ErrorMsg_DataFormat = "The Data Is In Wrong Format !";
            m_ErrorMsg_OutOfRange = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";
            m_ErrorMsg_SameAddress = "Address:Cannot Be The Same As Others !";

            m_ParamName_Collector = "Collector";
            m_ParamName_Address = "Address";
            m_ParamName_Length = "Length";
            m_ParamName_DataX = "DataX";
            m_ParamName_DataY = "DataY";
            m_ParamName_Temperature = "Temperature";
            m_ErrorMsg_LessThan = "The Data Can Not Be Less Than:{0}!";
            m_ErrorMsg_GreaterThan = "The Data Can Not Be Greater Than:{0}!";
        }
    }


    /// <summary>
    /// 默认基准线查看对话框语言
    /// </summary>
    public class BaseLineConfigDlgLanguage
    {
        /// <summary>
        /// Set by the constructor and SetLanguageType; LoadLanguage leaves it unchanged.
        /// </summary>
        public LanguageType m_LanguageType;

        public string m_Title;

        public string m_ColHeader_Date;
        public string m_ColHeader_Collector;
        public string m_ColHeader_Channel;
        public string m_ColHeader_AsDefault;
        public string m_ColHeader_Flag;

        /// <summary>
        /// Group box caption and field labels, with the same values as in the edit dialog.
        /// </summary>
        public string m_GpB_Parameter;
        public string m_label_Collector;
        public string m_label_Channel;
        public string m_label_Date;
        public string m_label_Count;

        public string m_GpB_SensorParam;
        public string m_label_ID;
        public string m_label_Address;
        public string m_label_Length;
        public string m_label_DataX;
        public string m_label_DataY;
        public string m_label_Temperature;

        /// <summary>
        /// Has no set-as-default button text, unlike BaseLineEditDlgLanguage.
        /// </summary>
        public string m_BtnAdd;
        public string m_BtnModify;
        public string m_BtnDelete;
        public string m_BtnReset;
        public string m_BtnOK;
        public string m_BtnCancel;

        public string m_ErrorMsg_Title;
        public string m_ErrorMsg_SameBaseLine;
        public string m_Msg_Title_Delete;
        /// <summary>
        /// Uses the same three slots as the edit dialog: date, collector, channel.
        /// </summary>
        public string m_Msg_Delete;

        public string m_ErrorMsg_NullData;
        public string m_ErrorMsg_DataFormat;
        /// <summary>
        /// Has two slots, {0} for the lower limit and {1} for the upper limit.
        /// </summary>
        public string m_ErrorMsg_OutOfRange;
        public string m_ErrorMsg_SameAddress;

        public string m_ParamName_Collector;
        public string m_ParamName_Address;
        public string m_ParamName_Length;
        public string m_ParamName_DataX;
        public string m_ParamName_DataY;
        public string m_ParamName_Temperature;

        public string m_ErrorMsg_LessThan;
        public string m_ErrorMsg_GreaterThan;

        /// <summary>
        /// A value other than 0 or 1 runs neither loader, so the strings stay null.
        /// </summary>
        public BaseLineConfigDlgLanguage(LanguageType LanguageTypeParam)
        {
            this.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Updates the type and reloads. An unknown value leaves the old strings in place.
        /// </summary>
        public void SetLanguageType(LanguageType LanguageTypeParam)
        {
            m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }


        /// <summary>
        /// Reloads without changing m_LanguageType.
        /// </summary>
        public void LoadLanguage(LanguageType LanguageTypeParam)
        {
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Matches the edit dialog's Chinese set, apart from the title and the close button.
        /// </summary>
        public void LoadChinese()
        {
            m_Title = "默认基准线查看";
            m_ColHeader_Date = "日期";
            m_ColHeader_Collector = "采集器";
            m_ColHeader_Channel = "通道";
            m_ColHeader_AsDefault = "默认基准";
            m_ColHeader_Flag = "标记";

            m_GpB_Parameter = "参数";
            m_label_Collector = "采集器：";
            m_label_Channel = "通道：";
            m_label_Date = "日期：";
            m_label_Count = "数量";

            m_GpB_SensorParam = "传感器参数";
            m_label_ID = "ID";
            m_label_Address = "地址";
            m_label_Length = "长度(m)";
            m_label_DataX = "数据X";
            m_label_DataY = "数据Y";
            m_label_Temperature = "温度";

            m_BtnAdd = "增加";
            m_BtnModify = "修改";
            m_BtnDelete = "删除";
            m_BtnReset = "重置";
            m_BtnOK = "保存";
            // In this view dialog the second button closes the window rather than cancelling.
            m_BtnCancel = "关闭";

            m_ErrorMsg_Title = "错误";
            m_ErrorMsg_SameBaseLine = "已经存在相同参数的基准线数据！";
            m_Msg_Title_Delete = "删除";
            m_Msg_Delete = "确定要删除所选项吗？\r\n\r\n时间：{0}\r\n采集器：{1}\r\n通道：{2}";

            m_ErrorMsg_NullData = "数据不能为空！";
            m_ErrorMsg_DataFormat = "数据格式输入错误！";
            m_ErrorMsg_OutOfRange = "数据超出范围！\r\n数据范围：{0}～{1}";
            m_ErrorMsg_SameAddress = "地址：不允许出现重复数据！";

            m_ParamName_Collector = "采集器";
            m_ParamName_Address = "地址";
            m_ParamName_Length = "长度";
            m_ParamName_DataX = "数据X";
            m_ParamName_DataY = "数据Y";
            m_ParamName_Temperature = "温度";
            m_ErrorMsg_LessThan = "数据不能小于：{0}！";
            m_ErrorMsg_GreaterThan = "数据不能大于：{0}！";
        }

        /// <summary>
        /// Every field assigned in LoadChinese is assigned here too, so a switch replaces all of
        /// them.
        /// </summary>
        public void LoadEnglish()
        {
            m_Title = "Default BaseLine View";
            m_ColHeader_Date = "Date";
            m_ColHeader_Collector = "Collector";
            m_ColHeader_Channel = "Channel";
            m_ColHeader_AsDefault = "Default";
            m_ColHeader_Flag = "Flag";

            m_GpB_Parameter = "Parameter";
            m_label_Collector = "Collector:";
            m_label_Channel = "Channel:";
            m_label_Date = "Date:";
            m_label_Count = "Count";

            m_GpB_SensorParam = "Sensor Param";
            m_label_ID = "ID";
            m_label_Address = "Address";
            m_label_Length = "Length(m)";
            m_label_DataX = "DataX";
            m_label_DataY = "DataY";
            m_label_Temperature = "T(°C)";

            m_BtnAdd = "Add";
            m_BtnModify = "Modify";
            m_BtnDelete = "Delete";
            m_BtnReset = "Reset";
            m_BtnOK = "Save";
            // "Close" here corresponds to "Cancel" in the edit dialog.
            m_BtnCancel = "Close";

            m_ErrorMsg_Title = "Error";
            m_ErrorMsg_SameBaseLine = "Baseline Data With The Same Parameters Already Exist!";
            m_Msg_Title_Delete = "Delete";
            m_Msg_Delete = "Are You Sure To Delete The Item? \r\n\r\nDate:{0}\r\nCollector:{1}\r\nChannel:{2}";

            m_ErrorMsg_NullData = "The Data Can Not Be Empty!";
            m_ErrorMsg_DataFormat = "The Data Is In Wrong Format !";
            m_ErrorMsg_OutOfRange = "The Data Is Out Of Range!\r\nData Range : {0}～{1}";
            m_ErrorMsg_SameAddress = "Address:Cannot Be The Same As Others !";

            m_ParamName_Collector = "Collector";
            m_ParamName_Address = "Address";
            m_ParamName_Length = "Length";
            m_ParamName_DataX = "DataX";
            m_ParamName_DataY = "DataY";
            m_ParamName_Temperature = "Temperature";
            m_ErrorMsg_LessThan = "The Data Can Not Be Less Than:{0}!";
            m_ErrorMsg_GreaterThan = "The Data Can Not Be Greater Than:{0}!";
        }
    }


    /// <summary>
    /// 其他提示信息语言
    /// </summary>
    public class OtherMSGLanguage
    {
        /// <summary>
        /// Set by the constructor and SetLanguageType only, not by LoadLanguage.
        /// </summary>
        public LanguageType m_LanguageType;

        /// <summary>
        /// Exit confirmation body and caption, followed by the folder picker prompt.
        /// </summary>
        public string m_ExitApplicationInfo;
        public string m_ExitApplicationInfoTitle;
        public string m_FolderSelect;

        /// <summary>
        /// The serial-port status texts each have one slot, {0}, for the port name; the remaining
        /// messages here have no slots.
        /// </summary>
        public string m_SerialPort_OpenOK;
        public string m_SerialPort_OpenFail;
        public string m_SerialPort_CloseOK;
        public string m_Error_Title;
        public string m_SerialPort_NotExist;
        public string m_SerialPort_NeedOpen;
        /// <summary>
        /// Despite the serial-port field name, the text warns about an empty collector list.
        /// </summary>
        public string m_SerialPort_ListEmpty;

        /// <summary>
        /// Status texts for starting, failing to start and stopping the network server.
        /// </summary>
        public string m_Internet_StartOK;
        public string m_Internet_StartFail;
        public string m_Internet_StopOK;

        /// <summary>
        /// Initial service status text, meaning the service has not been started yet.
        /// </summary>
        public string m_ServiceStatus_Init;

        public string m_DataRecieve_NoValid;
        /// <summary>
        /// Messages for receiving no valid data and for failing to create the data storage folder.
        /// </summary>
        public string m_Error_DataSaveDir;

        /// <summary>
        /// The alarm text has two slots, {0} for the collector and {1} for the channel; the axis
        /// names and alarm names that follow are separate pieces.
        /// </summary>
        public string m_AlarmMsg;
        public string m_AxisName_X;
        public string m_AxisName_Y;
        public string m_AlarmName_T;
        public string m_AlarmName_D;

        /// <summary>
        /// Threshold captions for the T and D alarms.
        /// </summary>
        public string m_ThresholdName_T;
        public string m_ThresholdName_D;

        /// <summary>
        /// Caption and messages for saving a baseline: no data, already exists, saved, and save
        /// error.
        /// </summary>
        public string m_BaseLine_SaveTitle;
        public string m_Error_BaseLine_NullData;
        public string m_Error_BaseLine_Exist;
        public string m_Error_BaseLine_SaveOK;
        public string m_Error_BaseLine_SaveError;

        /// <summary>
        /// Stores the type, then loads. A value other than 0 or 1 leaves every message null.
        /// </summary>
        public OtherMSGLanguage(LanguageType LanguageTypeParam)
        {
            this.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Reloads in place for callers that hold this object. An unknown value only updates
        /// m_LanguageType.
        /// </summary>
        public void SetLanguageType(LanguageType LanguageTypeParam)
        {
            m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }


        /// <summary>
        /// Switches the text but not m_LanguageType.
        /// </summary>
        public void LoadLanguage(LanguageType LanguageTypeParam)
        {
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                LoadEnglish();
            }
        }

        /// <summary>
        /// Fills every message field, including the one-slot serial-port texts and the two-slot
        /// alarm text.
        /// </summary>
        public void LoadChinese()
        {
            m_ExitApplicationInfo = "请确认是否退出应用程序?";
            m_ExitApplicationInfoTitle = "退出程序";
            m_FolderSelect = "选择一个文件夹";

            m_SerialPort_OpenOK = "串口({0})：已成功打开！";
            m_SerialPort_OpenFail = "串口({0})：打开失败！";
            m_SerialPort_CloseOK = "串口({0})：已关闭！";
            m_Error_Title = "错误";
            m_SerialPort_NotExist = "串口不存在！";
            m_SerialPort_NeedOpen = "请先打开串口！";
            m_SerialPort_ListEmpty = "采集器列表不能为空！";

            m_Internet_StartOK = "网络服务器：已成功开启！";
            m_Internet_StartFail = "网络服务器：开启失败！";
            m_Internet_StopOK = "网络服务器：已停止！";

            m_ServiceStatus_Init = "服务：未开启";

            m_DataRecieve_NoValid = "没有收到任何有效数据！通信错误！";
            // The string ends with a line break, so any text joined after it starts on its own
            // line.
            m_Error_DataSaveDir = "数据存储文件夹创建失败！\r\n\r\n系统将在以下路径创建数据存储文件夹：\r\n";

            m_AlarmMsg = "采集器：{0} 通道：{1} 数据超标！";
            m_AxisName_X = "X轴：";
            m_AxisName_Y = "Y轴：";
            m_AlarmName_T = "T报警";
            m_AlarmName_D = "D报警";
            m_ThresholdName_T = "阈值：";
            // The Chinese captions for the T and D thresholds differ, while in English both read
            // "Threshold:".
            m_ThresholdName_D = "报警标准：";

            m_BaseLine_SaveTitle = "基准线保存";
            m_Error_BaseLine_NullData = "数据为空，无法保存为基准线！";
            m_Error_BaseLine_Exist = "相应采集器通道的基准线已经存在，是否覆盖？";
            m_Error_BaseLine_SaveOK = "基准线保存成功！";
            m_Error_BaseLine_SaveError = "基准线保存出错！";
        }

        /// <summary>
        /// Assigns the same fields as LoadChinese, with the same slot numbers in each format
        /// string.
        /// </summary>
        public void LoadEnglish()
        {
            m_ExitApplicationInfo = "Are You Sure To Exit The Application?";
            m_ExitApplicationInfoTitle = "Exit";
            m_FolderSelect = "Select A Folder";

            m_SerialPort_OpenOK = "SerialPort({0})：Open Successfully!";
            m_SerialPort_OpenFail = "SerialPort({0})：Open Failed!";
            m_SerialPort_CloseOK = "SerialPort({0})：Close Successfully!";
            m_Error_Title = "Error";
            m_SerialPort_NotExist = "The SerialPort Is Not Exist!";
            m_SerialPort_NeedOpen = "Please Open The Serial Port First!";
            m_SerialPort_ListEmpty = "The Collector List Can Not Be Empty !";

            m_Internet_StartOK = "Internet Server：Start Successfully!";
            m_Internet_StartFail = "Internet Server：Start Failed!";
            m_Internet_StopOK = "Internet Server：Stop Successfully!";

            m_ServiceStatus_Init = "Service：Waiting To Be Opened...";

            m_DataRecieve_NoValid = "No Valid Data Was Rceived!Communication Error!";
            m_Error_DataSaveDir = "Data Storage Folder Created Failed! \r\n\r\nThe Folder Will Be Created On The Following Path: \r\n";

            m_AlarmMsg = "Collector:{0} Channel:{1}  Alarm!";
            m_AxisName_X = "X:";
            m_AxisName_Y = "Y:";
            m_AlarmName_T = "T Alarm";
            m_AlarmName_D = "D Alarm";
            m_ThresholdName_T = "Threshold:";
            m_ThresholdName_D = "Threshold:";

            m_BaseLine_SaveTitle = "BaseLine Save";
            m_Error_BaseLine_NullData = "The Data Is Invalid! Can Not Be Saved As BaseLine!";
            // Phrased as a yes/no question about overwriting, as is the Chinese text.
            m_Error_BaseLine_Exist = "Baseline Data Of The Same Collector And The Same Channel Already Exist!\r\nOverwrite The Data?";
            m_Error_BaseLine_SaveOK = "The Baseline Was Saved Successfully! ";
            m_Error_BaseLine_SaveError = "Baseline Save Error !";
        }
    }


    /// <summary>
    /// 系统语言
    /// </summary>
    public class SystemLanguage
    {
        /// <summary>
        /// The current system language; Reset reads it when building every text object.
        /// </summary>
        public LanguageType m_LanguageType;

        /// <summary>
        /// One text object per screen. SetLanguageType dereferences all twelve, which is safe to do
        /// here because both constructors call Reset first.
        /// </summary>
        public MainFrameLanguage m_MainFrameLanguage;
        public DSControlLanguage m_DSControlLanguage;
        public GraphControlLanguage m_GraphControlLanguage;
        public SPSettingDlgLanguage m_SPSettingDlgLanguage;
        public AdvSettingDlgLanguage m_AdvSettingDlgLanguage;
        public DtuSettingDlgLanguage m_DtuSettingDlgLanguage;
        public ParamConfigDlgLanguage m_ParamConfigDlgLanguage;
        public RecordQueryDlgLanguage m_RecordQueryDlgLanguage;

        /// <summary>
        /// The three data-analysis and baseline dialogs use the text classes defined earlier in
        /// this file.
        /// </summary>
        public DataAnalyseDlgLanguage m_DataAnalyseDlgLanguage;
        public BaseLineEditDlgLanguage m_BaseLineEditDlgLanguage;
        public BaseLineConfigDlgLanguage m_BaseLineConfigDlgLanguage;

        /// <summary>
        /// Shared message texts that belong to no single dialog.
        /// </summary>
        public OtherMSGLanguage m_OtherMSGLanguage;

        /// <summary>
        /// 构造函数（0-English，其他-中文）
        /// </summary>
        /// <param name="LanguageTypeParam"></param>
        public SystemLanguage(int LanguageTypeParam)
        {
            // Chinese is the default, and only exactly 0 selects English; 1, 2 and -1 all give
            // Chinese.
            LanguageType LanguageTypeVar = LanguageType.CHINESE;
            if (LanguageTypeParam == 0)
            {
                LanguageTypeVar = LanguageType.ENGLISH;
            }
            // Must be set before Reset, because Reset builds every object from this field.
            this.m_LanguageType = LanguageTypeVar;

            Reset();
        }

        /// <summary>
        /// 构造函数（enum型）
        /// </summary>
        /// <param name="LanguageTypeParam"></param>
        public SystemLanguage(LanguageType LanguageTypeParam)
        {
            // The enum value is passed on unmapped. A value other than 0 or 1 makes
            // DataAnalyseDlgLanguage and the other text classes in this file load nothing.
            this.m_LanguageType = LanguageTypeParam;
            Reset();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Reset()
        {
            // Replaces all twelve objects with new ones built from m_LanguageType. References
            // obtained earlier keep their old text, whereas SetLanguageType updates the same
            // objects in place.
            m_MainFrameLanguage = new MainFrameLanguage(this.m_LanguageType);
            m_DSControlLanguage = new DSControlLanguage(this.m_LanguageType);
            m_GraphControlLanguage = new GraphControlLanguage(this.m_LanguageType);
            m_SPSettingDlgLanguage = new SPSettingDlgLanguage(this.m_LanguageType);
            m_AdvSettingDlgLanguage = new AdvSettingDlgLanguage(this.m_LanguageType);
            m_DtuSettingDlgLanguage = new DtuSettingDlgLanguage(this.m_LanguageType);
            m_ParamConfigDlgLanguage = new ParamConfigDlgLanguage(this.m_LanguageType);
            m_RecordQueryDlgLanguage = new RecordQueryDlgLanguage(this.m_LanguageType);

            // Built last of the dialog objects, in the same way, from the same language value.
            m_DataAnalyseDlgLanguage = new DataAnalyseDlgLanguage(this.m_LanguageType);
            m_BaseLineEditDlgLanguage = new BaseLineEditDlgLanguage(this.m_LanguageType);
            m_BaseLineConfigDlgLanguage = new BaseLineConfigDlgLanguage(this.m_LanguageType);

            m_OtherMSGLanguage = new OtherMSGLanguage(this.m_LanguageType);
        }

        /// <summary>
        /// 设置系统语言（enum型）
        /// </summary>
        /// <param name="LanguageTypeParam"></param>
        public void SetLanguageType(LanguageType LanguageTypeParam)
        {
            // Stores the system type, then for each object in turn sets its m_LanguageType and
            // calls the matching loader, which repeats what each class's own SetLanguageType does.
            // A value other than 0 or 1 updates every m_LanguageType but reloads no text.
            m_LanguageType = LanguageTypeParam;

            // The same object instances are kept, so screens that cached a reference pick up the
            // new strings on their next read.
            m_MainFrameLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_MainFrameLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_MainFrameLanguage.LoadEnglish();
            }

            m_DSControlLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_DSControlLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_DSControlLanguage.LoadEnglish();
            }

            // Graph text is reloaded just like the main frame; no object is recreated here.
            m_GraphControlLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_GraphControlLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_GraphControlLanguage.LoadEnglish();
            }

            m_SPSettingDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_SPSettingDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_SPSettingDlgLanguage.LoadEnglish();
            }

            m_AdvSettingDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_AdvSettingDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_AdvSettingDlgLanguage.LoadEnglish();
            }

            // The device setting dialog's text switches in the same step as the others.
            m_DtuSettingDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_DtuSettingDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_DtuSettingDlgLanguage.LoadEnglish();
            }

            m_ParamConfigDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_ParamConfigDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_ParamConfigDlgLanguage.LoadEnglish();
            }

            m_RecordQueryDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_RecordQueryDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_RecordQueryDlgLanguage.LoadEnglish();
            }

            // Equivalent to m_DataAnalyseDlgLanguage.SetLanguageType(LanguageTypeParam).
            m_DataAnalyseDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_DataAnalyseDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_DataAnalyseDlgLanguage.LoadEnglish();
            }

            // The edit and config baseline objects are updated separately, because each has its
            // own field set.
            m_BaseLineEditDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_BaseLineEditDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_BaseLineEditDlgLanguage.LoadEnglish();
            }

            m_BaseLineConfigDlgLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_BaseLineConfigDlgLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_BaseLineConfigDlgLanguage.LoadEnglish();
            }

            // The shared messages are switched last; callers reading them mid-switch may still see
            // the previous language.
            m_OtherMSGLanguage.m_LanguageType = LanguageTypeParam;
            if (LanguageTypeParam == LanguageType.CHINESE)
            {
                m_OtherMSGLanguage.LoadChinese();
            }
            else if (LanguageTypeParam == LanguageType.ENGLISH)
            {
                m_OtherMSGLanguage.LoadEnglish();
            }
        }


        /// <summary>
        /// 设置系统语言（0-English，其他-中文）
        /// </summary>
        /// <param name="LanguageTypeParam"></param>
        public void SetLanguageType(int LanguageTypeParam)
        {
            // Maps the integer the same way as the int constructor: 0 gives ENGLISH, and any other
            // number, for example 5, gives CHINESE. So this overload always reloads one of the two
            // languages.
            LanguageType LanguageTypeVar = LanguageType.CHINESE;
            if (LanguageTypeParam == 0)
            {
                LanguageTypeVar = LanguageType.ENGLISH;
            }
            // The enum overload called next assigns m_LanguageType again and performs the reload
            // for all twelve objects.
            this.m_LanguageType = LanguageTypeVar;
            this.SetLanguageType(LanguageTypeVar);
        }
    }
}
