/*
 * Plain data holders for collector readings and their settings. DTU_Param holds one device's
 * settings for two probe channels. PointData holds one sensor's readings over time. SensorData
 * holds one timed snapshot across many probes and can sort it by probe ID. BaseLineData keeps the
 * same snapshot both as lists and as delimited strings: LoadDataFromStr parses the strings into
 * the lists, and GetSensorData turns the lists into a SensorData with X and Y converted. In every
 * class the constructor calls Reset, so the lists start non-null, and CopyData fills one instance
 * from another. The list fields of a record are parallel: index i in each list belongs to the same
 * probe or sample.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>
/// Settings for one device with two probe channels; the counts and the ID and length lists for each
/// channel are stored separately and are not checked against each other.
/// </summary>
public class DTU_Param : IDisposable
{
    public bool m_IsDataDamaged;         //数据是否损坏
    public string m_ChannelName;         //通道名
    public string m_DtuName;             //设备名称
    public string m_CMDStr;              //执行命令
    public string m_DateStr;             //设备系统日期
    public string m_TimeStr;             //设备系统时间
    public int m_Interval;               //设备采集间隔
    public string m_ChannelName_1;       //entpe 1通道信息
    public string m_ChannelName_2;       //entpe 2通道信息
    public int m_DataCount_1;            //Probe 1 探头数量
    public int m_DataCount_2;            //Probe 2 探头数量
    public List<int> m_ListID_1;         //Probe 1 探头ID 列表
    public List<int> m_ListID_2;         //Probe 2 探头ID 列表
    public List<float> m_ListLength_1;   //Probe 1 探头长度 列表
    public List<float> m_ListLength_2;   //Probe 2 探头长度 列表

    public DTU_Param()
    {
        Reset();
    }

    /// <summary>
    /// Allocates new list objects instead of clearing the old ones, so a list obtained from this
    /// instance earlier keeps its contents. Defaults: interval 5 and channel names P001 and P002.
    /// </summary>
    public void Reset()
    {
        m_IsDataDamaged = false;
        m_ChannelName = "";
        m_DtuName = "";
        m_CMDStr = "";
        m_DateStr = "";
        m_TimeStr = "";
        m_Interval = 5;
        m_ChannelName_1 = "P001";
        m_ChannelName_2 = "P002";
        m_DataCount_1 = 0;
        m_DataCount_2 = 0;
        m_ListID_1 = new List<int>();
        m_ListID_2 = new List<int>();
        m_ListLength_1 = new List<float>();
        m_ListLength_2 = new List<float>();
    }

    /// <summary>
    /// Scalars are assigned directly, while the four lists are cleared and refilled element by
    /// element, so this instance keeps its own list objects and never shares them with the source.
    /// The data counts are copied as given, not recomputed from the list lengths. The source and
    /// its lists must be non-null.
    /// </summary>
    public void CopyData(DTU_Param DtuParamItem)
    {
        m_IsDataDamaged = DtuParamItem.m_IsDataDamaged;
        m_ChannelName = DtuParamItem.m_ChannelName;
        m_DtuName = DtuParamItem.m_DtuName;
        m_CMDStr = DtuParamItem.m_CMDStr;
        m_DateStr = DtuParamItem.m_DateStr;
        m_TimeStr = DtuParamItem.m_TimeStr;
        m_Interval = DtuParamItem.m_Interval;
        m_ChannelName_1 = DtuParamItem.m_ChannelName_1;
        m_ChannelName_2 = DtuParamItem.m_ChannelName_2;
        m_DataCount_1 = DtuParamItem.m_DataCount_1;
        m_DataCount_2 = DtuParamItem.m_DataCount_2;

        // Clearing first means calling CopyData more than once replaces the list contents instead
        // of appending to them.
        m_ListID_1.Clear();
        m_ListID_2.Clear();
        m_ListLength_1.Clear();
        m_ListLength_2.Clear();

        for (int i = 0; i < DtuParamItem.m_ListID_1.Count; i++)
        {
            m_ListID_1.Add(DtuParamItem.m_ListID_1[i]);
        }
        for (int i = 0; i < DtuParamItem.m_ListID_2.Count; i++)
        {
            m_ListID_2.Add(DtuParamItem.m_ListID_2[i]);
        }
        for (int i = 0; i < DtuParamItem.m_ListLength_1.Count; i++)
        {
            m_ListLength_1.Add(DtuParamItem.m_ListLength_1[i]);
        }
        for (int i = 0; i < DtuParamItem.m_ListLength_2.Count; i++)
        {
            m_ListLength_2.Add(DtuParamItem.m_ListLength_2[i]);
        }
    
    }

    /// <summary>
    /// Holds no unmanaged resources, so there is nothing to release; Dispose exists so the type can
    /// sit in a using block.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
/// <summary>
/// A time series for a single sensor: entry i of the date, X, Y and temperature lists is one
/// sample.
/// </summary>
public class PointData : IDisposable
{
    public bool m_IsDataDamaged;         //数据是否损坏
    public string m_CollectorName;       //采集仪的名称 通用串、DTU名称
    public string m_ChannelName;         //采集仪的通道名称 P001、P002 ……

    public int m_SensorID;               //探头ID
    public float m_Length;               //探头长度

    public List<DateTime> m_List_RecordDate;    //采集时间
    public List<float> m_List_Data_X;    //探头数据 X
    public List<float> m_List_Data_Y;    //探头数据 Y
    public List<float> m_List_Temperature;    //探头数据 温度


    public PointData()
    {
        Reset();
    }

    public void Reset()
    {
        m_IsDataDamaged = false;
        m_CollectorName = "";
        m_ChannelName = "";

        m_SensorID = 0;
        m_Length = 0;
        m_List_RecordDate = new List<DateTime>();
        m_List_Data_X = new List<float>();
        m_List_Data_Y = new List<float>();
        m_List_Temperature = new List<float>();
    }

    /// <summary>
    /// Unlike DTU_Param.CopyData, this appends to the existing lists without clearing them, so only
    /// a freshly constructed or Reset target ends up as an exact copy. The loop length comes from
    /// the source's date list, so each other source list must have at least that many entries, or
    /// indexing throws ArgumentOutOfRangeException.
    /// </summary>
    public void CopyData(PointData DataItem)
    {
        m_IsDataDamaged = DataItem.m_IsDataDamaged;
        m_CollectorName = DataItem.m_CollectorName;
        m_ChannelName = DataItem.m_ChannelName;

        m_SensorID = DataItem.m_SensorID;
        m_Length = DataItem.m_Length;
        for (int i = 0; i < DataItem.m_List_RecordDate.Count; i++)
        {
            DateTime RecordDateTemp = DataItem.m_List_RecordDate[i];
            m_List_RecordDate.Add(RecordDateTemp);
            m_List_Data_X.Add(DataItem.m_List_Data_X[i]);
            m_List_Data_Y.Add(DataItem.m_List_Data_Y[i]);
            m_List_Temperature.Add(DataItem.m_List_Temperature[i]);
        }
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
/// <summary>
/// One reading across many probes taken at a single time. The five lists are parallel by probe, and
/// m_TotalCount is kept separately from their lengths.
/// </summary>
public class SensorData : IDisposable
{
    public bool m_IsDataDamaged;         //数据是否损坏
    public string m_CollectorName;       //采集仪的名称 通用串、DTU名称
    public string m_ChannelName;         //采集仪的通道名称 P001、P002 ……
    public DateTime m_RecordDate;        //采集的时间，年月日时分秒。
    public int m_TotalCount;             //探头数量

    public List<int> m_List_SensorID;    //探头ID
    public List<float> m_List_Length;    //探头长度
    public List<float> m_List_Data_X;    //探头数据 X
    public List<float> m_List_Data_Y;    //探头数据 Y
    public List<float> m_List_Temperature;    //探头数据 温度

    public SensorData()
    {
        Reset();
    }

    public void Reset()
    {
        m_IsDataDamaged = false;
        m_CollectorName = "";
        m_ChannelName = "";
        // A reset record is stamped with the current local time, not a neutral value.
        m_RecordDate = DateTime.Now;
        m_TotalCount = 0;
        m_List_SensorID = new List<int>();
        m_List_Length = new List<float>();
        m_List_Data_X = new List<float>();
        m_List_Data_Y = new List<float>();
        m_List_Temperature = new List<float>();
    }

    /// <summary>
    /// Appends rather than replaces, like PointData.CopyData. The source's SensorID count drives
    /// the loop, so each of the other four source lists must be at least that long.
    /// </summary>
    public void CopyData(SensorData DataItem)
    {
        m_IsDataDamaged = DataItem.m_IsDataDamaged;
        m_CollectorName = DataItem.m_CollectorName;
        m_ChannelName = DataItem.m_ChannelName;
        m_RecordDate = DataItem.m_RecordDate;
        m_TotalCount = DataItem.m_TotalCount;
        for (int i = 0; i < DataItem.m_List_SensorID.Count; i++)
        {
            m_List_SensorID.Add(DataItem.m_List_SensorID[i]);
            m_List_Length.Add(DataItem.m_List_Length[i]);
            m_List_Data_X.Add(DataItem.m_List_Data_X[i]);
            m_List_Data_Y.Add(DataItem.m_List_Data_Y[i]);
            m_List_Temperature.Add(DataItem.m_List_Temperature[i]);
        }
    }

    ///说明：排列所有列表的顺序
    //参数 接收重新排列的优先选项
    //CalculationOrder = 0;    //按探头ID 正向排序
    //CalculationOrder = 1;    //按探头ID 逆向排序
    //0 正向 1 反向
    public void ReSortList(int CalculationOrder)
    {
        int i, j;
        int k_ID;
        float k_Length;
        float k_X;
        float k_Y;
        float k_Temperature;
        if (CalculationOrder == 0)
        {
            // With zero or one probe, Count - 1 is -1 or 0, so the loop does not run.
            for (i = 0; i < m_List_SensorID.Count - 1; i++)
            {
                for (j = i + 1; j < m_List_SensorID.Count; j++)
                {
                    //如果前面的探头ID比后面大，需要前后交换。
                    if (m_List_SensorID[i] > m_List_SensorID[j])
                    {
                        // Row i is held in temporaries so it can be overwritten by row j and then
                        // written into position j.
                        k_ID = m_List_SensorID[i];
                        k_Length = m_List_Length[i];
                        k_X = m_List_Data_X[i];
                        k_Y = m_List_Data_Y[i];
                        k_Temperature = m_List_Temperature[i];

                        m_List_SensorID[i] = m_List_SensorID[j];
                        m_List_Length[i] = m_List_Length[j];
                        m_List_Data_X[i] = m_List_Data_X[j];
                        m_List_Data_Y[i] = m_List_Data_Y[j];
                        m_List_Temperature[i] = m_List_Temperature[j];

                        m_List_SensorID[j] = k_ID;
                        m_List_Length[j] = k_Length;
                        m_List_Data_X[j] = k_X;
                        m_List_Data_Y[j] = k_Y;
                        m_List_Temperature[j] = k_Temperature;
                    }
                }
            }
        }
        else if (CalculationOrder == 1)
        {
            // Same walk as the ascending branch with the comparison reversed, so larger IDs move
            // to the front.
            for (i = 0; i < m_List_SensorID.Count - 1; i++)
            {
                for (j = i + 1; j < m_List_SensorID.Count; j++)
                {
                    //如果前面的探头ID比后面小，需要前后交换。
                    if (m_List_SensorID[i] < m_List_SensorID[j])
                    {
                        k_ID = m_List_SensorID[i];
                        k_Length = m_List_Length[i];
                        k_X = m_List_Data_X[i];
                        k_Y = m_List_Data_Y[i];
                        k_Temperature = m_List_Temperature[i];

                        m_List_SensorID[i] = m_List_SensorID[j];
                        m_List_Length[i] = m_List_Length[j];
                        m_List_Data_X[i] = m_List_Data_X[j];
                        m_List_Data_Y[i] = m_List_Data_Y[j];
                        m_List_Temperature[i] = m_List_Temperature[j];

                        m_List_SensorID[j] = k_ID;
                        m_List_Length[j] = k_Length;
                        m_List_Data_X[j] = k_X;
                        m_List_Data_Y[j] = k_Y;
                        m_List_Temperature[j] = k_Temperature;
                    }
                }
            }
        }
    }
    
    ///说明：排列所有列表的顺序 | 针对BaseLine数据
    //参数 接收重新排列的优先选项
    //CalculationOrder = 0;    //按探头ID 正向排序 
    //CalculationOrder = 1;    //按探头ID 逆向排序
    //ReSortDataCount  重新排序的数据数量 因为数据传输的越限问题，
    public void ReSortList(int CalculationOrder, int ReSortDataCount)
    {
        int i, j;
        int k_ID;
        float k_Length;
        float k_X;
        float k_Y;
        float k_Temperature;
        if (CalculationOrder == 0)
        {
            for (i = 0; i < ReSortDataCount - 1; i++)
            {
                for (j = i + 1; j < ReSortDataCount; j++)
                {
                    //如果前面的探头ID比后面大，需要前后交换。
                    if (m_List_SensorID[i] > m_List_SensorID[j])
                    {
                        k_ID = m_List_SensorID[i];
                        k_Length = m_List_Length[i];
                        k_X = m_List_Data_X[i];
                        k_Y = m_List_Data_Y[i];
                        k_Temperature = m_List_Temperature[i];

                        m_List_SensorID[i] = m_List_SensorID[j];
                        m_List_Length[i] = m_List_Length[j];
                        m_List_Data_X[i] = m_List_Data_X[j];
                        m_List_Data_Y[i] = m_List_Data_Y[j];
                        m_List_Temperature[i] = m_List_Temperature[j];

                        m_List_SensorID[j] = k_ID;
                        m_List_Length[j] = k_Length;
                        m_List_Data_X[j] = k_X;
                        m_List_Data_Y[j] = k_Y;
                        m_List_Temperature[j] = k_Temperature;
                    }
                }
            }
        }
        else if (CalculationOrder == 1)
        {
            for (i = 0; i < ReSortDataCount - 1; i++)
            {
                for (j = i + 1; j < ReSortDataCount; j++)
                {
                    //如果前面的探头ID比后面小，需要前后交换。
                    if (m_List_SensorID[i] < m_List_SensorID[j])
                    {
                        k_ID = m_List_SensorID[i];
                        k_Length = m_List_Length[i];
                        k_X = m_List_Data_X[i];
                        k_Y = m_List_Data_Y[i];
                        k_Temperature = m_List_Temperature[i];

                        m_List_SensorID[i] = m_List_SensorID[j];
                        m_List_Length[i] = m_List_Length[j];
                        m_List_Data_X[i] = m_List_Data_X[j];
                        m_List_Data_Y[i] = m_List_Data_Y[j];
                        m_List_Temperature[i] = m_List_Temperature[j];

                        m_List_SensorID[j] = k_ID;
                        m_List_Length[j] = k_Length;
                        m_List_Data_X[j] = k_X;
                        m_List_Data_Y[j] = k_Y;
                        m_List_Temperature[j] = k_Temperature;
                    }
                }
            }
        }
    }

    protected virtual void Dispose(bool disposing) 
    {
    } 
 
    public void Dispose() 
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}

public partial class BaseLineData : IDisposable
{
    public bool m_IsDataDamaged;         //数据是否损坏
    public int m_ID;                     //数据序号
    public string m_CollectorName;       //采集仪的名称 通用串、DTU名称
    public string m_ChannelName;         //采集仪的通道名称 P001、P002 ……
    public DateTime m_RecordDate;        //采集的时间，年月日时分秒。
    public int m_TotalCount;             //探头数量

    public List<int> m_List_SensorID;    //探头ID
    public List<float> m_List_Length;    //探头长度
    public List<float> m_List_Data_X;    //探头数据 X
    public List<float> m_List_Data_Y;    //探头数据 Y
    public List<float> m_List_Temperature;    //探头数据 温度

    public string m_Str_SensorID;           //传感器 探头编号 数据 | 全组数据
    public string m_Str_Length;             //传感器 探头长度 数据 | 全组数据 
    public string m_Str_DataX;              //传感器 探头ID X方向 数据 | 全组数据 
    public string m_Str_DataY;              //传感器 探头ID Y方向 数据 | 全组数据 
    public string m_Str_Temperature;        //传感器 探头温度   数据 | 全组数据 

    public int m_Data_AsDefault;            //基准数据包

    public bool m_IsDefault;                //是否已设为默认

    public string m_Remark;                 //备注

    public BaseLineData()
    {
        Reset();
    }

    public void Reset()
    {
        m_IsDataDamaged = false;
        m_ID = 0;
        m_CollectorName = "";
        m_ChannelName = "";
        m_RecordDate = DateTime.Now;
        // This default is independent of how many entries the lists actually hold.
        m_TotalCount = 32;
        m_List_SensorID = new List<int>();
        m_List_Length = new List<float>();
        m_List_Data_X = new List<float>();
        m_List_Data_Y = new List<float>();
        m_List_Temperature = new List<float>();

        m_Str_SensorID = "";
        m_Str_Length = "";
        m_Str_DataX = "";
        m_Str_DataY = "";
        m_Str_Temperature = "";

        m_Data_AsDefault = 0;
        m_IsDefault = false;

        m_Remark = "";
    }

    /// <summary>
    /// Lists are appended, not cleared, so the target should be fresh for an exact copy. The string
    /// fields are copied by reference, which is safe because strings are immutable.
    /// </summary>
    public void CopyData(BaseLineData DataItem)
    {
        m_IsDataDamaged = DataItem.m_IsDataDamaged;
        m_ID = DataItem.m_ID;
        m_CollectorName = DataItem.m_CollectorName;
        m_ChannelName = DataItem.m_ChannelName;
        m_RecordDate = DataItem.m_RecordDate;
        m_TotalCount = DataItem.m_TotalCount;
        for (int i = 0; i < DataItem.m_List_SensorID.Count; i++)
        {
            m_List_SensorID.Add(DataItem.m_List_SensorID[i]);
            m_List_Length.Add(DataItem.m_List_Length[i]);
            m_List_Data_X.Add(DataItem.m_List_Data_X[i]);
            m_List_Data_Y.Add(DataItem.m_List_Data_Y[i]);
            m_List_Temperature.Add(DataItem.m_List_Temperature[i]);
        }

        m_Str_SensorID = DataItem.m_Str_SensorID;
        m_Str_Length = DataItem.m_Str_Length;
        m_Str_DataX = DataItem.m_Str_DataX;
        m_Str_DataY = DataItem.m_Str_DataY;
        m_Str_Temperature = DataItem.m_Str_Temperature;

        m_Data_AsDefault = DataItem.m_Data_AsDefault;
        m_IsDefault = DataItem.m_IsDefault;

        m_Remark = DataItem.m_Remark;
    }

    /// <summary>
    /// Clears the lists, then parses each string on its own, so lists of different lengths come out
    /// when the strings hold different numbers of entries. GetSensorData later loops over the
    /// SensorID count and indexes the other lists by it.
    /// </summary>
    public void LoadDataFromStr(string SeparatorStr)
    {
        m_List_SensorID.Clear();
        m_List_Length.Clear();
        m_List_Data_X.Clear();
        m_List_Data_Y.Clear();
        m_List_Temperature.Clear();

        SeparateStrToList(m_Str_SensorID, SeparatorStr, ref m_List_SensorID);
        SeparateStrToList(m_Str_Length, SeparatorStr, ref m_List_Length);
        SeparateStrToList(m_Str_DataX, SeparatorStr, ref m_List_Data_X);
        SeparateStrToList(m_Str_DataY, SeparatorStr, ref m_List_Data_Y);
        SeparateStrToList(m_Str_Temperature, SeparatorStr, ref m_List_Temperature);
    }

    /// <summary>
    /// RemoveEmptyEntries drops empty pieces, so with separator "," the string "1,2,,3," yields 1,
    /// 2, 3. Convert.ToInt32 throws on a piece that is not a number, leaving the list partly
    /// filled. A null Str throws at Split.
    /// </summary>
    public void SeparateStrToList(string Str, string SeparatorStr, ref List<int> List)
    {
        foreach (string item in Str.Split(new string[] { SeparatorStr }, StringSplitOptions.RemoveEmptyEntries))
        {
            List.Add(Convert.ToInt32(item));
        }
    }

    /// <summary>
    /// Float pieces are parsed with Convert.ToSingle under the current culture, so the decimal
    /// separator in the string has to match that culture.
    /// </summary>
    public void SeparateStrToList(string Str, string SeparatorStr, ref List<float> List)
    {
        foreach (string item in Str.Split(new string[] { SeparatorStr }, StringSplitOptions.RemoveEmptyEntries))
        {
            List.Add(Convert.ToSingle(item));
        }
    }

    /// <summary>
    /// 获取传感点数据
    /// </summary>
    public SensorData GetSensorData()
    {
        SensorData sensorData = new SensorData();

        sensorData.m_IsDataDamaged = m_IsDataDamaged;
        sensorData.m_CollectorName = m_CollectorName;
        sensorData.m_ChannelName = m_ChannelName;
        sensorData.m_RecordDate = m_RecordDate;
        sensorData.m_TotalCount = m_TotalCount;

        float temp_x, temp_y, temp_len, temp_temperature;
        for (int i = 0; i < m_List_SensorID.Count; i++)
        {
            temp_len = m_List_Length[i];
            temp_x = m_List_Data_X[i];
            temp_y = m_List_Data_Y[i];
            temp_temperature = m_List_Temperature[i];

            // A row keeps its raw X and Y only when X and Y both equal 88.888 and the temperature
            // equals 88, all compared as floats. If any one of the three differs, both X and Y are
            // converted. Converting the literals with Convert.ToSingle makes the comparison happen
            // at float precision, the same precision as the stored values.
            if (temp_x != Convert.ToSingle(88.888) || temp_y != Convert.ToSingle(88.888) || temp_temperature != Convert.ToSingle(88))
            {
                // The value is divided by 180, multiplied by Module1.v, passed to Math.Sin, and
                // scaled by the probe length. The double result is narrowed back to float.
                temp_x = Convert.ToSingle(Math.Sin(temp_x / 180.0 * Module1.v) * temp_len);
                temp_y = Convert.ToSingle(Math.Sin(temp_y / 180.0 * Module1.v) * temp_len);
            }
            sensorData.m_List_SensorID.Add(m_List_SensorID[i]);
            sensorData.m_List_Length.Add(m_List_Length[i]);
            sensorData.m_List_Data_X.Add(temp_x);
            sensorData.m_List_Data_Y.Add(temp_y);
            // Temperature is copied from the source list unchanged, even for rows whose X and Y
            // were converted.
            sensorData.m_List_Temperature.Add(m_List_Temperature[i]);
        }
        return (sensorData);
    }

    /// <summary>
    /// Empty, as in the other classes; there is nothing to release.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} 
