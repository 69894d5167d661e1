/*
 * Turns parsed sensor records into grouped and per-sensor result tables. SetList_RecordItem flags
 * records that carry the no-sensor marker, groups records by collector, channel and record date
 * into SensorData entries that hold parallel per-sensor lists, and then sorts each group by sensor
 * ID. CaculateData_New then runs a fixed chain: original values, per-sensor sine offsets,
 * displacement, running sums of the offsets and of the displacements along the sensor chain in the
 * chosen direction, and five per-sensor-ID pivots of those lists into PointData. The offset,
 * running-sum and pivot steps each clear and rebuild their own list from lists filled by earlier
 * steps, so SetList_RecordItem must run first and the chain's order must be kept.
 */
using System;
using System.Collections.Generic;

namespace IPISystem
{
    /// <summary>
    /// 存放解析后的数据，方便使用
    /// </summary>
    public partial class ResultData_Old : IDisposable
    {
        /// <summary>
        /// Reset puts this back to false.
        /// </summary>
        public bool m_IsDataDamaged;   //统计数据最后是否显示“数据异常提示信息”

        /// <summary>
        /// Gets one flag per record passed to SetList_RecordItem, in arrival order. A flag is false
        /// only when X, Y and temperature all equal the marker values. SetList_RecordItem appends
        /// to this list and does not clear it; only Reset empties it.
        /// </summary>
        public List<Boolean> m_List_IsDataValid = new List<bool>();   
        /// <summary>
        /// Holds the very list object that was passed to SetList_RecordItem, so later changes the
        /// caller makes to that list show up here.
        /// </summary>
        public List<RecordItem> m_List_RecordItem = new List<RecordItem>();

        /// <summary>
        /// Has one entry per distinct collector + channel + record date. Its five lists (ID,
        /// length, X, Y, temperature) are parallel and always grow and swap together, so index j in
        /// each list describes the same sensor.
        /// </summary>
        public List<SensorData> m_List_SensorData = new List<SensorData>();

        public List<SensorData> m_List_OriginalValue = new List<SensorData>();   //原始数据//m_List_OriginalValue=m_List_SensorData
        public List<SensorData> m_List_Offset = new List<SensorData>();  //偏移后仅补偿，不位移 //m_List_Offset中每条记录来自 m_List_SensorData
        public List<SensorData> m_List_OffsetAll = new List<SensorData>(); //偏移后还位移    //m_List_OffsetAll 中每条记录来自m_List_Offset中的全部记录
        public List<SensorData> m_List_Displacement = new List<SensorData>();  //计算位移横向值  //m_List_Displacement中每条记录来自 m_List_SensorData
        public List<SensorData> m_List_DisplacementAll = new List<SensorData>();  //计算位移横向值的累加值 m_List_DisplacementAll 中每条记录来自m_List_Displacement中的全部记录

        /////X、Y角度值为88.888  且 温度值为88时，为没有传感器安装点，偏移为0  且每个阶段累积量增加为0

        public List<PointData> m_List_OriginalValue_PD = new List<PointData>();
        /// <summary>
        /// Each of these five _PD lists pivots the SensorData list with the matching name: it holds
        /// one PointData per sensor ID, and that point keeps the sensor's values from every record
        /// group in group order.
        /// </summary>
        public List<PointData> m_List_Offset_PD = new List<PointData>();
        public List<PointData> m_List_OffsetAll_PD = new List<PointData>();
        public List<PointData> m_List_Displacement_PD = new List<PointData>();
        public List<PointData> m_List_DisplacementAll_PD = new List<PointData>();


        /// <summary>
        /// 存放解析后的数据，方便使用
        /// </summary>
        public ResultData_Old()
        {
            // Reset builds the same empty state that the field initializers already give, so a new
            // object and a reset object start out alike.
            Reset();
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Reset assigns new list objects instead of clearing the old ones. Any list reference
            // taken from this object before Reset keeps its old contents.
            m_IsDataDamaged = false;
            m_List_IsDataValid = new List<bool>();
            // 解析结果
            m_List_RecordItem = new List<RecordItem>();

            m_List_SensorData = new List<SensorData>();

            m_List_OriginalValue = new List<SensorData>();
            m_List_Offset = new List<SensorData>();
            m_List_OffsetAll = new List<SensorData>();
            m_List_Displacement = new List<SensorData>();
            m_List_DisplacementAll = new List<SensorData>();

            m_List_OriginalValue_PD = new List<PointData>();
            m_List_Offset_PD = new List<PointData>();
            m_List_OffsetAll_PD = new List<PointData>();
            m_List_Displacement_PD = new List<PointData>();
            m_List_DisplacementAll_PD = new List<PointData>();
        }

