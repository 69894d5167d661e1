using System;
using System.Collections.Generic;

namespace IPISystem
{
    public partial class MainFrame
    {
        /// <summary>
        /// One whole "ZC-INFORMATION" ... "END" frame from the serial port. The collector is the
        /// name inside the frame; its tab is its place in m_ListClientName_SP.
        /// </summary>
        private void AnalyseRecievedData_SerialThread(string PortName, string DataStr)
        {
            DTU_Data item = new ReadDataItem().AnalyseRecievedData(DataStr);
            AnalyseRecievedData(m_ListClientName_SP.IndexOf(item.m_DtuName), item);
        }

        /// <summary>
        /// One whole frame from a network client; the client's name stands for the collector.
        /// </summary>
        private void AnalyseRecievedData_TcpListenerThread(string ClientName, string DataStr)
        {
            DTU_Data item = new ReadDataItem().AnalyseRecievedData(DataStr);
            item.m_DtuName = ClientName;
            int index = m_ListClientInfor.FindIndex(client => client.m_ClientName == ClientName);
            AnalyseRecievedData(index, item);
        }

        /// <summary>
        /// Readings (000/805/813/814) are shown, graphed, recorded and checked for alarms on the
        /// collector's tab; every other reply goes to the open settings dialogs, and so does 805
        /// (the DTU dialog's Read Data) for its status.
        /// </summary>
        private void AnalyseRecievedData(int Index, DTU_Data Item)
        {
            if (Item.m_IsDataDamaged)
            {
                return;
            }
            if (Item.m_CMDStr != "000" && Item.m_CMDStr != "813" && Item.m_CMDStr != "814")
            {
                DTU_Param param = new DTU_Param();
                if (Item.m_CMDStr == "806")
                {
                    param = (DTU_Param)Item.m_ListObjectData[0];
                }
                param.m_DtuName = Item.m_DtuName;
                param.m_CMDStr = Item.m_CMDStr;
                param.m_ChannelName = Item.m_ChannelName;
                // A set command's OK or FAIL, or the value read back, travels as the DTU_Param's
                // date text, since DTU_Param has no field of its own for it.
                if (Item.m_CMDStr != "806" && Item.m_ListDataStr.Count > 0)
                {
                    param.m_DateStr = string.Join(",", Item.m_ListDataStr);
                }
                if (m_DtuSettingDlg.Visible)
                {
                    m_DtuSettingDlg.SetCMDExecuteResult(Item.m_CMDStr, param);
                }
                if (m_ParamConfigDlg.Visible && (Item.m_CMDStr == "811" || Item.m_CMDStr == "812"))
                {
                    m_ParamConfigDlg.SetCMDExecuteResult(Item.m_CMDStr, param);
                }
                if (Item.m_CMDStr != "805")
                {
                    return;
                }
            }
            if (Index < 0 || Index >= m_ListDataShowControl.Count)
            {
                return;
            }

            int channelIndex = (Item.m_ChannelName == "P002") ? 1 : 0;
            DataShowControl dataShowControl = m_ListDataShowControl[Index];
            DTU_Data itemMm = new DTU_Data();
            itemMm.CopyData(Item);
            itemMm.CalculateData_ToUnit_Mm();
            DTU_Data itemInch = new DTU_Data();
            itemInch.CopyData(Item);
            itemInch.CalculateData_ToUnit_Inch();
            DTU_Data[] itemByUnit = new DTU_Data[] { Item, itemMm, itemInch };

            // The previous reading of the channel, in the threshold's unit, for the difference alarm.
            DTU_Data previous = null;
            if (!dataShowControl.IsFirstCached(channelIndex))
            {
                DTU_Data[] previousByUnit = new DTU_Data[] { dataShowControl.Get_DTUData_Original(channelIndex), dataShowControl.Get_DTUData_Mm(channelIndex), dataShowControl.Get_DTUData_Inch(channelIndex) };
                previous = previousByUnit[Math.Min(Math.Max(m_Setting.GetDiffUnitIndex(), 0), 2)];
            }
            List<int> listAlarmCode = GetAlarmCode(itemByUnit[Math.Min(Math.Max(m_Setting.GetThresholdUnitIndex(), 0), 2)], itemByUnit[Math.Min(Math.Max(m_Setting.GetDiffUnitIndex(), 0), 2)], previous);

            dataShowControl.CacheDTUData(Item, itemMm, itemInch, channelIndex);
            dataShowControl.AddDataToDataTable(itemByUnit[Math.Min(Math.Max(m_ShowUnitIndex, 0), 2)]);
            m_ListGraphControl[Index].AddData(Item, channelIndex);
            AddRecordItem(Item);

            TxtCurrentName_Collector.Text = Item.m_DtuName;
            if (ChkAutoSwitch.Checked)
            {
                Tab_DataShow.SelectedIndex = Index;
                Tab_Graph.SelectedIndex = Index;
            }

            bool isAlarm = listAlarmCode.Exists(code => code != 0);
            dataShowControl.SetAlarmColor(isAlarm, Item, listAlarmCode);
            if (isAlarm)
            {
                AddAlarmItemToList(Item, listAlarmCode);
                DoAlarm(string.Format(m_SystemLanguage.m_OtherMSGLanguage.m_AlarmMsg, Item.m_DtuName, Item.m_ChannelName));
            }
        }

