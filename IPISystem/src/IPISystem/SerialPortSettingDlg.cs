/*
 * A serial-port settings dialog for data bits, parity, stop bits, DTR, RTS, flow control and
 * read/write buffer sizes. The constructor builds the controls, hooks up OK and Cancel, and fills
 * the combo boxes with defaults. The caller then passes a Setting to SetSetting, which copies its
 * stored list indexes into the controls and clears the modified flag. SetupLanguage replaces the
 * caption text and rebuilds the translated combo items, keeping each selection by position. On OK
 * both buffer sizes are validated, and only when both pass does ChangeSetting write the differing
 * values back into m_Setting, after which HasModified tells the caller whether anything changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPISystem
{
	public partial class SerialPortSettingDlg : System.Windows.Forms.Form
	{
		
		private System.Windows.Forms.Label label_DataBit;

		private System.Windows.Forms.Label label_ParityBit;

		private System.Windows.Forms.Label label_StopBit;

		private System.Windows.Forms.Label label_FlowControl;

		private System.Windows.Forms.Label label_ReadBufferSize;

		private System.Windows.Forms.Label label_WriteBufferSize;

		private System.Windows.Forms.ComboBox CbBDataBit_SerialPort;

		private System.Windows.Forms.ComboBox CbBParityBit_SerialPort;

		private System.Windows.Forms.ComboBox CbBStopBit_SerialPort;

		private System.Windows.Forms.ComboBox CbBFlowControl_SerialPort;

		private System.Windows.Forms.TextBox TxtReadBufferSize_SerialPort;

		private System.Windows.Forms.TextBox TxtWriteBufferSize_SerialPort;

		private System.Windows.Forms.Label label_ReadBufferUnit;

		private System.Windows.Forms.Label label_WriteBufferUnit;

		private System.Windows.Forms.Label label_RTS;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

		private System.Windows.Forms.Label label_DTR;

		private System.Windows.Forms.ComboBox CbBDTR_SerialPort;

		private System.Windows.Forms.ComboBox CbBRTS_SerialPort;

		private System.Windows.Forms.Button BtnOK;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private System.Windows.Forms.Button BtnCancel;

		private System.Windows.Forms.ErrorProvider errorProvider1;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.ComponentModel.IContainer components;

		//成员变量
		private Setting m_Setting;
		/// <summary>
		/// Cleared by SetSetting and set by ChangeSetting as soon as any control differs from the
		/// stored value.
		/// </summary>
		private bool m_HasModified;
		/// <summary>
		/// Language code last applied by SetupLanguage. It starts at -1, so the first call applies
		/// its language whatever the code is.
		/// </summary>
		private int m_LanguageType;
		/// <summary>
		/// Source of every translated string, including the validation messages used by OnBtnOK.
		/// </summary>
		private SystemLanguage m_SystemLanguage;

//Construction,Initialization,and Destruction
		public SerialPortSettingDlg()
			: base()
		{
			// This must run first, because BeginEventTable and DoInitThreadObject use the controls
			// it creates.
			InitializeComponent();
			//事件关联
			BeginEventTable();
			//主要数据初始化
			DoInitThreadObject();
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
		    // The finally makes base.Dispose run even if disposing the component container throws.
		    try
		    {
		    	if(disposing)
		    	{
		    		if (components != null)
	                {
	                    components.Dispose();
	                }
		    	}
		    }
		    finally
		    {
		        base.Dispose(disposing);
		    }
		}

		/// <summary>
		/// SetSetting must be called before the user presses OK, because ChangeSetting writes into
		/// m_Setting.
		/// </summary>
		public void SetSetting(Setting DefSetting)
		{
			//从配置文件中读取参数
			m_Setting = DefSetting;
			// The settings are loaded before the flag is reset, so HasModified reports only edits
			// made after this call.
			LoadSetting(DefSetting);
			//设置修改标志
			m_HasModified = false;
		}

		public bool HasModified()
		{
			return m_HasModified;
		}

		public void SetupLanguage(int LanguageType)
		{
			// A repeat call with the same code does nothing.
			if(m_LanguageType != LanguageType)
			{
				m_LanguageType = LanguageType;
				m_SystemLanguage = new SystemLanguage(LanguageType);
				// Code 0 maps to English and any other code maps to Chinese.
				m_SystemLanguage.m_LanguageType = LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese;
				m_SystemLanguage.SetLanguageType(m_SystemLanguage.m_LanguageType);
				//根据语言不同，修改界面
				this.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_Title;
				label_DataBit.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_DataBit;
				label_ParityBit.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_ParityBit;
				label_StopBit.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_StopBit;
				label_DTR.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_DTR;
				label_RTS.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_RTS;
				label_FlowControl.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_FlowControl;
				label_ReadBufferSize.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_ReadBufferSize;
				label_WriteBufferSize.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_WriteBufferSize;
				label_ReadBufferUnit.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_ReadBufferUnit;
				label_WriteBufferUnit.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_label_WriteBufferUnit;
				BtnOK.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_BtnOK;
				BtnCancel.Text = m_SystemLanguage.m_SPSettingDlgLanguage.m_BtnCancel;
				// This runs after the new SystemLanguage is built, because the rebuilt items read
				// their text from it.
				ReloadComboBoxItem();
			}
		}

		public void ClearErrorDisplay()
		{
			errorProvider1.Clear();
		}
//Member Functions
		private void BeginEventTable()
		{
			BtnOK.Click += new EventHandler(this.OnBtnOK);
			BtnCancel.Click += new EventHandler(this.OnBtnCancel);
		}

		/// <summary>
		/// Sets defaults until LoadSetting overrides them: data bit index 3 ("8"), parity index 0,
		/// stop bit index 0 ("1"), and DTR and RTS index 1 (Enabled). The data-bit and stop-bit
		/// items are plain numbers and ReloadComboBoxItem never translates them.
		/// </summary>
		private void DoInitThreadObject()
		{
			//添加Item
			CbBDataBit_SerialPort.Items.Clear();
			CbBDataBit_SerialPort.Items.Add("5");
			CbBDataBit_SerialPort.Items.Add("6");
			CbBDataBit_SerialPort.Items.Add("7");
			CbBDataBit_SerialPort.Items.Add("8");
			CbBDataBit_SerialPort.SelectedIndex = 3;

			CbBParityBit_SerialPort.Items.Clear();
			CbBParityBit_SerialPort.Items.Add("None");
			CbBParityBit_SerialPort.Items.Add("Odd");
			CbBParityBit_SerialPort.Items.Add("Even");
			CbBParityBit_SerialPort.Items.Add("Mark");
			CbBParityBit_SerialPort.Items.Add("Space");
			CbBParityBit_SerialPort.SelectedIndex = 0;

			CbBStopBit_SerialPort.Items.Clear();
			CbBStopBit_SerialPort.Items.Add("1");
			CbBStopBit_SerialPort.Items.Add("1.5");
			CbBStopBit_SerialPort.Items.Add("2");
			CbBStopBit_SerialPort.SelectedIndex = 0;

			CbBDTR_SerialPort.Items.Clear();
			CbBDTR_SerialPort.Items.Add("Disabled");
			CbBDTR_SerialPort.Items.Add("Enabled");
			CbBDTR_SerialPort.SelectedIndex = 1;

			CbBRTS_SerialPort.Items.Clear();
			CbBRTS_SerialPort.Items.Add("Disabled");
			CbBRTS_SerialPort.Items.Add("Enabled");
			CbBRTS_SerialPort.SelectedIndex = 1;

			//currently not support this function
			CbBFlowControl_SerialPort.Items.Clear();
			CbBFlowControl_SerialPort.Items.Add("None");
			CbBFlowControl_SerialPort.Items.Add("Hardware");
			CbBFlowControl_SerialPort.Items.Add("Xon/Xoff");
			CbBFlowControl_SerialPort.SelectedIndex = 0;
			// The control is disabled but still loaded and compared, so a stored value reaches the
			// screen unchanged.
			CbBFlowControl_SerialPort.Enabled = false;

			TxtReadBufferSize_SerialPort.Text = "40960";
			TxtWriteBufferSize_SerialPort.Text = "2048";
			//currently improper use this function, does not support change this value
			TxtReadBufferSize_SerialPort.Enabled = false;
			TxtWriteBufferSize_SerialPort.Enabled = false;

			// An English language object is created here so validation messages have text even if
			// SetupLanguage is never called.
			m_SystemLanguage = new SystemLanguage(0);
			m_SystemLanguage.m_LanguageType = LanguageType.English;
			m_SystemLanguage.SetLanguageType(LanguageType.English);
			m_LanguageType = -1;
		}

		/// <summary>
		/// Every combo value is stored as a position in its list; for DTR and RTS, 0 selects the
		/// first item and 1 the second.
		/// </summary>
		private void LoadSetting(Setting defsetting)
		{
			//加载系统配置
			LoadComboBoxSelectedIndex(CbBDataBit_SerialPort, defsetting.GetDataBitIndex_SerialPort());
			LoadComboBoxSelectedIndex(CbBParityBit_SerialPort, defsetting.GetParityBitIndex_SerialPort());
			LoadComboBoxSelectedIndex(CbBStopBit_SerialPort, defsetting.GetStopBitIndex_SerialPort());
			LoadComboBoxSelectedIndex(CbBDTR_SerialPort, defsetting.GetDTREnabled_SerialPort());
			LoadComboBoxSelectedIndex(CbBRTS_SerialPort, defsetting.GetRTSEnabled_SerialPort());
			LoadComboBoxSelectedIndex(CbBFlowControl_SerialPort, defsetting.GetFlowControl_SerialPort());
			TxtReadBufferSize_SerialPort.Text = string.Format("{0}", defsetting.GetReadBufferSize_SerialPort());
			TxtWriteBufferSize_SerialPort.Text = string.Format("{0}", defsetting.GetWriteBufferSize_SerialPort());
		}

		/// <summary>
		/// Each control is compared with its stored value, and only differing values are written
		/// back, so an unchanged dialog leaves the Setting and the flag untouched.
		/// </summary>
		private void ChangeSetting(Setting defsetting)
		{
			//保存修改
			if(defsetting.GetDataBitIndex_SerialPort() != CbBDataBit_SerialPort.SelectedIndex)
			{
				defsetting.SetDataBitIndex_SerialPort(CbBDataBit_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			if(defsetting.GetParityBitIndex_SerialPort() != CbBParityBit_SerialPort.SelectedIndex)
			{
				defsetting.SetParityBitIndex_SerialPort(CbBParityBit_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			if(defsetting.GetStopBitIndex_SerialPort() != CbBStopBit_SerialPort.SelectedIndex)
			{
				defsetting.SetStopBitIndex_SerialPort(CbBStopBit_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			if(defsetting.GetDTREnabled_SerialPort() != CbBDTR_SerialPort.SelectedIndex)
			{
				defsetting.SetDTREnabled_SerialPort(CbBDTR_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			if(defsetting.GetRTSEnabled_SerialPort() != CbBRTS_SerialPort.SelectedIndex)
			{
				defsetting.SetRTSEnabled_SerialPort(CbBRTS_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			if(defsetting.GetFlowControl_SerialPort() != CbBFlowControl_SerialPort.SelectedIndex)
			{
				defsetting.SetFlowControl_SerialPort(CbBFlowControl_SerialPort.SelectedIndex);
				m_HasModified = true;
			}

			// Buffer sizes are compared as text after trimming. For example, a stored 40960 and a
			// box holding " 40960 " count as equal, so nothing is written.
			if(!string.Format("{0}", defsetting.GetReadBufferSize_SerialPort()).Equals(TxtReadBufferSize_SerialPort.Text.Trim()))
			{
				// Convert.ToInt32 relies on OnBtnOK, the only caller, having already parsed this
				// text with IsValidData_InRange.
				defsetting.SetReadBufferSize_SerialPort(Convert.ToInt32(TxtReadBufferSize_SerialPort.Text.Trim()));
				m_HasModified = true;
			}

			if(!string.Format("{0}", defsetting.GetWriteBufferSize_SerialPort()).Equals(TxtWriteBufferSize_SerialPort.Text.Trim()))
			{
				defsetting.SetWriteBufferSize_SerialPort(Convert.ToInt32(TxtWriteBufferSize_SerialPort.Text.Trim()));
				m_HasModified = true;
			}

		}

		/// <summary>
		/// Clearing Items resets SelectedIndex to -1, so each selection is saved first and put back
		/// by position. An invalid saved index falls back to the same default that
		/// DoInitThreadObject uses: 0 for parity and flow control, 1 for DTR and RTS.
		/// </summary>
		private void ReloadComboBoxItem()
		{
			int curselIndex;
			int savselIndex;

			savselIndex = CbBParityBit_SerialPort.SelectedIndex;
			CbBParityBit_SerialPort.Items.Clear();
			CbBParityBit_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_ParityBit_None);
			CbBParityBit_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_ParityBit_Odd);
			CbBParityBit_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_ParityBit_Even);
			CbBParityBit_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_ParityBit_Mark);
			CbBParityBit_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_ParityBit_Space);
			if(savselIndex >= 0 && savselIndex < CbBParityBit_SerialPort.Items.Count)
			{
				CbBParityBit_SerialPort.SelectedIndex = savselIndex;
			}
			else
			{
				CbBParityBit_SerialPort.SelectedIndex = 0;
			}

			curselIndex = CbBDTR_SerialPort.SelectedIndex;
			CbBDTR_SerialPort.Items.Clear();
			CbBDTR_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_DataStr_Disabled);
			CbBDTR_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_DataStr_Enabled);
			if(curselIndex >= 0 && curselIndex < CbBDTR_SerialPort.Items.Count)
			{
				CbBDTR_SerialPort.SelectedIndex = curselIndex;
			}
			else
			{
				CbBDTR_SerialPort.SelectedIndex = 1;
			}

			curselIndex = CbBRTS_SerialPort.SelectedIndex;
			CbBRTS_SerialPort.Items.Clear();
			CbBRTS_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_DataStr_Disabled);
			CbBRTS_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_DataStr_Enabled);
			if(curselIndex >= 0 && curselIndex < CbBRTS_SerialPort.Items.Count)
			{
				CbBRTS_SerialPort.SelectedIndex = curselIndex;
			}
			else
			{
				CbBRTS_SerialPort.SelectedIndex = 1;
			}

			savselIndex = CbBFlowControl_SerialPort.SelectedIndex;
			CbBFlowControl_SerialPort.Items.Clear();
			CbBFlowControl_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_FlowControl_None);
			CbBFlowControl_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_FlowControl_Hardware);
			CbBFlowControl_SerialPort.Items.Add(m_SystemLanguage.m_SPSettingDlgLanguage.m_FlowControl_Xon_Xoff);
			if(savselIndex >= 0 && savselIndex < CbBFlowControl_SerialPort.Items.Count)
			{
				CbBFlowControl_SerialPort.SelectedIndex = savselIndex;
			}
			else
			{
				CbBFlowControl_SerialPort.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The setting stores item indexes, so the item is selected by position whatever
		/// language its text is in. An index outside the list selects index 0.
		/// </summary>
		private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem, int SelectedIndex)
		{
			int Index;

			// A negative index passes the count test and is then caught by the check below. With
			// the 4-item data-bit list, 3 selects "8", while 4 becomes -1 and then 0.
			Index = SelectedIndex < CbBControlItem.Items.Count ? SelectedIndex : -1;
			if(Index < 0)
			{
				Index = 0;
			}
			CbBControlItem.SelectedIndex = Index;
		}

		/// <summary>
		/// Errors from an earlier attempt are cleared first. The read buffer must be from 4096 up
		/// to int.MaxValue, and the write buffer from 2048 up. The write box is checked only after
		/// the read box passes, so only one error shows at a time. On failure DialogResult is left
		/// unset, so the dialog stays open with the bad box focused.
		/// </summary>
		private void OnBtnOK(Object sender, System.EventArgs e)
		{
			//对数据进行校验
			errorProvider1.Clear();
			if(IsValidData_InRange(TxtReadBufferSize_SerialPort,
									4 * 1024, int.MaxValue,
									m_SystemLanguage.m_SPSettingDlgLanguage.m_ParamName_ReadBufferSize))
			{
				if(IsValidData_InRange(TxtWriteBufferSize_SerialPort,
					2 * 1024, int.MaxValue,
					m_SystemLanguage.m_SPSettingDlgLanguage.m_ParamName_WriteBufferSize))
				{
					//更改设置
					ChangeSetting(m_Setting);
					DialogResult = DialogResult.OK;
				}
			}
			return;
		}

		/// <summary>
		/// The designer also makes this button the form's CancelButton, so pressing Escape ends
		/// here too.
		/// </summary>
		private void OnBtnCancel(Object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			return;
		}

		/// <summary>
		/// Shows the error icon and message beside the box, then selects its text so the user can
		/// retype it directly.
		/// </summary>
		private void SetErrorDisplay(TextBox TextBoxParam, string ErrorMsg)
		{
			errorProvider1.SetError(TextBoxParam, ErrorMsg);
			TextBoxParam.SelectAll();						//能够选择框里的全部文字
			TextBoxParam.Focus();							//使该控件获得输入焦点
		}

		/// <summary>
		/// The text must be an integer from MinValue to MaxValue; ChangeSetting converts it with
		/// Convert.ToInt32.
		/// </summary>
		private bool IsValidData_InRange(TextBox TextBoxParam, int MinValue, int MaxValue, string ValueName)
		{
			int Value;

			// TryParse fails on empty text, non-digits and numbers outside the int range, and all
			// of these get the data-format message.
			if(!int.TryParse(TextBoxParam.Text.Trim(), out Value))
			{
				SetErrorDisplay(TextBoxParam, ValueName + "：" + m_SystemLanguage.m_SPSettingDlgLanguage.m_ErrorMsg_DataFormat);
				return false;
			}
			if(Value < MinValue || Value > MaxValue)
			{
				// The out-of-range message template receives MinValue and MaxValue as format
				// arguments 0 and 1. For example, a read buffer of "1000" is below 4096 and fails
				// here.
				SetErrorDisplay(TextBoxParam, ValueName + "：" + string.Format(m_SystemLanguage.m_SPSettingDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
				return false;
			}
			return true;
		}
		/// <summary>
		/// An outer one-column table holds the settings grid in a 260-pixel row and the buttons in
		/// a 45-pixel row. The grid places labels in column 0, editors in column 1 and unit labels
		/// in column 3, across eight 30-pixel rows. AcceptButton routes Enter to OnBtnOK, and
		/// errorProvider1 is bound to this form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortSettingDlg));
			this.label_DataBit = new System.Windows.Forms.Label();
			this.label_ParityBit = new System.Windows.Forms.Label();
			this.label_StopBit = new System.Windows.Forms.Label();
			this.label_FlowControl = new System.Windows.Forms.Label();
			this.label_ReadBufferSize = new System.Windows.Forms.Label();
			this.label_WriteBufferSize = new System.Windows.Forms.Label();
			this.CbBDataBit_SerialPort = new System.Windows.Forms.ComboBox();
			this.CbBParityBit_SerialPort = new System.Windows.Forms.ComboBox();
			this.CbBStopBit_SerialPort = new System.Windows.Forms.ComboBox();
			this.CbBFlowControl_SerialPort = new System.Windows.Forms.ComboBox();
			this.TxtReadBufferSize_SerialPort = new System.Windows.Forms.TextBox();
			this.TxtWriteBufferSize_SerialPort = new System.Windows.Forms.TextBox();
			this.label_ReadBufferUnit = new System.Windows.Forms.Label();
			this.label_WriteBufferUnit = new System.Windows.Forms.Label();
			this.label_RTS = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.label_DTR = new System.Windows.Forms.Label();
			this.CbBDTR_SerialPort = new System.Windows.Forms.ComboBox();
			this.CbBRTS_SerialPort = new System.Windows.Forms.ComboBox();
			this.BtnOK = new System.Windows.Forms.Button();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.BtnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// label_DataBit
			// 
			this.label_DataBit.AutoSize = true;
			this.label_DataBit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_DataBit.Location = new System.Drawing.Point(12, 0);
			this.label_DataBit.Name = "label_DataBit";
			this.label_DataBit.Size = new System.Drawing.Size(116, 30);
			this.label_DataBit.TabIndex = 0;
			this.label_DataBit.Text = "Data Bit：";
			this.label_DataBit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_ParityBit
			// 
			this.label_ParityBit.AutoSize = true;
			this.label_ParityBit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_ParityBit.Location = new System.Drawing.Point(12, 30);
			this.label_ParityBit.Name = "label_ParityBit";
			this.label_ParityBit.Size = new System.Drawing.Size(116, 30);
			this.label_ParityBit.TabIndex = 1;
			this.label_ParityBit.Text = "Parity Bit：";
			this.label_ParityBit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_StopBit
			// 
			this.label_StopBit.AutoSize = true;
			this.label_StopBit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_StopBit.Location = new System.Drawing.Point(12, 60);
			this.label_StopBit.Name = "label_StopBit";
			this.label_StopBit.Size = new System.Drawing.Size(116, 30);
			this.label_StopBit.TabIndex = 2;
			this.label_StopBit.Text = "Stop Bit：";
			this.label_StopBit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_FlowControl
			// 
			this.label_FlowControl.AutoSize = true;
			this.label_FlowControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_FlowControl.Location = new System.Drawing.Point(12, 150);
			this.label_FlowControl.Name = "label_FlowControl";
			this.label_FlowControl.Size = new System.Drawing.Size(116, 30);
			this.label_FlowControl.TabIndex = 3;
			this.label_FlowControl.Text = "Flow Control：";
			this.label_FlowControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_ReadBufferSize
			// 
			this.label_ReadBufferSize.AutoSize = true;
			this.label_ReadBufferSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_ReadBufferSize.Location = new System.Drawing.Point(12, 180);
			this.label_ReadBufferSize.Name = "label_ReadBufferSize";
			this.label_ReadBufferSize.Size = new System.Drawing.Size(116, 30);
			this.label_ReadBufferSize.TabIndex = 4;
			this.label_ReadBufferSize.Text = "Read Buffer：";
			this.label_ReadBufferSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_WriteBufferSize
			// 
			this.label_WriteBufferSize.AutoSize = true;
			this.label_WriteBufferSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_WriteBufferSize.Location = new System.Drawing.Point(12, 210);
			this.label_WriteBufferSize.Name = "label_WriteBufferSize";
			this.label_WriteBufferSize.Size = new System.Drawing.Size(116, 30);
			this.label_WriteBufferSize.TabIndex = 5;
			this.label_WriteBufferSize.Text = "Write Buffer：";
			this.label_WriteBufferSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CbBDataBit_SerialPort
			// 
			this.CbBDataBit_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBDataBit_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBDataBit_SerialPort.FormattingEnabled = true;
			this.CbBDataBit_SerialPort.Location = new System.Drawing.Point(134, 3);
			this.CbBDataBit_SerialPort.Name = "CbBDataBit_SerialPort";
			this.CbBDataBit_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBDataBit_SerialPort.TabIndex = 0;
			// 
			// CbBParityBit_SerialPort
			// 
			this.CbBParityBit_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBParityBit_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBParityBit_SerialPort.FormattingEnabled = true;
			this.CbBParityBit_SerialPort.Location = new System.Drawing.Point(134, 33);
			this.CbBParityBit_SerialPort.Name = "CbBParityBit_SerialPort";
			this.CbBParityBit_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBParityBit_SerialPort.TabIndex = 1;
			// 
			// CbBStopBit_SerialPort
			// 
			this.CbBStopBit_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBStopBit_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBStopBit_SerialPort.FormattingEnabled = true;
			this.CbBStopBit_SerialPort.Location = new System.Drawing.Point(134, 63);
			this.CbBStopBit_SerialPort.Name = "CbBStopBit_SerialPort";
			this.CbBStopBit_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBStopBit_SerialPort.TabIndex = 2;
			// 
			// CbBFlowControl_SerialPort
			// 
			this.CbBFlowControl_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBFlowControl_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBFlowControl_SerialPort.FormattingEnabled = true;
			this.CbBFlowControl_SerialPort.Location = new System.Drawing.Point(134, 153);
			this.CbBFlowControl_SerialPort.Name = "CbBFlowControl_SerialPort";
			this.CbBFlowControl_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBFlowControl_SerialPort.TabIndex = 5;
			// 
			// TxtReadBufferSize_SerialPort
			// 
			this.TxtReadBufferSize_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtReadBufferSize_SerialPort.Location = new System.Drawing.Point(134, 184);
			this.TxtReadBufferSize_SerialPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.TxtReadBufferSize_SerialPort.Name = "TxtReadBufferSize_SerialPort";
			this.TxtReadBufferSize_SerialPort.Size = new System.Drawing.Size(111, 23);
			this.TxtReadBufferSize_SerialPort.TabIndex = 6;
			// 
			// TxtWriteBufferSize_SerialPort
			// 
			this.TxtWriteBufferSize_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtWriteBufferSize_SerialPort.Location = new System.Drawing.Point(134, 214);
			this.TxtWriteBufferSize_SerialPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.TxtWriteBufferSize_SerialPort.Name = "TxtWriteBufferSize_SerialPort";
			this.TxtWriteBufferSize_SerialPort.Size = new System.Drawing.Size(111, 23);
			this.TxtWriteBufferSize_SerialPort.TabIndex = 7;
			// 
			// label_ReadBufferUnit
			// 
			this.label_ReadBufferUnit.AutoSize = true;
			this.label_ReadBufferUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_ReadBufferUnit.Location = new System.Drawing.Point(261, 180);
			this.label_ReadBufferUnit.Name = "label_ReadBufferUnit";
			this.label_ReadBufferUnit.Size = new System.Drawing.Size(41, 30);
			this.label_ReadBufferUnit.TabIndex = 12;
			this.label_ReadBufferUnit.Text = "Byte";
			this.label_ReadBufferUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_WriteBufferUnit
			// 
			this.label_WriteBufferUnit.AutoSize = true;
			this.label_WriteBufferUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_WriteBufferUnit.Location = new System.Drawing.Point(261, 210);
			this.label_WriteBufferUnit.Name = "label_WriteBufferUnit";
			this.label_WriteBufferUnit.Size = new System.Drawing.Size(41, 30);
			this.label_WriteBufferUnit.TabIndex = 13;
			this.label_WriteBufferUnit.Text = "Byte";
			this.label_WriteBufferUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_RTS
			// 
			this.label_RTS.AutoSize = true;
			this.label_RTS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_RTS.Location = new System.Drawing.Point(12, 120);
			this.label_RTS.Name = "label_RTS";
			this.label_RTS.Size = new System.Drawing.Size(116, 30);
			this.label_RTS.TabIndex = 15;
			this.label_RTS.Text = "RTS：";
			this.label_RTS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel3.Controls.Add(this.label_DataBit, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.label_ParityBit, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label_StopBit, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.label_FlowControl, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.label_ReadBufferSize, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.label_WriteBufferSize, 0, 7);
			this.tableLayoutPanel3.Controls.Add(this.CbBDataBit_SerialPort, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.CbBParityBit_SerialPort, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.CbBStopBit_SerialPort, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.CbBFlowControl_SerialPort, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.TxtReadBufferSize_SerialPort, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.TxtWriteBufferSize_SerialPort, 1, 7);
			this.tableLayoutPanel3.Controls.Add(this.label_ReadBufferUnit, 3, 6);
			this.tableLayoutPanel3.Controls.Add(this.label_WriteBufferUnit, 3, 7);
			this.tableLayoutPanel3.Controls.Add(this.label_DTR, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.label_RTS, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.CbBDTR_SerialPort, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.CbBRTS_SerialPort, 1, 4);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 8);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(9, 0, 3, 0);
			this.tableLayoutPanel3.RowCount = 9;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(308, 254);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// label_DTR
			// 
			this.label_DTR.AutoSize = true;
			this.label_DTR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_DTR.Location = new System.Drawing.Point(12, 90);
			this.label_DTR.Name = "label_DTR";
			this.label_DTR.Size = new System.Drawing.Size(116, 30);
			this.label_DTR.TabIndex = 14;
			this.label_DTR.Text = "DTR：";
			this.label_DTR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CbBDTR_SerialPort
			// 
			this.CbBDTR_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBDTR_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBDTR_SerialPort.FormattingEnabled = true;
			this.CbBDTR_SerialPort.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
			this.CbBDTR_SerialPort.Location = new System.Drawing.Point(134, 93);
			this.CbBDTR_SerialPort.Name = "CbBDTR_SerialPort";
			this.CbBDTR_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBDTR_SerialPort.TabIndex = 3;
			// 
			// CbBRTS_SerialPort
			// 
			this.CbBRTS_SerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CbBRTS_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBRTS_SerialPort.FormattingEnabled = true;
			this.CbBRTS_SerialPort.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
			this.CbBRTS_SerialPort.Location = new System.Drawing.Point(134, 123);
			this.CbBRTS_SerialPort.Name = "CbBRTS_SerialPort";
			this.CbBRTS_SerialPort.Size = new System.Drawing.Size(111, 25);
			this.CbBRTS_SerialPort.TabIndex = 4;
			// 
			// BtnOK
			// 
			this.BtnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnOK.Location = new System.Drawing.Point(38, 3);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(94, 33);
			this.BtnOK.TabIndex = 0;
			this.BtnOK.Text = "OK";
			this.BtnOK.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel2.Controls.Add(this.BtnOK, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.BtnCancel, 3, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 268);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(308, 39);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnCancel.Location = new System.Drawing.Point(173, 3);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(94, 33);
			this.BtnCancel.TabIndex = 1;
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(314, 317);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// SerialPortSettingDlg
			// 
			this.AcceptButton = this.BtnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new System.Drawing.Size(314, 317);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SerialPortSettingDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SerialPortSetting";
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}
	}

}
