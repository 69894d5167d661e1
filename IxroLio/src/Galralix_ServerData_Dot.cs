using System;
using System.Collections.Generic;

namespace IxroLio
{
    /// <summary>
    /// 数据上传结构体，导出文件，数据库都用这一份结构体来完成数据上传功能
    /// </summary>
    public class Galralix_ServerData_Dot:IDisposable
    {
        public DateTime m_DateTime;             //上报数据的时间
        public string m_DateTimeStr;            //上报数据的时间

        public string m_Channel;                //测试机台ID号
        public string m_ProductID;              //产品ID

        /// <summary>
        /// 轴数目
        /// </summary>
        public int m_AxisCount;                 //产品轴数目，使用TestData时，表示一组测试结果

        /// <summary>
        /// 轴名称
        /// </summary>
        public List<string> m_AxisName;         //产品轴名称,轴数目新数据测试结果

        /// <summary>
        /// 测试结果
        /// </summary>
        public string m_TestResult;             //判断结果Pass,Pass(waring),Fail

        /// <summary>
        /// 订单信息
        /// </summary>
        public string m_OrderInformation;       //订单信息 例如 "A50061G333E;ELS-CT-5005C;123467;1,A50061G333E;ELS-CT-5005C;和 Optical Check;1"

        /// <summary>
        /// 1室温,2高温,3低温
        /// </summary>
        public int m_TestType;                  //测试类型1室温,2高温,3低温

        /// <summary>
        /// 1手动,2自动,其他:自定义
        /// </summary>
        public int m_TestWay;                   //测试方式1手动,2自动,其他:自定义

        /// <summary>
        /// 测试温度
        /// </summary>
        public string m_TestTemperature;        //实际测试时的温度

        /// <summary>
        /// 判断结果数据结果项数量
        /// </summary>
        public int m_TestResultCount;           //判断结果数据结果项数量

        /// <summary>
        /// 判断结果数据结果名称
        /// </summary>
        public List<string> m_TestResultName;   //判断结果数据结果名称

        /// <summary>
        /// 判断结果数据结果数据
        /// </summary>
        public List<string> m_TestResultData;   //判断结果数据结果数据

        /// <summary>
        /// 测试数据结果项数量
        /// </summary>
        public int m_TestDataCount1;            //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果项数量

        /// <summary>
        /// 测试数据结果名称
        /// </summary>
        public List<string> m_TestDataName1;    //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果名称

        /// <summary>
        /// 测试数据结果数据
        /// </summary>
        public List<string> m_TestDataData1;    //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果数据

        /// <summary>
        /// 测试数据2结果结果项数量
        /// </summary>
        public int m_TestDataCount2;            //数据2（如有）数据结果项数量

        /// <summary>
        /// 测试数据2结果名称
        /// </summary>
        public List<string> m_TestDataName2;    //数据2（如有）数据结果名称

        /// <summary>
        /// 测试数据2结果数据
        /// </summary>
        public List<string> m_TestDataData2;    //数据2（如有）数据结果数据

        /// <summary>
        /// 轨迹分段信息数量
        /// </summary>
        public int m_SectionCount;              //轨迹分段信息数量

        /// <summary>
        /// 轨迹分段名称
        /// </summary>
        public List<string> m_SectionName;      //轨迹分段名称

        /// <summary>
        /// 轨迹分段数据
        /// </summary>
        public List<string> m_SectionData;      //轨迹分段数据

        /// <summary>
        /// 数据保留数量
        /// </summary>
        public int m_ReserveDataCount;          //数据保留数量

        /// <summary>
        /// 数据保留名称
        /// </summary>
        public List<string> m_ReserveDataName;  //数据保留名称

        /// <summary>
        /// 数据保留数据
        /// </summary>
        public List<string> m_ReserveDataData;  //数据保留数据

        /// <summary>
        /// 备注
        /// </summary> 
        public string m_Note;                   //备注信息

        /// <summary>
        /// 构造函数
        /// </summary>
        public Galralix_ServerData_Dot()
        {
            // The constructor relies on Reset, so every list starts empty rather than null and
            // every string starts as "".
            Reset();
        }

        private void ds()
        {
        }


        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Now is read once, and m_DateTimeStr is made from m_DateTime, so both always describe
            // the same instant.
            m_DateTime = DateTime.Now;                  //上报数据的时间
            // This uses a 24-hour clock to the second with no milliseconds. Assigning m_DateTime
            // later does not update this string, so both fields must be set together.
            m_DateTimeStr = m_DateTime.ToString("yyyy-MM-dd HH:mm:ss");   //上报数据的时间

            m_Channel = "";                             //测试机台ID号
            m_ProductID = "";                           //产品ID
            // The axis count defaults to 1 while m_AxisName stays empty. Counts are stored apart
            // from their lists, and nothing here keeps them equal.
            m_AxisCount = 1;                            //产品轴数目，使用TestData时，表示一组测试结果
            // Reset makes new list objects instead of clearing the old ones. A reference to a list
            // taken before Reset still holds the old entries.
            m_AxisName = new List<string>();            //产品轴名称,轴数目新数据测试结果
            // The result stays empty until a caller sets it, so an unset record carries no Pass or
            // Fail.
            m_TestResult = "";                          //判断结果Pass,Pass(waring),Fail
            m_OrderInformation = "";                    //订单信息 例如 "A50061G333E;ELS-CT-5005C;123467;1,A50061G333E;ELS-CT-5005C;和 Optical Check;1"
            // A reset record defaults to room temperature (1).
            m_TestType = 1;                             //测试类型: 1室温,2高温,3低温
            // A reset record defaults to manual (1).
            m_TestWay = 1;                              //测试方式:1手动,2自动,其他:自定义
            m_TestTemperature = "";                     //测试温度:实际测试时的温度
            // Each count starts at 0 to match its empty name and data lists. Callers must update
            // the count whenever they add name and data pairs.
            m_TestResultCount = 0;                      //判断结果数据结果项数量
            // Names and data are parallel lists, so entry i of the names belongs to entry i of the
            // data.
            m_TestResultName = new List<string>();      //判断结果数据结果名称
            m_TestResultData = new List<string>();      //判断结果数据结果数据
            m_TestDataCount1 = 0;                       //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果项数量
            m_TestDataName1 = new List<string>();       //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果名称
            m_TestDataData1 = new List<string>();       //数据20百分点信息（即一般导出文件中的数据，按无人上下料Vb格式制作）数据结果数据
            m_TestDataCount2 = 0;                       //数据2（如有）数据结果项数量
            m_TestDataName2 = new List<string>();       //数据2（如有）数据结果名称
            m_TestDataData2 = new List<string>();       //数据2（如有）数据结果数据
            m_SectionCount = 0;                         //轨迹分段信息数量
            m_SectionName = new List<string>();         //轨迹分段名称
            m_SectionData = new List<string>();         //轨迹分段数据
            m_ReserveDataCount = 0;                     //数据保留数量
            m_ReserveDataName = new List<string>();     //数据保留名称
            m_ReserveDataData = new List<string>();     //数据保留数据
            m_Note = "";                                //备注信息
        }


        // 资源释放
        protected virtual void Dispose(bool t)
        {
        }

        public void Dispose()
        {
            // Dispose(bool) has an empty body, so disposing frees nothing and leaves every field
            // as it was. Call Reset to clear a record for reuse.
            Dispose(true);
            // This tells the garbage collector not to run a finalizer for this object after an
            // explicit Dispose.
            GC.SuppressFinalize(this);
        }



    }
}