        /// <summary>
        /// One code per sensor: 0x01/0x02 when X/Y passes its threshold, 0x10/0x20 when X/Y moved
        /// more than its difference since the previous reading of the same sensor. A sensor with no
        /// reading (88.888, 88.888, 88) raises nothing.
        /// </summary>
        private List<int> GetAlarmCode(DTU_Data Item_Threshold, DTU_Data Item_Diff, DTU_Data Item_Previous)
        {
            List<int> listNO = (List<int>)Item_Threshold.m_ListObjectData[2];
            List<int> listAlarmCode = new List<int>();
            for (int i = 0; i < listNO.Count; i++)
            {
                int code = 0;
                if (!IsNoReading(Item_Threshold, i))
                {
                    if (m_Setting.GetThresholdAlarmEnabled() == 1)
                    {
                        if (Math.Abs(((List<float>)Item_Threshold.m_ListObjectData[4])[i]) > m_Setting.GetThreshold_X())
                        {
                            code |= 0x01;
                        }
                        if (Math.Abs(((List<float>)Item_Threshold.m_ListObjectData[5])[i]) > m_Setting.GetThreshold_Y())
                        {
                            code |= 0x02;
                        }
                    }
                    int j = (Item_Previous == null) ? -1 : ((List<int>)Item_Previous.m_ListObjectData[2]).IndexOf(listNO[i]);
                    if (m_Setting.GetDiffAlarmEnabled() == 1 && j >= 0 && !IsNoReading(Item_Previous, j))
                    {
                        if (Math.Abs(((List<float>)Item_Diff.m_ListObjectData[4])[i] - ((List<float>)Item_Previous.m_ListObjectData[4])[j]) > m_Setting.GetDiff_X())
                        {
                            code |= 0x10;
                        }
                        if (Math.Abs(((List<float>)Item_Diff.m_ListObjectData[5])[i] - ((List<float>)Item_Previous.m_ListObjectData[5])[j]) > m_Setting.GetDiff_Y())
                        {
                            code |= 0x20;
                        }
                    }
                }
                listAlarmCode.Add(code);
            }
            return listAlarmCode;
        }

        private static bool IsNoReading(DTU_Data Item, int i)
        {
            return ((List<float>)Item.m_ListObjectData[4])[i] == Convert.ToSingle(88.888)
                && ((List<float>)Item.m_ListObjectData[5])[i] == Convert.ToSingle(88.888)
                && ((List<int>)Item.m_ListObjectData[6])[i] == 88;
        }

        /// <summary>
        /// One record per sensor, committed at once so that Record Query, which reads the month
        /// file through its own connection, finds them.
        /// </summary>
        private void AddRecordItem(DTU_Data Item)
        {
            DateTime recordDate;
            if (!DateTime.TryParse(Item.m_DateStr + " " + Item.m_TimeStr, new System.Globalization.CultureInfo("en-us"), System.Globalization.DateTimeStyles.None, out recordDate))
            {
                recordDate = DateTime.Now;
            }
            List<int> listNO = (List<int>)Item.m_ListObjectData[2];
            for (int i = 0; i < listNO.Count; i++)
            {
                RecordItem recordItem = new RecordItem();
                recordItem.m_RecordDate = recordDate;
                recordItem.m_RecordTime = recordDate;
                recordItem.m_CollectorName = Item.m_DtuName;
                recordItem.m_ChannelName = Item.m_ChannelName;
                recordItem.m_TotalCount = (int)Item.m_ListObjectData[1];
                recordItem.m_SensorID = listNO[i];
                recordItem.m_SensorLength = ((List<float>)Item.m_ListObjectData[3])[i];
                recordItem.m_AngleX = ((List<float>)Item.m_ListObjectData[4])[i];
                recordItem.m_AngleY = ((List<float>)Item.m_ListObjectData[5])[i];
                recordItem.m_Temperature = ((List<int>)Item.m_ListObjectData[6])[i];
                m_RecordData.AddItem(recordItem);
            }
            m_RecordData.CommitDataBase();
        }
    }
}
