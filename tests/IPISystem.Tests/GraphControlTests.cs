using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace IPISystem.Tests
{
    /// <summary>
    /// GraphControl fed received readings as MainFrame feeds it.
    /// </summary>
    public class GraphControlTests
    {
        /// <summary>
        /// A parsed 813 reply: sensors 2 and 1 at 0.5 m.
        /// </summary>
        private static DTU_Data Reading(string Time, float X1, float X2)
        {
            DTU_Data data = new DTU_Data();
            data.m_CMDStr = "813";
            data.m_DtuName = "U001";
            data.m_ChannelName = "P001";
            data.m_DateStr = "2026-03-04";
            data.m_TimeStr = Time;
            // Each list gives sensor 2 first, so X2 comes before X1 to stay paired with its ID.
            data.m_ListObjectData.AddRange(new object[] { true, 2, new List<int> { 2, 1 }, new List<float> { 0.5f, 0.5f }, new List<float> { X2, X1 }, new List<float> { 0f, 0f }, new List<int> { 20, 20 } });
            return data;
        }

        private static ResultData_Graph Graph(GraphControl Control, int Channel)
        {
            FieldInfo field = typeof(GraphControl).GetField("m_ArrayResultData_Graph", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((ResultData_Graph[])field.GetValue(Control))[Channel];
        }

        private static void AssertNear(float[] Expected, List<float> Actual)
        {
            Assert.Equal(Expected.Length, Actual.Count);
            for (int i = 0; i < Expected.Length; i++)
                Assert.True(Math.Abs(Expected[i] - Actual[i]) < 1e-4, string.Format("[{0}] {1} != {2}", i, Expected[i], Actual[i]));
        }

        [Fact]
        public void Readings_AreKeptAsCopiesPerChannel_AndRecomputedOnOrderAndBaseline_AndDrawn()
        {
            // sin 30° × 0.5 = 0.25.
            float q = (float)(Math.Sin(Math.PI / 6) * 0.5);   // 30 degrees on 0.5 m
            using (GraphControl control = new GraphControl())
            {
                control.SetSetting(new Setting(null));
                control.SetParam(1, 2, 0);
                control.AddData(Reading("10:00:00", 0f, 30f), 1);
                DTU_Data second = Reading("11:00:00", 30f, 30f);
                control.AddData(second, 1);
                second.CalculateData_ToUnit_Mm();   // the control keeps its own copy

                ResultData_Graph graph = Graph(control, 1);
                // Only the channel passed to AddData gets the readings.
                Assert.Empty(Graph(control, 0).m_List_Offset);
                Assert.Equal(2, graph.m_List_DTU_Data.Count);
                // No baseline: against the first reading, in degrees as received.
                AssertNear(new[] { 0f, q, 0f }, graph.m_List_Displacement[1].m_List_Data_X);

                // A new order is applied to the readings kept.
                control.SetParam(1, 3, 1);
                Assert.Equal(new List<int> { 2, 1, 0 }, Graph(control, 1).m_List_DisplacementAll[1].m_List_SensorID);

                // A baseline for the slot: sensor 1 at 30 degrees, sensor 2 at 0.
                BaseLineData baseLine = new BaseLineData();
                baseLine.m_Str_SensorID = "1@Galralix@2";
                baseLine.m_Str_Length = "0.5@Galralix@0.5";
                baseLine.m_Str_DataX = "30@Galralix@0";
                baseLine.m_Str_DataY = "0@Galralix@0";
                baseLine.m_Str_Temperature = "20@Galralix@20";
                // Each m_Str_ field holds one value per sensor, split at this separator, in the
                // order of m_Str_SensorID.
                baseLine.LoadDataFromStr("@Galralix@");
                control.SetBaseLine(baseLine, 1);
                AssertNear(new[] { -q, 0f, 0f }, Graph(control, 1).m_List_Displacement[1].m_List_Data_X);
                control.SetBaseLine(null, 1);
                // The values differ from those before any baseline was set: clearing the baseline
                // is not the same as never having set one.
                AssertNear(new[] { 0f, -q, 0f }, Graph(control, 1).m_List_Displacement[1].m_List_Data_X);

                control.Size = new Size(800, 600);
                control.SetupLanguage(0);
                control.SetShowUnit(1);
                // Drawn only to show painting succeeds with this data; no pixels are checked.
                using (Bitmap bitmap = new Bitmap(800, 600))
                {
                    control.DrawToBitmap(bitmap, new Rectangle(0, 0, 800, 600));
                }
            }
        }

        [Fact]
        public void OnlyTheLastMaxCountPointReadings_AreKept()
        {
            Setting setting = new Setting(null);
            // With a maximum of 2, the third reading pushes out the first.
            setting.SetMaxCount_Point(2);
            using (GraphControl control = new GraphControl())
            {
                control.SetSetting(setting);
                control.AddData(Reading("10:00:00", 0f, 0f), 0);
                control.AddData(Reading("11:00:00", 30f, 0f), 0);
                control.AddData(Reading("12:00:00", 30f, 30f), 0);
                ResultData_Graph graph = Graph(control, 0);
                Assert.Equal(2, graph.m_List_Offset.Count);
                // The 10:00 reading is gone; 11:00 is now the oldest kept.
                Assert.Equal(11, graph.m_List_Offset[0].m_RecordDate.Hour);
            }
        }
    }
}
