/*
 * A settings dialog for a data collection terminal: a collector list, a two-entry channel list, a
 * command status label with two timers, and 32 rows of sensor controls (enable check box, address
 * and length boxes). The constructor builds the controls, subscribes every handler, collects the
 * 32 rows into index-aligned arrays and applies English defaults, in that order. The owner then
 * calls SetOwner, SetSetting to load collector names and create the two DTU_Param objects, and
 * SetupLanguage to relabel the form. The refresh button posts a request to the owner's thread and
 * does not wait for it. A user close only hides the form, so the same instance is reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace IPISystem
{
	/// <summary>
	/// Summary description for DtuSettingDlg. 
	/// 数据采集终端对话框。
	/// 包括：采集器名称和通道的选择列表与刷新按钮、传感器参数列表（含编号、启用、地址和长度）、采集间隔、传感器地址、电压和温度、采集器名称的读取和设置、时钟校正按钮、参数读取和设置按钮
	/// </summary>
	public partial class DtuSettingDlg : System.Windows.Forms.Form
	{

		/// <summary>
		/// Form that refresh requests are posted to; OnBtnRefresh_Collector casts it to MainFrame.
		/// </summary>
		private System.Windows.Forms.Form m_Owner;
		/// <summary>
		/// Communication type from SetSetting; it is passed unchanged as the argument of the owner
		/// refresh call, and the value 1 disables the collector name panel.
		/// </summary>
		private int m_Com_Type;
		/// <summary>
		/// The three arrays hold 32 entries each, where index i is sensor row i+1; LoadControlArray
		/// fills them and SetupLanguage loops over the check boxes.
		/// </summary>
		private System.Windows.Forms.CheckBox[] m_ArrayCheckBox_Enabled;
		private System.Windows.Forms.TextBox[] m_ArrayTextBox_Address;
		private System.Windows.Forms.TextBox[] m_ArrayTextBox_Length;
		/// <summary>
		/// Stays null until SetSetting runs, and each SetSetting call replaces it and the cached
		/// copy with new empty objects.
		/// </summary>
		private DTU_Param m_DTU_Param;
		private DTU_Param m_DTU_Param_Cached;
		/// <summary>
		/// Set to -1 during construction so that the first SetupLanguage call, whether 0 or
		/// nonzero, is never skipped by its equality check.
		/// </summary>
		private int m_LanguageType;
		private SystemLanguage m_SystemLanguage;

		public DtuSettingDlg()
		{
			// Controls must exist before BeginEventTable subscribes to them. Initialisation comes
			// after the subscriptions, so setting the channel selection there already raises its
			// handler.
			InitializeComponent();
			BeginEventTable();
			DoInitThreadObject();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Replaces the collector list and selects its first entry. It resets the channels and
		/// sensor rows and starts both DTU_Param objects fresh, discarding anything held from an
		/// earlier call.
		/// </summary>
		public void SetSetting(List<string> ListDtuName, int ComType)
		{
			m_Com_Type = ComType;
			// Only the value 1 touches the panel; any other value leaves its enabled state as it
			// was, so an earlier disable persists.
			if (ComType == 1)
			{
				TLP_CollectorName.Enabled = false;
			}

			CbBCollector.Items.Clear();
			for (int i = 0; i < ListDtuName.Count; i++)
			{
				CbBCollector.Items.Add(ListDtuName[i]);
			}
			// With an empty name list nothing is selected and the current name box keeps its old
			// text.
			if (CbBCollector.Items.Count > 0)
			{
				CbBCollector.SelectedIndex = 0;
				// Copies the selected name into the current name box; assigning SelectedIndex
				// above raises the collector selection handler first.
				TxtCurrent_CollectorName.Text = CbBCollector.SelectedItem.ToString();
			}

			CbBChannel.Items.Clear();
			CbBChannel.Items.Add("P001");
			CbBChannel.Items.Add("P002");
			CbBChannel.SelectedIndex = 0;

			Reset_SensorParam(false);
			m_DTU_Param = new DTU_Param();
			m_DTU_Param_Cached = new DTU_Param();
		}

		public void SetOwner(System.Windows.Forms.Form Owner)
		{
			m_Owner = Owner;
		}

		/// <summary>
		/// Rebuilds the collector list while trying to keep the previous selection by name.
		/// Example: [A, B] with B selected, new list [A, C]: B is not found, so C (the last, index
		/// 1) is selected. If the new list is empty, Count - 1 is -1, which clears the selection.
		/// The ComType argument is not read.
		/// </summary>
		public void Refresh_Collector(List<string> ListDtuName, int ComType)
		{
			string selectedName = "";
			if (CbBCollector.Items.Count > 0)
			{
				selectedName = CbBCollector.SelectedItem.ToString();
			}

			CbBCollector.Items.Clear();
			for (int i = 0; i < ListDtuName.Count; i++)
			{
				CbBCollector.Items.Add(ListDtuName[i]);
			}

			if (selectedName != "")
			{
				int index = CbBCollector.Items.IndexOf(selectedName);
				if (index >= 0)
				{
					CbBCollector.SelectedIndex = index;
				}
				else
				{
					CbBCollector.SelectedIndex = CbBCollector.Items.Count - 1;
				}
			}
			else if (CbBCollector.Items.Count > 0)
			{
				// With no earlier selection the last item is chosen, not the first as in
				// SetSetting.
				CbBCollector.SelectedIndex = CbBCollector.Items.Count - 1;
			}
		}

		/// <summary>
		/// Relabels every caption from the chosen language table. 0 maps to English and any other
		/// value to Chinese, so 1 and 2 give the same result.
		/// </summary>
		public void SetupLanguage(int LanguageType)
		{
			// Repeating the current language returns at once, so nothing is rebuilt.
			if (m_LanguageType == LanguageType)
			{
				return;
			}
			m_LanguageType = LanguageType;

			SystemLanguage language = new SystemLanguage(LanguageType);
			m_SystemLanguage = language;
			IPISystem.LanguageType languageType = (LanguageType != 0) ? IPISystem.LanguageType.Chinese : IPISystem.LanguageType.English;
			language.m_LanguageType = languageType;
			language.SetLanguageType(languageType);

			this.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_Title;
			label_Collector.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Collector;
			label_Channel.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Channel;
			label_Status.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Status;

			// Only the three known status texts, in either language, are translated; any other
			// status text stays as it is.
			if (label_CMDStatus.Text == "等待发送..." || label_CMDStatus.Text == "Wait For Operation...")
			{
				label_CMDStatus.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_Init;
			}
			else if (label_CMDStatus.Text == "正在发送指令..." || label_CMDStatus.Text == "Sending Command...")
			{
				label_CMDStatus.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_Sending;
			}
			else if (label_CMDStatus.Text == "指令发送失败！" || label_CMDStatus.Text == "Command Failed To Send!")
			{
				label_CMDStatus.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_CMDStatus_SendFailure;
			}

			BtnReadData.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnReadData;
			BtnReadParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnReadParam;
			BtnSetParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSetParam;
			BtnSetRTC.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSetRTC;

			GpB_IntervalTime.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_GpB_IntervalTime;
			label_Current_IntervalTime.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Current_IntervalTime;
			label_New_IntervalTime.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_New_IntervalTime;
			BtnRead_IntervalTime.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnRead_IntervalTime;
			BtnSet_IntervalTime.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSet_IntervalTime;

			GpB_SensorAddress.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_GpB_SensorAddress;
			label_Current_SensorAddress.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Current_SensorAddress;
			label_New_SensorAddress.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_New_SensorAddress;
			BtnRead_SensorAddress.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnRead_SensorAddress;
			BtnSet_SensorAddress.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSet_SensorAddress;

			GpB_VAndT.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_GpB_VAndT;
			label_Voltage_VAndT.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Voltage_VAndT;
			label_Temperature_VAndT.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Temperature_VAndT;
			BtnRead_VAndT.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnRead_VAndT;
			BtnSet_VAndT.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSet_VAndT;

			GpB_CollectorName.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_GpB_CollectorName;
			label_Current_CollectorName.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Current_CollectorName;
			label_New_CollectorName.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_New_CollectorName;
			BtnRead_CollectorName.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnRead_CollectorName;
			BtnSet_CollectorName.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnSet_CollectorName;

			GpB_SensorParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_GpB_SensorParam;
			// The same ID, enable, address and length captions are reused for all three column
			// groups of the sensor table.
			label_ID_Part1.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_ID;
			label_Enable_Part1.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Enable;
			label_Address_Part1.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Address;
			label_Length_Part1.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Length;
			label_ID_Part2.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_ID;
			label_Enable_Part2.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Enable;
			label_Address_Part2.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Address;
			label_Length_Part2.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Length;
			label_ID_Part3.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_ID;
			label_Enable_Part3.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Enable;
			label_Address_Part3.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Address;
			label_Length_Part3.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_label_Length;

			// Depends on LoadControlArray having run, which the constructor guarantees; before it
			// the array is null.
			for (int i = 0; i < m_ArrayCheckBox_Enabled.Length; i++)
			{
				m_ArrayCheckBox_Enabled[i].Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_ChkEnabled;
			}

			BtnParamCheck_SensorParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnParamCheck_SensorParam;
			BtnReset_SensorParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnReset_SensorParam;
			BtnClear_SensorParam.Text = m_SystemLanguage.m_DtuSettingDlgLanguage.m_BtnClear_SensorParam;
		}

		/// <summary>
		/// Removes every error icon and message that errorProvider1 shows on this form.
		/// </summary>
		public void ClearErrorDisplay()
		{
			errorProvider1.Clear();
		}

		/// <summary>
		/// Each call adds one more subscription per event, so it runs once, from the constructor; a
		/// second call would make every handler fire twice.
		/// </summary>
		private void BeginEventTable()
		{
			this.Closed += new EventHandler(OnClosed);
			this.FormClosing += new FormClosingEventHandler(OnFormClosing);
			BtnRefresh_Collector.Click += new EventHandler(OnBtnRefresh_Collector);
			BtnReadData.Click += new EventHandler(OnBtnReadData);
			BtnReadParam.Click += new EventHandler(OnBtnReadParam);
			BtnSetParam.Click += new EventHandler(OnBtnSetParam);
			BtnSetRTC.Click += new EventHandler(OnBtnSetRTC);
			BtnRead_CollectorName.Click += new EventHandler(OnBtnRead_CollectorName);
			BtnSet_CollectorName.Click += new EventHandler(OnBtnSet_CollectorName);
			BtnRead_SensorAddress.Click += new EventHandler(OnBtnRead_SensorAddress);
			BtnSet_SensorAddress.Click += new EventHandler(OnBtnSet_SensorAddress);
			BtnRead_IntervalTime.Click += new EventHandler(OnBtnRead_IntervalTime);
			BtnSet_IntervalTime.Click += new EventHandler(OnBtnSet_IntervalTime);
			BtnRead_VAndT.Click += new EventHandler(OnBtnRead_VAndT);
			BtnSet_VAndT.Click += new EventHandler(OnBtnSet_VAndT);
			BtnParamCheck_SensorParam.Click += new EventHandler(OnBtnParamCheck_SensorParam);
			BtnReset_SensorParam.Click += new EventHandler(OnBtnReset_SensorParam);
			BtnClear_SensorParam.Click += new EventHandler(OnBtnClear_SensorParam);
			CbBCollector.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged_CbBCollector);
			CbBChannel.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged_CbBChannel);
			Timer_CmdSendResult.Tick += new EventHandler(OnTimer_CmdSendResult);
			Timer_ResetLabelStatus.Tick += new EventHandler(OnTimer_ResetLabelStatus);
			this.KeyDown += new KeyEventHandler(OnKeyDown);
			this.KeyPress += new KeyPressEventHandler(OnKeyPress);
		}

		/// <summary>
		/// Builds the control arrays first so the 32 rows are addressable before Reset_SensorParam,
		/// then clears every value box and sets English defaults.
		/// </summary>
		private void DoInitThreadObject()
		{
			LoadControlArray();
			Reset_SensorParam(false);

			CbBCollector.Items.Clear();
			CbBChannel.Items.Clear();
			CbBChannel.Items.Add("P001");
			CbBChannel.Items.Add("P002");
			CbBChannel.SelectedIndex = 0;

			TxtCurrent_CollectorName.Text = "";
			TxtNew_CollectorName.Text = "";
			TxtCurrent_SensorAddress.Text = "";
			TxtNew_SensorAddress.Text = "";
			TxtCurrent_IntervalTime.Text = "";
			TxtNew_IntervalTime.Text = "";
			TxtVoltage_VAndT.Text = "";
			TxtTemperature_VAndT.Text = "";

			// Uses the English initial text that SetupLanguage recognises, so the first language
			// switch translates it.
			SetControlText(label_CMDStatus, "Wait For Operation...", 0);
			// Both intervals are in milliseconds, 8 s and 30 s; the timers are not started here.
			Timer_CmdSendResult.Interval = 8000;
			Timer_ResetLabelStatus.Interval = 30000;

			// Language 0 gives English, matching the mapping in SetupLanguage. m_LanguageType is
			// still set to -1 afterwards so a later call with 0 is not skipped.
			SystemLanguage language = new SystemLanguage(0);
			m_SystemLanguage = language;
			language.m_LanguageType = LanguageType.English;
			language.SetLanguageType(LanguageType.English);
			m_LanguageType = -1;
		}

		/// <summary>
		/// Maps the designer controls into arrays so rows can be handled by index. Entry i is the
		/// control with suffix i+1, for example arrayAddress[4] is TxtAddress_5. The fields are
		/// assigned only after all three arrays are complete.
		/// </summary>
		private void LoadControlArray()
		{
			CheckBox[] arrayEnabled = new CheckBox[32];
			arrayEnabled[0] = ChkEnabled_1;
			arrayEnabled[1] = ChkEnabled_2;
			arrayEnabled[2] = ChkEnabled_3;
			arrayEnabled[3] = ChkEnabled_4;
			arrayEnabled[4] = ChkEnabled_5;
			arrayEnabled[5] = ChkEnabled_6;
			arrayEnabled[6] = ChkEnabled_7;
			arrayEnabled[7] = ChkEnabled_8;
			arrayEnabled[8] = ChkEnabled_9;
			arrayEnabled[9] = ChkEnabled_10;
			arrayEnabled[10] = ChkEnabled_11;
			arrayEnabled[11] = ChkEnabled_12;
			arrayEnabled[12] = ChkEnabled_13;
			arrayEnabled[13] = ChkEnabled_14;
			arrayEnabled[14] = ChkEnabled_15;
			arrayEnabled[15] = ChkEnabled_16;
			arrayEnabled[16] = ChkEnabled_17;
			arrayEnabled[17] = ChkEnabled_18;
			arrayEnabled[18] = ChkEnabled_19;
			arrayEnabled[19] = ChkEnabled_20;
			arrayEnabled[20] = ChkEnabled_21;
			arrayEnabled[21] = ChkEnabled_22;
			arrayEnabled[22] = ChkEnabled_23;
			arrayEnabled[23] = ChkEnabled_24;
			arrayEnabled[24] = ChkEnabled_25;
			arrayEnabled[25] = ChkEnabled_26;
			arrayEnabled[26] = ChkEnabled_27;
			arrayEnabled[27] = ChkEnabled_28;
			arrayEnabled[28] = ChkEnabled_29;
			arrayEnabled[29] = ChkEnabled_30;
			arrayEnabled[30] = ChkEnabled_31;
			arrayEnabled[31] = ChkEnabled_32;

			TextBox[] arrayAddress = new TextBox[32];
			arrayAddress[0] = TxtAddress_1;
			arrayAddress[1] = TxtAddress_2;
			arrayAddress[2] = TxtAddress_3;
			arrayAddress[3] = TxtAddress_4;
			arrayAddress[4] = TxtAddress_5;
			arrayAddress[5] = TxtAddress_6;
			arrayAddress[6] = TxtAddress_7;
			arrayAddress[7] = TxtAddress_8;
			arrayAddress[8] = TxtAddress_9;
			arrayAddress[9] = TxtAddress_10;
			arrayAddress[10] = TxtAddress_11;
			arrayAddress[11] = TxtAddress_12;
			arrayAddress[12] = TxtAddress_13;
			arrayAddress[13] = TxtAddress_14;
			arrayAddress[14] = TxtAddress_15;
			arrayAddress[15] = TxtAddress_16;
			arrayAddress[16] = TxtAddress_17;
			arrayAddress[17] = TxtAddress_18;
			arrayAddress[18] = TxtAddress_19;
			arrayAddress[19] = TxtAddress_20;
			arrayAddress[20] = TxtAddress_21;
			arrayAddress[21] = TxtAddress_22;
			arrayAddress[22] = TxtAddress_23;
			arrayAddress[23] = TxtAddress_24;
			arrayAddress[24] = TxtAddress_25;
			arrayAddress[25] = TxtAddress_26;
			arrayAddress[26] = TxtAddress_27;
			arrayAddress[27] = TxtAddress_28;
			arrayAddress[28] = TxtAddress_29;
			arrayAddress[29] = TxtAddress_30;
			arrayAddress[30] = TxtAddress_31;
			arrayAddress[31] = TxtAddress_32;

			TextBox[] arrayLength = new TextBox[32];
			arrayLength[0] = TxtLength_1;
			arrayLength[1] = TxtLength_2;
			arrayLength[2] = TxtLength_3;
			arrayLength[3] = TxtLength_4;
			arrayLength[4] = TxtLength_5;
			arrayLength[5] = TxtLength_6;
			arrayLength[6] = TxtLength_7;
			arrayLength[7] = TxtLength_8;
			arrayLength[8] = TxtLength_9;
			arrayLength[9] = TxtLength_10;
			arrayLength[10] = TxtLength_11;
			arrayLength[11] = TxtLength_12;
			arrayLength[12] = TxtLength_13;
			arrayLength[13] = TxtLength_14;
			arrayLength[14] = TxtLength_15;
			arrayLength[15] = TxtLength_16;
			arrayLength[16] = TxtLength_17;
			arrayLength[17] = TxtLength_18;
			arrayLength[18] = TxtLength_19;
			arrayLength[19] = TxtLength_20;
			arrayLength[20] = TxtLength_21;
			arrayLength[21] = TxtLength_22;
			arrayLength[22] = TxtLength_23;
			arrayLength[23] = TxtLength_24;
			arrayLength[24] = TxtLength_25;
			arrayLength[25] = TxtLength_26;
			arrayLength[26] = TxtLength_27;
			arrayLength[27] = TxtLength_28;
			arrayLength[28] = TxtLength_29;
			arrayLength[29] = TxtLength_30;
			arrayLength[30] = TxtLength_31;
			arrayLength[31] = TxtLength_32;

			m_ArrayCheckBox_Enabled = arrayEnabled;
			m_ArrayTextBox_Address = arrayAddress;
			m_ArrayTextBox_Length = arrayLength;
		}

		private void OnClosed(object sender, EventArgs e)
		{
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and the form only hidden, so this instance and everything
			// typed into it survive. The owner can show it again and call SetSetting or
			// Refresh_Collector on it. Dispose is never reached through the close button. Other
			// close reasons, such as a shutdown, proceed normally.
			if (e.CloseReason != CloseReason.UserClosing)
				return;

			e.Cancel = true;
			this.Visible = false;
		}

		/// <summary>
		/// Posts the owner's Thread_DtuSetting_RefreshCollectorList with m_Com_Type as its single
		/// argument and returns without waiting. The one-element array must match that delegate's
		/// parameter list.
		/// </summary>
		private void OnBtnRefresh_Collector(object sender, EventArgs e)
		{
			object[] args = new object[1];
			args[0] = m_Com_Type;
			// If the owner is null, is not a MainFrame, or BeginInvoke throws, the exception is
			// caught and ignored, and the click has no effect.
			try
			{
				MainFrame mainFrame = (MainFrame)m_Owner;
				m_Owner.BeginInvoke(mainFrame.Thread_DtuSetting_RefreshCollectorList, args);
			}
			catch (Exception)
			{
			}
		}
	}
}
