/*
 * Turns button clicks into device commands and shows the replies. The command handlers check the
 * collector and channel combo boxes and any input fields, then build the command text with a new
 * ReadDataItem and pass it, with a three-digit code, to SendSettingCMD_ToParent. That method
 * disables the buttons, starts Timer_CmdSendResult and queues the call on the owner form. The
 * owner answers later through SetCMDExecuteResult, and OnTimer_CmdSendResult reports a failure if
 * no answer comes in time. SetControlText shows each status, stops the timeout and, for red or
 * blue statuses, turns the buttons back on. The sensor rows are three parallel control arrays,
 * filled by ShowDtuParam and read by GetDtuParam.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace IPISystem
{
    /// <summary>
    /// DUT参数设置对话框
    /// </summary>
    public partial class DtuSettingDlg : Form
    {
        /// <summary>
        /// 按下 读取数据 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnReadData(object sender, EventArgs e)
        {
            // Clears the marks left by an earlier attempt, so only this attempt's errors are
            // shown.
            errorProvider1.Clear();

            // The collector is checked before the channel, and the first failure marks its combo
            // box and stops. Both checks must pass, because SelectedItem is dereferenced just
            // below.
            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // The owner's reply to code "005" reaches SetCMDExecuteResult as "805", which is
            // judged as a read.
            string CMDStr = "005";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();                       // comm对象
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            // m_Com_Type 0 (network) puts the chosen collector name into the command, and 1
            // (serial) puts the fixed "U001" there. Any other value leaves sendData empty, and it
            // is still passed on.
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_ReadAllData(dtuNameStr, dataChannelStr);          // 读取DUT数据
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_ReadAllData("U001", dataChannelStr);              // 读取DUT数据
                    break;
                default:
                    break;
            }
            // The chosen collector name is passed as the target in both link types, even when the
            // command text itself carries "U001".
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 读取参数 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnReadParam(object sender, EventArgs e)
        {
            // Same validation order as the other read handlers: collector first, then channel.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU1通道号
            // The reply "806" carries the parameters. SetCMDExecuteResult stores them in
            // m_DTU_Param and redraws the sensor rows from them.
            string CMDStr = "006";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();                       // comm对象  
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            // Same link-type choice as in OnBtnReadData; an unmatched m_Com_Type sends empty text.
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_ReadParam(dtuNameStr, dataChannelStr);            // 读取DTU参数
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_ReadParam("U001", dataChannelStr);                // 读取DTU参数
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置参数 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSetParam(object sender, EventArgs e)
        {
            // The sensor table is checked before the combo boxes, so a bad row is reported even
            // when no collector is chosen.
            errorProvider1.Clear();

            string CMDStr;      // CMD 命令 标识
            string dtuNameStr;      // DTU名称
            string dataChannelStr;  // DTU通道号
            ReadDataItem readDataItem = new ReadDataItem();  // comm对象 
            string sendData = "";                            // 实际发送的数据(即命令 + 和校验)

            // GetDtuParam appends to these lists, one entry per checked row in row order, so they
            // must start empty as they do here.
            List<int>  ListLength = new List<int>();   // 测量模块 电阻长度
            List<int>  ListSensorID = new List<int>(); // 测量模块 站地址
            List<bool> ListSensorEnabled = new List<bool>();      // 测量模块 模块选择 True：选择；False：未选择

            // GetDtuParam sets this only on success, to the number of checked rows.
            int nSensorCount = 0;                  // 测量模块的总个数

            // On failure GetDtuParam has already marked and focused the bad text box, so nothing
            // more is shown here.
            if (!GetDtuParam(ref nSensorCount, ref ListSensorEnabled, ref ListSensorID, ref ListLength))
                return;

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();
            dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();
            // The channel entry at index 0 gets code "001" and any other index gets "002". Their
            // replies come back as "801" and "802".
            if (0 == CbBChannel.SelectedIndex)
                CMDStr = "001";     // CMD 命令 标识
            else
                CMDStr = "002";     // CMD 命令 标识

            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    // Unlike the other builders, this one also takes CMDStr, so the code chosen
                    // above goes into the command text as well.
                    sendData = readDataItem.GetCMD_SetParam(CMDStr, dtuNameStr, dataChannelStr, nSensorCount, ListSensorEnabled, ListSensorID, ListLength);  // 设置DTU参数
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetParam(CMDStr, "U001", dataChannelStr, nSensorCount, ListSensorEnabled, ListSensorID, ListLength);  // 设置DTU参数
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置实时时钟 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSetRTC(object sender, EventArgs e)
        {
            // The clock command takes no value from the dialog; only the collector and channel are
            // needed.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // The reply "804" is judged as a set command, so only an exact "OK" counts as success.
            string CMDStr = "004";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();                       // comm对象 
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_SetRTC(dtuNameStr, dataChannelStr);              // 设置实时时钟
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetRTC("U001", dataChannelStr);                  // 设置实时时钟
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 读取当前采集器号 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRead_CollectorName(object sender, EventArgs e)
        {
            // Reads the collector's name from the device; the reply "811" writes it into
            // TxtCurrent_CollectorName.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU1通道号
            // The reply to "011" is judged as a read: any value other than empty or "FAIL" counts
            // as success.
            string CMDStr = "011";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_ReadCollectorAddress(dtuNameStr, dataChannelStr);         // 读取采集器号
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_ReadCollectorAddress("U001", dataChannelStr);         // 读取采集器号
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 读取当前传感器地址 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRead_SensorAddress(object sender, EventArgs e)
        {
            // The reply "815" puts the address into TxtCurrent_SensorAddress without its leading
            // 'S'.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU1通道号
            // Code "015" is answered with "815".
            string CMDStr = "015";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_ReadSensorAddress(dtuNameStr, dataChannelStr);         // 读取传感器地址
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_ReadSensorAddress("U001", dataChannelStr);         // 读取传感器地址
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置传感器地址 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSet_SensorAddress(object sender, EventArgs e)
        {
            // Both address boxes must hold an integer from 0 to 255 inclusive. This is wider than
            // the 1 to 255 that GetDtuParam allows for table rows.
            errorProvider1.Clear();

            // The address boxes are checked before the combo boxes, so an address error is shown
            // first.
            if (!IsValidData_InRange(TxtCurrent_SensorAddress, 0, 255, m_SystemLanguage.m_DtuSettingDlgLanguage.m_AddressName_Current))
                return;
            if (!IsValidData_InRange(TxtNew_SensorAddress, 0, 255, m_SystemLanguage.m_DtuSettingDlgLanguage.m_AddressName_New))
                return;
            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU1通道号
            string CurrentAddressStr;
            string newAddressStr;
            string CMDStr = "016";     // CMD 命令 标识

            CurrentAddressStr = TxtCurrent_SensorAddress.Text.Trim();
            newAddressStr = TxtNew_SensorAddress.Text.Trim();
            // The lengths are taken before padding and decide how many zeros to add.
            int CCount = CurrentAddressStr.Length;
            int NCount = newAddressStr.Length;
            // Left-pads the text with zeros to three characters: "7" becomes "007" and "42"
            // becomes "042", while "255" is left unchanged.
            if (CurrentAddressStr.Length < 3)
            {
                int nCount = 3 - CCount;
                if (0 < nCount)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        CurrentAddressStr = "0" + CurrentAddressStr;
                    }
                }
            }
            if (newAddressStr.Length < 3)
            {
                int nCount = 3 - NCount;
                if (0 < nCount)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        newAddressStr = "0" + newAddressStr;
                    }
                }
            }
            // The padded text is written back, so the boxes show the exact digits that are sent.
            TxtCurrent_SensorAddress.Text = CurrentAddressStr;
            TxtNew_SensorAddress.Text = newAddressStr;

            // The "S" prefix gives "S007". The 815 reply handler strips the leading 'S' again to
            // show the same three digits.
            CurrentAddressStr = "S" + CurrentAddressStr;
            newAddressStr = "S" + newAddressStr;

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    // The command carries both addresses, so the device can find the sensor by its
                    // current address and give it the new one.
                    sendData = readDataItem.GetCMD_SetSensorAddress(dtuNameStr, dataChannelStr, CurrentAddressStr, newAddressStr);         // 设置传感器地址
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetSensorAddress("U001", dataChannelStr, CurrentAddressStr, newAddressStr);         // 设置传感器地址
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 读取间隔时间 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRead_IntervalTime(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 按下 读取系统电压和温度 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRead_VAndT(Object sender, EventArgs e)
        {
            // The reply "818" carries the voltage and temperature joined by a comma.
            // SetCMDExecuteResult splits it into the two text boxes.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // Code "018" is answered with "818".
            string CMDStr = "018";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();                       // comm对象 
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_ReadVAndT(dtuNameStr, dataChannelStr);              // 读取系统电压和温度
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_ReadVAndT("U001", dataChannelStr);                  // 读取系统电压和温度
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置采集器名称 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSet_CollectorName(object sender, EventArgs e)
        {
            // The combo boxes are checked before the new name here, unlike the set handlers that
            // check their inputs first.
            errorProvider1.Clear();

            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;
            // A name that is empty after trimming is rejected with the text box marked and
            // selected.
            if (TxtNew_CollectorName.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TxtNew_CollectorName, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_Input_CollectorName);
                return;
            }

            // The command goes to the collector under its current name, which the combo box holds.
            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // The new name is sent trimmed, with no check of its length or characters here.
            string newDtuNameStr = TxtNew_CollectorName.Text.Trim();              // 新的DTU名称
            string CMDStr = "012";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    // The current name addresses the command and the new name is its payload.
                    sendData = readDataItem.GetCMD_SetCollectorAddress(dtuNameStr, dataChannelStr, newDtuNameStr);         // 设置采集器名称
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetCollectorAddress("U001", dataChannelStr, newDtuNameStr);         // 设置采集器名称
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置间隔时间 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSet_IntervalTime(Object sender, EventArgs e)
        {
            // The interval is validated before the combo boxes, so a bad interval is reported even
            // with no collector chosen.
            errorProvider1.Clear();

            // The interval is a whole number of minutes from 1 to 999, as in the parameter dialog.
            int intervalTime;
            // TryParse fails on empty, non-numeric or overflowing text. "0" and "1000" parse but
            // fail the range test, and both paths mark the same box.
            if (!int.TryParse(TxtNew_IntervalTime.Text.Trim(), out intervalTime) || intervalTime < 1 || intervalTime > 999)
            {
                SetErrorDisplay(TxtNew_IntervalTime, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_Input_Interval);
                return;
            }
            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // Code "003" is answered with "803", which counts as success only for an exact "OK".
            string CMDStr = "003";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    // The parsed integer is passed, not the text, so "007" in the box is sent as
                    // 7.
                    sendData = readDataItem.GetCMD_SetIntervalTime(dtuNameStr, dataChannelStr, intervalTime);          // 设置采集间隔
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetIntervalTime("U001", dataChannelStr, intervalTime);              // 设置采集间隔
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 设置系统电压和温度 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSet_VAndT(Object sender, EventArgs e)
        {
            // Both values are parsed with the current culture and no range check. Any text
            // float.TryParse accepts is passed on.
            errorProvider1.Clear();

            float voltage;
            float temperature;
            if (!float.TryParse(TxtVoltage_VAndT.Text.Trim(), out voltage))
            {
                SetErrorDisplay(TxtVoltage_VAndT, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_Input_Voltage);
                return;
            }
            // Voltage is checked first; a bad voltage stops the handler before the temperature box
            // is looked at.
            if (!float.TryParse(TxtTemperature_VAndT.Text.Trim(), out temperature))
            {
                SetErrorDisplay(TxtTemperature_VAndT, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_Input_Temperature);
                return;
            }
            // The combo boxes are checked only after both numbers parse.
            if (!IsValidData(CbBCollector, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector))
                return;
            if (!IsValidData(CbBChannel, m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel))
                return;

            string dtuNameStr = CbBCollector.SelectedItem.ToString().Trim();      // DTU名称
            string dataChannelStr = CbBChannel.SelectedItem.ToString().Trim();    // DTU通道号
            // The reply "817" is a set reply and succeeds only on an exact "OK".
            string CMDStr = "017";                                                // CMD 命令 标识

            ReadDataItem readDataItem = new ReadDataItem();
            string sendData = "";                                                 // 实际发送的数据(即命令 + 和校验)
            switch (m_Com_Type)
            {
                // 网络
                case 0:
                    sendData = readDataItem.GetCMD_SetVAndT(dtuNameStr, dataChannelStr, voltage, temperature);          // 设置系统电压和温度
                    break;
                // 串口
                case 1:
                    sendData = readDataItem.GetCMD_SetVAndT("U001", dataChannelStr, voltage, temperature);              // 设置系统电压和温度
                    break;
                default:
                    break;
            }
            SendSettingCMD_ToParent(dtuNameStr, CMDStr, sendData);
        }
        /// <summary>
        /// 按下 检测合法性 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnParamCheck_SensorParam(object sender, EventArgs e)
        {
            // Runs the same checks as Set Param and sends nothing. The filled lists are discarded
            // when the handler returns.
            errorProvider1.Clear();

            int nSensorCount;
            List<int> ListLength;
            List<int> ListSensorID;
            List<bool> ListSensorEnabled;

            nSensorCount = 0;
            ListSensorEnabled = new List<bool>();      // 测量模块 模块选择 True：选择；False：未选择
            ListSensorID = new List<int>();      // 测量模块 站地址
            ListLength = new List<int>();      // 测量模块 电阻长度
            // On failure, GetDtuParam has already put the error mark on the bad address or length
            // box, so the message box comes on top of that mark.
            if (!GetDtuParam(ref nSensorCount, ref ListSensorEnabled, ref ListSensorID, ref ListLength))
            {
                DtuSettingDlgLanguage tmpDtuSettingDlgLanguage = this.m_SystemLanguage.m_DtuSettingDlgLanguage;
                MessageBox.Show(tmpDtuSettingDlgLanguage.m_ParamCheckMsg_Error, tmpDtuSettingDlgLanguage.m_ParamCheckMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DtuSettingDlgLanguage tmpDtuSettingDlgLanguage = this.m_SystemLanguage.m_DtuSettingDlgLanguage;
                MessageBox.Show(tmpDtuSettingDlgLanguage.m_ParamCheckMsg_OK, tmpDtuSettingDlgLanguage.m_ParamCheckMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 按下 重置 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnReset_SensorParam(object sender, EventArgs e)
        {
            // 重置
            Reset_SensorParam(true);
        }
        /// <summary>
        /// 按下 清除 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnClear_SensorParam(object sender, EventArgs e)
        {
            // 清除
            Clear_SensorParam();
        }
        /// <summary>
        /// 重置传感器选择项
        /// </summary>
        private void Reset_SensorParam([MarshalAs(UnmanagedType.U1)]bool IsChkChecked)
        {
            // The loop bound comes from the checkbox array, and the address and length arrays are
            // indexed with the same i, so they must be at least as long.
            for (int i = 0; i < this.m_ArrayCheckBox_Enabled.Length; i++)
            {
                m_ArrayCheckBox_Enabled[i].Checked = IsChkChecked;
                // Row i gets address i + 1, so the defaults are 1, 2, 3 and so on. They are
                // distinct and pass GetDtuParam's duplicate check.
                m_ArrayTextBox_Address[i].Text = String.Format("{0}", i + 1);
                // The format follows the current culture, giving "1.5" or "1,5". Convert.ToSingle
                // reads it back with the same culture.
                m_ArrayTextBox_Length[i].Text = String.Format("{0}", 1.5);
            }
        }
        /// <summary>
        /// 清除传感器选择项
        /// </summary>
        private void Clear_SensorParam()
        {
            // Only unchecks the rows. Addresses and lengths keep their text, and unchecked rows
            // are skipped by GetDtuParam.
            for (int i = 0; i < this.m_ArrayCheckBox_Enabled.Length; i++)
            {
                m_ArrayCheckBox_Enabled[i].Checked = false;
            }
        }
        /// <summary>
        /// 发送设置CMD 给 父窗体 
        /// </summary>
        /// <param name="Param_Str"></param>
        private void SendSettingCMD_ToParent(string DtuName, string CMDStr, string DataStr)
        {
            // SetControlText stops Timer_CmdSendResult, which is why the timer is started after
            // this call and not before.
            SetControlText(label_CMDStatus, this.m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_Sending, 0);
            // The buttons stay off until SetControlText is called with type 1 or 2, either from a
            // reply or from the timeout.
            BtnEnabled(false);

            // 判断计时器 是否已经启动
            if (Timer_CmdSendResult.Enabled) Timer_CmdSendResult.Stop();
            // Restarts the timeout interval from zero for this command.
            Timer_CmdSendResult.Start();

            // The three arguments are packed as name, code, data; BeginInvoke spreads the array
            // over the target delegate's parameters.
            Object[] pass = new Object[3];
            pass[0] = DtuName;
            pass[1] = CMDStr;
            pass[2] = DataStr;

            try
            {
                // BeginInvoke queues the call on the owner's UI thread and returns at once; the
                // outcome arrives later through SetCMDExecuteResult.
                MainFrame tmpMainFrame = (MainFrame)this.m_Owner;
                this.m_Owner.BeginInvoke(tmpMainFrame.Thread_DtuSetting_SettingCMD, pass);
            }
            catch (Exception e1)
            {
                // Any exception, such as a failed cast, is caught and its message dropped. The
                // buttons then stay off until the timer fires and shows the send-failure status.
                string tmpStr = e1.Message.ToString();
            }
        }
        /// <summary>
        /// 得到当前的DTU参数信息
        /// </summary>
        /// <param name="SensorCount">当前选中的传感器总数</param>
        /// <param name="ListSensorCount">传感器的选择状态</param>
        /// <param name="ListSensorID">传感器的ID</param>
        /// <param name="ListLength">传感器的通道信息</param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetDtuParam(ref int SensorCount, ref List<bool> ListSensorEnabled, ref List<int> ListSensorID, ref List<int> ListLength)
        {
            // 所选择的传感器是否有不合法的内容
            for (int i = 0; i < this.m_ArrayCheckBox_Enabled.Length; i++)
            {
                // First pass: only checked rows are validated, and the first bad box ends the
                // method with false. Unchecked rows may hold any text.
                if (m_ArrayCheckBox_Enabled[i].Checked)
                {
                    // Row addresses must be integers from 1 to 255 inclusive.
                    if (!IsValidData_InRange(m_ArrayTextBox_Address[i], 1, 255, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ParamName_Address))
                        return false;
                    // The Single casts pick the float overload, so lengths from 0.01 to 10.0
                    // inclusive pass.
                    if (!IsValidData_InRange(m_ArrayTextBox_Length[i], (Single)0.01, (Single)10.0, m_SystemLanguage.m_DtuSettingDlgLanguage.m_ParamName_Length))
                        return false;
                }
            }
            // 往参数列表增加内容
            for (int i = 0; i < this.m_ArrayCheckBox_Enabled.Length; i++)
            {
                if (m_ArrayCheckBox_Enabled[i].Checked)
                {
                    // Only checked rows are added, so this list holds only true values. List
                    // positions do not match row numbers when rows in between are unchecked.
                    ListSensorEnabled.Add(true);
                    // The text was checked in the first pass, so this conversion does not throw.
                    ListSensorID.Add(Convert.ToInt32(m_ArrayTextBox_Address[i].Text.Trim()));
                    // Lengths are sent in tenths: "1.5" gives 1.5 × 10 = 15. Convert.ToInt32
                    // rounds half to even, so "0.25" gives 2.5 and then 2.
                    ListLength.Add((Convert.ToInt32(Convert.ToSingle(m_ArrayTextBox_Length[i].Text.Trim()) * 10)));
                }
            }
            // 所选择的传感器是否存在相同的地址
            for (int i = 0; i < this.m_ArrayCheckBox_Enabled.Length - 1; i++)
            {
                // Third pass: each checked row is compared with every later checked row, so the
                // outer loop stops one row early. The lists are already filled if this pass fails;
                // callers discard them.
                if (m_ArrayCheckBox_Enabled[i].Checked)
                {
                    for (int n = i + 1; n < this.m_ArrayCheckBox_Enabled.Length; n++)
                    {
                        if (m_ArrayCheckBox_Enabled[n].Checked)
                        {
                            // Parsed integers are compared, so "07" and "7" count as the same
                            // address.
                            if (Convert.ToInt32(m_ArrayTextBox_Address[i].Text.Trim()) == Convert.ToInt32(m_ArrayTextBox_Address[n].Text.Trim()))
                            {
                                // Both boxes of the first equal pair found are marked.
                                // SetErrorDisplay focuses each in turn, so the later box ends with
                                // focus.
                                SetErrorDisplay(m_ArrayTextBox_Address[i], m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_SameAddress);
                                SetErrorDisplay(m_ArrayTextBox_Address[n], m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_SameAddress);
                                return false;
                            }
                        }
                    }
                }
            }
            // On any failure above, SensorCount keeps the caller's value.
            SensorCount = ListSensorEnabled.Count;
            return true;
        }
        /// <summary>
        /// 选中采集器，显示当前采集器名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged_CbBCollector(object sender, EventArgs e)
        {
            // Refresh_Collector can leave no selection, so the current name only follows a real
            // selection.
            if (null != CbBCollector.SelectedItem)
                TxtCurrent_CollectorName.Text = CbBCollector.SelectedItem.ToString();
        }
        /// <summary>
        /// 显示 父窗体回送的指令执行结果
        /// </summary>
        /// <param name="ResultStr">"NeclyRead"、"SerialPort"、"Internet Server"，或设备的应答码(8 + 指令的后两位)</param>
        /// <param name="DtuParamItem">应答的内容：006 的应答是回读的参数；其余应答的 m_DateStr 是 OK/FAIL 或回读的值</param>
        public void SetCMDExecuteResult(string ResultStr, DTU_Param DtuParamItem)
        {
            // ResultStr is either one of three owner statuses meaning nothing was sent, or a reply
            // code.
            DtuSettingDlgLanguage tmpLanguage = this.m_SystemLanguage.m_DtuSettingDlgLanguage;
            // A set command is answered "OK" or "FAIL"; a read command with the value read, which
            // MainFrame passes joined by commas in m_DateStr.
            string valueStr = (null == DtuParamItem) ? "" : DtuParamItem.m_DateStr;
            // Only an exact "OK" is a set success. A null DtuParamItem gives "", which makes both
            // flags false.
            bool isSetOK = valueStr == "OK";
            // Any non-empty value other than "FAIL" counts as a read success, such as "S007" or
            // "3.30,25.0".
            bool isReadOK = valueStr != "" && valueStr != "FAIL";
            bool isOK;
            string okStr;
            string failureStr;
            switch (ResultStr)
            {
                // The owner could not send: reading is off, the port is closed or the server is stopped.
                case "NeclyRead":
                    // These three statuses use type 1, so the buttons come back on and the label
                    // resets later.
                    SetControlText(label_CMDStatus, tmpLanguage.m_label_CMDStatus_NeedDataRead, 1);
                    return;
                case "SerialPort":
                    SetControlText(label_CMDStatus, tmpLanguage.m_label_CMDStatus_NeedOpenPort, 1);
                    return;
                case "Internet Server":
                    SetControlText(label_CMDStatus, tmpLanguage.m_label_CMDStatus_NeedStartService, 1);
                    return;
                case "801":
                    // Set replies 801 to 804, 812, 816 and 817 differ only in the label texts.
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_Param1; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_Param1;
                    break;
                case "802":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_Param2; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_Param2;
                    break;
                case "803":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_Interval; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_Interval;
                    break;
                case "804":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_RTC; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_RTC;
                    break;
                case "805":
                    isOK = isReadOK; okStr = tmpLanguage.m_label_CMDStatus_ReadOK_Data; failureStr = tmpLanguage.m_label_CMDStatus_ReadFailure_Data;
                    break;
                case "806":
                    // The parameter reply is judged by its damage flag, not by m_DateStr.
                    isOK = (null != DtuParamItem) && !DtuParamItem.m_IsDataDamaged;
                    okStr = tmpLanguage.m_label_CMDStatus_ReadOK_Param; failureStr = tmpLanguage.m_label_CMDStatus_ReadFailure_Param;
                    // The parameters read back are kept, so changing the channel shows them too.
                    if (isOK)
                    {
                        m_DTU_Param.CopyData(DtuParamItem);
                        // ShowDtuParam draws the rows of whichever channel is selected at this
                        // moment.
                        ShowDtuParam(m_DTU_Param);
                    }
                    break;
                case "811":
                    isOK = isReadOK; okStr = tmpLanguage.m_label_CMDStatus_ReadOK_CollectorAddress; failureStr = tmpLanguage.m_label_CMDStatus_ReadFailure_CollectorAddress;
                    // The name is shown exactly as received, without trimming.
                    if (isOK) TxtCurrent_CollectorName.Text = valueStr;
                    break;
                case "812":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_CollectorAddress; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_CollectorAddress;
                    break;
                case "815":
                    isOK = isReadOK; okStr = tmpLanguage.m_label_CMDStatus_ReadOK_SensorAddress; failureStr = tmpLanguage.m_label_CMDStatus_ReadFailure_SensorAddress;
                    // "S007" is shown as "007", the form OnBtnSet_SensorAddress sends back.
                    if (isOK) TxtCurrent_SensorAddress.Text = valueStr.TrimStart('S');
                    // TrimStart removes every leading 'S', not just one.
                    break;
                case "816":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_SensorAddress; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_SensorAddress;
                    break;
                case "817":
                    isOK = isSetOK; okStr = tmpLanguage.m_label_CMDStatus_SetOK_VAndT; failureStr = tmpLanguage.m_label_CMDStatus_SetFailure_VAndT;
                    break;
                case "818":
                    // "3.30,25.0": voltage, then temperature.
                    string[] arrayVAndT = valueStr.Split(',');
                    // Exactly two parts are needed: "3.30,25.0" passes, while "3.30" or "1,2,3"
                    // fail. The parts are copied as text without parsing.
                    isOK = isReadOK && arrayVAndT.Length == 2;
                    okStr = tmpLanguage.m_label_CMDStatus_ReadOK_VAndT; failureStr = tmpLanguage.m_label_CMDStatus_ReadFailure_VAndT;
                    if (isOK)
                    {
                        TxtVoltage_VAndT.Text = arrayVAndT[0];
                        TxtTemperature_VAndT.Text = arrayVAndT[1];
                    }
                    break;
                // Unknown codes leave the label untouched and do not stop Timer_CmdSendResult, so
                // a pending command still ends in the timeout's failure status.
                default:
                    return;
            }
            // 1 shows a failure in red and 2 a success in blue; both re-enable the buttons.
            SetControlText(label_CMDStatus, isOK ? okStr : failureStr, isOK ? 2 : 1);
        }
        /// <summary>
        /// 选中通道，自动填填写 选中通道下的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged_CbBChannel(object sender, EventArgs e)
        {
            // The stored m_DTU_Param is redrawn for the new channel, so no device read is needed
            // when switching channels.
            ShowDtuParam(this.m_DTU_Param);
        }
        /// <summary>
        /// 显示 DTU回读的参数
        /// </summary>
        /// <param name="DtuParamItem">DTU参数对象</param>
        private void ShowDtuParam(DTU_Param DtuParamItem)
        {
            // 重置传感器选择项
            Reset_SensorParam(false);

            // The reset above runs first, so a null, damaged or nameless parameter set still
            // leaves every row unchecked with default values.
            if (null == DtuParamItem) return;
            if (DtuParamItem.m_IsDataDamaged) return;
            if(DtuParamItem.m_DtuName == "") return;

            // Items[0] and Items[1] are read, so the channel combo box must hold at least two
            // entries. Their text is replaced with the channel names from the device.
            if (CbBChannel.Items[0].ToString() != DtuParamItem.m_ChannelName_1)
            { CbBChannel.Items[0] = DtuParamItem.m_ChannelName_1; }
            if (CbBChannel.Items[1].ToString() != DtuParamItem.m_ChannelName_2)
            { CbBChannel.Items[1] = DtuParamItem.m_ChannelName_2; }

            // The interval is shown even when the selected channel has no sensors.
            TxtCurrent_IntervalTime.Text = String.Format("{0}", DtuParamItem.m_Interval);

            // 如果是DTU-1,则显示通道1的内容
            if (0 == CbBChannel.SelectedIndex)
            {
                // With a count of zero, the rows keep the reset defaults.
                if (0 == DtuParamItem.m_DataCount_1)
                    return;

                // Rows fill from index 0 upward. The loop bound is the ID list, so the length list
                // and the control arrays must be at least that long. Rows past the list keep the
                // reset defaults.
                for (int i = 0; i < DtuParamItem.m_ListID_1.Count; i++)
                {
                    m_ArrayCheckBox_Enabled[i].Checked = true;
                    m_ArrayTextBox_Address[i].Text = String.Format("{0}", DtuParamItem.m_ListID_1[i]);
                    // F1 shows one decimal, for example 1.5 as "1.5".
                    m_ArrayTextBox_Length[i].Text = String.Format("{0:F1}", DtuParamItem.m_ListLength_1[i]);
                }
            }
            // 如果是DTU-2,则显示通道2的内容
            else
            {
                // Same as channel 1, using the second set of lists.
                if (0 == DtuParamItem.m_DataCount_2)
                    return;

                for (int i = 0; i < DtuParamItem.m_ListID_2.Count; i++)
                {
                    m_ArrayCheckBox_Enabled[i].Checked = true;
                    m_ArrayTextBox_Address[i].Text = String.Format("{0}", DtuParamItem.m_ListID_2[i]);
                    m_ArrayTextBox_Length[i].Text = String.Format("{0:F1}", DtuParamItem.m_ListLength_2[i]);
                }
            }
        }
        /// <summary>
        /// CMD发送超时计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimer_CmdSendResult(object sender, EventArgs e)
        {
            // Fires when no reply has arrived within the timer's interval. It stops first so it
            // reports once, and type 1 turns the buttons back on and starts the label reset.
            Timer_CmdSendResult.Stop();
            SetControlText(label_CMDStatus, this.m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_SendFailure, 1);
        }
        /// <summary>
        /// Returns the label to its initial black text after a red or blue status. Type 0 does not
        /// restart this timer, so it fires once per status.
        /// </summary>
        private void OnTimer_ResetLabelStatus(object sender, EventArgs e)
        {
            Timer_ResetLabelStatus.Stop();
            SetControlText(label_CMDStatus, this.m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_Init, 0);
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        /// <param name="enabled">按钮是否可用</param>
        private void BtnEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            // These twelve buttons switch together, including Read Interval, whose handler does
            // nothing.
            BtnReadData.Enabled = enabled;
            BtnReadParam.Enabled = enabled;
            BtnSetParam.Enabled = enabled;
            BtnSetRTC.Enabled = enabled;

            BtnRead_CollectorName.Enabled = enabled;
            BtnSet_CollectorName.Enabled = enabled;
            BtnRead_IntervalTime.Enabled = enabled;
            BtnSet_IntervalTime.Enabled = enabled;
            BtnRead_SensorAddress.Enabled = enabled;
            BtnSet_SensorAddress.Enabled = enabled;
            BtnRead_VAndT.Enabled = enabled;
            BtnSet_VAndT.Enabled = enabled;
        }
        /// <summary>
        /// 设置Lable状态
        /// </summary>
        /// <param name="ControlItem">要操作的控件</param>
        /// <param name="MsgStr">显示的内容</param>
        /// <param name="ColorType">0:黑色的,非加粗，1：红色的，加粗：2：蓝粗，加粗</param>
        private void SetControlText(Control ControlItem, string MsgStr, int ColorType)
        {
            // Every status stops the send timeout, so any reply ends the wait.
            if (Timer_CmdSendResult.Enabled) Timer_CmdSendResult.Stop();

            // Each property is assigned only when it differs from the wanted value.
            if (ControlItem.Text != MsgStr) ControlItem.Text = MsgStr;

            // Types: 0 is black regular, 1 is red bold, 2 is blue bold. Any other value acts like
            // 0.
            if (0 == ColorType)
            {
                if (ControlItem.ForeColor != Color.Black) ControlItem.ForeColor = Color.Black;
                Font fontItem = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                if (ControlItem.Font != fontItem) ControlItem.Font = fontItem;
            }
            else if (1 == ColorType)
            {
                if (ControlItem.ForeColor != Color.Red) ControlItem.ForeColor = Color.Red;
                Font fontItem = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                if (ControlItem.Font != fontItem) ControlItem.Font = fontItem;

                // Only types 1 and 2 restart the reset timer and turn the buttons back on. The
                // label returns to its initial text one interval after the latest status.
                if (Timer_ResetLabelStatus.Enabled) Timer_ResetLabelStatus.Stop();
                Timer_ResetLabelStatus.Start();

                // 按钮状态
                BtnEnabled(true);
            }
            else if (2 == ColorType)
            {
                if (ControlItem.ForeColor != Color.Blue) ControlItem.ForeColor = Color.Blue;
                Font fontItem = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                if (ControlItem.Font != fontItem) ControlItem.Font = fontItem;

                if (Timer_ResetLabelStatus.Enabled) Timer_ResetLabelStatus.Stop();
                Timer_ResetLabelStatus.Start();

                // 按钮状态
                BtnEnabled(true);
            }
            else
            {
                // Same as type 0: no timer restart and no button change.
                if (ControlItem.ForeColor != Color.Black) ControlItem.ForeColor = Color.Black;
                Font fontItem = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                if (ControlItem.Font != fontItem) ControlItem.Font = fontItem;
            }
        }
        /// <summary>
        /// 按下Esc键关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled here, and it closes the dialog with Close.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// 判断控件对应的数据是否合法：站地址、模块名称、…… 
        /// </summary>
        /// <param name="ControlParam">控件名称</param>
        /// <param name="ValueName">参数名称</param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsValidData(ComboBox ControlParam, string ValueName)
        {
            // One trailing colon, ASCII or full-width, is cut from the label text, so "Name:"
            // becomes "Name" before "：" and the message are appended.
            if (ValueName.EndsWith(":") || ValueName.EndsWith("："))
            {
                ValueName = ValueName.Substring(0, ValueName.Length - 1);
            }
            // An empty list and a missing or blank selection give the same message. The combo box
            // gets focus but, unlike SetErrorDisplay, no text selection.
            if (ControlParam.Items.Count < 1)
            {
                // 出错
                errorProvider1.SetError(ControlParam, ValueName + "：" + m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_NullData);

                // 出错，光标移动到当前错误的栏目
                ControlParam.Focus();

                return false;
            }
            // Passing this check means SelectedItem is non-null and not blank, so callers can call
            // ToString on it.
            if (null == ControlParam.SelectedItem || ControlParam.SelectedItem.ToString().Trim().Equals(""))
            {
                // 出错
                errorProvider1.SetError(ControlParam, ValueName + "：" + m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_NullData);

                // 出错，光标移动到当前错误的栏目
                ControlParam.Focus();

                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否合法：不能为空，且能转换为 ConvertType 所指的类型
        /// </summary>
        /// <param name="ControlParam">控件名称</param>
        /// <param name="ConvertType">数据类型</param>
        /// <param name="ValueName">参数名称</param>
        /// <returns></returns>
        private bool IsValidData(TextBox ControlParam, DataConvertType ConvertType, String ValueName)
        {
            // Text is trimmed first, so "  " counts as empty.
            String dataStr = ControlParam.Text.Trim();
            int intValue;
            float floatValue;
            if (dataStr.Equals(""))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_NullData);
                return false;
            }
            // Both parse with the current culture, as the later Convert.ToInt32 and Convert.ToSingle
            // calls on the same text do, so those calls cannot throw once this check has passed.
            if ((ConvertType == DataConvertType.IntType) ? !int.TryParse(dataStr, out intValue) : !float.TryParse(dataStr, out floatValue))
            {
                // Any ConvertType other than IntType takes the float path.
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_DataFormat);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为整数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, int MinValue, int MaxValue, String ValueName)
        {
            // Convert.ToInt32 below reads text this call has just accepted, so it does not throw.
            if (!IsValidData(ControlParam, DataConvertType.IntType, ValueName))
                return false;
            int value = Convert.ToInt32(ControlParam.Text.Trim());
            // Bounds are inclusive. With 1 and 255, "1" and "255" pass while "0" and "256" fail.
            // The message fills its {0} and {1} placeholders with the bounds.
            if (value < MinValue || value > MaxValue)
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为浮点数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, float MinValue, float MaxValue, String ValueName)
        {
            // The float check runs first, so Convert.ToSingle gets text already accepted by
            // float.TryParse.
            if (!IsValidData(ControlParam, DataConvertType.FloatType, ValueName))
                return false;
            float value = Convert.ToSingle(ControlParam.Text.Trim());
            // Written so that NaN, which parses, is out of range too.
            if (!(value >= MinValue && value <= MaxValue))
            {
                // The bounds are formatted as floats, for example 0.01 and 10.
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_DtuSettingDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 设置 有错误提示的控件
        /// </summary>
        /// <param name="TextBoxParam">控件对象</param>
        /// <param name="ErrorMsg">提示信息</param>
        private void SetErrorDisplay(TextBox TextBoxParam, string ErrorMsg)
        {
            // 出错
            this.errorProvider1.SetError(TextBoxParam, ErrorMsg);
            // 全选操作
            TextBoxParam.SelectAll();
            // 定位到出错的位置
            TextBoxParam.Focus();
        }
    } // End of class DtuSettingDlg
} // End of namespace IPISystem
