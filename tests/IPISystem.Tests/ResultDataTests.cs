using System;
using System.Collections.Generic;
using Xunit;

namespace IPISystem.Tests
{
    /// <summary>
    /// ResultData's rules: offsets, cumulative sums in both orders, displacement against a baseline
    /// or a reading, sentinel rows kept.
    /// </summary>
    public class ResultDataTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 4, 10, 0, 0);

        /// <summary>
        /// IDs 3, 1, 2 at 0.5 m; ID 1 is the no-reading sentinel.
        /// </summary>
        private static List<RecordItem> Reading(DateTime When, float X3, float X2)
        {
            List<RecordItem> list = new List<RecordItem>();
            foreach (int id in new[] { 3, 1, 2 })
            {
                RecordItem item = new RecordItem { m_RecordDate = When, m_CollectorName = "U001", m_ChannelName = "P001", m_TotalCount = 3, m_SensorID = id, m_SensorLength = 0.5f };
                // ID 1 carries the sentinel, ID 3 takes X3 and ID 2 takes X2.
                item.m_AngleX = id == 1 ? 88.888f : id == 3 ? X3 : X2;
                item.m_AngleY = id == 1 ? 88.888f : 0f;
                item.m_Temperature = id == 1 ? 88f : 20f;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// This is the horizontal offset of a 0.5 m sensor tilted by Degree. For example, Off(30) =
        /// sin 30° x 0.5 = 0.25.
        /// </summary>
        private static float Off(double Degree) { return (float)(Math.Sin(Degree / 180.0 * Math.PI) * 0.5); }

        [Fact]
        public void Offsets_AndCumulativeSums_FollowTheOrder_WithTheSentinelKept()
        {
            ResultData top = new ResultData();
            top.SetList_RecordItem(Reading(Day, 30f, 10f), 0);
            top.CaculateData_New(0, 0);
            // A zero row with ID 0 comes first, and the IDs are sorted even though they arrive as
            // 3, 1, 2.
            Assert.Equal(new List<int> { 0, 1, 2, 3 }, top.m_List_Offset[0].m_List_SensorID);
            Assert.Equal(88.888f, top.m_List_Offset[0].m_List_Data_X[1]);
            Assert.Equal(Off(10), top.m_List_Offset[0].m_List_Data_X[2], 4);
            // The sentinel adds nothing to the running sum. The sum is 0 at ID 1, Off(10) ≈ 0.0868
            // at ID 2, and 0.0868 + 0.25 at ID 3.
            Assert.Equal(new[] { 0f, 0f, Off(10), Off(10) + Off(30) }, top.m_List_OffsetAll[0].m_List_Data_X.ToArray(), new Near());

            ResultData bottom = new ResultData();
            bottom.SetList_RecordItem(Reading(Day, 30f, 10f), 1);
            bottom.CaculateData_New(0, 1);
            // Descending IDs, summed from the bottom up, negated, the zero row last.
            Assert.Equal(new List<int> { 3, 2, 1, 0 }, bottom.m_List_OffsetAll[0].m_List_SensorID);
            Assert.Equal(new[] { -(Off(10) + Off(30)), -Off(10), 0f, 0f }, bottom.m_List_OffsetAll[0].m_List_Data_X.ToArray(), new Near());
            // The per-sensor series keep the sign from before the negation.
            Assert.Equal(Off(30), bottom.m_List_Offset_PD.Find(p => p.m_SensorID == 3).m_List_Data_X[0], 4);
        }

        [Fact]
        public void Displacement_IsTakenByID_AgainstABaselineOrAReading()
        {
            List<RecordItem> items = Reading(Day, 30f, 10f);
            items.AddRange(Reading(Day.AddHours(1), 30f, 30f));

            ResultData byReading = new ResultData();
            byReading.SetList_RecordItem(items, 0);
            byReading.CaculateData_New(0, 0);
            // The second reading is taken against the first. Only ID 2 moved, by 0.25 - 0.0868 ≈
            // 0.1632, and the sentinel stays as it is.
            Assert.Equal(new[] { 0f, 88.888f, Off(30) - Off(10), 0f }, byReading.m_List_Displacement[1].m_List_Data_X.ToArray(), new Near());
            Assert.Equal(new[] { 0f, 0f, Off(30) - Off(10), Off(30) - Off(10) }, byReading.m_List_DisplacementAll[1].m_List_Data_X.ToArray(), new Near());

            // A baseline in text-box order, without ID 2: ID 2 has no reference and keeps the sentinel.
            BaseLineData baseLine = new BaseLineData();
            // Values are joined by the separator that LoadDataFromStr receives.
            baseLine.m_Str_SensorID = "3@Galralix@1";
            baseLine.m_Str_Length = "0.5@Galralix@0.5";
            baseLine.m_Str_DataX = "0@Galralix@88.888";
            baseLine.m_Str_DataY = "0@Galralix@88.888";
            baseLine.m_Str_Temperature = "20@Galralix@88";
            baseLine.LoadDataFromStr("@Galralix@");
            ResultData byBaseLine = new ResultData();
            byBaseLine.SetList_RecordItem(items, 0);
            byBaseLine.CaculateData_New(baseLine, 0);
            // ID 3 has a baseline X of 0, so its displacement is the full Off(30).
            Assert.Equal(new[] { 0f, 88.888f, 88.888f, Off(30) }, byBaseLine.m_List_Displacement[0].m_List_Data_X.ToArray(), new Near());
        }

        private class Near : IEqualityComparer<float>
        {
            /// <summary>
            /// A tolerance of 1e-4 absorbs float rounding in the sine and the sums.
            /// </summary>
            public bool Equals(float A, float B) { return Math.Abs(A - B) < 1e-4; }
            /// <summary>
            /// A constant hash keeps values that are equal within the tolerance from landing in
            /// different buckets.
            /// </summary>
            public int GetHashCode(float A) { return 0; }
        }
    }
}