        /// <summary>
        /// 从解析结果中转换为CSensorData需要的格式
        /// </summary>
        public void SetList_RecordItem(List<RecordItem> List_RecordItem, int CalculationOrder)
        {
            // Grouping below reads from this stored reference, not from a copy.
            m_List_RecordItem = List_RecordItem;

            #region 从解析结果中获取数据是否有效
            // Sets the validity flags from the raw records before any grouping, so each record
            // gets a flag, including records whose sensor ID is later skipped as a duplicate.
            for (int i = 0; i < List_RecordItem.Count; i++)
            {
                // The comparison is exact float equality against the float conversion of the
                // marker values. A reading that is only close to the marker still counts as valid.
                if (List_RecordItem[i].m_AngleX == Convert.ToSingle(88.888) && List_RecordItem[i].m_AngleY == Convert.ToSingle(88.888) && List_RecordItem[i].m_Temperature == Convert.ToSingle(88))
                {
                    m_List_IsDataValid.Add(false);
                }
                else
                {
                    m_List_IsDataValid.Add(true);
                }
            } 
            #endregion

            #region 从解析结果中转换为CSensorData需要的格式
            // Grouping starts from empty on every call, so calling this method again replaces the
            // groups instead of adding to them.
            m_List_SensorData.Clear();
            for (int i = 0; i < m_List_RecordItem.Count; i++)
            {
                // Does a linear search for an existing group with the same collector, channel and
                // date. For example, records (C1,ch1,d1,id 3), (C1,ch1,d1,id 1) and (C1,ch2,d1,id
                // 1) produce two groups: the first group holds IDs [3,1] and the second holds [1].
                Boolean isNew = true;
                // 采集器名 + 通道名 + 记录时间
                for (int j = 0; j < m_List_SensorData.Count; j++)
                {
                    if (m_List_SensorData[j].m_CollectorName == m_List_RecordItem[i].m_CollectorName
                        && m_List_SensorData[j].m_ChannelName == m_List_RecordItem[i].m_ChannelName
                        && m_List_SensorData[j].m_RecordDate == m_List_RecordItem[i].m_RecordDate)
                    {
                        // A sensor ID already present in the group is ignored. The first record
                        // with that ID wins, and later records with the same ID add nothing to the
                        // group.
                        if (m_List_SensorData[j].m_List_SensorID.IndexOf(m_List_RecordItem[i].m_SensorID) < 0)
                        {
                            m_List_SensorData[j].m_List_SensorID.Add(m_List_RecordItem[i].m_SensorID);
                            m_List_SensorData[j].m_List_Length.Add(m_List_RecordItem[i].m_SensorLength);
                            m_List_SensorData[j].m_List_Data_X.Add(m_List_RecordItem[i].m_AngleX);
                            m_List_SensorData[j].m_List_Data_Y.Add(m_List_RecordItem[i].m_AngleY);
                            m_List_SensorData[j].m_List_Temperature.Add(m_List_RecordItem[i].m_Temperature);


                        }
                        // A matching group absorbs this record even when its ID was a duplicate,
                        // so no second group is created for it.
                        isNew = false;
                        break;
                    }
                }

                // A group's m_TotalCount comes from the first record that opened the group. Later
                // records in the same group do not change it.
                if (isNew)
                {
                    SensorData SensorData_Item = new SensorData();
                    SensorData_Item.m_CollectorName = m_List_RecordItem[i].m_CollectorName;
                    SensorData_Item.m_ChannelName = m_List_RecordItem[i].m_ChannelName;
                    SensorData_Item.m_RecordDate = m_List_RecordItem[i].m_RecordDate;
                    SensorData_Item.m_TotalCount = m_List_RecordItem[i].m_TotalCount;
                    SensorData_Item.m_List_SensorID.Add(m_List_RecordItem[i].m_SensorID);
                    SensorData_Item.m_List_Length.Add(m_List_RecordItem[i].m_SensorLength);
                    SensorData_Item.m_List_Data_X.Add(m_List_RecordItem[i].m_AngleX);
                    SensorData_Item.m_List_Data_Y.Add(m_List_RecordItem[i].m_AngleY);
                    SensorData_Item.m_List_Temperature.Add(m_List_RecordItem[i].m_Temperature);

                    m_List_SensorData.Add(SensorData_Item);
                }
            }
            #endregion

            #region 解析后的数据重新排序


                // Sorting runs after grouping is finished, so the ID order within a group does not
                // depend on the order in which records arrived.
                ReSortList_SensorData(CalculationOrder);

            #endregion

        }

