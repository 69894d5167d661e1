/*
 * Turns a flat list of per-sensor record items into per-date groups of sensor readings, then
 * derives several views from them. SetList_RecordItem must run first: it flags readings as valid
 * or not, groups them by collector, channel and record date, and sorts each group by sensor ID.
 * CaculateData_New then builds, in a fixed order, raw copies, offsets, displacements against a
 * baseline, and running sums of both. It also pivots each of these into per-sensor time series and
 * finally adds a zero row to each group's lists. A reading whose X, Y and temperature all equal a
 * fixed sentinel triple is treated as missing throughout, and the steps keep that triple intact so
 * later steps can still detect it.
 */
using System;
using System.Collections.Generic;

public partial class ResultData : IDisposable
{
    /// <summary>
    /// Reset sets this to false; no other method shown here changes it.
    /// </summary>
    public bool m_IsDataDamaged;
    /// <summary>
    /// One flag per record item, in the same order as m_List_RecordItem. A flag is false only when
    /// that item's X, Y and temperature all match the sentinel triple.
    /// </summary>
    public List<bool> m_List_IsDataValid;
    /// <summary>
    /// Holds the caller's list itself, not a copy, so later changes the caller makes to that list
    /// show through here.
    /// </summary>
    public List<RecordItem> m_List_RecordItem;
    /// <summary>
    /// One entry per distinct (collector, channel, record date). Within an entry the sensor ID,
    /// length, X, Y and temperature lists are parallel, and index i in each describes the same
    /// sensor.
    /// </summary>
    public List<SensorData> m_List_SensorData;
    /// <summary>
    /// Derived per-date groups, each rebuilt by its Caculate* method. InsertBaseData later mutates
    /// these five lists in place.
    /// </summary>
    public List<SensorData> m_List_OriginalValue;
    public List<SensorData> m_List_Offset;
    public List<SensorData> m_List_OffsetAll;
    public List<SensorData> m_List_Displacement;
    public List<SensorData> m_List_DisplacementAll;
    /// <summary>
    /// Per-sensor series pivoted from the matching per-date list, keyed by sensor ID alone. They
    /// are built before InsertBaseData runs, so they never hold the zero rows or the negated
    /// values.
    /// </summary>
    public List<PointData> m_List_OriginalValue_PD;
    public List<PointData> m_List_Offset_PD;
    public List<PointData> m_List_OffsetAll_PD;
    public List<PointData> m_List_Displacement_PD;
    public List<PointData> m_List_DisplacementAll_PD;

    /// <summary>
    /// Starts with every list allocated, so no method here meets a null list on a fresh instance.
    /// </summary>
    public ResultData()
    {
        Reset();
    }

    /// <summary>
    /// Assigns new lists rather than clearing the old ones, so any list a caller obtained earlier
    /// keeps its former contents.
    /// </summary>
    public void Reset()
    {
        this.m_IsDataDamaged = false;
        this.m_List_IsDataValid = new List<bool>();

        this.m_List_RecordItem = new List<RecordItem>();
        this.m_List_SensorData = new List<SensorData>();

        this.m_List_OriginalValue = new List<SensorData>();
        this.m_List_Offset = new List<SensorData>();
        this.m_List_OffsetAll = new List<SensorData>();
        this.m_List_Displacement = new List<SensorData>();
        this.m_List_DisplacementAll = new List<SensorData>();

        this.m_List_OriginalValue_PD = new List<PointData>();
        this.m_List_Offset_PD = new List<PointData>();
        this.m_List_OffsetAll_PD = new List<PointData>();
        this.m_List_Displacement_PD = new List<PointData>();
        this.m_List_DisplacementAll_PD = new List<PointData>();
    }

