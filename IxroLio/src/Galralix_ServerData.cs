/*
 * Holds one test upload record as raw native pointers and plain ints, so callers outside managed
 * code can fill it without managed strings. Sequential layout makes the declared field order the
 * memory order. Each int count field comes just before the char** arrays it belongs to. Single
 * values are char* strings, while per-item names and values are char** arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace IxroLio
{
    /// <summary>
    /// 数据上传结构体(本地调用方传入的形式)，字段顺序与GetDataStr_Insert写入的顺序相同；
    /// Galralix_ServerData_Dot是它的.NET版本
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct Galralix_ServerData
    {
        public char* m_Channel;                 //测试机台ID号
        public char* m_ProductID;               //产品ID
        public int m_AxisCount;                 //轴数目
        public char** m_AxisName;               //轴名称
        public char* m_TestResult;              //测试结果
        public char* m_OrderInformation;        //订单信息
        public int m_TestType;                  //测试类型
        public int m_TestWay;                   //测试状态
        public char* m_TestTemperature;         //测试温度
        public int m_TestResultCount;           //总测试项数
        /// <summary>
        /// Names and values sit in two parallel pointer arrays rather than one array of pairs.
        /// </summary>
        public char** m_TestResultName;         //每一测试项名称
        public char** m_TestResultData;         //每一测试项
        public int m_TestDataCount1;            //归属轴1的项数量
        public char** m_TestDataName1;
        public char** m_TestDataData1;
        public int m_TestDataCount2;            //归属轴2的项数量
        public char** m_TestDataName2;
        public char** m_TestDataData2;
        public int m_SectionCount;              //区间数
        public char** m_SectionName;            //每一区间
        public char** m_SectionData;            //每一分区对应的值
        public int m_ReserveDataCount;          //附加数量
        public char** m_ReserveDataName;        //附加每项名称
        public char** m_ReserveDataData;        //附加每项名称对应的值
        /// <summary>
        /// Inserting or reordering any field shifts every later offset, so a native side that
        /// shares this layout must change with it.
        /// </summary>
        public char* m_Note;                    //备注
    }
}