        /// <summary>
        /// 解析后的数据重新排序
        /// </summary>
        public void ReSortList_SensorData(int CalculationOrder)
        {
            // Sorts every group in place. CalculationOrder 0 gives ascending IDs and 1 gives
            // descending IDs; any other value leaves the arrival order as it is. The running-sum
            // steps later walk this order, so the sort and the sum direction together decide where
            // accumulation starts.
            for (int i = 0; i < m_List_SensorData.Count; i++)
            {
                // 在各记录数据中 依传感器ID 大小重新排序
                if (CalculationOrder == 0)   //按ID从小往大排序
                {
                    // Uses an exchange sort: each slot j is compared with every later slot k and
                    // swapped whenever the two are out of order. For IDs [3,1,2], j=0 swaps with
                    // k=1 to give [1,3,2], then j=1 swaps with k=2 to give [1,2,3]. Each group
                    // takes O(n²) comparisons.
                    for (int j = 0; j < m_List_SensorData[i].m_List_SensorID.Count - 1; j++)
                    {
                        for (int k = j + 1; k < m_List_SensorData[i].m_List_SensorID.Count; k++)
                        {
                            if (m_List_SensorData[i].m_List_SensorID[j] > m_List_SensorData[i].m_List_SensorID[k])
                            {
                                // All five parallel lists are swapped at the same pair of indices.
                                // Swapping only the IDs would attach lengths, angles and
                                // temperatures to the wrong sensor.
                                int temp_ID = m_List_SensorData[i].m_List_SensorID[j];
                                float temp_Length = m_List_SensorData[i].m_List_Length[j];
                                float temp_Data_X = m_List_SensorData[i].m_List_Data_X[j];
                                float temp_Data_Y = m_List_SensorData[i].m_List_Data_Y[j];
                                float temp_Temperature = m_List_SensorData[i].m_List_Temperature[j];

                                m_List_SensorData[i].m_List_SensorID[j] = m_List_SensorData[i].m_List_SensorID[k];
                                m_List_SensorData[i].m_List_Length[j] = m_List_SensorData[i].m_List_Length[k];
                                m_List_SensorData[i].m_List_Data_X[j] = m_List_SensorData[i].m_List_Data_X[k];
                                m_List_SensorData[i].m_List_Data_Y[j] = m_List_SensorData[i].m_List_Data_Y[k];
                                m_List_SensorData[i].m_List_Temperature[j] = m_List_SensorData[i].m_List_Temperature[k];

                                m_List_SensorData[i].m_List_SensorID[k] = temp_ID;
                                m_List_SensorData[i].m_List_Length[k] = temp_Length;
                                m_List_SensorData[i].m_List_Data_X[k] = temp_Data_X;
                                m_List_SensorData[i].m_List_Data_Y[k] = temp_Data_Y;
                                m_List_SensorData[i].m_List_Temperature[k] = temp_Temperature;
                            }
                        }
                    }
                }
                else if (CalculationOrder == 1)   //采集器之间按ID从大往小排序
                {
                    // This branch is identical to the ascending branch except for the comparison,
                    // so for IDs [1,3,2] the result is [3,2,1].
                    for (int j = 0; j < m_List_SensorData[i].m_List_SensorID.Count - 1; j++)
                    {
                        for (int k = j + 1; k < m_List_SensorData[i].m_List_SensorID.Count; k++)
                        {
                            if (m_List_SensorData[i].m_List_SensorID[j] < m_List_SensorData[i].m_List_SensorID[k])
                            {
                                int temp_ID = m_List_SensorData[i].m_List_SensorID[j];
                                float temp_Length = m_List_SensorData[i].m_List_Length[j];
                                float temp_Data_X = m_List_SensorData[i].m_List_Data_X[j];
                                float temp_Data_Y = m_List_SensorData[i].m_List_Data_Y[j];
                                float temp_Temperature = m_List_SensorData[i].m_List_Temperature[j];

                                m_List_SensorData[i].m_List_SensorID[j] = m_List_SensorData[i].m_List_SensorID[k];
                                m_List_SensorData[i].m_List_Length[j] = m_List_SensorData[i].m_List_Length[k];
                                m_List_SensorData[i].m_List_Data_X[j] = m_List_SensorData[i].m_List_Data_X[k];
                                m_List_SensorData[i].m_List_Data_Y[j] = m_List_SensorData[i].m_List_Data_Y[k];
                                m_List_SensorData[i].m_List_Temperature[j] = m_List_SensorData[i].m_List_Temperature[k];

                                m_List_SensorData[i].m_List_SensorID[k] = temp_ID;
                                m_List_SensorData[i].m_List_Length[k] = temp_Length;
                                m_List_SensorData[i].m_List_Data_X[k] = temp_Data_X;
                                m_List_SensorData[i].m_List_Data_Y[k] = temp_Data_Y;
                                m_List_SensorData[i].m_List_Temperature[k] = temp_Temperature;
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Order matters here. The offset step reads the grouped data, the running sums read the
        /// offset and displacement lists, and each PD pivot reads the list of the same name. The
        /// baseline is chosen by index in this overload.
        /// </summary>
        public void CaculateData_New(int BaseLineIndex, int CalculationOrder)
        {
            CaculateOriginalValue();

            CaculateOffset();


            // CaculateDisplacementAll_New reads m_List_Displacement, so this step has to come
            // before it.
            CaculateDisplacement_New(BaseLineIndex);

            // CalculationOrder should match the value used when sorting, so that accumulation
            // starts from the intended end of the ID chain.
            CaculateOffsetAll_New(CalculationOrder);

            CaculateDisplacementAll_New(CalculationOrder);


            // The pivots run only after all five SensorData lists are rebuilt, because each pivot
            // copies values from its own list.
            CaculateOriginalValue_PD();

            CaculateOffset_PD();

            CaculateOffsetAll_PD();

            CaculateDisplacement_PD();

            CaculateDisplacementAll_PD();
        }

        /// <summary>
        /// This overload matches the index overload except that the baseline is passed in as a
        /// BaseLineData object instead of an index.
        /// </summary>
        public void CaculateData_New(BaseLineData BaseLineItem, int CalculationOrder)
        {
            CaculateOriginalValue();

            CaculateOffset();


            CaculateDisplacement_New(BaseLineItem);

            CaculateOffsetAll_New(CalculationOrder);

            CaculateDisplacementAll_New(CalculationOrder);


            CaculateOriginalValue_PD();

            CaculateOffset_PD();

            CaculateOffsetAll_PD();

            CaculateDisplacement_PD();

            CaculateDisplacementAll_PD();
        }

        /// <summary>
        /// m_List_OriginalValue=m_List_SensorData  此处相同
        /// </summary>
        public void CaculateOriginalValue()
        {
            // m_List_OriginalValue holds the same entries as m_List_SensorData, in the same order.
            m_List_OriginalValue.Clear();
            for (int i = 0; i < m_List_SensorData.Count; i++)
            {
                m_List_OriginalValue.Add(m_List_SensorData[i]);
            }
        }

        /// <summary>
        /// //实际应用  m_List_Offset中每个数据只存储以原始数据做“横向偏移”后产生补偿值   此处未改变 数据存储时保存每个数据“横向偏移补偿量”
        /// </summary>
        public void CaculateOffset()
        {
            // Builds one entry per group from a CopyData copy and rewrites only X and Y. Length,
            // temperature and ID stay as they were.
            m_List_Offset.Clear();
            for (int i = 0; i < m_List_SensorData.Count; i++)
            {
                SensorData SensorData_Item = new SensorData();
                SensorData_Item.CopyData(m_List_SensorData[i]);

                for (int j = 0; j < SensorData_Item.m_List_SensorID.Count; j++)
                {
                    float m_Length = SensorData_Item.m_List_Length[j];
                    float m_Data_X = SensorData_Item.m_List_Data_X[j];
                    float m_Data_Y = SensorData_Item.m_List_Data_Y[j];
                    float m_Temperature = SensorData_Item.m_List_Temperature[j];

                    // Marker entries skip the conversion, so their X and Y stay at the marker
                    // value. The running-sum step checks the marker again on these offset values,
                    // and that check depends on the values being left untouched here.
                    if (!(m_Data_X == Convert.ToSingle(88.888) && m_Data_Y == Convert.ToSingle(88.888) && m_Temperature == Convert.ToSingle(88)))
                    {
                        // The angle is in degrees and is turned into radians by /180*Globals.PI
                        // before Math.Sin, then scaled by the segment length. For example, a 30
                        // degree reading on length 500 gives sin(30°)·500 = 250.
                        m_Data_X = Convert.ToSingle(Math.Sin(m_Data_X / 180.0 * Globals.PI) * m_Length);
                        m_Data_Y = Convert.ToSingle(Math.Sin(m_Data_Y / 180.0 * Globals.PI) * m_Length);
                    }

                    SensorData_Item.m_List_Data_X[j] = m_Data_X;
                    SensorData_Item.m_List_Data_Y[j] = m_Data_Y;
                }

                m_List_Offset.Add(SensorData_Item);
            }

        }

        /// <summary>
        /// 计算累积偏移  m_List_OffsetAll已不是偏移量
        /// </summary>
        public void CaculateOffsetAll_New(int CalculationOrder)
        {
            // Replaces each offset with the running total of offsets along the chain, so after
            // this step each slot holds an accumulated position rather than a single segment's
            // offset.
            m_List_OffsetAll.Clear();
            for (int i = 0; i < m_List_Offset.Count; i++)
            {
                SensorData SensorData_Item = new SensorData();
                SensorData_Item.CopyData(m_List_Offset[i]);

                float m_Total_Offset_x = 0, m_Total_Offset_y = 0;
                // Order 0 accumulates from index 0 upward. With offsets [2, marker, 3] the result
                // is [2, 2, 5].
                if (CalculationOrder == 0)
                {
                    for (int j = 0; j < SensorData_Item.m_List_SensorID.Count; j++)
                    {
                        float m_Length = SensorData_Item.m_List_Length[j];
                        float m_Data_X = SensorData_Item.m_List_Data_X[j];
                        float m_Data_Y = SensorData_Item.m_List_Data_Y[j];
                        float m_Temperature = SensorData_Item.m_List_Temperature[j];

                        if (!(m_Data_X == Convert.ToSingle(88.888) && m_Data_Y == Convert.ToSingle(88.888) && m_Temperature == Convert.ToSingle(88)))
                        {
                            m_Total_Offset_x = SensorData_Item.m_List_Data_X[j] + m_Total_Offset_x;
                            m_Total_Offset_y = SensorData_Item.m_List_Data_Y[j] + m_Total_Offset_y;
                        }
                        else
                        {
                            // A marker slot adds nothing, and the total carries through unchanged.
                            m_Total_Offset_x = m_Total_Offset_x + 0;
                            m_Total_Offset_y = m_Total_Offset_y + 0;
                        }

                        // Marker slots are overwritten with the current running total as well, so
                        // after this step they no longer hold the marker value.
                        SensorData_Item.m_List_Data_X[j] = m_Total_Offset_x;
                        SensorData_Item.m_List_Data_Y[j] = m_Total_Offset_y;
                    }
                }
                else
                {
                    // Every CalculationOrder other than 0 accumulates from the last index
                    // downward. With offsets [2, marker, 3] the result is [5, 3, 3].
                    for (int j = SensorData_Item.m_List_SensorID.Count - 1; j >= 0; j--)
                    {
                        float m_Length = SensorData_Item.m_List_Length[j];
                        float m_Data_X = SensorData_Item.m_List_Data_X[j];
                        float m_Data_Y = SensorData_Item.m_List_Data_Y[j];
                        float m_Temperature = SensorData_Item.m_List_Temperature[j];

                        if (!(m_Data_X == Convert.ToSingle(88.888) && m_Data_Y == Convert.ToSingle(88.888) && m_Temperature == Convert.ToSingle(88)))
                        {
                            m_Total_Offset_x = SensorData_Item.m_List_Data_X[j] + m_Total_Offset_x;
                            m_Total_Offset_y = SensorData_Item.m_List_Data_Y[j] + m_Total_Offset_y;
                        }
                        else
                        {
                            m_Total_Offset_x = m_Total_Offset_x + 0;
                            m_Total_Offset_y = m_Total_Offset_y + 0;
                        }

                        SensorData_Item.m_List_Data_X[j] = m_Total_Offset_x;
                        SensorData_Item.m_List_Data_Y[j] = m_Total_Offset_y;
                    }
                }

                m_List_OffsetAll.Add(SensorData_Item);
            }
        }

        /// <summary>
        /// 计算累积位移  m_List_DisplacementAll已不是位移量
        /// </summary>
        public void CaculateDisplacementAll_New(int CalculationOrder)
        {
            // Gives m_List_Displacement the same running-sum treatment that m_List_Offset gets.
            // This loop is bounded by the X-list count instead of the ID count; the two counts are
            // equal whenever the parallel lists are kept aligned.
            m_List_DisplacementAll.Clear();
            for (int i = 0; i < m_List_Displacement.Count; i++)
            {
                SensorData SensorData_Item = new SensorData();
                SensorData_Item.CopyData(m_List_Displacement[i]);

                float m_Total_Offset_x = 0, m_Total_Offset_y = 0;
                // Uses the same direction rule as the offset sums. Order 0 runs forward; any other
                // value runs backward from the end.
                if (CalculationOrder == 0)
                {
                    for (int j = 0; j < SensorData_Item.m_List_Data_X.Count; j++)
                    {
                        float m_Length = SensorData_Item.m_List_Length[j];
                        float m_Data_X = SensorData_Item.m_List_Data_X[j];
                        float m_Data_Y = SensorData_Item.m_List_Data_Y[j];
                        float m_Temperature = SensorData_Item.m_List_Temperature[j];

                        // The marker test is done on the displacement values, so a slot is skipped
                        // only if the displacement list still holds the marker triple for it.
                        if (!(m_Data_X == Convert.ToSingle(88.888) && m_Data_Y == Convert.ToSingle(88.888) && m_Temperature == Convert.ToSingle(88)))
                        {
                            m_Total_Offset_x = SensorData_Item.m_List_Data_X[j] + m_Total_Offset_x;
                            m_Total_Offset_y = SensorData_Item.m_List_Data_Y[j] + m_Total_Offset_y;
                        }
                        else
                        {
                            m_Total_Offset_x = m_Total_Offset_x + 0;
                            m_Total_Offset_y = m_Total_Offset_y + 0;
                        }

                        SensorData_Item.m_List_Data_X[j] = m_Total_Offset_x;
                        SensorData_Item.m_List_Data_Y[j] = m_Total_Offset_y;
                    }
                }
                else
                {
                    // Accumulation here starts at the last sensor, so index 0 ends up holding the
                    // total over the whole chain.
                    for (int j = SensorData_Item.m_List_Data_X.Count - 1; j >= 0; j--)
                    {
                        float m_Length = SensorData_Item.m_List_Length[j];
                        float m_Data_X = SensorData_Item.m_List_Data_X[j];
                        float m_Data_Y = SensorData_Item.m_List_Data_Y[j];
                        float m_Temperature = SensorData_Item.m_List_Temperature[j];

                        if (!(m_Data_X == Convert.ToSingle(88.888) && m_Data_Y == Convert.ToSingle(88.888) && m_Temperature == Convert.ToSingle(88)))
                        {
                            m_Total_Offset_x = SensorData_Item.m_List_Data_X[j] + m_Total_Offset_x;
                            m_Total_Offset_y = SensorData_Item.m_List_Data_Y[j] + m_Total_Offset_y;
                        }
                        else
                        {
                            m_Total_Offset_x = m_Total_Offset_x + 0;
                            m_Total_Offset_y = m_Total_Offset_y + 0;
                        }

                        SensorData_Item.m_List_Data_X[j] = m_Total_Offset_x;
                        SensorData_Item.m_List_Data_Y[j] = m_Total_Offset_y;
                    }
                }

                m_List_DisplacementAll.Add(SensorData_Item);
            }
        }




        /// <summary>
        /// 取出原始数据并分传感器ID
        /// </summary>
        public void CaculateOriginalValue_PD()
        {
            // Pivots the grouped data into one PointData per sensor ID. Each point's date, X, Y
            // and temperature lists are appended in the order of the groups, which gives one time
            // series per sensor.
            m_List_OriginalValue_PD.Clear();
            for (int i = 0; i < m_List_OriginalValue.Count; i++)
            {
                for (int j = 0; j < m_List_OriginalValue[i].m_List_SensorID.Count; j++)
                {
                    Boolean isNew = true;
                    // The search key is the sensor ID alone. The same ID under a different
                    // collector or channel is added to the point created first, and the lookup is
                    // a linear scan over all points built so far.
                    for (int k = 0; k < m_List_OriginalValue_PD.Count; k++)
                    {
                        if (m_List_OriginalValue_PD[k].m_SensorID == m_List_OriginalValue[i].m_List_SensorID[j])
                        {
                            m_List_OriginalValue_PD[k].m_List_RecordDate.Add(m_List_OriginalValue[i].m_RecordDate);
                            m_List_OriginalValue_PD[k].m_List_Data_X.Add(m_List_OriginalValue[i].m_List_Data_X[j]);
                            m_List_OriginalValue_PD[k].m_List_Data_Y.Add(m_List_OriginalValue[i].m_List_Data_Y[j]);
                            m_List_OriginalValue_PD[k].m_List_Temperature.Add(m_List_OriginalValue[i].m_List_Temperature[j]);
                            isNew = false;
                            break;
                        }
                    }

                    // Collector, channel and length are taken only from the group where the ID
                    // first appears. Later groups add values but never change these fields.
                    if (isNew)
                    {
                        PointData point = new PointData();
                        point.m_CollectorName = m_List_OriginalValue[i].m_CollectorName;
                        point.m_ChannelName = m_List_OriginalValue[i].m_ChannelName;
                        point.m_SensorID = m_List_OriginalValue[i].m_List_SensorID[j];
                        point.m_Length = m_List_OriginalValue[i].m_List_Length[j];
                        point.m_List_RecordDate.Add(m_List_OriginalValue[i].m_RecordDate);
                        point.m_List_Data_X.Add(m_List_OriginalValue[i].m_List_Data_X[j]);
                        point.m_List_Data_Y.Add(m_List_OriginalValue[i].m_List_Data_Y[j]);
                        point.m_List_Temperature.Add(m_List_OriginalValue[i].m_List_Temperature[j]);
                        m_List_OriginalValue_PD.Add(point);
                    }
                }
            }
        }

        /// <summary>
        /// 取出偏移后的数据并分传感器ID
        /// </summary>
        public void CaculateOffset_PD()
        {
            // Applies the same per-ID pivot as the original values, here over the sine offsets.
            m_List_Offset_PD.Clear();
            for (int i = 0; i < m_List_Offset.Count; i++)
            {
                for (int j = 0; j < m_List_Offset[i].m_List_SensorID.Count; j++)
                {
                    Boolean isNew = true;
                    for (int k = 0; k < m_List_Offset_PD.Count; k++)
                    {
                        if (m_List_Offset_PD[k].m_SensorID == m_List_Offset[i].m_List_SensorID[j])
                        {
                            m_List_Offset_PD[k].m_List_RecordDate.Add(m_List_Offset[i].m_RecordDate);
                            m_List_Offset_PD[k].m_List_Data_X.Add(m_List_Offset[i].m_List_Data_X[j]);
                            m_List_Offset_PD[k].m_List_Data_Y.Add(m_List_Offset[i].m_List_Data_Y[j]);
                            m_List_Offset_PD[k].m_List_Temperature.Add(m_List_Offset[i].m_List_Temperature[j]);
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew)
                    {
                        PointData point = new PointData();
                        point.m_CollectorName = m_List_Offset[i].m_CollectorName;
                        point.m_ChannelName = m_List_Offset[i].m_ChannelName;
                        point.m_SensorID = m_List_Offset[i].m_List_SensorID[j];
                        point.m_Length = m_List_Offset[i].m_List_Length[j];
                        point.m_List_RecordDate.Add(m_List_Offset[i].m_RecordDate);
                        point.m_List_Data_X.Add(m_List_Offset[i].m_List_Data_X[j]);
                        point.m_List_Data_Y.Add(m_List_Offset[i].m_List_Data_Y[j]);
                        point.m_List_Temperature.Add(m_List_Offset[i].m_List_Temperature[j]);
                        m_List_Offset_PD.Add(point);
                    }
                }
            }
        }

        /// <summary>
        /// 取出偏移后的前几阶数据的累加值 并分传感器ID
        /// </summary>
        public void CaculateOffsetAll_PD()
        {
            // Applies the same per-ID pivot over the running offset totals, so each point follows
            // one sensor's accumulated position across record groups.
            m_List_OffsetAll_PD.Clear();
            for (int i = 0; i < m_List_OffsetAll.Count; i++)
            {
                for (int j = 0; j < m_List_OffsetAll[i].m_List_SensorID.Count; j++)
                {
                    Boolean isNew = true;
                    for (int k = 0; k < m_List_OffsetAll_PD.Count; k++)
                    {
                        if (m_List_OffsetAll_PD[k].m_SensorID == m_List_OffsetAll[i].m_List_SensorID[j])
                        {
                            m_List_OffsetAll_PD[k].m_List_RecordDate.Add(m_List_OffsetAll[i].m_RecordDate);
                            m_List_OffsetAll_PD[k].m_List_Data_X.Add(m_List_OffsetAll[i].m_List_Data_X[j]);
                            m_List_OffsetAll_PD[k].m_List_Data_Y.Add(m_List_OffsetAll[i].m_List_Data_Y[j]);
                            m_List_OffsetAll_PD[k].m_List_Temperature.Add(m_List_OffsetAll[i].m_List_Temperature[j]);
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew)
                    {
                        PointData point = new PointData();
                        point.m_CollectorName = m_List_OffsetAll[i].m_CollectorName;
                        point.m_ChannelName = m_List_OffsetAll[i].m_ChannelName;
                        point.m_SensorID = m_List_OffsetAll[i].m_List_SensorID[j];
                        point.m_Length = m_List_OffsetAll[i].m_List_Length[j];
                        point.m_List_RecordDate.Add(m_List_OffsetAll[i].m_RecordDate);
                        point.m_List_Data_X.Add(m_List_OffsetAll[i].m_List_Data_X[j]);
                        point.m_List_Data_Y.Add(m_List_OffsetAll[i].m_List_Data_Y[j]);
                        point.m_List_Temperature.Add(m_List_OffsetAll[i].m_List_Temperature[j]);
                        m_List_OffsetAll_PD.Add(point);
                    }
                }
            }
        }

        /// <summary>
        /// 取出累积偏差数据的差值并分传感器ID
        /// </summary>
        public void CaculateDisplacement_PD()
        {
            // Applies the same per-ID pivot over m_List_Displacement, with the same rules: the ID
            // alone is the key, and first-seen metadata is kept.
            m_List_Displacement_PD.Clear();
            for (int i = 0; i < m_List_Displacement.Count; i++)
            {
                for (int j = 0; j < m_List_Displacement[i].m_List_SensorID.Count; j++)
                {
                    Boolean isNew = true;
                    for (int k = 0; k < m_List_Displacement_PD.Count; k++)
                    {
                        if (m_List_Displacement_PD[k].m_SensorID == m_List_Displacement[i].m_List_SensorID[j])
                        {
                            m_List_Displacement_PD[k].m_List_RecordDate.Add(m_List_Displacement[i].m_RecordDate);
                            m_List_Displacement_PD[k].m_List_Data_X.Add(m_List_Displacement[i].m_List_Data_X[j]);
                            m_List_Displacement_PD[k].m_List_Data_Y.Add(m_List_Displacement[i].m_List_Data_Y[j]);
                            m_List_Displacement_PD[k].m_List_Temperature.Add(m_List_Displacement[i].m_List_Temperature[j]);
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew)
                    {
                        PointData point = new PointData();
                        point.m_CollectorName = m_List_Displacement[i].m_CollectorName;
                        point.m_ChannelName = m_List_Displacement[i].m_ChannelName;
                        point.m_SensorID = m_List_Displacement[i].m_List_SensorID[j];
                        point.m_Length = m_List_Displacement[i].m_List_Length[j];
                        point.m_List_RecordDate.Add(m_List_Displacement[i].m_RecordDate);
                        point.m_List_Data_X.Add(m_List_Displacement[i].m_List_Data_X[j]);
                        point.m_List_Data_Y.Add(m_List_Displacement[i].m_List_Data_Y[j]);
                        point.m_List_Temperature.Add(m_List_Displacement[i].m_List_Temperature[j]);
                        m_List_Displacement_PD.Add(point);
                    }
                }
            }
        }

        /// <summary>
        /// 获取累积偏移差值,并分传感器ID
        /// </summary>
        public void CaculateDisplacementAll_PD()
        {
            // Applies the same per-ID pivot over the displacement running totals; this is the last
            // step of the CaculateData_New chain.
            m_List_DisplacementAll_PD.Clear();
            for (int i = 0; i < m_List_DisplacementAll.Count; i++)
            {
                for (int j = 0; j < m_List_DisplacementAll[i].m_List_SensorID.Count; j++)
                {
                    Boolean isNew = true;
                    for (int k = 0; k < m_List_DisplacementAll_PD.Count; k++)
                    {
                        if (m_List_DisplacementAll_PD[k].m_SensorID == m_List_DisplacementAll[i].m_List_SensorID[j])
                        {
                            m_List_DisplacementAll_PD[k].m_List_RecordDate.Add(m_List_DisplacementAll[i].m_RecordDate);
                            m_List_DisplacementAll_PD[k].m_List_Data_X.Add(m_List_DisplacementAll[i].m_List_Data_X[j]);
                            m_List_DisplacementAll_PD[k].m_List_Data_Y.Add(m_List_DisplacementAll[i].m_List_Data_Y[j]);
                            m_List_DisplacementAll_PD[k].m_List_Temperature.Add(m_List_DisplacementAll[i].m_List_Temperature[j]);
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew)
                    {
                        PointData point = new PointData();
                        point.m_CollectorName = m_List_DisplacementAll[i].m_CollectorName;
                        point.m_ChannelName = m_List_DisplacementAll[i].m_ChannelName;
                        point.m_SensorID = m_List_DisplacementAll[i].m_List_SensorID[j];
                        point.m_Length = m_List_DisplacementAll[i].m_List_Length[j];
                        point.m_List_RecordDate.Add(m_List_DisplacementAll[i].m_RecordDate);
                        point.m_List_Data_X.Add(m_List_DisplacementAll[i].m_List_Data_X[j]);
                        point.m_List_Data_Y.Add(m_List_DisplacementAll[i].m_List_Data_Y[j]);
                        point.m_List_Temperature.Add(m_List_DisplacementAll[i].m_List_Temperature[j]);
                        m_List_DisplacementAll_PD.Add(point);
                    }
                }
            }
        }


        #region IDisposable 成员


        /// <summary>
        /// Releases nothing; the object holds only managed lists.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        public void Dispose()
        {
            // Follows the standard dispose pattern: Dispose(true), then GC.SuppressFinalize so the
            // finalizer is not run for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

       

}