    /// <summary>
    /// Entry point that must run before CaculateData_New. It stores the records, appends one
    /// validity flag per record, rebuilds m_List_SensorData by grouping, and sorts each group with
    /// the same CalculationOrder. An empty input leaves m_List_SensorData empty and adds no flags.
    /// </summary>
    public void SetList_RecordItem(List<RecordItem> List_RecordItem, int CalculationOrder)
    {
        this.m_List_RecordItem = List_RecordItem;

        int index1 = 0;
        // Flags are appended to whatever m_List_IsDataValid already holds. Only Reset or the
        // constructor empties it, so calling this twice without Reset leaves two runs of flags.
        if (0 < List_RecordItem.Count)
        {
            do
            {
                bool isValid = true;
                float AngleX = m_List_RecordItem[index1].m_AngleX;
                // The sentinel is compared after the same double-to-float conversion, so an exact
                // == holds for a value stored from that conversion. All three fields must match
                // before the record is marked invalid.
                if (AngleX == Convert.ToSingle(88.888))
                {
                    float AngleY = m_List_RecordItem[index1].m_AngleY;
                    if (AngleY == Convert.ToSingle(88.888))
                    {
                        float Temperature = m_List_RecordItem[index1].m_Temperature;
                        if (Temperature == Convert.ToSingle(88))
                        {
                            isValid = false;
                        }
                    }
                }
                this.m_List_IsDataValid.Add(isValid);
                index1 = index1 + 1;
            }
            while (index1 < m_List_RecordItem.Count);
        }

        // Grouping pass: each record joins the first group with equal collector name, channel name
        // and record date, or starts a new group. The search is linear, so the cost grows with
        // records times groups.
        this.m_List_SensorData.Clear();
        int index2 = 0;
        if (0 < m_List_RecordItem.Count)
        {
            do
            {
                int index3 = 0;
                bool found = false;
                if (0 < this.m_List_SensorData.Count)
                {
                    do
                    {
                        // A break leaves index3 pointing at the matching group, which the found
                        // branch below relies on.
                        if (this.m_List_SensorData[index3].m_CollectorName == this.m_List_RecordItem[index2].m_CollectorName && (this.m_List_SensorData[index3].m_ChannelName == this.m_List_RecordItem[index2].m_ChannelName && this.m_List_SensorData[index3].m_RecordDate == this.m_List_RecordItem[index2].m_RecordDate))
                        {
                            found = true;
                            break;
                        }
                        index3 = index3 + 1;
                    }
                    while (index3 < this.m_List_SensorData.Count);
                }
                if (found)
                {
                    // A sensor ID already present in the group is skipped, so for duplicate IDs on
                    // one date only the first record's values are kept.
                    if (this.m_List_SensorData[index3].m_List_SensorID.IndexOf(this.m_List_RecordItem[index2].m_SensorID) < 0)
                    {
                        // All five lists are appended together so they stay parallel. Skipping one
                        // would shift every later index out of step.
                        this.m_List_SensorData[index3].m_List_SensorID.Add(this.m_List_RecordItem[index2].m_SensorID);
                        this.m_List_SensorData[index3].m_List_Length.Add(this.m_List_RecordItem[index2].m_SensorLength);
                        this.m_List_SensorData[index3].m_List_Data_X.Add(this.m_List_RecordItem[index2].m_AngleX);
                        this.m_List_SensorData[index3].m_List_Data_Y.Add(this.m_List_RecordItem[index2].m_AngleY);
                        this.m_List_SensorData[index3].m_List_Temperature.Add(this.m_List_RecordItem[index2].m_Temperature);
                    }
                }
                else
                {
                    SensorData sensorData = new SensorData();
                    sensorData.m_CollectorName = this.m_List_RecordItem[index2].m_CollectorName;
                    sensorData.m_ChannelName = this.m_List_RecordItem[index2].m_ChannelName;
                    sensorData.m_RecordDate = m_List_RecordItem[index2].m_RecordDate;
                    // TotalCount is taken from the first record that creates the group; later
                    // records in the group do not change it.
                    sensorData.m_TotalCount = m_List_RecordItem[index2].m_TotalCount;
                    sensorData.m_List_SensorID.Add(this.m_List_RecordItem[index2].m_SensorID);
                    sensorData.m_List_Length.Add(this.m_List_RecordItem[index2].m_SensorLength);
                    sensorData.m_List_Data_X.Add(this.m_List_RecordItem[index2].m_AngleX);
                    sensorData.m_List_Data_Y.Add(this.m_List_RecordItem[index2].m_AngleY);
                    sensorData.m_List_Temperature.Add(this.m_List_RecordItem[index2].m_Temperature);
                    this.m_List_SensorData.Add(sensorData);
                }
                index2 = index2 + 1;
            }
            while (index2 < m_List_RecordItem.Count);
        }

        // Sorting here fixes the index order that the running sums in CaculateOffsetAll_New and
        // CaculateDisplacementAll_New walk through.
        this.ReSortList_SensorData(CalculationOrder);
    }

