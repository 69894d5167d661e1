using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Xunit;

namespace IPISystem.Tests
{
    // The device protocol: the command builders and the frame parser in ReadDataItem
    // (IPISystem/src/ReadDataItem.cs).
    public class ReadDataItemTests
    {
        /// <summary>
        /// Every frame and command opens with this header; U001 is the collector name the builders
        /// get.
        /// </summary>
        private const string Head = "ZC-INFORMATION,U001,";

        // Runs the body under a culture with a decimal comma, which would split a frame's fields.
        private static void UnderGermanCulture(Action body)
        {
            // The thread's culture is put back in the finally, so a failing assertion cannot leave
            // a later test running under the comma culture.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { body(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        [Fact]
        public void Builders_GiveTheDocumentedFrames_UnderAnyCulture() => UnderGermanCulture(() =>
        {
            ReadDataItem item = new ReadDataItem();

            // The first argument is the command code and goes into the third field, so one builder
            // serves both 013 and 014.
            Assert.Equal(Head + "013,P001,END", item.GetCMD_ReadData("013", "U001", "P001"));
            Assert.Equal(Head + "014,P002,END", item.GetCMD_ReadData("014", "U001", "P002"));
            Assert.Equal(Head + "005,P001,END", item.GetCMD_ReadAllData("U001", "P001"));
            Assert.Equal(Head + "006,P001,END", item.GetCMD_ReadParam("U001", "P001"));
            Assert.Equal(Head + "011,P001,END", item.GetCMD_ReadCollectorAddress("U001", "P001"));
            Assert.Equal(Head + "012,P001,U002,END", item.GetCMD_SetCollectorAddress("U001", "P001", "U002"));
            Assert.Equal(Head + "015,P001,END", item.GetCMD_ReadSensorAddress("U001", "P001"));
            Assert.Equal(Head + "016,P001,S007,S008,END", item.GetCMD_SetSensorAddress("U001", "P001", "S007", "S008"));
            Assert.Equal(Head + "018,P001,END", item.GetCMD_ReadVAndT("U001", "P001"));
            // The interval is written as a plain integer, with no padding.
            Assert.Equal(Head + "003,P001,5,END", item.GetCMD_SetIntervalTime("U001", "P001", 5));

            // Lengths go as metres x 10, as DtuSettingDlg.GetDtuParam hands them over.
            Assert.Equal(Head + "002,P002,3,1,15,2,15,3,15,END", item.GetCMD_SetParam("002", "U001", "P002", 3,
                new List<bool> { true, true, true }, new List<int> { 1, 2, 3 }, new List<int> { 15, 15, 15 }));

            // The clock is read when the command is built.
            DateTime before = DateTime.Now;
            // The date and time are separate fields: index 4 holds the date and index 5 the time.
            string[] rtc = item.GetCMD_SetRTC("U001", "P001").Split(',');
            DateTime sent = DateTime.ParseExact(rtc[4] + " " + rtc[5], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.Equal(new[] { "ZC-INFORMATION", "U001", "004", "P001" }, new[] { rtc[0], rtc[1], rtc[2], rtc[3] });
            Assert.Equal("END", rtc[6]);
            // The lower bound is a second early because the seconds-only format drops the
            // fraction. A clock at 12:00:00.700 is sent as 12:00:00, which is before "before".
            Assert.InRange(sent, before.AddSeconds(-1), DateTime.Now);
        });

        [Fact]
        public void SetVAndT_GivesTwoDecimalsOfVoltageAndOneOfTemperature_UnderAnyCulture() => UnderGermanCulture(() =>
        {
            // 3.3f becomes "3.30" and 25 becomes "25.0". Both use a point even under de-DE.
            Assert.Equal(Head + "017,P001,3.30,25.0,END", new ReadDataItem().GetCMD_SetVAndT("U001", "P001", 3.3f, 25));
        });

        [Fact]
        public void Parser_ReadsADataFrameWithASentinelSensor_UnderAnyCulture() => UnderGermanCulture(() =>
        {
            // After the sensor count (3), each sensor gives ID, length, X, Y and temperature. The
            // 88.888/88.888/88 values for sensor 2 are the no-reading sentinel.
            DTU_Data data = new ReadDataItem().AnalyseRecievedData(
                "ZC-INFORMATION,U001,813,P001,2024-05-01,12:00:00,3,1,1.500,0.125,-0.040,25," +
                "2,1.500,88.888,88.888,88,3,1.500,0.210,0.105,24,END");

            Assert.False(data.m_IsDataDamaged);
            Assert.Equal(new[] { "813", "U001", "P001", "2024-05-01", "12:00:00" },
                new[] { data.m_CMDStr, data.m_DtuName, data.m_ChannelName, data.m_DateStr, data.m_TimeStr });
            // Index 1 holds the count. Indexes 2 to 6 hold the per-field lists in sensor order.
            Assert.Equal(3, (int)data.m_ListObjectData[1]);
            Assert.Equal(new List<int> { 1, 2, 3 }, (List<int>)data.m_ListObjectData[2]);
            Assert.Equal(new List<float> { 1.5f, 1.5f, 1.5f }, (List<float>)data.m_ListObjectData[3]);
            Assert.Equal(new List<float> { 0.125f, 88.888f, 0.21f }, (List<float>)data.m_ListObjectData[4]);
            Assert.Equal(new List<float> { -0.04f, 88.888f, 0.105f }, (List<float>)data.m_ListObjectData[5]);
            Assert.Equal(new List<int> { 25, 88, 24 }, (List<int>)data.m_ListObjectData[6]);

            // The program's own copy and unit step take it as it is and leave the sentinel alone.
            DTU_Data mm = new DTU_Data();
            mm.CopyData(data);
            mm.CalculateData_ToUnit_Mm();
            Assert.False(mm.m_IsDataDamaged || mm.m_IsDataCalculateError);
            Assert.Equal(88.888f, ((List<float>)mm.m_ListObjectData[4])[1]);
        });

        [Fact]
        public void Parser_ReadsAParameterFrame()
        {
            // After the interval (5), each channel gives its name, its sensor count, then
            // ID,length pairs.
            DTU_Data data = new ReadDataItem().AnalyseRecievedData(
                "ZC-INFORMATION,U001,806,P001,2024-05-01,12:00:00,5,P001,3,1,15,2,15,3,15,P002,2,1,20,2,20,END");

            Assert.False(data.m_IsDataDamaged);
            DTU_Param param = (DTU_Param)data.m_ListObjectData[0];
            Assert.Equal(new[] { "U001", "806", "2024-05-01", "12:00:00", "P001", "P002" },
                new[] { param.m_DtuName, param.m_CMDStr, param.m_DateStr, param.m_TimeStr, param.m_ChannelName_1, param.m_ChannelName_2 });
            Assert.Equal(5, param.m_Interval);
            Assert.Equal(3, param.m_DataCount_1);
            Assert.Equal(new List<int> { 1, 2, 3 }, param.m_ListID_1);
            // The lengths arrive as metres x 10, so 15 reads back as 1.5 and 20 as 2.0.
            Assert.Equal(new List<float> { 1.5f, 1.5f, 1.5f }, param.m_ListLength_1);
            Assert.Equal(2, param.m_DataCount_2);
            Assert.Equal(new List<int> { 1, 2 }, param.m_ListID_2);
            Assert.Equal(new List<float> { 2.0f, 2.0f }, param.m_ListLength_2);
        }

        [Fact]
        public void Parser_ReadsAnOkOrFailReply()
        {
            // An OK/FAIL reply has a single field between the channel and END. It lands in
            // m_ListDataStr, not m_ListObjectData.
            DTU_Data data = new ReadDataItem().AnalyseRecievedData("ZC-INFORMATION,U001,817,P001,FAIL,END");

            Assert.False(data.m_IsDataDamaged);
            Assert.Equal("817", data.m_CMDStr);
            Assert.Equal(new List<string> { "FAIL" }, data.m_ListDataStr);
        }

        /// <summary>
        /// A damaged frame leaves m_ListObjectData empty, so callers never see a partial reading.
        /// </summary>
        [Theory]
        // cut before the tail, a sensor missing, a number that is no number, a channel cut short
        [InlineData("ZC-INFORMATION,U001,813,P001,2024-05-01,12:00:00,2,1,1.500,0.125,-0.040,25,2,1.500")]
        [InlineData("ZC-INFORMATION,U001,814,P002,2024-05-01,12:00:00,2,1,1.500,0.125,-0.040,25,END")]
        [InlineData("ZC-INFORMATION,U001,000,P001,2024-05-01,12:00:00,1,1,1.500,0.1x5,-0.040,25,END")]
        [InlineData("ZC-INFORMATION,U001,806,P001,2024-05-01,12:00:00,5,P001,3,1,15,2,15,END")]
        public void Parser_MarksADamagedFrame(string frame)
        {
            DTU_Data data = new ReadDataItem().AnalyseRecievedData(frame);

            Assert.True(data.m_IsDataDamaged);
            Assert.Empty(data.m_ListObjectData);
        }
    }
}
