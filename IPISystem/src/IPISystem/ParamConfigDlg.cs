/*
 * Edits settings for 32 collectors, where each row pairs an enable check box with a name text box,
 * plus a read interval and a panel that reads or renames a collector through the owner form. The
 * owner calls SetOwner, SetupLanguage and SetSetting. SetSetting copies a Setting_PC into the
 * controls and keeps its enabled and name lists as a snapshot for later comparison. Save validates
 * the grid and interval, writes only differing values back through ChangeSetting, saves to the
 * database and notifies the owner. Read and Set post a command to the MainFrame owner, lock the
 * rename panel and start an 8-second timer, which is stopped either by the owner's answer in
 * SetCMDExecuteResult or by the tick's failure message.
 */
namespace IPISystem
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Runtime.Remoting;
  using System.Runtime.Remoting.Activation;
  using System.Runtime.Remoting.Channels;
  using System.Runtime.Remoting.Lifetime;
  using System.Runtime.Remoting.Messaging;
  using System.Runtime.Remoting.Metadata;
  using System.Runtime.Remoting.Proxies;
  using System.Runtime.Remoting.Services;
  using System.Runtime.Serialization.Formatters;
  using System.Runtime.CompilerServices;
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Forms;
  using System.Threading;
  

  public partial class ParamConfigDlg : Form
  {
    #region 表單設計器變數
    private TableLayoutPanel TLP_All;
    private GroupBox GpB_CollectorParam;
    private TableLayoutPanel TLP_CollectorParam; 
    private Label label_CollectorName_Part1; 
    private Label label_Enable_Part2; 
    private Label label_CollectorName_Part2;
    private Label label_Enable_Part3; 
    private Label label_CollectorName_Part3; 
    private Label label_Enable_Part1; 
    private CheckBox ChkEnabled_1; 
    private CheckBox ChkEnabled_2;
    private CheckBox ChkEnabled_3; 
    private CheckBox ChkEnabled_4; 
    private CheckBox ChkEnabled_5; 
    private CheckBox ChkEnabled_6; 
    private CheckBox ChkEnabled_7; 
    private CheckBox ChkEnabled_8; 
    private CheckBox ChkEnabled_9; 
    private CheckBox ChkEnabled_10; 
    private CheckBox ChkEnabled_11; 
    private CheckBox ChkEnabled_12; 
    private CheckBox ChkEnabled_13; 
    private CheckBox ChkEnabled_14; 
    private CheckBox ChkEnabled_15; 
    private CheckBox ChkEnabled_16; 
    private CheckBox ChkEnabled_17;
    private CheckBox ChkEnabled_18; 
    private CheckBox ChkEnabled_19; 
    private CheckBox ChkEnabled_20; 
    private CheckBox ChkEnabled_21; 
    private CheckBox ChkEnabled_22; 
    private CheckBox ChkEnabled_23; 
    private CheckBox ChkEnabled_24; 
    private CheckBox ChkEnabled_25;
    private CheckBox ChkEnabled_26; 
    private CheckBox ChkEnabled_27; 
    private CheckBox ChkEnabled_28; 
    private CheckBox ChkEnabled_29; 
    private CheckBox ChkEnabled_30; 
    private CheckBox ChkEnabled_31; 
    private CheckBox ChkEnabled_32; 
    private Label label_ID_Part1;
    private Label label_ID_Part2; 
    private Label label_ID_Part3;
    private Label label_ID_1; 
    private Label label_ID_2; 
    private Label label_ID_3;
    private Label label_ID_4; 
    private Label label_ID_5; 
    private Label label_ID_6; 
    private Label label_ID_7; 
    private Label label_ID_8;
    private Label label_ID_9; 
    private Label label_ID_10; 
    private Label label_ID_11; 
    private Label label_ID_12; 
    private Label label_ID_13;
    private Label label_ID_14; 
    private Label label_ID_15; 
    private Label label_ID_16; 
    private Label label_ID_17; 
    private Label label_ID_18;
    private Label label_ID_19; 
    private Label label_ID_20; 
    private Label label_ID_21; 
    private Label label_ID_22; 
    private Label label_ID_23;
    private Label label_ID_24; 
    private Label label_ID_25; 
    private Label label_ID_26; 
    private Label label_ID_27; 
    private Label label_ID_28; 
    private Label label_ID_29;
    private Label label_ID_30; 
    private Label label_ID_31; 
    private Label label_ID_32;
    private TextBox TxtCollectorName_1; 
    private TextBox TxtCollectorName_2; 
    private TextBox TxtCollectorName_3; 
    private TextBox TxtCollectorName_4;
    private TextBox TxtCollectorName_5; 
    private TextBox TxtCollectorName_6; 
    private TextBox TxtCollectorName_7; 
    private TextBox TxtCollectorName_8;
    private TextBox TxtCollectorName_9; 
    private TextBox TxtCollectorName_10; 
    private TextBox TxtCollectorName_11; 
    private TextBox TxtCollectorName_12;
    private TextBox TxtCollectorName_13; 
    private TextBox TxtCollectorName_14; 
    private TextBox TxtCollectorName_15; 
    private TextBox TxtCollectorName_16;
    private TextBox TxtCollectorName_17; 
    private TextBox TxtCollectorName_18; 
    private TextBox TxtCollectorName_19; 
    private TextBox TxtCollectorName_20;
    private TextBox TxtCollectorName_21; 
    private TextBox TxtCollectorName_22; 
    private TextBox TxtCollectorName_23; 
    private TextBox TxtCollectorName_24;
    private TextBox TxtCollectorName_25; 
    private TextBox TxtCollectorName_26; 
    private TextBox TxtCollectorName_27; 
    private TextBox TxtCollectorName_28; 
    private TextBox TxtCollectorName_29; 
    private TextBox TxtCollectorName_30;
    private TextBox TxtCollectorName_31; 
    private TextBox TxtCollectorName_32; 
    private TableLayoutPanel TLP_Button_SensorParam;
    private Button BtnParamCheck_CollectorParam;  
    private Button BtnReset_CollectorParam;
    private Button BtnClear_CollectorParam; 
    private TableLayoutPanel tableLayoutPanel2;
    private GroupBox GpB_CollectorName; 
    private TableLayoutPanel TLP_CollectorName;
    private Label label_Old_CollectorName; 
    private Label label_New_CollectorName; 
    private TextBox TxtOld_CollectorName; 
    private TextBox TxtNew_CollectorName;
    private Button BtnRead_CollectorName; 
    private Button BtnSet_CollectorName; 
    private GroupBox GpB_ReadInterval;
    private TableLayoutPanel TLP_ReadInterval; 
    private Label label_Interval; 
    private TextBox TxtInterval;
    private TableLayoutPanel TLP_Button;
    private Button BtnOK; 
    private Button BtnCancel; 
    private ErrorProvider errorProvider1;
    private System.Windows.Forms.Timer Timer_CmdSendResult;
    private ToolTip toolTip1;
    private Label label_Current_CollectorName;
    private TextBox TxtCurrent_CollectorName;
    private TableLayoutPanel tableLayoutPanel1;
    
    private System.ComponentModel.IContainer components;
    #endregion

    #region 自定義變數
    /// <summary>
    /// Set by SetOwner. Both send methods cast it to MainFrame, so it must hold that type before
    /// Read, Set or a changed Save posts anything.
    /// </summary>
    private Form m_Owner = null;
    /// <summary>
    /// The object given to SetSetting. OnBtnOK writes changes into it and calls SaveToDb on it, so
    /// SetSetting must run before Save is pressed.
    /// </summary>
    private Setting_PC m_Setting_PC;
    /// <summary>
    /// Snapshot of enabled flags taken by LoadSetting. ChangeSetting reads entries 0 to 31 of it by
    /// index, so it needs at least 32 entries when Save runs.
    /// </summary>
    private List<int> m_List_Enabled;
    /// <summary>
    /// Snapshot of names taken by LoadSetting. Like the enabled list, ChangeSetting reads it by row
    /// index 0 to 31.
    /// </summary>
    private List<string> m_List_CollectorName;
    /// <summary>
    /// Link type from SetSetting. Values 0 and 1 choose how the set-name command is addressed, and
    /// the value is also passed to the owner by SendClientNameList_ToParent.
    /// </summary>
    private int m_Com_Type;
    /// <summary>
    /// Raised by ChangeSetting on any differing value and cleared by SetSetting and after a save,
    /// so HasModified reports false again once Save has written the data.
    /// </summary>
    private bool m_HasModified = false;
    /// <summary>
    /// Row index i holds ChkEnabled_(i+1). Every loop over rows uses this array instead of the 32
    /// separate fields.
    /// </summary>
    private CheckBox[] m_ArrayCheckBox_Enabled;
    /// <summary>
    /// Row index i holds TxtCollectorName_(i+1), in step with the check box array.
    /// </summary>
    private TextBox[] m_ArrayTextBox_CollectorName;
    // Language
    private int m_LanguageType;
    /// <summary>
    /// Source of every caption and message. A ZhTw instance is built during construction, so
    /// messages work even if SetupLanguage is never called.
    /// </summary>
    private SystemLanguage m_SystemLanguage;
    #endregion

    #region Constructor & Destructor
    /// <summary>
    /// Builds the controls, hooks the events, then fills the row arrays and defaults. If any step
    /// throws, the half-built form is disposed before the exception is rethrown.
    /// </summary>
    public ParamConfigDlg()
    {
      try
      {
        InitializeComponent();
        // 啟用事件
        BeginEventTable();
        
        // Must follow InitializeComponent, because it copies the designer's controls into the row
        // arrays and resets them.
        DoInitThreadObject();
      }
      catch
      {
        this.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Frees the designer container, which owns the error provider, timer and tool tip. The finally
    /// block makes the base form's disposal run even if that throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          if (components != null)
            components.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
    #endregion

    #region 提供給 parent 使用的函式
    /// <summary>
    /// Loading the values into the controls is not a user edit, so the modified flag is cleared
    /// after LoadSetting rather than before.
    /// </summary>
    public void SetSetting(Setting_PC DefSetting_PC, int ComType)
    {
      this.m_Com_Type = ComType;
      this.m_Setting_PC = DefSetting_PC;
      // 讀入 Setting_PC
      LoadSetting(DefSetting_PC);
      // 設定為尚未修改 Setting
      m_HasModified = false;
    }

    public void SetOwner(Form Owner)
    {
      this.m_Owner = Owner;
    }

    /// <summary>
    /// Lets the owner ask whether values differed on the last Save. Because OnBtnOK clears the flag
    /// after saving, it is true only between a detected change and the save that follows.
    /// </summary>
    public Boolean HasModified()
    {
      return (this.m_HasModified);
    }

    // 設定語言種類, 目前僅支援中英文 ( 0 -> ZhTw, 1 -> EnUS ).
    public void SetupLanguage(int LanguageType)
    {
      // Captions are rewritten only when the type changes. Repeated calls with the current type
      // leave the form as it is.
      if (m_LanguageType != LanguageType)
      {
        m_LanguageType = LanguageType;

        // A new SystemLanguage replaces the one built in DoInitThreadObject, and every caption
        // below is read from its ParamConfigDlgLanguage part.
        m_SystemLanguage = new SystemLanguage(LanguageType);
        m_SystemLanguage.m_LanguageType = ToLanguageType(LanguageType);
        m_SystemLanguage.SetLanguageType(ToLanguageType(LanguageType));

        this.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_Title;
        this.GpB_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_GpB_CollectorName;
        this.label_Current_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Current_CollectorName;
        this.BtnRead_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnRead_CollectorName;
        this.label_Old_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Old_CollectorName;
        this.label_New_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_New_CollectorName;
        this.BtnSet_CollectorName.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnSet_CollectorName;
        this.GpB_ReadInterval.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_GpB_ReadInterval;
        this.label_Interval.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Interval;
        this.GpB_CollectorParam.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_GpB_CollectorParam;
        this.label_ID_Part1.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_ID;
        this.label_Enable_Part1.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Enable; 
        this.label_CollectorName_Part1.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_CollectorName; 
        this.label_ID_Part2.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_ID;
        this.label_Enable_Part2.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Enable; 
        this.label_CollectorName_Part2.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_CollectorName; 
        this.label_ID_Part3.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_ID;
        this.label_Enable_Part3.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_Enable; 
        this.label_CollectorName_Part3.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_label_CollectorName;
        
        // All 32 check boxes get the same caption, reached through the row array.
        for (int i=0; i < m_ArrayCheckBox_Enabled.Length; i++)
        {
          m_ArrayCheckBox_Enabled[i].Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_ChkEnabled;
        }
        
        this.BtnParamCheck_CollectorParam.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnParamCheck_CollectorParam;
        this.BtnReset_CollectorParam.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnReset_CollectorParam;
        this.BtnClear_CollectorParam.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnClear_CollectorParam;
        this.BtnOK.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnOK;
        this.BtnCancel.Text = m_SystemLanguage.m_ParamConfigDlgLanguage.m_BtnCancel;
      }
    }

    // 非中文一律使用英文
    private static LanguageType ToLanguageType(int Type)
    {
      // For example, 1 or -1 both give EnUS, because only the numeric value of ZhTw maps to ZhTw.
      return ((Type == (int)LanguageType.ZhTw) ? LanguageType.ZhTw : LanguageType.EnUS);
    }

    /// <summary>
    /// Removes every error mark that the validation helpers set through the error provider.
    /// </summary>
    public void ClearErrorDisplay()
    {
      errorProvider1.Clear();
    }

    // 父視窗傳回指令執行結果: 811 讀取名稱, 812 設定名稱, 其餘為無法送出的原因
    // MainFrame passes a reply's value (the name read, or OK / FAIL) in m_DateStr.
    public void SetCMDExecuteResult(String CMDStr, DTU_Param DtuParamItem)
    {
      // The answer has come, so the 8 s timeout must not report a send failure as well.
      Timer_CmdSendResult.Stop();
      // Re-enables the rename panel that SendSettingCMD_ToParent disabled, whatever the result is.
      BtnEnabled(true);

      ParamConfigDlgLanguage ShowLanguage = m_SystemLanguage.m_ParamConfigDlgLanguage;
      // A missing item and a damaged item both count as failure for the 811 and 812 replies.
      Boolean IsDataOK = ((DtuParamItem != null) && (!DtuParamItem.m_IsDataDamaged));
      // The first four cases are reasons the command was not sent, and they ignore DtuParamItem.
      // An unknown string shows nothing, but the timer is already stopped and the panel
      // re-enabled.
      switch (CMDStr)
      {
        case "NeclyRead":
          MessageBox.Show(ShowLanguage.m_ErrorMsg_NeedDataRead, ShowLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "SerialPort":
          MessageBox.Show(ShowLanguage.m_ErrorMsg_NeedOpenPort, ShowLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "Internet Server":
          MessageBox.Show(ShowLanguage.m_ErrorMsg_NeedStartService, ShowLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "Necly":
          MessageBox.Show(ShowLanguage.m_ErrorMsg_NotMatched, ShowLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "811":
          // A read succeeds only with a non-empty reply, which is shown in the read-only
          // current-name box.
          if (IsDataOK && (DtuParamItem.m_DateStr != ""))
          {
            this.TxtCurrent_CollectorName.Text = DtuParamItem.m_DateStr;
            MessageBox.Show(ShowLanguage.m_CMDMsg_ReadOK_CollectorAddress, ShowLanguage.m_CMDMsg_Title_OK, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
          else
          {
            MessageBox.Show(ShowLanguage.m_CMDMsg_ReadFailure_CollectorAddress, ShowLanguage.m_CMDMsg_Title_Failure, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          break;
        case "812":
          // A set succeeds only when the reply is exactly "OK". Any other value, or damaged data,
          // shows the failure message.
          if (IsDataOK && (DtuParamItem.m_DateStr == "OK"))
          {
            MessageBox.Show(ShowLanguage.m_CMDMsg_SetOK_CollectorAddress, ShowLanguage.m_CMDMsg_Title_OK, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
          else
          {
            MessageBox.Show(ShowLanguage.m_CMDMsg_SetFailure_CollectorAddress, ShowLanguage.m_CMDMsg_Title_Failure, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          break;
        default:
          break;
      }
    }
    #endregion

    #region 初始化相關函式
    // 啟動事件
    private void BeginEventTable()
    {
      // 關閉視窗按鈕要加入這一行
      this.Closed += new EventHandler(OnClosed);
      // FormClosing decides whether a close really ends the form (see OnFormClosing).
      this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
      
      this.BtnRead_CollectorName.Click += new EventHandler(this.OnBtnRead_CollectorName);
      this.BtnSet_CollectorName.Click += new EventHandler(this.OnBtnSet_CollectorName);
      this.BtnParamCheck_CollectorParam.Click += new EventHandler(this.OnBtnParamCheck_CollectorParam);
      this.BtnReset_CollectorParam.Click += new EventHandler(this.OnBtnReset_CollectorParam);
      this.BtnClear_CollectorParam.Click += new EventHandler(this.OnBtnClear_CollectorParam);
      this.BtnOK.Click += new EventHandler(this.OnBtnOK);
      this.BtnCancel.Click += new EventHandler(this.OnBtnCancel);
        
      // The tick fires only when no answer came back within the timer interval after a send.
      this.Timer_CmdSendResult.Tick += new EventHandler(OnTimer_CmdSendResult);
      
      // The form receives these keys even when a child control has focus, because
      // InitializeComponent sets KeyPreview.
      this.KeyDown += new KeyEventHandler(this.OnKeyDown);
      this.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
    }

    // 初始化控制物件
    private void DoInitThreadObject()
    {
      // 將 CheckBox 與 TextBox 加入陣列
      LoadControlArray();
      // 要先將資料存入陣列中, 之後會用到
      Reset_CollectorParam(false);
      // m_List_Enabled 與 m_List_CollectorName 的資料是在 LoadSetting 時更新
      m_List_Enabled = new List<int>();
      // m_List_CollectorName 的資料是在 LoadSetting 時更新
      m_List_CollectorName = new List<string>();
      
      // The name and interval boxes start empty. TxtInterval is filled later by LoadSetting.
      this.TxtCurrent_CollectorName.Text = "";
      this.TxtOld_CollectorName.Text = "";
      this.TxtNew_CollectorName.Text = "";
      this.TxtInterval.Text = "";
      // SendSettingCMD_ToParent waits 8000 ms for SetCMDExecuteResult before OnTimer_CmdSendResult
      // reports a send failure.
      this.Timer_CmdSendResult.Interval = 8000;

      m_HasModified = false;

      m_SystemLanguage = new SystemLanguage((int)LanguageType.ZhTw);
      m_SystemLanguage.m_LanguageType = LanguageType.ZhTw;
      m_SystemLanguage.SetLanguageType(LanguageType.ZhTw);
      // -1 matches no language value, so the first SetupLanguage call always rewrites the
      // captions, even for ZhTw.
      m_LanguageType = -1;
    }

    /// <summary>
    /// The order in the initializers fixes the row index. For example, ChkEnabled_5 and
    /// TxtCollectorName_5 are both index 4 and pair with entry 4 of the setting lists.
    /// </summary>
    private void LoadControlArray()
    {
      CheckBox[] ArrayCheckBox_Enabled = {
        ChkEnabled_1, ChkEnabled_2, ChkEnabled_3, ChkEnabled_4, ChkEnabled_5, ChkEnabled_6, ChkEnabled_7, ChkEnabled_8, 
        ChkEnabled_9, ChkEnabled_10, ChkEnabled_11, ChkEnabled_12, ChkEnabled_13, ChkEnabled_14, ChkEnabled_15, ChkEnabled_16, 
        ChkEnabled_17, ChkEnabled_18, ChkEnabled_19, ChkEnabled_20, ChkEnabled_21, ChkEnabled_22, ChkEnabled_23, ChkEnabled_24, 
        ChkEnabled_25, ChkEnabled_26, ChkEnabled_27, ChkEnabled_28, ChkEnabled_29, ChkEnabled_30, ChkEnabled_31, ChkEnabled_32
      };
      
      TextBox[] ArrayTextBox_CollectorName = {
        TxtCollectorName_1, TxtCollectorName_2, TxtCollectorName_3, TxtCollectorName_4, TxtCollectorName_5, TxtCollectorName_6, TxtCollectorName_7, TxtCollectorName_8, 
        TxtCollectorName_9, TxtCollectorName_10, TxtCollectorName_11, TxtCollectorName_12, TxtCollectorName_13, TxtCollectorName_14, TxtCollectorName_15, TxtCollectorName_16, 
        TxtCollectorName_17, TxtCollectorName_18, TxtCollectorName_19, TxtCollectorName_20, TxtCollectorName_21, TxtCollectorName_22, TxtCollectorName_23, TxtCollectorName_24, 
        TxtCollectorName_25, TxtCollectorName_26, TxtCollectorName_27, TxtCollectorName_28, TxtCollectorName_29, TxtCollectorName_30, TxtCollectorName_31, TxtCollectorName_32
      };
      
      m_ArrayCheckBox_Enabled = ArrayCheckBox_Enabled;
      m_ArrayTextBox_CollectorName = ArrayTextBox_CollectorName;
    }
    #endregion

    #region 表單事件處理函式
    // 關閉視窗事件
    private void OnClosed(object sender, EventArgs e)
    {
    }
    
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
      // A user close is cancelled and the form only hidden, so the same instance and its field
      // values survive for the next Show. Close() from Cancel or Escape ends up here too, and
      // a user close never disposes the form. Other close reasons proceed normally.
      if (e.CloseReason != CloseReason.UserClosing)
        return;

      e.Cancel = true;
      
      this.Visible = false;
    }
    #endregion

    #region 設定資料相關函式
    // 將 Setting_PC 資料讀取到畫面上
    private void LoadSetting(Setting_PC DefSetting_PC)
    {
      // The interval is shown as plain decimal text, the same format ChangeSetting uses to detect
      // a change.
      this.TxtInterval.Text = String.Format("{0}", DefSetting_PC.GetInterval());

      this.m_List_Enabled = DefSetting_PC.GetList_Enabled();

      this.m_List_CollectorName = DefSetting_PC.GetList_CollectorName();

      // Both loops run to the list lengths. A shorter list leaves the remaining rows unchanged,
      // and a list with more than 32 entries throws on the 33rd.
      for (int Index = 0; Index < m_List_Enabled.Count; Index++)
      {
        // Only the value 1 checks the box; 0 or any other value unchecks it.
        Boolean IsChecked = (m_List_Enabled[Index] == 1);
        m_ArrayCheckBox_Enabled[Index].Checked = IsChecked;
      }

      for (int Index = 0; Index < m_List_CollectorName.Count; Index++)
      {
        m_ArrayTextBox_CollectorName[Index].Text = m_List_CollectorName[Index];
      }
    }
    
    // 跟 Setting_PC 比較有否差異, 若有則更新 Setting_PC
    private void ChangeSetting(Setting_PC DefSetting_PC)
    {
      // This is a string comparison. For example, with 5 stored and " 05 " typed, "5" differs from
      // "05", so 5 is written again and the form counts as modified. ToInt32 throws on non-numeric
      // text, so callers validate first, as OnBtnOK does.
      if (!String.Format("{0}", DefSetting_PC.GetInterval()).Equals(this.TxtInterval.Text.Trim()))
      {
        DefSetting_PC.SetInterval(Convert.ToInt32(this.TxtInterval.Text.Trim()));
        m_HasModified = true;
      }

      for (int Index = 0; Index < m_ArrayCheckBox_Enabled.Length; Index++)
      {
        // Each row is compared with the LoadSetting snapshot, not with the setting object itself.
        int IsEnabled = (m_ArrayCheckBox_Enabled[Index].Checked == true) ? 1 : 0;

        if (m_List_Enabled[Index] != IsEnabled)
        {
          DefSetting_PC.SetValue_List_Enabled(IsEnabled, Index);
          m_HasModified = true;
        }
        
        // Names are trimmed before comparing and storing, so added spaces alone are not a change.
        String CollectorName = m_ArrayTextBox_CollectorName[Index].Text.Trim();
        if (Convert.ToString(m_List_CollectorName[Index]) != CollectorName)
        {
          DefSetting_PC.SetValue_List_CollectorName(CollectorName, Index);
          m_HasModified = true;
        }
      }
    }
    #endregion

    #region 按鈕事件函式
    // 讀取行動台名稱
    private void OnBtnRead_CollectorName(object sender, EventArgs e)
    {
      // The read command is always built for "U001" and "P001", whatever the boxes contain, and
      // "011" is passed as the command string.
      this.errorProvider1.Clear();

      String DtuName = "U001";
      String CMDStr = "011";

      ReadDataItem ReadDataItem = new ReadDataItem();
      string DataStr = ReadDataItem.GetCMD_ReadCollectorAddress(DtuName, "P001");
      
      SendSettingCMD_ToParent(DtuName, CMDStr, DataStr);
    }
    
    // 設定行動台名稱
    private void OnBtnSet_CollectorName(object sender, EventArgs e)
    {
      // Both boxes must be non-blank. The old name is checked first, so when it is empty only it
      // gets the error mark.
      this.errorProvider1.Clear();

      // 未出現錯誤 - 檢查行動台名稱是否合法
      if ((IsValidCollectorName(this.TxtOld_CollectorName)) &&
          (IsValidCollectorName(this.TxtNew_CollectorName)))
      {
        String OldDtuName = this.TxtOld_CollectorName.Text.Trim();
        String NewDtuName = this.TxtNew_CollectorName.Text.Trim();
        String CMDStr = "012";

        String CMDData_Str = "";
        String DataStr = "P001";
        ReadDataItem ReadDataItem = new ReadDataItem();

        // Type 0 addresses the command to the typed old name, and type 1 always addresses it to
        // "U001". Any other type leaves the command data empty, and it is still sent.
        switch (m_Com_Type)
        {
          case 0:
            CMDData_Str = ReadDataItem.GetCMD_SetCollectorAddress(OldDtuName, DataStr, NewDtuName);
            break;
          case 1:
            CMDData_Str = ReadDataItem.GetCMD_SetCollectorAddress("U001", DataStr, NewDtuName);
            break;
          default:
            break;
        }
        
        // 將設定值傳回上一層
        SendSettingCMD_ToParent(OldDtuName, CMDStr, CMDData_Str);
      }
    }

    // 檢查設定值是否合法
    private void OnBtnParamCheck_CollectorParam(object sender, EventArgs e)
    {
      // Only one summary box is shown here. The specific field is marked by
      // ParamCheck_CollectorParam.
      if (ParamCheck_CollectorParam() == false)
      {
        ParamConfigDlgLanguage ShowLanguage = m_SystemLanguage.m_ParamConfigDlgLanguage;
        MessageBox.Show(ShowLanguage.m_ParamCheckMsg_Error, ShowLanguage.m_ParamCheckMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        ParamConfigDlgLanguage ShowLanguage = m_SystemLanguage.m_ParamConfigDlgLanguage;
        MessageBox.Show(ShowLanguage.m_ParamCheckMsg_OK, ShowLanguage.m_ParamCheckMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
    // 重設行動台名稱清單 (U001~U(n)) 使名稱連號
    private void OnBtnReset_CollectorParam(object sender, EventArgs e)
    {
      // Reset ticks every row as well as renumbering it.
      Reset_CollectorParam(true);
    }

    // 清除行動台名稱清單
    private void OnBtnClear_CollectorParam(object sender, EventArgs e)
    {
      Clear_CollectorParam();
    }
    
    // 檢查設定值是否合法
    // 真 - 合法, 偽 - 不合法
    private Boolean ParamCheck_CollectorParam()
    {
      // Checking stops at the first rule that fails: blank names first, then duplicates, then no
      // ticked row. Unticked rows must also have unique non-blank names.
      errorProvider1.Clear();

      // 檢查行動台名稱格式
      for (int Index = 0; Index < m_ArrayTextBox_CollectorName.Length; Index++)
      {
        if (IsValidCollectorName(m_ArrayTextBox_CollectorName[Index]) == false)
          return (false);
      }

      // 檢查行動台名稱是否有重複
      for (int Index_1 = 0; Index_1 < m_ArrayTextBox_CollectorName.Length - 1; Index_1++)
      {
        // Each pair is compared once, with Index_2 starting after Index_1, which is 32*31/2 = 496
        // comparisons. The comparison is case-sensitive after trimming, so "U001" and "u001" pass
        // as different names.
        for (int Index_2 = (Index_1 + 1); Index_2 < m_ArrayTextBox_CollectorName.Length; Index_2++)
        {
          if (m_ArrayTextBox_CollectorName[Index_1].Text.Trim() == m_ArrayTextBox_CollectorName[Index_2].Text.Trim())
          {
            // Both rows of the first duplicate pair found are marked, and focus ends on the second
            // because it is marked last.
            SetErrorDisplay(m_ArrayTextBox_CollectorName[Index_1], m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_SameName);
            SetErrorDisplay(m_ArrayTextBox_CollectorName[Index_2], m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_SameName);
            return (false);
          }
        }
      }

      // 檢查是否至少有勾選一個 Enabled 的 Collector
      Boolean CheckBoxChked = false;
      // One ticked row is enough, and the loop stops at the first one it finds.
      for (int Index = 0; Index < m_ArrayCheckBox_Enabled.Length; Index++)
      {
        if (m_ArrayCheckBox_Enabled[Index].Checked == true)
        {
          CheckBoxChked = true;
          break;
        }
      }

      if (CheckBoxChked == false)
      {
        // The mark goes on the first check box whichever row is meant, and focus is not moved.
        errorProvider1.SetError(ChkEnabled_1, m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_NoCollector);
        return (false);
      }
      return (true);
    }
    
    // 重設行動台名稱清單 (U001~U(n)) 使名稱連號
    // IsChkChecked: 真 - 勾選 Checkbox, 偽 - 取消勾選 Checkbox
    private void Reset_CollectorParam(Boolean IsChkChecked)
    {
      for (int Index = 0; Index < m_ArrayCheckBox_Enabled.Length; Index++)
      {
        int CollectorAddress_Index = (Index + 1);

        m_ArrayCheckBox_Enabled[Index].Checked = IsChkChecked;
        // D3 pads the 1-based row number to three digits, so index 0 becomes "U001" and index 31
        // becomes "U032".
        m_ArrayTextBox_CollectorName[Index].Text = String.Format("U{0:D3}", CollectorAddress_Index);
      }
    }
    
    // 清除行動台名稱清單
    private void Clear_CollectorParam()
    {
      // Only the ticks are cleared and the names stay, so Check and Save then fail on the
      // no-ticked-row rule until a row is ticked again.
      for (int Index = 0; Index < m_ArrayCheckBox_Enabled.Length; Index++)
      {
        m_ArrayCheckBox_Enabled[Index].Checked = false;
      }
    }

    // 傳送設定指令給父視窗
    private void SendSettingCMD_ToParent(String DtuName, String CMDStr, String DataStr)
    {
      // 避免連續傳送指令
      BtnEnabled(false);

      // 啟動 Timer 等待 hMainWnd 傳回執行結果
      if (Timer_CmdSendResult.Enabled)
        Timer_CmdSendResult.Stop();
      
      // Restarting gives every command the full interval. The rename panel stays disabled until
      // SetCMDExecuteResult or the tick re-enables it.
      Timer_CmdSendResult.Start();

      // The owner's delegate receives these as its argument array, in the order name, command,
      // data.
      Object[] SettingPara = new Object[3];
      SettingPara[0] = DtuName;
      SettingPara[1] = CMDStr;
      SettingPara[2] = DataStr;

      try
      {
        MainFrame _Owner = (MainFrame)m_Owner;
        // BeginInvoke queues the call on the owner's thread and returns at once. The answer comes
        // back later through SetCMDExecuteResult.
        _Owner.BeginInvoke(_Owner.Thread_ParamConfigDlg_SettingCMD, SettingPara);
      }
      catch (Exception Error)
      {
        // If the cast or post throws, the message is read into a local and the method returns. The
        // timer is still running and reports a failure after 8 s.
        string sError = Error.Message.ToString();
      }
    }

    // 傳送 ClientNameList 給 SensorParamDlg
    // 以便讓 SensorParamDlg 可以取得正確的 ClientName
    private void SendClientNameList_ToParent()
    {
      // The client name passed is always empty, with the link type as the second argument.
      String ClientName = "";
      Object[] Para = new Object[2];
      Para[0] = ClientName;
      Para[1] = m_Com_Type;

      try
      {
        MainFrame _Owner = (MainFrame)m_Owner;
        _Owner.BeginInvoke(_Owner.Thread_ParamConfigDlg_ClientUpdate, Para);
      }
      catch (Exception Error)
      {
        string sError = Error.Message.ToString();
      }
    }
    
    // 存檔
    private void OnBtnOK(object sender, EventArgs e)
    {
      this.errorProvider1.Clear();

      // The && means the interval is checked only after the grid passes, so at most one field
      // carries an error mark. The interval must parse as an integer from 1 to 999.
      if ((ParamCheck_CollectorParam()) &&
          (IsValidData_InRange(this.TxtInterval, 1, 999, m_SystemLanguage.m_ParamConfigDlgLanguage.m_ParamName_ReadInterval)))
      {
        // 更新 mSetting_PC
        ChangeSetting(m_Setting_PC);

        // Nothing is saved or announced when no value differed, so pressing Save with no edits
        // does nothing visible.
        if (m_HasModified)
        {
          // 存入 DB 中
          m_Setting_PC.SaveToDb();
          // 做重置設定的動作
          m_HasModified = false;
          // 更新 SensorParamDlg 的 ClientNameList
          SendClientNameList_ToParent();

          ParamConfigDlgLanguage ShowLanguage = m_SystemLanguage.m_ParamConfigDlgLanguage;
          MessageBox.Show(ShowLanguage.m_Msg_DataSave_OK, ShowLanguage.m_Msg_DataSave_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }

    // 不存檔
    private void OnBtnCancel(object sender, EventArgs e)
    {
      // Edits left in the controls are not reverted. They are still there when the form is shown
      // again, unless SetSetting reloads the values first.
      this.Close();
    }
    #endregion

    #region Timer 事件函式
    private void OnTimer_CmdSendResult(object sender, EventArgs e)
    {
      // Stopping first means the failure message appears once, instead of on every tick while the
      // message box is open.
      Timer_CmdSendResult.Stop();
      
      ParamConfigDlgLanguage ShowLanguage = m_SystemLanguage.m_ParamConfigDlgLanguage;
      MessageBox.Show(ShowLanguage.m_CMDMsg_SendFailure, ShowLanguage.m_CMDMsg_Title_Failure, MessageBoxButtons.OK, MessageBoxIcon.Error);
      
      BtnEnabled(true);
    }
    #endregion

    #region 其他函式
    /// <summary>
    /// Only the rename panel is toggled. The grid, Save and Cancel stay usable while a command is
    /// pending.
    /// </summary>
    private void BtnEnabled(Boolean enabled)
    {
      TLP_CollectorName.Enabled = enabled;
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      // Escape goes through Close, so the form is only hidden. Enter runs the same path as
      // clicking Save, including its validation.
      if (e.KeyCode == Keys.Escape)
      {
        this.Close();
      }
      else if (e.KeyCode == Keys.Return)
      {
        // Press Enter to Save!
        this.BtnOK.PerformClick();
      }
    }
    
    private void OnKeyPress(Object sender, KeyPressEventArgs e)
    {
    }
    
    // 顯示錯誤訊息
    private void SetErrorDisplay(CheckBox CheckBoxParam, String ErrorMsg)
    {
      // Marks the check box and moves focus to it.
      errorProvider1.SetError(CheckBoxParam, ErrorMsg);
      CheckBoxParam.Focus();
    }

    private void SetErrorDisplay(TextBox TextBoxParam, String ErrorMsg)
    {
      errorProvider1.SetError(TextBoxParam, ErrorMsg);
      // The bad value is selected, so typing replaces it at once.
      TextBoxParam.SelectAll();
      TextBoxParam.Focus();
    }

    // 檢查行動台名稱: 去除空白後不可為空
    private Boolean IsValidCollectorName(TextBox TextBoxParam)
    {
      // Only emptiness after trimming is checked, so any non-blank text passes, whatever its
      // length or characters.
      if (TextBoxParam.Text.Trim().Equals(""))
      {
        SetErrorDisplay(TextBoxParam, m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_Input_CollectorName);
        return (false);
      }
      return (true);
    }

    // 檢查整數是否在 MinValue ~ MaxValue 之間
    private Boolean IsValidData_InRange(TextBox TextBoxParam, int MinValue, int MaxValue, String ValueName)
    {
      // One trailing colon is removed because a full-width colon is added before the message.
      if (ValueName.EndsWith(":") || ValueName.EndsWith("："))
      {
        // For example, "Interval:" becomes "Interval", and the message reads "Interval：" followed
        // by the error text.
        ValueName = ValueName.Substring(0, ValueName.Length - 1);
      }

      int Value;
      // An empty box fails as a format error; ChangeSetting converts the text with ToInt32.
      if (!int.TryParse(TextBoxParam.Text.Trim(), out Value))
      {
        SetErrorDisplay(TextBoxParam, ValueName + "：" + m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_DataFormat);
        return (false);
      }
      // With the range 1 to 999, "0" and "1000" fail here, while "abc" or an empty box already
      // failed parsing. The range text is formatted with MinValue and MaxValue as arguments 0 and
      // 1.
      if ((Value < MinValue) || (Value > MaxValue))
      {
        SetErrorDisplay(TextBoxParam, ValueName + "：" + String.Format(m_SystemLanguage.m_ParamConfigDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
        return (false);
      }
      return (true);
    }
    #endregion
    
    #region InitializeComponent
    /// <summary>
    /// Designer layout. TLP_All stacks the name and interval row (88 px), the collector grid (392
    /// px) and the Save and Cancel buttons (45 px). The grid has three groups of ID, Enable and
    /// Name columns, holding collectors 1 to 11, 12 to 22 and 23 to 32, and the Check, Reset and
    /// Clear buttons take the last cell of the third group. The error provider, timer and tool tip
    /// are created in components so that Dispose frees them.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamConfigDlg));
      this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
      this.GpB_CollectorParam = new System.Windows.Forms.GroupBox();
      this.TLP_CollectorParam = new System.Windows.Forms.TableLayoutPanel();
      this.ChkEnabled_11 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_11 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_22 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_22 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_32 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_32 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_31 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_31 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_21 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_21 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_30 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_30 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_20 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_20 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_19 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_19 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_18 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_18 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_17 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_17 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_29 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_29 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_28 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_28 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_27 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_27 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_26 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_26 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_25 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_25 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_24 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_24 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_23 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_23 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_16 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_16 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_15 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_15 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_14 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_14 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_13 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_13 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_12 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_12 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_10 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_10 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_9 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_9 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_8 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_8 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_7 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_7 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_6 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_6 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_5 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_5 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_4 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_4 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_3 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_3 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_2 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_2 = new System.Windows.Forms.TextBox();
      this.ChkEnabled_1 = new System.Windows.Forms.CheckBox();
      this.TxtCollectorName_1 = new System.Windows.Forms.TextBox();
      this.TLP_Button_SensorParam = new System.Windows.Forms.TableLayoutPanel();
      this.BtnParamCheck_CollectorParam = new System.Windows.Forms.Button();
      this.BtnReset_CollectorParam = new System.Windows.Forms.Button();
      this.BtnClear_CollectorParam = new System.Windows.Forms.Button();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.GpB_CollectorName = new System.Windows.Forms.GroupBox();
      this.TLP_CollectorName = new System.Windows.Forms.TableLayoutPanel();
      this.label_Old_CollectorName = new System.Windows.Forms.Label();
      this.label_New_CollectorName = new System.Windows.Forms.Label();
      this.TxtOld_CollectorName = new System.Windows.Forms.TextBox();
      this.TxtNew_CollectorName = new System.Windows.Forms.TextBox();
      this.BtnSet_CollectorName = new System.Windows.Forms.Button();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.label_Current_CollectorName = new System.Windows.Forms.Label();
      this.TxtCurrent_CollectorName = new System.Windows.Forms.TextBox();
      this.BtnRead_CollectorName = new System.Windows.Forms.Button();
      this.GpB_ReadInterval = new System.Windows.Forms.GroupBox();
      this.TLP_ReadInterval = new System.Windows.Forms.TableLayoutPanel();
      this.label_Interval = new System.Windows.Forms.Label();
      this.TxtInterval = new System.Windows.Forms.TextBox();
      this.TLP_Button = new System.Windows.Forms.TableLayoutPanel();
      this.BtnOK = new System.Windows.Forms.Button();
      this.BtnCancel = new System.Windows.Forms.Button();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.Timer_CmdSendResult = new System.Windows.Forms.Timer(this.components);
      label_ID_Part1 = new System.Windows.Forms.Label();
      label_Enable_Part1 = new System.Windows.Forms.Label();
      label_ID_1 = new System.Windows.Forms.Label();
      label_ID_2 = new System.Windows.Forms.Label();
      label_ID_3 = new System.Windows.Forms.Label();
      label_CollectorName_Part1 = new System.Windows.Forms.Label();
      label_ID_Part2 = new System.Windows.Forms.Label();
      label_Enable_Part2 = new System.Windows.Forms.Label();
      label_ID_32 = new System.Windows.Forms.Label();
      label_ID_13 = new System.Windows.Forms.Label();
      label_CollectorName_Part2 = new System.Windows.Forms.Label();
      label_Enable_Part3 = new System.Windows.Forms.Label();
      label_ID_Part3 = new System.Windows.Forms.Label();
      label_ID_12 = new System.Windows.Forms.Label();
      label_ID_9 = new System.Windows.Forms.Label();
      label_ID_8 = new System.Windows.Forms.Label();
      label_ID_7 = new System.Windows.Forms.Label();
      label_ID_6 = new System.Windows.Forms.Label();
      label_ID_5 = new System.Windows.Forms.Label();
      label_ID_4 = new System.Windows.Forms.Label();
      label_ID_10 = new System.Windows.Forms.Label();
      label_ID_11 = new System.Windows.Forms.Label();
      label_CollectorName_Part3 = new System.Windows.Forms.Label();
      label_ID_20 = new System.Windows.Forms.Label();
      label_ID_19 = new System.Windows.Forms.Label();
      label_ID_18 = new System.Windows.Forms.Label();
      label_ID_17 = new System.Windows.Forms.Label();
      label_ID_16 = new System.Windows.Forms.Label();
      label_ID_15 = new System.Windows.Forms.Label();
      label_ID_14 = new System.Windows.Forms.Label();
      label_ID_22 = new System.Windows.Forms.Label();
      label_ID_28 = new System.Windows.Forms.Label();
      label_ID_27 = new System.Windows.Forms.Label();
      label_ID_26 = new System.Windows.Forms.Label();
      label_ID_25 = new System.Windows.Forms.Label();
      label_ID_24 = new System.Windows.Forms.Label();
      label_ID_23 = new System.Windows.Forms.Label();
      label_ID_21 = new System.Windows.Forms.Label();
      label_ID_29 = new System.Windows.Forms.Label();
      label_ID_30 = new System.Windows.Forms.Label();
      label_ID_31 = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.TLP_All.SuspendLayout();
      this.GpB_CollectorParam.SuspendLayout();
      this.TLP_CollectorParam.SuspendLayout();
      this.TLP_Button_SensorParam.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.GpB_CollectorName.SuspendLayout();
      this.TLP_CollectorName.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.GpB_ReadInterval.SuspendLayout();
      this.TLP_ReadInterval.SuspendLayout();
      this.TLP_Button.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // TLP_All
      // 
      this.TLP_All.ColumnCount = 1;
      this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_All.Controls.Add(this.GpB_CollectorParam, 0, 1);
      this.TLP_All.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.TLP_All.Controls.Add(this.TLP_Button, 0, 2);
      this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.TLP_All.Location = new System.Drawing.Point(0, 0);
      this.TLP_All.Name = "TLP_All";
      this.TLP_All.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.TLP_All.RowCount = 4;
      this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
      this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 392F));
      this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_All.Size = new System.Drawing.Size(744, 535);
      this.TLP_All.TabIndex = 0;
      // 
      // GpB_CollectorParam
      // 
      this.GpB_CollectorParam.Controls.Add(this.TLP_CollectorParam);
      this.GpB_CollectorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GpB_CollectorParam.Location = new System.Drawing.Point(13, 91);
      this.GpB_CollectorParam.Name = "GpB_CollectorParam";
      this.GpB_CollectorParam.Size = new System.Drawing.Size(718, 386);
      this.GpB_CollectorParam.TabIndex = 1;
      this.GpB_CollectorParam.TabStop = false;
      this.GpB_CollectorParam.Text = "Collector Param";
      // 
      // TLP_CollectorParam
      // 
      this.TLP_CollectorParam.ColumnCount = 12;
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
      this.TLP_CollectorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_CollectorParam.Controls.Add(label_CollectorName_Part1, 2, 0);
      this.TLP_CollectorParam.Controls.Add(label_Enable_Part2, 5, 0);
      this.TLP_CollectorParam.Controls.Add(label_CollectorName_Part2, 6, 0);
      this.TLP_CollectorParam.Controls.Add(label_Enable_Part3, 9, 0);
      this.TLP_CollectorParam.Controls.Add(label_CollectorName_Part3, 10, 0);
      this.TLP_CollectorParam.Controls.Add(label_Enable_Part1, 1, 0);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_1, 1, 1);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_2, 1, 2);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_3, 1, 3);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_4, 1, 4);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_5, 1, 5);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_6, 1, 6);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_7, 1, 7);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_8, 1, 8);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_9, 1, 9);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_10, 1, 10);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_11, 1, 11);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_12, 5, 1);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_13, 5, 2);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_14, 5, 3);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_15, 5, 4);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_16, 5, 5);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_17, 5, 6);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_18, 5, 7);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_19, 5, 8);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_20, 5, 9);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_21, 5, 10);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_22, 5, 11);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_23, 9, 1);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_24, 9, 2);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_25, 9, 3);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_26, 9, 4);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_27, 9, 5);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_28, 9, 6);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_29, 9, 7);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_30, 9, 8);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_31, 9, 9);
      this.TLP_CollectorParam.Controls.Add(this.ChkEnabled_32, 9, 10);
      this.TLP_CollectorParam.Controls.Add(label_ID_Part1, 0, 0);
      this.TLP_CollectorParam.Controls.Add(label_ID_Part2, 4, 0);
      this.TLP_CollectorParam.Controls.Add(label_ID_Part3, 8, 0);
      this.TLP_CollectorParam.Controls.Add(label_ID_1, 0, 1);
      this.TLP_CollectorParam.Controls.Add(label_ID_2, 0, 2);
      this.TLP_CollectorParam.Controls.Add(label_ID_3, 0, 3);
      this.TLP_CollectorParam.Controls.Add(label_ID_4, 0, 4);
      this.TLP_CollectorParam.Controls.Add(label_ID_5, 0, 5);
      this.TLP_CollectorParam.Controls.Add(label_ID_6, 0, 6);
      this.TLP_CollectorParam.Controls.Add(label_ID_7, 0, 7);
      this.TLP_CollectorParam.Controls.Add(label_ID_8, 0, 8);
      this.TLP_CollectorParam.Controls.Add(label_ID_9, 0, 9);
      this.TLP_CollectorParam.Controls.Add(label_ID_10, 0, 10);
      this.TLP_CollectorParam.Controls.Add(label_ID_11, 0, 11);
      this.TLP_CollectorParam.Controls.Add(label_ID_12, 4, 1);
      this.TLP_CollectorParam.Controls.Add(label_ID_13, 4, 2);
      this.TLP_CollectorParam.Controls.Add(label_ID_14, 4, 3);
      this.TLP_CollectorParam.Controls.Add(label_ID_15, 4, 4);
      this.TLP_CollectorParam.Controls.Add(label_ID_16, 4, 5);
      this.TLP_CollectorParam.Controls.Add(label_ID_17, 4, 6);
      this.TLP_CollectorParam.Controls.Add(label_ID_18, 4, 7);
      this.TLP_CollectorParam.Controls.Add(label_ID_19, 4, 8);
      this.TLP_CollectorParam.Controls.Add(label_ID_20, 4, 9);
      this.TLP_CollectorParam.Controls.Add(label_ID_21, 4, 10);
      this.TLP_CollectorParam.Controls.Add(label_ID_22, 4, 11);
      this.TLP_CollectorParam.Controls.Add(label_ID_23, 8, 1);
      this.TLP_CollectorParam.Controls.Add(label_ID_24, 8, 2);
      this.TLP_CollectorParam.Controls.Add(label_ID_25, 8, 3);
      this.TLP_CollectorParam.Controls.Add(label_ID_26, 8, 4);
      this.TLP_CollectorParam.Controls.Add(label_ID_27, 8, 5);
      this.TLP_CollectorParam.Controls.Add(label_ID_28, 8, 6);
      this.TLP_CollectorParam.Controls.Add(label_ID_29, 8, 7);
      this.TLP_CollectorParam.Controls.Add(label_ID_30, 8, 8);
      this.TLP_CollectorParam.Controls.Add(label_ID_31, 8, 9);
      this.TLP_CollectorParam.Controls.Add(label_ID_32, 8, 10);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_1, 2, 1);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_2, 2, 2);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_3, 2, 3);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_4, 2, 4);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_5, 2, 5);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_6, 2, 6);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_7, 2, 7);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_8, 2, 8);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_9, 2, 9);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_10, 2, 10);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_11, 2, 11);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_12, 6, 1);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_13, 6, 2);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_14, 6, 3);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_15, 6, 4);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_16, 6, 5);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_17, 6, 6);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_18, 6, 7);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_19, 6, 8);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_20, 6, 9);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_21, 6, 10);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_22, 6, 11);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_23, 10, 1);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_24, 10, 2);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_25, 10, 3);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_26, 10, 4);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_27, 10, 5);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_28, 10, 6);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_29, 10, 7);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_30, 10, 8);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_31, 10, 9);
      this.TLP_CollectorParam.Controls.Add(this.TxtCollectorName_32, 10, 10);
      this.TLP_CollectorParam.Controls.Add(this.TLP_Button_SensorParam, 8, 11);
      this.TLP_CollectorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_CollectorParam.Location = new System.Drawing.Point(3, 19);
      this.TLP_CollectorParam.Name = "TLP_CollectorParam";
      this.TLP_CollectorParam.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.TLP_CollectorParam.RowCount = 13;
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_CollectorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_CollectorParam.Size = new System.Drawing.Size(712, 364);
      this.TLP_CollectorParam.TabIndex = 0;
      // 
      // label_CollectorName_Part1
      // 
      label_CollectorName_Part1.AutoSize = true;
      label_CollectorName_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
      label_CollectorName_Part1.Location = new System.Drawing.Point(126, 0);
      label_CollectorName_Part1.Name = "label_CollectorName_Part1";
      label_CollectorName_Part1.Size = new System.Drawing.Size(102, 30);
      label_CollectorName_Part1.TabIndex = 0;
      label_CollectorName_Part1.Text = "Name";
      label_CollectorName_Part1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_Enable_Part2
      // 
      label_Enable_Part2.AutoSize = true;
      label_Enable_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
      label_Enable_Part2.Location = new System.Drawing.Point(282, 0);
      label_Enable_Part2.Name = "label_Enable_Part2";
      label_Enable_Part2.Size = new System.Drawing.Size(74, 30);
      label_Enable_Part2.TabIndex = 2;
      label_Enable_Part2.Text = "Enable";
      label_Enable_Part2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_CollectorName_Part2
      // 
      label_CollectorName_Part2.AutoSize = true;
      label_CollectorName_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
      label_CollectorName_Part2.Location = new System.Drawing.Point(362, 0);
      label_CollectorName_Part2.Name = "label_CollectorName_Part2";
      label_CollectorName_Part2.Size = new System.Drawing.Size(102, 30);
      label_CollectorName_Part2.TabIndex = 3;
      label_CollectorName_Part2.Text = "Name";
      label_CollectorName_Part2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_Enable_Part3
      // 
      label_Enable_Part3.AutoSize = true;
      label_Enable_Part3.Dock = System.Windows.Forms.DockStyle.Fill;
      label_Enable_Part3.Location = new System.Drawing.Point(518, 0);
      label_Enable_Part3.Name = "label_Enable_Part3";
      label_Enable_Part3.Size = new System.Drawing.Size(74, 30);
      label_Enable_Part3.TabIndex = 5;
      label_Enable_Part3.Text = "Enable";
      label_Enable_Part3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_CollectorName_Part3
      // 
      label_CollectorName_Part3.AutoSize = true;
      label_CollectorName_Part3.Dock = System.Windows.Forms.DockStyle.Fill;
      label_CollectorName_Part3.Location = new System.Drawing.Point(598, 0);
      label_CollectorName_Part3.Name = "label_CollectorName_Part3";
      label_CollectorName_Part3.Size = new System.Drawing.Size(102, 30);
      label_CollectorName_Part3.TabIndex = 6;
      label_CollectorName_Part3.Text = "Name";
      label_CollectorName_Part3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_Enable_Part1
      // 
      label_Enable_Part1.AutoSize = true;
      label_Enable_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
      label_Enable_Part1.Location = new System.Drawing.Point(46, 0);
      label_Enable_Part1.Name = "label_Enable_Part1";
      label_Enable_Part1.Size = new System.Drawing.Size(74, 30);
      label_Enable_Part1.TabIndex = 8;
      label_Enable_Part1.Text = "Enable";
      label_Enable_Part1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ChkEnabled_1
      // 
      this.ChkEnabled_1.AutoSize = true;
      this.ChkEnabled_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_1.Location = new System.Drawing.Point(46, 34);
      this.ChkEnabled_1.Margin = new System.Windows.Forms.Padding(3, 4, 10, 3);
      this.ChkEnabled_1.Name = "ChkEnabled_1";
      this.ChkEnabled_1.Size = new System.Drawing.Size(67, 23);
      this.ChkEnabled_1.TabIndex = 0;
      this.ChkEnabled_1.Text = "Enable";
      this.ChkEnabled_1.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_2
      // 
      this.ChkEnabled_2.AutoSize = true;
      this.ChkEnabled_2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_2.Location = new System.Drawing.Point(46, 64);
      this.ChkEnabled_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_2.Name = "ChkEnabled_2";
      this.ChkEnabled_2.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_2.TabIndex = 3;
      this.ChkEnabled_2.Text = "Enable";
      this.ChkEnabled_2.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_3
      // 
      this.ChkEnabled_3.AutoSize = true;
      this.ChkEnabled_3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_3.Location = new System.Drawing.Point(46, 94);
      this.ChkEnabled_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_3.Name = "ChkEnabled_3";
      this.ChkEnabled_3.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_3.TabIndex = 6;
      this.ChkEnabled_3.Text = "Enable";
      this.ChkEnabled_3.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_4
      // 
      this.ChkEnabled_4.AutoSize = true;
      this.ChkEnabled_4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_4.Location = new System.Drawing.Point(46, 124);
      this.ChkEnabled_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_4.Name = "ChkEnabled_4";
      this.ChkEnabled_4.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_4.TabIndex = 9;
      this.ChkEnabled_4.Text = "Enable";
      this.ChkEnabled_4.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_5
      // 
      this.ChkEnabled_5.AutoSize = true;
      this.ChkEnabled_5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_5.Location = new System.Drawing.Point(46, 154);
      this.ChkEnabled_5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_5.Name = "ChkEnabled_5";
      this.ChkEnabled_5.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_5.TabIndex = 12;
      this.ChkEnabled_5.Text = "Enable";
      this.ChkEnabled_5.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_6
      // 
      this.ChkEnabled_6.AutoSize = true;
      this.ChkEnabled_6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_6.Location = new System.Drawing.Point(46, 184);
      this.ChkEnabled_6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_6.Name = "ChkEnabled_6";
      this.ChkEnabled_6.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_6.TabIndex = 15;
      this.ChkEnabled_6.Text = "Enable";
      this.ChkEnabled_6.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_7
      // 
      this.ChkEnabled_7.AutoSize = true;
      this.ChkEnabled_7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_7.Location = new System.Drawing.Point(46, 214);
      this.ChkEnabled_7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_7.Name = "ChkEnabled_7";
      this.ChkEnabled_7.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_7.TabIndex = 18;
      this.ChkEnabled_7.Text = "Enable";
      this.ChkEnabled_7.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_8
      // 
      this.ChkEnabled_8.AutoSize = true;
      this.ChkEnabled_8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_8.Location = new System.Drawing.Point(46, 244);
      this.ChkEnabled_8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_8.Name = "ChkEnabled_8";
      this.ChkEnabled_8.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_8.TabIndex = 21;
      this.ChkEnabled_8.Text = "Enable";
      this.ChkEnabled_8.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_9
      // 
      this.ChkEnabled_9.AutoSize = true;
      this.ChkEnabled_9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_9.Location = new System.Drawing.Point(46, 274);
      this.ChkEnabled_9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_9.Name = "ChkEnabled_9";
      this.ChkEnabled_9.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_9.TabIndex = 24;
      this.ChkEnabled_9.Text = "Enable";
      this.ChkEnabled_9.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_10
      // 
      this.ChkEnabled_10.AutoSize = true;
      this.ChkEnabled_10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_10.Location = new System.Drawing.Point(46, 304);
      this.ChkEnabled_10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_10.Name = "ChkEnabled_10";
      this.ChkEnabled_10.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_10.TabIndex = 27;
      this.ChkEnabled_10.Text = "Enable";
      this.ChkEnabled_10.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_11
      // 
      this.ChkEnabled_11.AutoSize = true;
      this.ChkEnabled_11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_11.Location = new System.Drawing.Point(46, 334);
      this.ChkEnabled_11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_11.Name = "ChkEnabled_11";
      this.ChkEnabled_11.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_11.TabIndex = 30;
      this.ChkEnabled_11.Text = "Enable";
      this.ChkEnabled_11.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_12
      // 
      this.ChkEnabled_12.AutoSize = true;
      this.ChkEnabled_12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_12.Location = new System.Drawing.Point(282, 34);
      this.ChkEnabled_12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_12.Name = "ChkEnabled_12";
      this.ChkEnabled_12.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_12.TabIndex = 33;
      this.ChkEnabled_12.Text = "Enable";
      this.ChkEnabled_12.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_13
      // 
      this.ChkEnabled_13.AutoSize = true;
      this.ChkEnabled_13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_13.Location = new System.Drawing.Point(282, 64);
      this.ChkEnabled_13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_13.Name = "ChkEnabled_13";
      this.ChkEnabled_13.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_13.TabIndex = 36;
      this.ChkEnabled_13.Text = "Enable";
      this.ChkEnabled_13.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_14
      // 
      this.ChkEnabled_14.AutoSize = true;
      this.ChkEnabled_14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_14.Location = new System.Drawing.Point(282, 94);
      this.ChkEnabled_14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_14.Name = "ChkEnabled_14";
      this.ChkEnabled_14.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_14.TabIndex = 39;
      this.ChkEnabled_14.Text = "Enable";
      this.ChkEnabled_14.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_15
      // 
      this.ChkEnabled_15.AutoSize = true;
      this.ChkEnabled_15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_15.Location = new System.Drawing.Point(282, 124);
      this.ChkEnabled_15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_15.Name = "ChkEnabled_15";
      this.ChkEnabled_15.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_15.TabIndex = 42;
      this.ChkEnabled_15.Text = "Enable";
      this.ChkEnabled_15.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_16
      // 
      this.ChkEnabled_16.AutoSize = true;
      this.ChkEnabled_16.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_16.Location = new System.Drawing.Point(282, 154);
      this.ChkEnabled_16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_16.Name = "ChkEnabled_16";
      this.ChkEnabled_16.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_16.TabIndex = 45;
      this.ChkEnabled_16.Text = "Enable";
      this.ChkEnabled_16.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_17
      // 
      this.ChkEnabled_17.AutoSize = true;
      this.ChkEnabled_17.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_17.Location = new System.Drawing.Point(282, 184);
      this.ChkEnabled_17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_17.Name = "ChkEnabled_17";
      this.ChkEnabled_17.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_17.TabIndex = 48;
      this.ChkEnabled_17.Text = "Enable";
      this.ChkEnabled_17.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_18
      // 
      this.ChkEnabled_18.AutoSize = true;
      this.ChkEnabled_18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_18.Location = new System.Drawing.Point(282, 214);
      this.ChkEnabled_18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_18.Name = "ChkEnabled_18";
      this.ChkEnabled_18.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_18.TabIndex = 51;
      this.ChkEnabled_18.Text = "Enable";
      this.ChkEnabled_18.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_19
      // 
      this.ChkEnabled_19.AutoSize = true;
      this.ChkEnabled_19.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_19.Location = new System.Drawing.Point(282, 244);
      this.ChkEnabled_19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_19.Name = "ChkEnabled_19";
      this.ChkEnabled_19.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_19.TabIndex = 54;
      this.ChkEnabled_19.Text = "Enable";
      this.ChkEnabled_19.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_20
      // 
      this.ChkEnabled_20.AutoSize = true;
      this.ChkEnabled_20.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_20.Location = new System.Drawing.Point(282, 274);
      this.ChkEnabled_20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_20.Name = "ChkEnabled_20";
      this.ChkEnabled_20.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_20.TabIndex = 57;
      this.ChkEnabled_20.Text = "Enable";
      this.ChkEnabled_20.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_21
      // 
      this.ChkEnabled_21.AutoSize = true;
      this.ChkEnabled_21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_21.Location = new System.Drawing.Point(282, 304);
      this.ChkEnabled_21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_21.Name = "ChkEnabled_21";
      this.ChkEnabled_21.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_21.TabIndex = 60;
      this.ChkEnabled_21.Text = "Enable";
      this.ChkEnabled_21.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_22
      // 
      this.ChkEnabled_22.AutoSize = true;
      this.ChkEnabled_22.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_22.Location = new System.Drawing.Point(282, 334);
      this.ChkEnabled_22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_22.Name = "ChkEnabled_22";
      this.ChkEnabled_22.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_22.TabIndex = 63;
      this.ChkEnabled_22.Text = "Enable";
      this.ChkEnabled_22.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_23
      // 
      this.ChkEnabled_23.AutoSize = true;
      this.ChkEnabled_23.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_23.Location = new System.Drawing.Point(518, 34);
      this.ChkEnabled_23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_23.Name = "ChkEnabled_23";
      this.ChkEnabled_23.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_23.TabIndex = 66;
      this.ChkEnabled_23.Text = "Enable";
      this.ChkEnabled_23.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_24
      // 
      this.ChkEnabled_24.AutoSize = true;
      this.ChkEnabled_24.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_24.Location = new System.Drawing.Point(518, 64);
      this.ChkEnabled_24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_24.Name = "ChkEnabled_24";
      this.ChkEnabled_24.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_24.TabIndex = 69;
      this.ChkEnabled_24.Text = "Enable";
      this.ChkEnabled_24.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_25
      // 
      this.ChkEnabled_25.AutoSize = true;
      this.ChkEnabled_25.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_25.Location = new System.Drawing.Point(518, 94);
      this.ChkEnabled_25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_25.Name = "ChkEnabled_25";
      this.ChkEnabled_25.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_25.TabIndex = 72;
      this.ChkEnabled_25.Text = "Enable";
      this.ChkEnabled_25.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_26
      // 
      this.ChkEnabled_26.AutoSize = true;
      this.ChkEnabled_26.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_26.Location = new System.Drawing.Point(518, 124);
      this.ChkEnabled_26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_26.Name = "ChkEnabled_26";
      this.ChkEnabled_26.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_26.TabIndex = 75;
      this.ChkEnabled_26.Text = "Enable";
      this.ChkEnabled_26.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_27
      // 
      this.ChkEnabled_27.AutoSize = true;
      this.ChkEnabled_27.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_27.Location = new System.Drawing.Point(518, 154);
      this.ChkEnabled_27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_27.Name = "ChkEnabled_27";
      this.ChkEnabled_27.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_27.TabIndex = 78;
      this.ChkEnabled_27.Text = "Enable";
      this.ChkEnabled_27.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_28
      // 
      this.ChkEnabled_28.AutoSize = true;
      this.ChkEnabled_28.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_28.Location = new System.Drawing.Point(518, 184);
      this.ChkEnabled_28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_28.Name = "ChkEnabled_28";
      this.ChkEnabled_28.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_28.TabIndex = 81;
      this.ChkEnabled_28.Text = "Enable";
      this.ChkEnabled_28.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_29
      // 
      this.ChkEnabled_29.AutoSize = true;
      this.ChkEnabled_29.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_29.Location = new System.Drawing.Point(518, 214);
      this.ChkEnabled_29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_29.Name = "ChkEnabled_29";
      this.ChkEnabled_29.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_29.TabIndex = 84;
      this.ChkEnabled_29.Text = "Enable";
      this.ChkEnabled_29.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_30
      // 
      this.ChkEnabled_30.AutoSize = true;
      this.ChkEnabled_30.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_30.Location = new System.Drawing.Point(518, 244);
      this.ChkEnabled_30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_30.Name = "ChkEnabled_30";
      this.ChkEnabled_30.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_30.TabIndex = 87;
      this.ChkEnabled_30.Text = "Enable";
      this.ChkEnabled_30.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_31
      // 
      this.ChkEnabled_31.AutoSize = true;
      this.ChkEnabled_31.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_31.Location = new System.Drawing.Point(518, 274);
      this.ChkEnabled_31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_31.Name = "ChkEnabled_31";
      this.ChkEnabled_31.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_31.TabIndex = 90;
      this.ChkEnabled_31.Text = "Enable";
      this.ChkEnabled_31.UseVisualStyleBackColor = true;
      // 
      // ChkEnabled_32
      // 
      this.ChkEnabled_32.AutoSize = true;
      this.ChkEnabled_32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkEnabled_32.Location = new System.Drawing.Point(518, 304);
      this.ChkEnabled_32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.ChkEnabled_32.Name = "ChkEnabled_32";
      this.ChkEnabled_32.Size = new System.Drawing.Size(74, 23);
      this.ChkEnabled_32.TabIndex = 93;
      this.ChkEnabled_32.Text = "Enable";
      this.ChkEnabled_32.UseVisualStyleBackColor = true;
      // 
      // label_ID_Part1
      // 
      label_ID_Part1.AutoSize = true;
      label_ID_Part1.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_Part1.Location = new System.Drawing.Point(8, 0);
      label_ID_Part1.Name = "label_ID_Part1";
      label_ID_Part1.Size = new System.Drawing.Size(32, 30);
      label_ID_Part1.TabIndex = 41;
      label_ID_Part1.Text = "ID";
      label_ID_Part1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_Part2
      // 
      label_ID_Part2.AutoSize = true;
      label_ID_Part2.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_Part2.Location = new System.Drawing.Point(244, 0);
      label_ID_Part2.Name = "label_ID_Part2";
      label_ID_Part2.Size = new System.Drawing.Size(32, 30);
      label_ID_Part2.TabIndex = 42;
      label_ID_Part2.Text = "ID";
      label_ID_Part2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_Part3
      // 
      label_ID_Part3.AutoSize = true;
      label_ID_Part3.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_Part3.Location = new System.Drawing.Point(480, 0);
      label_ID_Part3.Name = "label_ID_Part3";
      label_ID_Part3.Size = new System.Drawing.Size(32, 30);
      label_ID_Part3.TabIndex = 43;
      label_ID_Part3.Text = "ID";
      label_ID_Part3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_1
      // 
      label_ID_1.AutoSize = true;
      label_ID_1.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_1.Location = new System.Drawing.Point(8, 30);
      label_ID_1.Name = "label_ID_1";
      label_ID_1.Size = new System.Drawing.Size(32, 30);
      label_ID_1.TabIndex = 44;
      label_ID_1.Text = "1";
      label_ID_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_2
      // 
      label_ID_2.AutoSize = true;
      label_ID_2.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_2.Location = new System.Drawing.Point(8, 60);
      label_ID_2.Name = "label_ID_2";
      label_ID_2.Size = new System.Drawing.Size(32, 30);
      label_ID_2.TabIndex = 45;
      label_ID_2.Text = "2";
      label_ID_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_3
      // 
      label_ID_3.AutoSize = true;
      label_ID_3.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_3.Location = new System.Drawing.Point(8, 90);
      label_ID_3.Name = "label_ID_3";
      label_ID_3.Size = new System.Drawing.Size(32, 30);
      label_ID_3.TabIndex = 46;
      label_ID_3.Text = "3";
      label_ID_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_4
      // 
      label_ID_4.AutoSize = true;
      label_ID_4.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_4.Location = new System.Drawing.Point(8, 120);
      label_ID_4.Name = "label_ID_4";
      label_ID_4.Size = new System.Drawing.Size(32, 30);
      label_ID_4.TabIndex = 47;
      label_ID_4.Text = "4";
      label_ID_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_5
      // 
      label_ID_5.AutoSize = true;
      label_ID_5.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_5.Location = new System.Drawing.Point(8, 150);
      label_ID_5.Name = "label_ID_5";
      label_ID_5.Size = new System.Drawing.Size(32, 30);
      label_ID_5.TabIndex = 48;
      label_ID_5.Text = "5";
      label_ID_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_6
      // 
      label_ID_6.AutoSize = true;
      label_ID_6.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_6.Location = new System.Drawing.Point(8, 180);
      label_ID_6.Name = "label_ID_6";
      label_ID_6.Size = new System.Drawing.Size(32, 30);
      label_ID_6.TabIndex = 49;
      label_ID_6.Text = "6";
      label_ID_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_7
      // 
      label_ID_7.AutoSize = true;
      label_ID_7.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_7.Location = new System.Drawing.Point(8, 210);
      label_ID_7.Name = "label_ID_7";
      label_ID_7.Size = new System.Drawing.Size(32, 30);
      label_ID_7.TabIndex = 50;
      label_ID_7.Text = "7";
      label_ID_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_8
      // 
      label_ID_8.AutoSize = true;
      label_ID_8.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_8.Location = new System.Drawing.Point(8, 240);
      label_ID_8.Name = "label_ID_8";
      label_ID_8.Size = new System.Drawing.Size(32, 30);
      label_ID_8.TabIndex = 51;
      label_ID_8.Text = "8";
      label_ID_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_9
      // 
      label_ID_9.AutoSize = true;
      label_ID_9.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_9.Location = new System.Drawing.Point(8, 270);
      label_ID_9.Name = "label_ID_9";
      label_ID_9.Size = new System.Drawing.Size(32, 30);
      label_ID_9.TabIndex = 52;
      label_ID_9.Text = "9";
      label_ID_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_10
      // 
      label_ID_10.AutoSize = true;
      label_ID_10.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_10.Location = new System.Drawing.Point(8, 300);
      label_ID_10.Name = "label_ID_10";
      label_ID_10.Size = new System.Drawing.Size(32, 30);
      label_ID_10.TabIndex = 53;
      label_ID_10.Text = "10";
      label_ID_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_11
      // 
      label_ID_11.AutoSize = true;
      label_ID_11.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_11.Location = new System.Drawing.Point(8, 330);
      label_ID_11.Name = "label_ID_11";
      label_ID_11.Size = new System.Drawing.Size(32, 30);
      label_ID_11.TabIndex = 54;
      label_ID_11.Text = "11";
      label_ID_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_12
      // 
      label_ID_12.AutoSize = true;
      label_ID_12.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_12.Location = new System.Drawing.Point(244, 30);
      label_ID_12.Name = "label_ID_12";
      label_ID_12.Size = new System.Drawing.Size(32, 30);
      label_ID_12.TabIndex = 55;
      label_ID_12.Text = "12";
      label_ID_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_13
      // 
      label_ID_13.AutoSize = true;
      label_ID_13.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_13.Location = new System.Drawing.Point(244, 60);
      label_ID_13.Name = "label_ID_13";
      label_ID_13.Size = new System.Drawing.Size(32, 30);
      label_ID_13.TabIndex = 56;
      label_ID_13.Text = "13";
      label_ID_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_14
      // 
      label_ID_14.AutoSize = true;
      label_ID_14.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_14.Location = new System.Drawing.Point(244, 90);
      label_ID_14.Name = "label_ID_14";
      label_ID_14.Size = new System.Drawing.Size(32, 30);
      label_ID_14.TabIndex = 57;
      label_ID_14.Text = "14";
      label_ID_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_15
      // 
      label_ID_15.AutoSize = true;
      label_ID_15.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_15.Location = new System.Drawing.Point(244, 120);
      label_ID_15.Name = "label_ID_15";
      label_ID_15.Size = new System.Drawing.Size(32, 30);
      label_ID_15.TabIndex = 58;
      label_ID_15.Text = "15";
      label_ID_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_16
      // 
      label_ID_16.AutoSize = true;
      label_ID_16.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_16.Location = new System.Drawing.Point(244, 150);
      label_ID_16.Name = "label_ID_16";
      label_ID_16.Size = new System.Drawing.Size(32, 30);
      label_ID_16.TabIndex = 59;
      label_ID_16.Text = "16";
      label_ID_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_17
      // 
      label_ID_17.AutoSize = true;
      label_ID_17.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_17.Location = new System.Drawing.Point(244, 180);
      label_ID_17.Name = "label_ID_17";
      label_ID_17.Size = new System.Drawing.Size(32, 30);
      label_ID_17.TabIndex = 60;
      label_ID_17.Text = "17";
      label_ID_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_18
      // 
      label_ID_18.AutoSize = true;
      label_ID_18.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_18.Location = new System.Drawing.Point(244, 210);
      label_ID_18.Name = "label_ID_18";
      label_ID_18.Size = new System.Drawing.Size(32, 30);
      label_ID_18.TabIndex = 61;
      label_ID_18.Text = "18";
      label_ID_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_19
      // 
      label_ID_19.AutoSize = true;
      label_ID_19.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_19.Location = new System.Drawing.Point(244, 240);
      label_ID_19.Name = "label_ID_19";
      label_ID_19.Size = new System.Drawing.Size(32, 30);
      label_ID_19.TabIndex = 62;
      label_ID_19.Text = "19";
      label_ID_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_20
      // 
      label_ID_20.AutoSize = true;
      label_ID_20.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_20.Location = new System.Drawing.Point(244, 270);
      label_ID_20.Name = "label_ID_20";
      label_ID_20.Size = new System.Drawing.Size(32, 30);
      label_ID_20.TabIndex = 63;
      label_ID_20.Text = "20";
      label_ID_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_21
      // 
      label_ID_21.AutoSize = true;
      label_ID_21.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_21.Location = new System.Drawing.Point(244, 300);
      label_ID_21.Name = "label_ID_21";
      label_ID_21.Size = new System.Drawing.Size(32, 30);
      label_ID_21.TabIndex = 64;
      label_ID_21.Text = "21";
      label_ID_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_22
      // 
      label_ID_22.AutoSize = true;
      label_ID_22.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_22.Location = new System.Drawing.Point(244, 330);
      label_ID_22.Name = "label_ID_22";
      label_ID_22.Size = new System.Drawing.Size(32, 30);
      label_ID_22.TabIndex = 65;
      label_ID_22.Text = "22";
      label_ID_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_23
      // 
      label_ID_23.AutoSize = true;
      label_ID_23.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_23.Location = new System.Drawing.Point(480, 30);
      label_ID_23.Name = "label_ID_23";
      label_ID_23.Size = new System.Drawing.Size(32, 30);
      label_ID_23.TabIndex = 66;
      label_ID_23.Text = "23";
      label_ID_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_24
      // 
      label_ID_24.AutoSize = true;
      label_ID_24.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_24.Location = new System.Drawing.Point(480, 60);
      label_ID_24.Name = "label_ID_24";
      label_ID_24.Size = new System.Drawing.Size(32, 30);
      label_ID_24.TabIndex = 67;
      label_ID_24.Text = "24";
      label_ID_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_25
      // 
      label_ID_25.AutoSize = true;
      label_ID_25.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_25.Location = new System.Drawing.Point(480, 90);
      label_ID_25.Name = "label_ID_25";
      label_ID_25.Size = new System.Drawing.Size(32, 30);
      label_ID_25.TabIndex = 68;
      label_ID_25.Text = "25";
      label_ID_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_26
      // 
      label_ID_26.AutoSize = true;
      label_ID_26.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_26.Location = new System.Drawing.Point(480, 120);
      label_ID_26.Name = "label_ID_26";
      label_ID_26.Size = new System.Drawing.Size(32, 30);
      label_ID_26.TabIndex = 69;
      label_ID_26.Text = "26";
      label_ID_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_27
      // 
      label_ID_27.AutoSize = true;
      label_ID_27.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_27.Location = new System.Drawing.Point(480, 150);
      label_ID_27.Name = "label_ID_27";
      label_ID_27.Size = new System.Drawing.Size(32, 30);
      label_ID_27.TabIndex = 70;
      label_ID_27.Text = "27";
      label_ID_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_28
      // 
      label_ID_28.AutoSize = true;
      label_ID_28.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_28.Location = new System.Drawing.Point(480, 180);
      label_ID_28.Name = "label_ID_28";
      label_ID_28.Size = new System.Drawing.Size(32, 30);
      label_ID_28.TabIndex = 71;
      label_ID_28.Text = "28";
      label_ID_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_29
      // 
      label_ID_29.AutoSize = true;
      label_ID_29.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_29.Location = new System.Drawing.Point(480, 210);
      label_ID_29.Name = "label_ID_29";
      label_ID_29.Size = new System.Drawing.Size(32, 30);
      label_ID_29.TabIndex = 72;
      label_ID_29.Text = "29";
      label_ID_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_30
      // 
      label_ID_30.AutoSize = true;
      label_ID_30.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_30.Location = new System.Drawing.Point(480, 240);
      label_ID_30.Name = "label_ID_30";
      label_ID_30.Size = new System.Drawing.Size(32, 30);
      label_ID_30.TabIndex = 73;
      label_ID_30.Text = "30";
      label_ID_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_31
      // 
      label_ID_31.AutoSize = true;
      label_ID_31.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_31.Location = new System.Drawing.Point(480, 270);
      label_ID_31.Name = "label_ID_31";
      label_ID_31.Size = new System.Drawing.Size(32, 30);
      label_ID_31.TabIndex = 74;
      label_ID_31.Text = "31";
      label_ID_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_ID_32
      // 
      label_ID_32.AutoSize = true;
      label_ID_32.Dock = System.Windows.Forms.DockStyle.Fill;
      label_ID_32.Location = new System.Drawing.Point(480, 300);
      label_ID_32.Name = "label_ID_32";
      label_ID_32.Size = new System.Drawing.Size(32, 30);
      label_ID_32.TabIndex = 75;
      label_ID_32.Text = "32";
      label_ID_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TxtCollectorName_1
      // 
      this.TxtCollectorName_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_1.Location = new System.Drawing.Point(131, 34);
      this.TxtCollectorName_1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_1.Name = "TxtCollectorName_1";
      this.TxtCollectorName_1.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_1.TabIndex = 1;
      // 
      // TxtCollectorName_2
      // 
      this.TxtCollectorName_2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_2.Location = new System.Drawing.Point(131, 64);
      this.TxtCollectorName_2.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_2.Name = "TxtCollectorName_2";
      this.TxtCollectorName_2.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_2.TabIndex = 4;
      // 
      // TxtCollectorName_3
      // 
      this.TxtCollectorName_3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_3.Location = new System.Drawing.Point(131, 94);
      this.TxtCollectorName_3.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_3.Name = "TxtCollectorName_3";
      this.TxtCollectorName_3.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_3.TabIndex = 7;
      // 
      // TxtCollectorName_4
      // 
      this.TxtCollectorName_4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_4.Location = new System.Drawing.Point(131, 124);
      this.TxtCollectorName_4.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_4.Name = "TxtCollectorName_4";
      this.TxtCollectorName_4.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_4.TabIndex = 10;
      // 
      // TxtCollectorName_5
      // 
      this.TxtCollectorName_5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_5.Location = new System.Drawing.Point(131, 154);
      this.TxtCollectorName_5.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_5.Name = "TxtCollectorName_5";
      this.TxtCollectorName_5.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_5.TabIndex = 13;
      // 
      // TxtCollectorName_6
      // 
      this.TxtCollectorName_6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_6.Location = new System.Drawing.Point(131, 184);
      this.TxtCollectorName_6.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_6.Name = "TxtCollectorName_6";
      this.TxtCollectorName_6.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_6.TabIndex = 16;
      // 
      // TxtCollectorName_7
      // 
      this.TxtCollectorName_7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_7.Location = new System.Drawing.Point(131, 214);
      this.TxtCollectorName_7.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_7.Name = "TxtCollectorName_7";
      this.TxtCollectorName_7.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_7.TabIndex = 19;
      // 
      // TxtCollectorName_8
      // 
      this.TxtCollectorName_8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_8.Location = new System.Drawing.Point(131, 244);
      this.TxtCollectorName_8.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_8.Name = "TxtCollectorName_8";
      this.TxtCollectorName_8.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_8.TabIndex = 22;
      // 
      // TxtCollectorName_9
      // 
      this.TxtCollectorName_9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_9.Location = new System.Drawing.Point(131, 274);
      this.TxtCollectorName_9.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_9.Name = "TxtCollectorName_9";
      this.TxtCollectorName_9.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_9.TabIndex = 25;
      // 
      // TxtCollectorName_10
      // 
      this.TxtCollectorName_10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_10.Location = new System.Drawing.Point(131, 304);
      this.TxtCollectorName_10.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_10.Name = "TxtCollectorName_10";
      this.TxtCollectorName_10.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_10.TabIndex = 28;
      // 
      // TxtCollectorName_11
      // 
      this.TxtCollectorName_11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_11.Location = new System.Drawing.Point(131, 334);
      this.TxtCollectorName_11.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_11.Name = "TxtCollectorName_11";
      this.TxtCollectorName_11.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_11.TabIndex = 31;
      // 
      // TxtCollectorName_12
      // 
      this.TxtCollectorName_12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_12.Location = new System.Drawing.Point(367, 34);
      this.TxtCollectorName_12.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_12.Name = "TxtCollectorName_12";
      this.TxtCollectorName_12.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_12.TabIndex = 34;
      // 
      // TxtCollectorName_13
      // 
      this.TxtCollectorName_13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_13.Location = new System.Drawing.Point(367, 64);
      this.TxtCollectorName_13.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_13.Name = "TxtCollectorName_13";
      this.TxtCollectorName_13.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_13.TabIndex = 37;
      // 
      // TxtCollectorName_14
      // 
      this.TxtCollectorName_14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_14.Location = new System.Drawing.Point(367, 94);
      this.TxtCollectorName_14.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_14.Name = "TxtCollectorName_14";
      this.TxtCollectorName_14.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_14.TabIndex = 40;
      // 
      // TxtCollectorName_15
      // 
      this.TxtCollectorName_15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_15.Location = new System.Drawing.Point(367, 124);
      this.TxtCollectorName_15.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_15.Name = "TxtCollectorName_15";
      this.TxtCollectorName_15.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_15.TabIndex = 43;
      // 
      // TxtCollectorName_16
      // 
      this.TxtCollectorName_16.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_16.Location = new System.Drawing.Point(367, 154);
      this.TxtCollectorName_16.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_16.Name = "TxtCollectorName_16";
      this.TxtCollectorName_16.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_16.TabIndex = 46;
      // 
      // TxtCollectorName_17
      // 
      this.TxtCollectorName_17.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_17.Location = new System.Drawing.Point(367, 184);
      this.TxtCollectorName_17.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_17.Name = "TxtCollectorName_17";
      this.TxtCollectorName_17.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_17.TabIndex = 49;
      // 
      // TxtCollectorName_18
      // 
      this.TxtCollectorName_18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_18.Location = new System.Drawing.Point(367, 214);
      this.TxtCollectorName_18.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_18.Name = "TxtCollectorName_18";
      this.TxtCollectorName_18.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_18.TabIndex = 52;
      // 
      // TxtCollectorName_19
      // 
      this.TxtCollectorName_19.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_19.Location = new System.Drawing.Point(367, 244);
      this.TxtCollectorName_19.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_19.Name = "TxtCollectorName_19";
      this.TxtCollectorName_19.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_19.TabIndex = 55;
      // 
      // TxtCollectorName_20
      // 
      this.TxtCollectorName_20.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_20.Location = new System.Drawing.Point(367, 274);
      this.TxtCollectorName_20.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_20.Name = "TxtCollectorName_20";
      this.TxtCollectorName_20.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_20.TabIndex = 58;
      // 
      // TxtCollectorName_21
      // 
      this.TxtCollectorName_21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_21.Location = new System.Drawing.Point(367, 304);
      this.TxtCollectorName_21.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_21.Name = "TxtCollectorName_21";
      this.TxtCollectorName_21.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_21.TabIndex = 61;
      // 
      // TxtCollectorName_22
      // 
      this.TxtCollectorName_22.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_22.Location = new System.Drawing.Point(367, 334);
      this.TxtCollectorName_22.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_22.Name = "TxtCollectorName_22";
      this.TxtCollectorName_22.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_22.TabIndex = 64;
      // 
      // TxtCollectorName_23
      // 
      this.TxtCollectorName_23.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_23.Location = new System.Drawing.Point(603, 34);
      this.TxtCollectorName_23.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_23.Name = "TxtCollectorName_23";
      this.TxtCollectorName_23.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_23.TabIndex = 67;
      // 
      // TxtCollectorName_24
      // 
      this.TxtCollectorName_24.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_24.Location = new System.Drawing.Point(603, 64);
      this.TxtCollectorName_24.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_24.Name = "TxtCollectorName_24";
      this.TxtCollectorName_24.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_24.TabIndex = 70;
      // 
      // TxtCollectorName_25
      // 
      this.TxtCollectorName_25.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_25.Location = new System.Drawing.Point(603, 94);
      this.TxtCollectorName_25.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_25.Name = "TxtCollectorName_25";
      this.TxtCollectorName_25.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_25.TabIndex = 73;
      // 
      // TxtCollectorName_26
      // 
      this.TxtCollectorName_26.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_26.Location = new System.Drawing.Point(603, 124);
      this.TxtCollectorName_26.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_26.Name = "TxtCollectorName_26";
      this.TxtCollectorName_26.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_26.TabIndex = 76;
      // 
      // TxtCollectorName_27
      // 
      this.TxtCollectorName_27.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_27.Location = new System.Drawing.Point(603, 154);
      this.TxtCollectorName_27.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_27.Name = "TxtCollectorName_27";
      this.TxtCollectorName_27.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_27.TabIndex = 79;
      // 
      // TxtCollectorName_28
      // 
      this.TxtCollectorName_28.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_28.Location = new System.Drawing.Point(603, 184);
      this.TxtCollectorName_28.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_28.Name = "TxtCollectorName_28";
      this.TxtCollectorName_28.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_28.TabIndex = 82;
      // 
      // TxtCollectorName_29
      // 
      this.TxtCollectorName_29.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_29.Location = new System.Drawing.Point(603, 214);
      this.TxtCollectorName_29.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_29.Name = "TxtCollectorName_29";
      this.TxtCollectorName_29.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_29.TabIndex = 85;
      // 
      // TxtCollectorName_30
      // 
      this.TxtCollectorName_30.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_30.Location = new System.Drawing.Point(603, 244);
      this.TxtCollectorName_30.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_30.Name = "TxtCollectorName_30";
      this.TxtCollectorName_30.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_30.TabIndex = 88;
      // 
      // TxtCollectorName_31
      // 
      this.TxtCollectorName_31.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_31.Location = new System.Drawing.Point(603, 274);
      this.TxtCollectorName_31.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_31.Name = "TxtCollectorName_31";
      this.TxtCollectorName_31.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_31.TabIndex = 91;
      // 
      // TxtCollectorName_32
      // 
      this.TxtCollectorName_32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCollectorName_32.Location = new System.Drawing.Point(603, 304);
      this.TxtCollectorName_32.Margin = new System.Windows.Forms.Padding(8, 4, 8, 3);
      this.TxtCollectorName_32.Name = "TxtCollectorName_32";
      this.TxtCollectorName_32.Size = new System.Drawing.Size(92, 23);
      this.TxtCollectorName_32.TabIndex = 94;
      // 
      // TLP_Button_SensorParam
      // 
      this.TLP_Button_SensorParam.ColumnCount = 5;
      this.TLP_CollectorParam.SetColumnSpan(this.TLP_Button_SensorParam, 3);
      this.TLP_Button_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_Button_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.TLP_Button_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
      this.TLP_Button_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
      this.TLP_Button_SensorParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
      this.TLP_Button_SensorParam.Controls.Add(this.BtnParamCheck_CollectorParam, 1, 0);
      this.TLP_Button_SensorParam.Controls.Add(this.BtnReset_CollectorParam, 3, 0);
      this.TLP_Button_SensorParam.Controls.Add(this.BtnClear_CollectorParam, 4, 0);
      this.TLP_Button_SensorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_Button_SensorParam.Location = new System.Drawing.Point(480, 330);
      this.TLP_Button_SensorParam.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
      this.TLP_Button_SensorParam.Name = "TLP_Button_SensorParam";
      this.TLP_Button_SensorParam.RowCount = 1;
      this.TLP_Button_SensorParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_Button_SensorParam.Size = new System.Drawing.Size(218, 30);
      this.TLP_Button_SensorParam.TabIndex = 96;
      // 
      // BtnParamCheck_CollectorParam
      // 
      this.BtnParamCheck_CollectorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnParamCheck_CollectorParam.Location = new System.Drawing.Point(36, 3);
      this.BtnParamCheck_CollectorParam.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.BtnParamCheck_CollectorParam.Name = "BtnParamCheck_CollectorParam";
      this.BtnParamCheck_CollectorParam.Size = new System.Drawing.Size(56, 24);
      this.BtnParamCheck_CollectorParam.TabIndex = 0;
      this.BtnParamCheck_CollectorParam.Text = "Check";
      this.BtnParamCheck_CollectorParam.UseVisualStyleBackColor = true;
      // 
      // BtnReset_CollectorParam
      // 
      this.BtnReset_CollectorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnReset_CollectorParam.Location = new System.Drawing.Point(113, 3);
      this.BtnReset_CollectorParam.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.BtnReset_CollectorParam.Name = "BtnReset_CollectorParam";
      this.BtnReset_CollectorParam.Size = new System.Drawing.Size(50, 24);
      this.BtnReset_CollectorParam.TabIndex = 1;
      this.BtnReset_CollectorParam.Text = "Reset";
      this.BtnReset_CollectorParam.UseVisualStyleBackColor = true;
      // 
      // BtnClear_CollectorParam
      // 
      this.BtnClear_CollectorParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnClear_CollectorParam.Location = new System.Drawing.Point(165, 3);
      this.BtnClear_CollectorParam.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.BtnClear_CollectorParam.Name = "BtnClear_CollectorParam";
      this.BtnClear_CollectorParam.Size = new System.Drawing.Size(50, 24);
      this.BtnClear_CollectorParam.TabIndex = 2;
      this.BtnClear_CollectorParam.Text = "Clear";
      this.BtnClear_CollectorParam.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 484F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Controls.Add(this.GpB_CollectorName, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.GpB_ReadInterval, 1, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 0);
      this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(724, 88);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // GpB_CollectorName
      // 
      this.GpB_CollectorName.Controls.Add(this.TLP_CollectorName);
      this.GpB_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GpB_CollectorName.Location = new System.Drawing.Point(3, 3);
      this.GpB_CollectorName.Name = "GpB_CollectorName";
      this.GpB_CollectorName.Size = new System.Drawing.Size(478, 82);
      this.GpB_CollectorName.TabIndex = 0;
      this.GpB_CollectorName.TabStop = false;
      this.GpB_CollectorName.Text = "Collector Name";
      // 
      // TLP_CollectorName
      // 
      this.TLP_CollectorName.ColumnCount = 4;
      this.TLP_CollectorName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
      this.TLP_CollectorName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
      this.TLP_CollectorName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_CollectorName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.TLP_CollectorName.Controls.Add(this.label_Old_CollectorName, 1, 0);
      this.TLP_CollectorName.Controls.Add(this.label_New_CollectorName, 1, 1);
      this.TLP_CollectorName.Controls.Add(this.TxtOld_CollectorName, 2, 0);
      this.TLP_CollectorName.Controls.Add(this.TxtNew_CollectorName, 2, 1);
      this.TLP_CollectorName.Controls.Add(this.BtnSet_CollectorName, 3, 1);
      this.TLP_CollectorName.Controls.Add(this.tableLayoutPanel1, 0, 0);
      this.TLP_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_CollectorName.Location = new System.Drawing.Point(3, 19);
      this.TLP_CollectorName.Name = "TLP_CollectorName";
      this.TLP_CollectorName.RowCount = 2;
      this.TLP_CollectorName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_CollectorName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_CollectorName.Size = new System.Drawing.Size(472, 60);
      this.TLP_CollectorName.TabIndex = 0;
      // 
      // label_Old_CollectorName
      // 
      this.label_Old_CollectorName.AutoSize = true;
      this.label_Old_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_Old_CollectorName.Location = new System.Drawing.Point(213, 0);
      this.label_Old_CollectorName.Name = "label_Old_CollectorName";
      this.label_Old_CollectorName.Size = new System.Drawing.Size(69, 30);
      this.label_Old_CollectorName.TabIndex = 4;
      this.label_Old_CollectorName.Text = "Old:";
      this.label_Old_CollectorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label_New_CollectorName
      // 
      this.label_New_CollectorName.AutoSize = true;
      this.label_New_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_New_CollectorName.Location = new System.Drawing.Point(213, 30);
      this.label_New_CollectorName.Name = "label_New_CollectorName";
      this.label_New_CollectorName.Size = new System.Drawing.Size(69, 30);
      this.label_New_CollectorName.TabIndex = 5;
      this.label_New_CollectorName.Text = "New:";
      this.label_New_CollectorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TxtOld_CollectorName
      // 
      this.TxtOld_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtOld_CollectorName.Location = new System.Drawing.Point(288, 4);
      this.TxtOld_CollectorName.Margin = new System.Windows.Forms.Padding(3, 4, 15, 3);
      this.TxtOld_CollectorName.Name = "TxtOld_CollectorName";
      this.TxtOld_CollectorName.Size = new System.Drawing.Size(109, 23);
      this.TxtOld_CollectorName.TabIndex = 1;
      // 
      // TxtNew_CollectorName
      // 
      this.TxtNew_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtNew_CollectorName.Location = new System.Drawing.Point(288, 34);
      this.TxtNew_CollectorName.Margin = new System.Windows.Forms.Padding(3, 4, 15, 3);
      this.TxtNew_CollectorName.Name = "TxtNew_CollectorName";
      this.TxtNew_CollectorName.Size = new System.Drawing.Size(109, 23);
      this.TxtNew_CollectorName.TabIndex = 2;
      // 
      // BtnSet_CollectorName
      // 
      this.BtnSet_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnSet_CollectorName.Location = new System.Drawing.Point(415, 33);
      this.BtnSet_CollectorName.Name = "BtnSet_CollectorName";
      this.BtnSet_CollectorName.Size = new System.Drawing.Size(54, 24);
      this.BtnSet_CollectorName.TabIndex = 3;
      this.BtnSet_CollectorName.Text = "Set";
      this.BtnSet_CollectorName.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.tableLayoutPanel1.Controls.Add(this.label_Current_CollectorName, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.TxtCurrent_CollectorName, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.BtnRead_CollectorName, 2, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.TLP_CollectorName.SetRowSpan(this.tableLayoutPanel1, 2);
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(210, 60);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // label_Current_CollectorName
      // 
      this.label_Current_CollectorName.AutoSize = true;
      this.label_Current_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_Current_CollectorName.Location = new System.Drawing.Point(3, 10);
      this.label_Current_CollectorName.Name = "label_Current_CollectorName";
      this.label_Current_CollectorName.Size = new System.Drawing.Size(69, 30);
      this.label_Current_CollectorName.TabIndex = 6;
      this.label_Current_CollectorName.Text = "Current:";
      this.label_Current_CollectorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TxtCurrent_CollectorName
      // 
      this.TxtCurrent_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtCurrent_CollectorName.Location = new System.Drawing.Point(78, 14);
      this.TxtCurrent_CollectorName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.TxtCurrent_CollectorName.Name = "TxtCurrent_CollectorName";
      this.TxtCurrent_CollectorName.ReadOnly = true;
      this.TxtCurrent_CollectorName.Size = new System.Drawing.Size(69, 23);
      this.TxtCurrent_CollectorName.TabIndex = 0;
      // 
      // BtnRead_CollectorName
      // 
      this.BtnRead_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnRead_CollectorName.Location = new System.Drawing.Point(153, 13);
      this.BtnRead_CollectorName.Name = "BtnRead_CollectorName";
      this.BtnRead_CollectorName.Size = new System.Drawing.Size(54, 24);
      this.BtnRead_CollectorName.TabIndex = 1;
      this.BtnRead_CollectorName.Text = "Read";
      this.BtnRead_CollectorName.UseVisualStyleBackColor = true;
      // 
      // GpB_ReadInterval
      // 
      this.GpB_ReadInterval.Controls.Add(this.TLP_ReadInterval);
      this.GpB_ReadInterval.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GpB_ReadInterval.Location = new System.Drawing.Point(487, 3);
      this.GpB_ReadInterval.Name = "GpB_ReadInterval";
      this.GpB_ReadInterval.Size = new System.Drawing.Size(214, 82);
      this.GpB_ReadInterval.TabIndex = 1;
      this.GpB_ReadInterval.TabStop = false;
      this.GpB_ReadInterval.Text = "Read Interval (Min)";
      // 
      // TLP_ReadInterval
      // 
      this.TLP_ReadInterval.ColumnCount = 3;
      this.TLP_ReadInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
      this.TLP_ReadInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_ReadInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TLP_ReadInterval.Controls.Add(this.label_Interval, 0, 1);
      this.TLP_ReadInterval.Controls.Add(this.TxtInterval, 1, 1);
      this.TLP_ReadInterval.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_ReadInterval.Location = new System.Drawing.Point(3, 19);
      this.TLP_ReadInterval.Name = "TLP_ReadInterval";
      this.TLP_ReadInterval.RowCount = 3;
      this.TLP_ReadInterval.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.TLP_ReadInterval.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.TLP_ReadInterval.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_ReadInterval.Size = new System.Drawing.Size(208, 60);
      this.TLP_ReadInterval.TabIndex = 0;
      // 
      // label_Interval
      // 
      this.label_Interval.AutoSize = true;
      this.label_Interval.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_Interval.Location = new System.Drawing.Point(3, 10);
      this.label_Interval.Name = "label_Interval";
      this.label_Interval.Size = new System.Drawing.Size(89, 30);
      this.label_Interval.TabIndex = 0;
      this.label_Interval.Text = "Interval:";
      this.label_Interval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TxtInterval
      // 
      this.TxtInterval.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TxtInterval.Location = new System.Drawing.Point(98, 14);
      this.TxtInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
      this.TxtInterval.Name = "TxtInterval";
      this.TxtInterval.Size = new System.Drawing.Size(87, 23);
      this.TxtInterval.TabIndex = 1;
      // 
      // TLP_Button
      // 
      this.TLP_Button.ColumnCount = 5;
      this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
      this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
      this.TLP_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.TLP_Button.Controls.Add(this.BtnOK, 1, 0);
      this.TLP_Button.Controls.Add(this.BtnCancel, 3, 0);
      this.TLP_Button.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_Button.Location = new System.Drawing.Point(13, 483);
      this.TLP_Button.Name = "TLP_Button";
      this.TLP_Button.RowCount = 1;
      this.TLP_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TLP_Button.Size = new System.Drawing.Size(718, 39);
      this.TLP_Button.TabIndex = 2;
      // 
      // BtnOK
      // 
      this.BtnOK.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnOK.Location = new System.Drawing.Point(183, 3);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(82, 33);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.Text = "Save";
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // BtnCancel
      // 
      this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BtnCancel.Location = new System.Drawing.Point(451, 3);
      this.BtnCancel.Name = "BtnCancel";
      this.BtnCancel.Size = new System.Drawing.Size(82, 33);
      this.BtnCancel.TabIndex = 1;
      this.BtnCancel.Text = "Cancel";
      this.BtnCancel.UseVisualStyleBackColor = true;
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // Timer_CmdSendResult
      // 
      this.Timer_CmdSendResult.Interval = 8000;
      // 
      // ParamConfigDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(744, 535);
      this.Controls.Add(this.TLP_All);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "ParamConfigDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ParamConfig";
      this.TLP_All.ResumeLayout(false);
      this.GpB_CollectorParam.ResumeLayout(false);
      this.TLP_CollectorParam.ResumeLayout(false);
      this.TLP_CollectorParam.PerformLayout();
      this.TLP_Button_SensorParam.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.GpB_CollectorName.ResumeLayout(false);
      this.TLP_CollectorName.ResumeLayout(false);
      this.TLP_CollectorName.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.GpB_ReadInterval.ResumeLayout(false);
      this.TLP_ReadInterval.ResumeLayout(false);
      this.TLP_ReadInterval.PerformLayout();
      this.TLP_Button.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