    /// <summary>
    /// Sorts each group's parallel lists by sensor ID: ascending for 0, descending for 1, and
    /// unchanged for any other value. It compares every pair (i, j) with i &lt; j and swaps on
    /// disorder. For example, ascending IDs [3,1,2] become [1,3,2] and then [1,2,3].
    /// </summary>
    public void ReSortList_SensorData(int CalculationOrder)
    {
        int index1 = 0;
        if (0 < this.m_List_SensorData.Count)
        {
            do
            {
                if (CalculationOrder == 0)
                {
                    int index2 = 0;
                    // A group with zero or one sensor has nothing to compare, so the outer loop is
                    // skipped.
                    if (0 < this.m_List_SensorData[index1].m_List_SensorID.Count - 1)
                    {
                        do
                        {
                            int index3 = index2 + 1;
                            if (index2 + 1 < this.m_List_SensorData[index1].m_List_SensorID.Count)
                            {
                                do
                                {
                                    if (this.m_List_SensorData[index1].m_List_SensorID[index2] > this.m_List_SensorData[index1].m_List_SensorID[index3])
                                    {
                                        // Length, X, Y and temperature are swapped along with the
                                        // ID so that each index still describes a single sensor
                                        // after sorting.
                                        int tempSensorID = this.m_List_SensorData[index1].m_List_SensorID[index2];
                                        float tempLength = this.m_List_SensorData[index1].m_List_Length[index2];
                                        float tempX = this.m_List_SensorData[index1].m_List_Data_X[index2];
                                        float tempY = this.m_List_SensorData[index1].m_List_Data_Y[index2];
                                        float tempTemperature = this.m_List_SensorData[index1].m_List_Temperature[index2];
                                        this.m_List_SensorData[index1].m_List_SensorID[index2] = this.m_List_SensorData[index1].m_List_SensorID[index3];
                                        this.m_List_SensorData[index1].m_List_Length[index2] = this.m_List_SensorData[index1].m_List_Length[index3];
                                        this.m_List_SensorData[index1].m_List_Data_X[index2] = this.m_List_SensorData[index1].m_List_Data_X[index3];
                                        this.m_List_SensorData[index1].m_List_Data_Y[index2] = this.m_List_SensorData[index1].m_List_Data_Y[index3];
                                        this.m_List_SensorData[index1].m_List_Temperature[index2] = this.m_List_SensorData[index1].m_List_Temperature[index3];
                                        this.m_List_SensorData[index1].m_List_SensorID[index3] = tempSensorID;
                                        this.m_List_SensorData[index1].m_List_Length[index3] = tempLength;
                                        this.m_List_SensorData[index1].m_List_Data_X[index3] = tempX;
                                        this.m_List_SensorData[index1].m_List_Data_Y[index3] = tempY;
                                        this.m_List_SensorData[index1].m_List_Temperature[index3] = tempTemperature;
                                    }
                                    index3 = index3 + 1;
                                }
                                while (index3 < this.m_List_SensorData[index1].m_List_SensorID.Count);
                            }
                            index2 = index2 + 1;
                        }
                        while (index2 < this.m_List_SensorData[index1].m_List_SensorID.Count - 1);
                    }
                }
                else if (CalculationOrder == 1)
                {
                    int index2 = 0;
                    if (0 < this.m_List_SensorData[index1].m_List_SensorID.Count - 1)
                    {
                        do
                        {
                            int index3 = index2 + 1;
                            if (index2 + 1 < this.m_List_SensorData[index1].m_List_SensorID.Count)
                            {
                                do
                                {
                                    // The only difference from the ascending branch is this
                                    // comparison, which moves larger IDs to the front.
                                    if (this.m_List_SensorData[index1].m_List_SensorID[index2] < this.m_List_SensorData[index1].m_List_SensorID[index3])
                                    {
                                        int tempSensorID = this.m_List_SensorData[index1].m_List_SensorID[index2];
                                        float tempLength = this.m_List_SensorData[index1].m_List_Length[index2];
                                        float tempX = this.m_List_SensorData[index1].m_List_Data_X[index2];
                                        float tempY = this.m_List_SensorData[index1].m_List_Data_Y[index2];
                                        float tempTemperature = this.m_List_SensorData[index1].m_List_Temperature[index2];
                                        this.m_List_SensorData[index1].m_List_SensorID[index2] = this.m_List_SensorData[index1].m_List_SensorID[index3];
                                        this.m_List_SensorData[index1].m_List_Length[index2] = this.m_List_SensorData[index1].m_List_Length[index3];
                                        this.m_List_SensorData[index1].m_List_Data_X[index2] = this.m_List_SensorData[index1].m_List_Data_X[index3];
                                        this.m_List_SensorData[index1].m_List_Data_Y[index2] = this.m_List_SensorData[index1].m_List_Data_Y[index3];
                                        this.m_List_SensorData[index1].m_List_Temperature[index2] = this.m_List_SensorData[index1].m_List_Temperature[index3];
                                        this.m_List_SensorData[index1].m_List_SensorID[index3] = tempSensorID;
                                        this.m_List_SensorData[index1].m_List_Length[index3] = tempLength;
                                        this.m_List_SensorData[index1].m_List_Data_X[index3] = tempX;
                                        this.m_List_SensorData[index1].m_List_Data_Y[index3] = tempY;
                                        this.m_List_SensorData[index1].m_List_Temperature[index3] = tempTemperature;
                                    }
                                    index3 = index3 + 1;
                                }
                                while (index3 < this.m_List_SensorData[index1].m_List_SensorID.Count);
                            }
                            index2 = index2 + 1;
                        }
                        while (index2 < this.m_List_SensorData[index1].m_List_SensorID.Count - 1);
                    }
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_SensorData.Count);
        }
    }

    /// <summary>
    /// Full derivation against the offsets of the group at BaseLineIndex in m_List_Offset. An index
    /// outside that list throws ArgumentOutOfRangeException. The order of steps matters: offsets
    /// must exist before displacements, displacements before their sums, and every pivot must come
    /// before InsertBaseData changes the lists.
    /// </summary>
    public void CaculateData_New(int BaseLineIndex, int CalculationOrder)
    {
        this.CaculateOriginalValue();
        this.CaculateOffset();
        this.CaculateDisplacement_New(BaseLineIndex);
        this.CaculateOffsetAll_New(CalculationOrder);
        this.CaculateDisplacementAll_New(CalculationOrder);
        this.CaculateOriginalValue_PD();
        this.CaculateOffset_PD();
        this.CaculateOffsetAll_PD();
        this.CaculateDisplacement_PD();
        this.CaculateDisplacementAll_PD();
        // Runs last, so the zero row and the sign flip reach only the five per-date lists, not the
        // _PD series built just before.
        this.InsertBaseData(CalculationOrder);
    }

    /// <summary>
    /// Same pipeline as the index overload, but displacements are taken against a stored baseline
    /// object instead of one of this instance's own groups.
    /// </summary>
    public void CaculateData_New(BaseLineData BaseLineItem, int CalculationOrder)
    {
        this.CaculateOriginalValue();
        this.CaculateOffset();
        this.CaculateDisplacement_New(BaseLineItem);
        this.CaculateOffsetAll_New(CalculationOrder);
        this.CaculateDisplacementAll_New(CalculationOrder);
        this.CaculateOriginalValue_PD();
        this.CaculateOffset_PD();
        this.CaculateOffsetAll_PD();
        this.CaculateDisplacement_PD();
        this.CaculateDisplacementAll_PD();
        this.InsertBaseData(CalculationOrder);
    }

    /// <summary>
    /// Order 0 puts a zero row at the top of every non-empty group. Order 1 appends it at the
    /// bottom and then negates X and Y. Any other value changes nothing. After the sort done by
    /// SetList_RecordItem with the same order, the zero row sits next to the lowest sensor ID in
    /// either case.
    /// </summary>
    public void InsertBaseData(int CalculationOrder)
    {
        if (CalculationOrder == 0)
        {
            this.InsertZeroData_ToTop(ref this.m_List_OriginalValue);
            this.InsertZeroData_ToTop(ref this.m_List_Offset);
            this.InsertZeroData_ToTop(ref this.m_List_OffsetAll);
            this.InsertZeroData_ToTop(ref this.m_List_Displacement);
            this.InsertZeroData_ToTop(ref this.m_List_DisplacementAll);
        }
        else
        {
            // Values other than 0 and 1 return here without inserting anything.
            if (CalculationOrder != 1)
                return;
            this.InsertZeroData_ToBottom(ref this.m_List_OriginalValue);
            this.InsertZeroData_ToBottom(ref this.m_List_Offset);
            this.InsertZeroData_ToBottom(ref this.m_List_OffsetAll);
            this.InsertZeroData_ToBottom(ref this.m_List_Displacement);
            this.InsertZeroData_ToBottom(ref this.m_List_DisplacementAll);
            // Negation runs after the zero row is added, so it covers every existing row,
            // including sentinel rows.
            this.GetNegativeData(ref this.m_List_OriginalValue);
            this.GetNegativeData(ref this.m_List_Offset);
            this.GetNegativeData(ref this.m_List_OffsetAll);
            this.GetNegativeData(ref this.m_List_Displacement);
            this.GetNegativeData(ref this.m_List_DisplacementAll);
        }
    }

    /// <summary>
    /// Inserts sensor ID 0 with zero length, X, Y and temperature at index 0 of every non-empty
    /// group. Inserting into all five lists keeps them parallel, and empty groups are skipped so
    /// they stay empty.
    /// </summary>
    public void InsertZeroData_ToTop(ref List<SensorData> List_SensorData)
    {
        int index1 = 0;
        if (0 < List_SensorData.Count)
        {
            do
            {
                if (List_SensorData[index1].m_List_SensorID.Count > 0)
                {
                    List_SensorData[index1].m_List_SensorID.Insert(0, 0);
                    List_SensorData[index1].m_List_Length.Insert(0, Convert.ToSingle(0.0));
                    List_SensorData[index1].m_List_Data_X.Insert(0, Convert.ToSingle(0.0));
                    List_SensorData[index1].m_List_Data_Y.Insert(0, Convert.ToSingle(0.0));
                    List_SensorData[index1].m_List_Temperature.Insert(0, Convert.ToSingle(0.0));
                }
                index1 = index1 + 1;
            }
            while (index1 < List_SensorData.Count);
        }
    }

    /// <summary>
    /// Same as InsertZeroData_ToTop except that the zero row is appended at the end of each
    /// non-empty group.
    /// </summary>
    public void InsertZeroData_ToBottom(ref List<SensorData> List_SensorData)
    {
        int index = 0;
        if (0 < List_SensorData.Count)
        {
            do
            {
                if (List_SensorData[index].m_List_SensorID.Count > 0)
                {
                    List_SensorData[index].m_List_SensorID.Add(0);
                    List_SensorData[index].m_List_Length.Add(Convert.ToSingle(0.0));
                    List_SensorData[index].m_List_Data_X.Add(Convert.ToSingle(0.0));
                    List_SensorData[index].m_List_Data_Y.Add(Convert.ToSingle(0.0));
                    List_SensorData[index].m_List_Temperature.Add(Convert.ToSingle(0.0));
                }
                index = index + 1;
            }
            while (index < List_SensorData.Count);
        }
    }

    /// <summary>
    /// Appends sensor ID 0 with zero X, Y and temperature, but rotates the lengths rather than
    /// appending a zero one. Each length moves up one index, 0 goes to index 0, and the old last
    /// length is appended. For example, lengths [a,b,c] with IDs [5,4,3] become [0,a,b,c] with IDs
    /// [5,4,3,0].
    /// </summary>
    public void InsertZeroData_ToBottom_Old(ref List<SensorData> List_SensorData)
    {
        int index1 = 0;
        if (0 < List_SensorData.Count)
        {
            do
            {
                if (List_SensorData[index1].m_List_SensorID.Count > 0)
                {
                    // The last length is saved before the shift overwrites it, and is appended
                    // again below.
                    float lastLength = List_SensorData[index1].m_List_Length[List_SensorData[index1].m_List_Length.Count - 1];
                    int index2 = List_SensorData[index1].m_List_Length.Count - 1;
                    if (index2 > 0)
                    {
                        do
                        {
                            int index3 = index2 - 1;
                            List_SensorData[index1].m_List_Length[index2] = List_SensorData[index1].m_List_Length[index3];
                            index2 = index3;
                        }
                        while (index2 > 0);
                    }
                    List_SensorData[index1].m_List_Length[0] = Convert.ToSingle(0.0);
                    List_SensorData[index1].m_List_SensorID.Add(0);
                    List_SensorData[index1].m_List_Length.Add(lastLength);
                    List_SensorData[index1].m_List_Data_X.Add(Convert.ToSingle(0.0));
                    List_SensorData[index1].m_List_Data_Y.Add(Convert.ToSingle(0.0));
                    List_SensorData[index1].m_List_Temperature.Add(Convert.ToSingle(0.0));
                }
                index1 = index1 + 1;
            }
            while (index1 < List_SensorData.Count);
        }
    }

    /// <summary>
    /// Multiplies X and Y by -1 for every reading in every group, leaving temperature alone. A
    /// sentinel reading is negated as well, so its X and Y no longer equal the positive sentinel
    /// values afterwards.
    /// </summary>
    public void GetNegativeData(ref List<SensorData> List_SensorData)
    {
        int index1 = 0;
        if (0 < List_SensorData.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < List_SensorData[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        List_SensorData[index1].m_List_Data_X[index2] = List_SensorData[index1].m_List_Data_X[index2] * -1f;
                        List_SensorData[index1].m_List_Data_Y[index2] = List_SensorData[index1].m_List_Data_Y[index2] * -1f;
                        index2 = index2 + 1;
                    }
                    while (index2 < List_SensorData[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < List_SensorData.Count);
        }
    }

    /// <summary>
    /// Rebuilds m_List_OriginalValue as one new SensorData per group, filled by CopyData, with no
    /// change to the values. InsertBaseData later changes these copies, not m_List_SensorData.
    /// </summary>
    public void CaculateOriginalValue()
    {
        this.m_List_OriginalValue.Clear();
        int index = 0;
        if (0 < this.m_List_SensorData.Count)
        {
            do
            {
                SensorData sensorData = new SensorData();
                sensorData.CopyData(this.m_List_SensorData[index]);
                this.m_List_OriginalValue.Add(sensorData);
                index = index + 1;
            }
            while (index < this.m_List_SensorData.Count);
        }
    }

    /// <summary>
    /// Rebuilds m_List_Offset from the grouped readings. Each X and Y becomes Length multiplied by
    /// the sine of (angle / 180 × Module1.v), and temperature is copied unchanged.
    /// </summary>
    public void CaculateOffset()
    {
        this.m_List_Offset.Clear();
        int index1 = 0;
        if (0 < this.m_List_SensorData.Count)
        {
            do
            {
                SensorData sensorData = new SensorData();
                sensorData.CopyData(this.m_List_SensorData[index1]);
                int index2 = 0;
                if (0 < sensorData.m_List_SensorID.Count)
                {
                    float Length;
                    float Y;
                    float X;
                    float T;
                    do
                    {
                        Length = sensorData.m_List_Length[index2];
                        X = sensorData.m_List_Data_X[index2];
                        Y = sensorData.m_List_Data_Y[index2];
                        T = sensorData.m_List_Temperature[index2];
                        // Only a reading matching all three sentinel fields keeps its raw values.
                        // This keeps the sentinel triple intact for the displacement and
                        // running-sum steps that look for it.
                        if (X != Convert.ToSingle(88.888) || Y != Convert.ToSingle(88.888) || T != Convert.ToSingle(88))
                        {
                            // The sine is computed in double precision and converted to float. The
                            // reading's own length scales it, so two sensors with the same angle
                            // but different lengths get different offsets.
                            X = Convert.ToSingle(Math.Sin(X / 180.0 * Module1.v) * Length);
                            Y = Convert.ToSingle(Math.Sin(Y / 180.0 * Module1.v) * Length);
                        }
                        sensorData.m_List_Data_X[index2] = X;
                        sensorData.m_List_Data_Y[index2] = Y;
                        index2 = index2 + 1;
                    }
                    while (index2 < sensorData.m_List_SensorID.Count);
                }
                this.m_List_Offset.Add(sensorData);
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_SensorData.Count);
        }
    }

    /// <summary>
    /// Displacement against the offsets of the group at BaseLineIndex in m_List_Offset.
    /// </summary>
    public void CaculateDisplacement_New(int BaseLineIndex)
    {
        // The reference group is itself in m_List_Offset, so its own non-sentinel readings come
        // out as zero displacement.
        this.CaculateDisplacement_New(this.m_List_Offset[BaseLineIndex]);
    }

    /// <summary>
    /// Displacement against a stored baseline; GetSensorData already turns its angles into offsets.
    /// </summary>
    public void CaculateDisplacement_New(BaseLineData BaseLineItem)
    {
        this.CaculateDisplacement_New(BaseLineItem.GetSensorData());
    }

    /// <summary>
    /// Each offset minus the reference offset of the same sensor ID. A reading that is a sentinel,
    /// or whose ID has no reference or a sentinel reference, keeps the sentinel values.
    /// </summary>
    private void CaculateDisplacement_New(SensorData Reference)
    {
        this.m_List_Displacement.Clear();
        for (int index1 = 0; index1 < this.m_List_Offset.Count; index1++)
        {
            SensorData sensorData = new SensorData();
            sensorData.CopyData(this.m_List_Offset[index1]);
            for (int index2 = 0; index2 < sensorData.m_List_SensorID.Count; index2++)
            {
                int refIndex = Reference.m_List_SensorID.IndexOf(sensorData.m_List_SensorID[index2]);
                // Short-circuit order matters. The reference lists are indexed only after refIndex
                // < 0 has been ruled out, otherwise a missing ID would throw.
                if (IsSentinel(sensorData.m_List_Data_X[index2], sensorData.m_List_Data_Y[index2], sensorData.m_List_Temperature[index2])
                    || refIndex < 0
                    || IsSentinel(Reference.m_List_Data_X[refIndex], Reference.m_List_Data_Y[refIndex], Reference.m_List_Temperature[refIndex]))
                {
                    // The whole triple is written, temperature included, so the running-sum step
                    // still recognises this reading as missing.
                    sensorData.m_List_Data_X[index2] = Convert.ToSingle(88.888);
                    sensorData.m_List_Data_Y[index2] = Convert.ToSingle(88.888);
                    sensorData.m_List_Temperature[index2] = Convert.ToSingle(88);
                }
                else
                {
                    // For example, an offset X of 2.5 against a reference X of 1.0 gives a
                    // displacement of 1.5. Temperature stays as the reading's own value.
                    sensorData.m_List_Data_X[index2] -= Reference.m_List_Data_X[refIndex];
                    sensorData.m_List_Data_Y[index2] -= Reference.m_List_Data_Y[refIndex];
                }
            }
            this.m_List_Displacement.Add(sensorData);
        }
    }

    /// <summary>
    /// True only when all three values equal the sentinel after float conversion; a reading
    /// matching one or two of them counts as real.
    /// </summary>
    private static bool IsSentinel(float X, float Y, float T)
    {
        return X == Convert.ToSingle(88.888) && Y == Convert.ToSingle(88.888) && T == Convert.ToSingle(88);
    }

    /// <summary>
    /// Rebuilds m_List_OffsetAll as running sums of the offsets within each group. Order 0 sums
    /// from the first index forward, and every other value sums from the last index backward. With
    /// the sort from SetList_RecordItem, both directions start from the lowest sensor ID.
    /// </summary>
    public void CaculateOffsetAll_New(int CalculationOrder)
    {
        this.m_List_OffsetAll.Clear();
        int index1 = 0;
        if (0 < this.m_List_Offset.Count)
        {
            do
            {
                SensorData sensorData = new SensorData();
                sensorData.CopyData(this.m_List_Offset[index1]);
                float X = 0.0f;
                float Y = 0.0f;
                if (CalculationOrder == 0)
                {
                    int index2 = 0;
                    if (0 < sensorData.m_List_SensorID.Count)
                    {
                        do
                        {
                            float length = sensorData.m_List_Length[index2];
                            float dataX = sensorData.m_List_Data_X[index2];
                            float dataY = sensorData.m_List_Data_Y[index2];
                            float temperature = sensorData.m_List_Temperature[index2];
                            // A sentinel reading adds nothing but still receives the running
                            // total, which overwrites its sentinel X and Y. Its temperature keeps
                            // the sentinel value.
                            if (dataX == Convert.ToSingle(88.888) && dataY == Convert.ToSingle(88.888) && temperature == Convert.ToSingle(88))
                            {
                                X = X + 0.0f;
                                Y = Y + 0.0f;
                            }
                            else
                            {
                                // For example, X offsets [1, 2, sentinel, 3] give [1, 3, 3, 6]
                                // going forward.
                                X = sensorData.m_List_Data_X[index2] + X;
                                Y = sensorData.m_List_Data_Y[index2] + Y;
                            }
                            sensorData.m_List_Data_X[index2] = X;
                            sensorData.m_List_Data_Y[index2] = Y;
                            index2 = index2 + 1;
                        }
                        while (index2 < sensorData.m_List_SensorID.Count);
                    }
                    this.m_List_OffsetAll.Add(sensorData);
                }
                else
                {
                    int index2 = sensorData.m_List_SensorID.Count - 1;
                    if (index2 >= 0)
                    {
                        do
                        {
                            float length = sensorData.m_List_Length[index2];
                            float dataX = sensorData.m_List_Data_X[index2];
                            float dataY = sensorData.m_List_Data_Y[index2];
                            float temperature = sensorData.m_List_Temperature[index2];
                            if (dataX == Convert.ToSingle(88.888) && dataY == Convert.ToSingle(88.888) && temperature == Convert.ToSingle(88))
                            {
                                X = X + 0.0f;
                                Y = Y + 0.0f;
                            }
                            else
                            {
                                // Going backward, the same offsets [1, 2, sentinel, 3] give [6, 5,
                                // 3, 3].
                                X = sensorData.m_List_Data_X[index2] + X;
                                Y = sensorData.m_List_Data_Y[index2] + Y;
                            }
                            sensorData.m_List_Data_X[index2] = X;
                            sensorData.m_List_Data_Y[index2] = Y;
                            index2 = index2 - 1;
                        }
                        while (index2 >= 0);
                    }
                    this.m_List_OffsetAll.Add(sensorData);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_Offset.Count);
        }
    }

    /// <summary>
    /// Same running-sum rules as CaculateOffsetAll_New, applied to m_List_Displacement. The loop
    /// bounds use the X list's count, which equals the ID count as long as the lists stay parallel.
    /// </summary>
    public void CaculateDisplacementAll_New(int CalculationOrder)
    {
        this.m_List_DisplacementAll.Clear();
        int index1 = 0;
        if (0 < this.m_List_Displacement.Count)
        {
            do
            {
                SensorData sensorData = new SensorData();
                sensorData.CopyData(this.m_List_Displacement[index1]);
                float X = 0.0f;
                float Y = 0.0f;
                if (CalculationOrder == 0)
                {
                    int index2 = 0;
                    if (0 < sensorData.m_List_Data_X.Count)
                    {
                        do
                        {
                            float length = sensorData.m_List_Length[index2];
                            float dataX = sensorData.m_List_Data_X[index2];
                            float dataY = sensorData.m_List_Data_Y[index2];
                            float temperature = sensorData.m_List_Temperature[index2];
                            // Readings set to the sentinel during displacement, including those
                            // with no reference, add nothing to the total but are overwritten with
                            // it.
                            if (dataX == Convert.ToSingle(88.888) && dataY == Convert.ToSingle(88.888) && temperature == Convert.ToSingle(88))
                            {
                                X = X + 0.0f;
                                Y = Y + 0.0f;
                            }
                            else
                            {
                                X = sensorData.m_List_Data_X[index2] + X;
                                Y = sensorData.m_List_Data_Y[index2] + Y;
                            }
                            sensorData.m_List_Data_X[index2] = X;
                            sensorData.m_List_Data_Y[index2] = Y;
                            index2 = index2 + 1;
                        }
                        while (index2 < sensorData.m_List_Data_X.Count);
                    }
                    this.m_List_DisplacementAll.Add(sensorData);
                }
                else
                {
                    // Any CalculationOrder other than 0 takes this backward path, unlike
                    // ReSortList_SensorData, which leaves other values unsorted.
                    int index2 = sensorData.m_List_Data_X.Count - 1;
                    if (index2 >= 0)
                    {
                        do
                        {
                            float length = sensorData.m_List_Length[index2];
                            float dataX = sensorData.m_List_Data_X[index2];
                            float dataY = sensorData.m_List_Data_Y[index2];
                            float temperature = sensorData.m_List_Temperature[index2];
                            if (dataX == Convert.ToSingle(88.888) && dataY == Convert.ToSingle(88.888) && temperature == Convert.ToSingle(88))
                            {
                                X = X + 0.0f;
                                Y = Y + 0.0f;
                            }
                            else
                            {
                                X = sensorData.m_List_Data_X[index2] + X;
                                Y = sensorData.m_List_Data_Y[index2] + Y;
                            }
                            sensorData.m_List_Data_X[index2] = X;
                            sensorData.m_List_Data_Y[index2] = Y;
                            index2 = index2 - 1;
                        }
                        while (index2 >= 0);
                    }
                    this.m_List_DisplacementAll.Add(sensorData);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_Displacement.Count);
        }
    }

    /// <summary>
    /// Pivots m_List_OriginalValue from per-date groups into one PointData per sensor ID, each
    /// holding that sensor's dates and values in group order. The match uses the sensor ID only, so
    /// equal IDs from different collectors or channels merge into one series.
    /// </summary>
    public void CaculateOriginalValue_PD()
    {
        this.m_List_OriginalValue_PD.Clear();
        int index1 = 0;
        if (0 < this.m_List_OriginalValue.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < this.m_List_OriginalValue[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        int index3 = 0;
                        bool found = false;
                        if (0 < this.m_List_OriginalValue_PD.Count)
                        {
                            do
                            {
                                // The linear search stops at the first match and leaves index3 on
                                // it, so the cost grows with sensors times readings.
                                if (this.m_List_OriginalValue_PD[index3].m_SensorID == this.m_List_OriginalValue[index1].m_List_SensorID[index2])
                                {
                                    found = true;
                                    break;
                                }
                                index3 = index3 + 1;
                            }
                            while (index3 < this.m_List_OriginalValue_PD.Count);
                        }
                        if (found)
                        {
                            // Date, X, Y and temperature are appended together, keeping the
                            // PointData lists parallel across dates.
                            this.m_List_OriginalValue_PD[index3].m_List_RecordDate.Add(this.m_List_OriginalValue[index1].m_RecordDate);
                            this.m_List_OriginalValue_PD[index3].m_List_Data_X.Add(this.m_List_OriginalValue[index1].m_List_Data_X[index2]);
                            this.m_List_OriginalValue_PD[index3].m_List_Data_Y.Add(this.m_List_OriginalValue[index1].m_List_Data_Y[index2]);
                            this.m_List_OriginalValue_PD[index3].m_List_Temperature.Add(this.m_List_OriginalValue[index1].m_List_Temperature[index2]);
                        }
                        else
                        {
                            // The first reading of a sensor fixes the collector name, channel name
                            // and length; later readings add only their date and values.
                            PointData pointData = new PointData();
                            pointData.m_CollectorName = this.m_List_OriginalValue[index1].m_CollectorName;
                            pointData.m_ChannelName = this.m_List_OriginalValue[index1].m_ChannelName;
                            pointData.m_SensorID = this.m_List_OriginalValue[index1].m_List_SensorID[index2];
                            pointData.m_Length = this.m_List_OriginalValue[index1].m_List_Length[index2];
                            pointData.m_List_RecordDate.Add(this.m_List_OriginalValue[index1].m_RecordDate);
                            pointData.m_List_Data_X.Add(this.m_List_OriginalValue[index1].m_List_Data_X[index2]);
                            pointData.m_List_Data_Y.Add(this.m_List_OriginalValue[index1].m_List_Data_Y[index2]);
                            pointData.m_List_Temperature.Add(this.m_List_OriginalValue[index1].m_List_Temperature[index2]);
                            this.m_List_OriginalValue_PD.Add(pointData);
                        }
                        index2 = index2 + 1;
                    }
                    while (index2 < this.m_List_OriginalValue[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_OriginalValue.Count);
        }
    }

    /// <summary>
    /// Same pivot by sensor ID as CaculateOriginalValue_PD, applied to m_List_Offset.
    /// </summary>
    public void CaculateOffset_PD()
    {
        this.m_List_Offset_PD.Clear();
        int index1 = 0;
        if (0 < this.m_List_Offset.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < this.m_List_Offset[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        int index3 = 0;
                        bool found = false;
                        if (0 < this.m_List_Offset_PD.Count)
                        {
                            do
                            {
                                if (this.m_List_Offset_PD[index3].m_SensorID == this.m_List_Offset[index1].m_List_SensorID[index2])
                                {
                                    found = true;
                                    break;
                                }
                                index3 = index3 + 1;
                            }
                            while (index3 < this.m_List_Offset_PD.Count);
                        }
                        if (found)
                        {
                            this.m_List_Offset_PD[index3].m_List_RecordDate.Add(this.m_List_Offset[index1].m_RecordDate);
                            this.m_List_Offset_PD[index3].m_List_Data_X.Add(this.m_List_Offset[index1].m_List_Data_X[index2]);
                            this.m_List_Offset_PD[index3].m_List_Data_Y.Add(this.m_List_Offset[index1].m_List_Data_Y[index2]);
                            this.m_List_Offset_PD[index3].m_List_Temperature.Add(this.m_List_Offset[index1].m_List_Temperature[index2]);
                        }
                        else
                        {
                            PointData pointData = new PointData();
                            pointData.m_CollectorName = this.m_List_Offset[index1].m_CollectorName;
                            pointData.m_ChannelName = this.m_List_Offset[index1].m_ChannelName;
                            pointData.m_SensorID = this.m_List_Offset[index1].m_List_SensorID[index2];
                            pointData.m_Length = this.m_List_Offset[index1].m_List_Length[index2];
                            pointData.m_List_RecordDate.Add(this.m_List_Offset[index1].m_RecordDate);
                            pointData.m_List_Data_X.Add(this.m_List_Offset[index1].m_List_Data_X[index2]);
                            pointData.m_List_Data_Y.Add(this.m_List_Offset[index1].m_List_Data_Y[index2]);
                            pointData.m_List_Temperature.Add(this.m_List_Offset[index1].m_List_Temperature[index2]);
                            this.m_List_Offset_PD.Add(pointData);
                        }
                        index2 = index2 + 1;
                    }
                    while (index2 < this.m_List_Offset[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_Offset.Count);
        }
    }

    /// <summary>
    /// Same pivot by sensor ID, applied to the running sums in m_List_OffsetAll, so each series
    /// shows one sensor's summed offset over time.
    /// </summary>
    public void CaculateOffsetAll_PD()
    {
        this.m_List_OffsetAll_PD.Clear();
        int index1 = 0;
        if (0 < this.m_List_OffsetAll.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < this.m_List_OffsetAll[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        int index3 = 0;
                        bool found = false;
                        if (0 < this.m_List_OffsetAll_PD.Count)
                        {
                            do
                            {
                                if (this.m_List_OffsetAll_PD[index3].m_SensorID == this.m_List_OffsetAll[index1].m_List_SensorID[index2])
                                {
                                    found = true;
                                    break;
                                }
                                index3 = index3 + 1;
                            }
                            while (index3 < this.m_List_OffsetAll_PD.Count);
                        }
                        if (found)
                        {
                            this.m_List_OffsetAll_PD[index3].m_List_RecordDate.Add(this.m_List_OffsetAll[index1].m_RecordDate);
                            this.m_List_OffsetAll_PD[index3].m_List_Data_X.Add(this.m_List_OffsetAll[index1].m_List_Data_X[index2]);
                            this.m_List_OffsetAll_PD[index3].m_List_Data_Y.Add(this.m_List_OffsetAll[index1].m_List_Data_Y[index2]);
                            this.m_List_OffsetAll_PD[index3].m_List_Temperature.Add(this.m_List_OffsetAll[index1].m_List_Temperature[index2]);
                        }
                        else
                        {
                            PointData pointData = new PointData();
                            pointData.m_CollectorName = this.m_List_OffsetAll[index1].m_CollectorName;
                            pointData.m_ChannelName = this.m_List_OffsetAll[index1].m_ChannelName;
                            pointData.m_SensorID = this.m_List_OffsetAll[index1].m_List_SensorID[index2];
                            pointData.m_Length = this.m_List_OffsetAll[index1].m_List_Length[index2];
                            pointData.m_List_RecordDate.Add(this.m_List_OffsetAll[index1].m_RecordDate);
                            pointData.m_List_Data_X.Add(this.m_List_OffsetAll[index1].m_List_Data_X[index2]);
                            pointData.m_List_Data_Y.Add(this.m_List_OffsetAll[index1].m_List_Data_Y[index2]);
                            pointData.m_List_Temperature.Add(this.m_List_OffsetAll[index1].m_List_Temperature[index2]);
                            this.m_List_OffsetAll_PD.Add(pointData);
                        }
                        index2 = index2 + 1;
                    }
                    while (index2 < this.m_List_OffsetAll[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_OffsetAll.Count);
        }
    }

    /// <summary>
    /// Same pivot by sensor ID, applied to m_List_Displacement; sentinel readings appear in the
    /// series unchanged.
    /// </summary>
    public void CaculateDisplacement_PD()
    {
        this.m_List_Displacement_PD.Clear();
        int index1 = 0;
        if (0 < this.m_List_Displacement.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < this.m_List_Displacement[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        int index3 = 0;
                        bool found = false;
                        if (0 < this.m_List_Displacement_PD.Count)
                        {
                            do
                            {
                                if (this.m_List_Displacement_PD[index3].m_SensorID == this.m_List_Displacement[index1].m_List_SensorID[index2])
                                {
                                    found = true;
                                    break;
                                }
                                index3 = index3 + 1;
                            }
                            while (index3 < this.m_List_Displacement_PD.Count);
                        }
                        if (found)
                        {
                            this.m_List_Displacement_PD[index3].m_List_RecordDate.Add(this.m_List_Displacement[index1].m_RecordDate);
                            this.m_List_Displacement_PD[index3].m_List_Data_X.Add(this.m_List_Displacement[index1].m_List_Data_X[index2]);
                            this.m_List_Displacement_PD[index3].m_List_Data_Y.Add(this.m_List_Displacement[index1].m_List_Data_Y[index2]);
                            this.m_List_Displacement_PD[index3].m_List_Temperature.Add(this.m_List_Displacement[index1].m_List_Temperature[index2]);
                        }
                        else
                        {
                            PointData pointData = new PointData();
                            pointData.m_CollectorName = this.m_List_Displacement[index1].m_CollectorName;
                            pointData.m_ChannelName = this.m_List_Displacement[index1].m_ChannelName;
                            pointData.m_SensorID = this.m_List_Displacement[index1].m_List_SensorID[index2];
                            pointData.m_Length = this.m_List_Displacement[index1].m_List_Length[index2];
                            pointData.m_List_RecordDate.Add(this.m_List_Displacement[index1].m_RecordDate);
                            pointData.m_List_Data_X.Add(this.m_List_Displacement[index1].m_List_Data_X[index2]);
                            pointData.m_List_Data_Y.Add(this.m_List_Displacement[index1].m_List_Data_Y[index2]);
                            pointData.m_List_Temperature.Add(this.m_List_Displacement[index1].m_List_Temperature[index2]);
                            this.m_List_Displacement_PD.Add(pointData);
                        }
                        index2 = index2 + 1;
                    }
                    while (index2 < this.m_List_Displacement[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_Displacement.Count);
        }
    }

    /// <summary>
    /// Same pivot by sensor ID, applied to the running sums in m_List_DisplacementAll.
    /// </summary>
    public void CaculateDisplacementAll_PD()
    {
        this.m_List_DisplacementAll_PD.Clear();
        int index1 = 0;
        if (0 < this.m_List_DisplacementAll.Count)
        {
            do
            {
                int index2 = 0;
                if (0 < this.m_List_DisplacementAll[index1].m_List_SensorID.Count)
                {
                    do
                    {
                        int index3 = 0;
                        bool found = false;
                        if (0 < this.m_List_DisplacementAll_PD.Count)
                        {
                            do
                            {
                                if (this.m_List_DisplacementAll_PD[index3].m_SensorID == this.m_List_DisplacementAll[index1].m_List_SensorID[index2])
                                {
                                    found = true;
                                    break;
                                }
                                index3 = index3 + 1;
                            }
                            while (index3 < this.m_List_DisplacementAll_PD.Count);
                        }
                        if (found)
                        {
                            this.m_List_DisplacementAll_PD[index3].m_List_RecordDate.Add(this.m_List_DisplacementAll[index1].m_RecordDate);
                            this.m_List_DisplacementAll_PD[index3].m_List_Data_X.Add(this.m_List_DisplacementAll[index1].m_List_Data_X[index2]);
                            this.m_List_DisplacementAll_PD[index3].m_List_Data_Y.Add(this.m_List_DisplacementAll[index1].m_List_Data_Y[index2]);
                            this.m_List_DisplacementAll_PD[index3].m_List_Temperature.Add(this.m_List_DisplacementAll[index1].m_List_Temperature[index2]);
                        }
                        else
                        {
                            PointData pointData = new PointData();
                            pointData.m_CollectorName = this.m_List_DisplacementAll[index1].m_CollectorName;
                            pointData.m_ChannelName = this.m_List_DisplacementAll[index1].m_ChannelName;
                            pointData.m_SensorID = this.m_List_DisplacementAll[index1].m_List_SensorID[index2];
                            pointData.m_Length = this.m_List_DisplacementAll[index1].m_List_Length[index2];
                            pointData.m_List_RecordDate.Add(this.m_List_DisplacementAll[index1].m_RecordDate);
                            pointData.m_List_Data_X.Add(this.m_List_DisplacementAll[index1].m_List_Data_X[index2]);
                            pointData.m_List_Data_Y.Add(this.m_List_DisplacementAll[index1].m_List_Data_Y[index2]);
                            pointData.m_List_Temperature.Add(this.m_List_DisplacementAll[index1].m_List_Temperature[index2]);
                            this.m_List_DisplacementAll_PD.Add(pointData);
                        }
                        index2 = index2 + 1;
                    }
                    while (index2 < this.m_List_DisplacementAll[index1].m_List_SensorID.Count);
                }
                index1 = index1 + 1;
            }
            while (index1 < this.m_List_DisplacementAll.Count);
        }
    }

    protected virtual void Dispose(bool isDisposed)
    {
        if (!isDisposed)
        {
        }
    }

    /// <summary>
    /// Passes true to the virtual overload so a derived class can add cleanup, then calls
    /// GC.SuppressFinalize so the runtime does not queue a finalizer call for this object.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
