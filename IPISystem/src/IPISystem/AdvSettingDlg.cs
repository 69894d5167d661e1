/*
 * Edits a Setting object through a tabbed modal form for alarm conditions, sound alarm, email
 * alarm and other acquisition parameters. The caller first calls SetSetting to copy the setting's
 * values into the controls, may call SetupLanguage to relabel them, and then shows the form. On
 * OK, ParamValidCheck runs its checks in tab order. Only if all of them pass does ChangeSetting
 * write the differing values back into the same Setting and set DialogResult. A failed check is
 * reported through errorProvider1, focuses the bad box and switches to its tab. Afterwards the
 * caller reads HasModified and HasModified_Dir to learn what changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;

namespace IPISystem
{
    public partial class AdvSettingDlg : Form
    {
        /// <summary>
        /// The Setting given to SetSetting. OnBtnOK passes it to ChangeSetting, so SetSetting must
        /// run before OK can be pressed.
        /// </summary>
        private Setting m_Setting;
        /// <summary>
        /// Result of Setting.HasModify() taken at the end of the last ChangeSetting; SetSetting
        /// clears it.
        /// </summary>
        private Boolean m_HasModified;
        /// <summary>
        /// Becomes true when an OK changes the data save directory. Only the constructor and
        /// SetSetting clear it, so it stays true across later OKs that leave the directory alone.
        /// </summary>
        private Boolean m_HasModified_Dir;
        /// <summary>
        /// Language code last applied by SetupLanguage. It starts at -1, so the first call with 0
        /// or 1 always relabels the controls.
        /// </summary>
        private int m_LanguageType;
        /// <summary>
        /// Supplies every caption and error message fragment. The constructor creates it for
        /// Traditional Chinese, and SetupLanguage replaces it.
        /// </summary>
        private SystemLanguage m_SystemLanguage;

        public AdvSettingDlg()
        {
            // InitializeComponent must run first because the next two calls use the
            // designer-created controls.
            InitializeComponent();
            BeginEventTable();
            DoInitThreadObject();
        }

        public void SetSetting(Setting DefSetting)
        {
            // Kept for OnBtnOK, which writes the edited values back into this same object.
            m_Setting = DefSetting;
            LoadSetting(DefSetting);

            // Cleared after loading, because filling the controls is not an edit by the user.
            m_HasModified = false;
            m_HasModified_Dir = false;
        }

        //重新载入所有语言设定
        public void SetupLanguage(int LanguageType)
        {
            // Skips all relabelling when the code equals the one already applied; the
            // constructor's -1 makes sure the first call passes.
            if (m_LanguageType != LanguageType)
            {
                m_LanguageType = LanguageType;  //0=English 1=Chinese
                m_SystemLanguage = new SystemLanguage(LanguageType);
                // 0 selects English; any other value selects Chinese, as in MainFrame.
                m_SystemLanguage.m_LanguageType = LanguageType != 0 ? global::IPISystem.LanguageType.Chinese : global::IPISystem.LanguageType.English;//控制按钮及消息提示框
                m_SystemLanguage.SetLanguageType(LanguageType != 0 ? global::IPISystem.LanguageType.Chinese : global::IPISystem.LanguageType.English);//控制UI

                // Every caption below comes from m_AdvSettingDlgLanguage, so a new control needs a
                // matching string there.
                this.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_Title;

                TabPage_Alarm_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_TabPage_Alarm_Condition;
                label_Enabled_ThresholdAlarm_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Enabled_ThresholdAlarm_Condition;
                ChkEnabled_ThresholdAlarm_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_ChkEnabled_ThresholdAlarm_Condition;
                label_Threshold_X_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Threshold_X_Condition;
                label_Threshold_Y_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Threshold_Y_Condition;
                label_Unit_Threshold_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Unit_Threshold_Condition;
                label_Enabled_DiffAlarm_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Enabled_DiffAlarm_Condition;
                ChkEnabled_DiffAlarm_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_ChkEnabled_DiffAlarm_Condition;
                label_Diff_X_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Diff_X_Condition;
                label_Diff_Y_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Diff_Y_Condition;
                label_Unit_Diff_Condition.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Unit_Diff_Condition;

                TabPage_Alarm_Sound.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_TabPage_Alarm_Sound;
                label_Enabled_Sound.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Enabled_Sound;
                ChkEnabled_Sound.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_ChkEnabled_Sound;
                label_FilePath_Sound.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_FilePath_Sound;
                label_AlarmDelay.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_AlarmDelay;

                TabPage_Alarm_Email.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_TabPage_Alarm_Email;
                label_Enabled_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Enabled_Mail;
                ChkEnabled_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_ChkEnabled_Mail;
                label_EmailAddress_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailAddress_Mail;
                label_EmailPassword_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailPassword_Mail;
                label_HostName_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_HostName_Mail;
                label_HostPort_Mail.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_HostPort_Mail;
                ChkEnabled_SSL.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_ChkEnabled_SSL;
                label_EmailAddress_SendTo.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailAddress_SendTo;

                TabPage_Others.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_TabPage_Others;
                label_DataSaveDir.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_DataSaveDir;
                label_MaxCount_Sensor.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_MaxCount_Sensor;
                label_MaxCount_Point.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_MaxCount_Point;
                label_Interval_ReadCMDSend.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Interval_ReadCMDSend;

                BtnOK.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_BtnOK;
                BtnCancel.Text = m_SystemLanguage.m_AdvSettingDlgLanguage.m_BtnCancel;
            }
        }

        public Boolean HasModified()
        {
            // Only meaningful after OK has run ChangeSetting; it reflects Setting.HasModify() at
            // that moment.
            return m_HasModified;
        }

        public Boolean HasModified_Dir()
        {
            // Lets the caller react to a new save directory separately from other changes.
            return m_HasModified_Dir;
        }


        //for Error Provider
        public void ClearErrorDisplay()
        {
            // Removes every error icon left by a failed validation.
            errorProvider1.Clear();
        }


        //Events
        private void BeginEventTable()
        {
            // Handlers are wired once from the constructor. The sound, mail test and directory
            // buttons only fill or test controls, and only OK writes to the Setting.
            BtnFilePath_Sound.Click += new EventHandler(OnBtnFilePath_Sound);
            BtnMailTest.Click += new EventHandler(OnBtnMailTest);
            BtnDataSaveDir.Click += new EventHandler(OnBtnDataSaveDir);
            BtnOK.Click += new EventHandler(OnBtnOK);
            BtnCancel.Click += new EventHandler(OnBtnCancel);
            // Escape and Enter handling for the whole form lives in OnKeyDown; the attached
            // OnKeyPress does nothing.
            KeyDown += new KeyEventHandler(OnKeyDown);
            KeyPress += new KeyPressEventHandler(OnKeyPress);

            // The save-dir box carries a key combination that shows or hides the read interval
            // field.
            TxtDataSaveDir.KeyDown += new KeyEventHandler(OnKeyDown_TxtDataSaveDir);
        }


        private void DoInitThreadObject()
        {
            // Item order fixes the meaning of the stored unit index: 0 is °, 1 is mm, 2 is inch.
            // ChangeSetting stores SelectedIndex and LoadComboBoxSelectedIndex restores it, so
            // reordering these items changes what saved settings mean.
            CbBUnit_Threshold_Condition.Items.Clear();
            CbBUnit_Threshold_Condition.Items.Add("°");
            CbBUnit_Threshold_Condition.Items.Add("mm");
            CbBUnit_Threshold_Condition.Items.Add("inch");
            CbBUnit_Threshold_Condition.SelectedIndex = 0;

            CbBUnit_Diff_Condition.Items.Clear();
            CbBUnit_Diff_Condition.Items.Add("°");
            CbBUnit_Diff_Condition.Items.Add("mm");
            CbBUnit_Diff_Condition.Items.Add("inch");
            CbBUnit_Diff_Condition.SelectedIndex = 0;

            m_HasModified = false;
            m_HasModified_Dir = false;
            // Default language object, so captions and error text exist even if SetupLanguage is
            // never called.
            m_SystemLanguage = new SystemLanguage((int)LanguageType.Language_TraditionalChinese);
            m_SystemLanguage.m_LanguageType = LanguageType.Language_TraditionalChinese;
            m_SystemLanguage.SetLanguageType(LanguageType.Language_TraditionalChinese);
            // -1 matches no language code, forcing the first SetupLanguage call to apply.
            m_LanguageType = -1;
        }


        private void LoadSetting(Setting DefSetting)
        {
            Boolean t_ChkEnabled = false, t_ChkEnabled_Mail = false, t_ChkEnabled_Sound = false, t_ChkEnabled_Diff = false;
            // Setting stores each on/off flag as an int where 1 means enabled; any other value
            // leaves the box unchecked.
            Boolean t_ChkEnabled_ThresholdConfig= DefSetting.GetThresholdAlarmEnabled() == 1 ? true : false ;
            ChkEnabled_ThresholdAlarm_Condition.Checked = t_ChkEnabled_ThresholdConfig;
            // Floats are shown with three decimals, so a stored 2.5 appears as "2.500".
            TxtThreshold_X_Condition.Text = String.Format("{0:F3}", DefSetting.GetThreshold_X());
            TxtThreshold_Y_Condition.Text = String.Format("{0:F3}", DefSetting.GetThreshold_Y());
            // A stored index outside the three units falls back to the first one.
            LoadComboBoxSelectedIndex(CbBUnit_Threshold_Condition, DefSetting.GetThresholdUnitIndex());
            t_ChkEnabled_Diff = DefSetting.GetDiffAlarmEnabled() == 1 ? true : false;
            ChkEnabled_DiffAlarm_Condition.Checked = t_ChkEnabled_Diff;
            TxtDiff_X_Condition.Text = String.Format("{0:F3}", DefSetting.GetDiff_X());
            TxtDiff_Y_Condition.Text = String.Format("{0:F3}", DefSetting.GetDiff_Y());
            LoadComboBoxSelectedIndex(CbBUnit_Diff_Condition, DefSetting.GetDiffUnitIndex());

            t_ChkEnabled_Sound = DefSetting.GetSoundAlarmEnabled() == 1 ? true : false;
            ChkEnabled_Sound.Checked = t_ChkEnabled_Sound;
            TxtFilePath_Sound.Text = DefSetting.GetSoundFilePath();
            // Integers use plain "{0}", the same form ChangeSetting compares against, so an
            // untouched box causes no setter call.
            TxtAlarmDelay.Text = String.Format("{0}", DefSetting.GetAlarmDelay());

            t_ChkEnabled_Mail = DefSetting.GetMailAlarmEnabled() == 1 ? true : false;
            ChkEnabled_Mail.Checked = t_ChkEnabled_Mail;
            TxtEmailAddress_Mail.Text = DefSetting.GetEmailAddress();
            TxtEmailPassword_Mail.Text = DefSetting.GetEmailPassword();
            TxtHostName_Mail.Text = DefSetting.GetHostName();
            TxtHostPort_Mail.Text = String.Format("{0}", DefSetting.GetHostPort());

            t_ChkEnabled = DefSetting.GetSSLEnabled() == 1 ? true : false;
            ChkEnabled_SSL.Checked = t_ChkEnabled;
            TxtEmailAddress_SendTo.Text = DefSetting.GetEmailAddress_SendTo();

            // Loaded verbatim. ChangeSetting compares it with the trimmed box text to decide
            // m_HasModified_Dir.
            TxtDataSaveDir.Text = DefSetting.GetSaveDataDir();
            TxtMaxCount_Sensor.Text = String.Format("{0}", DefSetting.GetMaxCount_Sensor());
            TxtMaxCount_Point.Text = String.Format("{0}", DefSetting.GetMaxCount_Point());
            TxtInterval_ReadCMDSend.Text = String.Format("{0}", DefSetting.GetInterval_ReadCMDSend());
        }


        private void ChangeSetting(Setting DefSetting)
        {
            // Each value is compared with its control, and the setter runs only when they differ.
            int t_CheckSetting = 0;
            // A checked box maps to 1 and an unchecked box to 0, matching the flags LoadSetting
            // reads.
            int t_ChkEnabled_ThresholdConfig = ChkEnabled_ThresholdAlarm_Condition.Checked == false ? 0 : 1;
            if (DefSetting.GetThresholdAlarmEnabled() != t_ChkEnabled_ThresholdConfig)
                DefSetting.SetThresholdAlarmEnabled(t_ChkEnabled_ThresholdConfig);
            // The comparison is on text: the stored float formatted with "{0}" against the trimmed
            // box. With 2.5 stored, LoadSetting shows "2.500", which is not equal to "2.5", so
            // SetThreshold_X(2.5) runs even when the box was not edited. Convert.ToSingle relies
            // on ParamValidCheck having accepted the text.
            if (!String.Format("{0}", DefSetting.GetThreshold_X()).Equals(TxtThreshold_X_Condition.Text.Trim()))
                DefSetting.SetThreshold_X(Convert.ToSingle(TxtThreshold_X_Condition.Text.Trim()));
            if (!String.Format("{0}", DefSetting.GetThreshold_Y()).Equals(TxtThreshold_Y_Condition.Text.Trim()))
                DefSetting.SetThreshold_Y( Convert.ToSingle(TxtThreshold_Y_Condition.Text.Trim()));
            // The combo index is stored directly; its meaning depends on the item order set in
            // DoInitThreadObject.
            if( DefSetting.GetThresholdUnitIndex() != CbBUnit_Threshold_Condition.SelectedIndex)
                DefSetting.SetThresholdUnitIndex(CbBUnit_Threshold_Condition.SelectedIndex);
            int t_ChkEnabled_DiffConfig = ChkEnabled_DiffAlarm_Condition.Checked == false ? 0 : 1;
            if (DefSetting.GetDiffAlarmEnabled() != t_ChkEnabled_DiffConfig)
                DefSetting.SetDiffAlarmEnabled(t_ChkEnabled_DiffConfig);
            if (!String.Format("{0}", DefSetting.GetDiff_X()).Equals(TxtDiff_X_Condition.Text.Trim()))
                DefSetting.SetDiff_X(Convert.ToSingle(TxtDiff_X_Condition.Text.Trim()));
            if (!String.Format("{0}", DefSetting.GetDiff_Y()).Equals(TxtDiff_Y_Condition.Text.Trim()))
                DefSetting.SetDiff_Y(Convert.ToSingle(TxtDiff_Y_Condition.Text.Trim()));
            if (DefSetting.GetDiffUnitIndex() != CbBUnit_Diff_Condition.SelectedIndex)
                DefSetting.SetDiffUnitIndex(CbBUnit_Diff_Condition.SelectedIndex);

            t_CheckSetting = ChkEnabled_Sound.Checked == false ? 0 : 1;
            if (DefSetting.GetSoundAlarmEnabled() != t_CheckSetting)
                DefSetting.SetSoundAlarmEnabled(t_CheckSetting);
            // Strings are compared exactly after trimming, so a change of letter case alone still
            // counts as a change.
            if (!DefSetting.GetSoundFilePath().Equals(TxtFilePath_Sound.Text.Trim()))
                DefSetting.SetSoundFilePath(TxtFilePath_Sound.Text.Trim());
            // Convert.ToInt32 relies on ParamValidCheck's int check, which has already rejected
            // text like "1.5".
            if (!String.Format("{0}", DefSetting.GetAlarmDelay()).Equals(TxtAlarmDelay.Text.Trim()))
                DefSetting.SetAlarmDelay(Convert.ToInt32(TxtAlarmDelay.Text.Trim()));

            t_CheckSetting = ChkEnabled_Mail.Checked == false ? 0 : 1;
            if (DefSetting.GetMailAlarmEnabled() != t_CheckSetting)
                DefSetting.SetMailAlarmEnabled(t_CheckSetting);
            if (!DefSetting.GetEmailAddress().Equals(TxtEmailAddress_Mail.Text.Trim()))
                DefSetting.SetEmailAddress(TxtEmailAddress_Mail.Text.Trim());
            if (!DefSetting.GetEmailPassword().Equals(TxtEmailPassword_Mail.Text.Trim()))
                DefSetting.SetEmailPassword(TxtEmailPassword_Mail.Text.Trim());
            if (!DefSetting.GetHostName().Equals(TxtHostName_Mail.Text.Trim()))
                DefSetting.SetHostName(TxtHostName_Mail.Text.Trim());
            // ParamValidCheck validates the port whether or not mail is enabled, so this
            // conversion always gets a checked integer.
            if (!String.Format("{0}", DefSetting.GetHostPort()).Equals(TxtHostPort_Mail.Text.Trim()))
                DefSetting.SetHostPort(Convert.ToInt32(TxtHostPort_Mail.Text.Trim()));

            t_CheckSetting = ChkEnabled_SSL.Checked == false ? 0 : 1;
            if (DefSetting.GetSSLEnabled() != t_CheckSetting)
                DefSetting.SetSSLEnabled(t_CheckSetting);
            if (!DefSetting.GetEmailAddress_SendTo().Equals(TxtEmailAddress_SendTo.Text.Trim()))
                DefSetting.SetEmailAddress_SendTo(TxtEmailAddress_SendTo.Text.Trim());

            // Ordinal comparison, so "C:\Data" and "C:\Data\" count as different directories and
            // raise m_HasModified_Dir.
            if(!DefSetting.GetSaveDataDir().Equals(TxtDataSaveDir.Text.Trim()))
            {
                DefSetting.SetSaveDataDir(TxtDataSaveDir.Text.Trim());
                m_HasModified_Dir = true;
            }

            if (!String.Format("{0}", DefSetting.GetMaxCount_Sensor()).Equals(TxtMaxCount_Sensor.Text.Trim()))
                DefSetting.SetMaxCount_Sensor(Convert.ToInt32(TxtMaxCount_Sensor.Text.Trim()));
            if (!String.Format("{0}", DefSetting.GetMaxCount_Point()).Equals(TxtMaxCount_Point.Text.Trim()))
                DefSetting.SetMaxCount_Point(Convert.ToInt32(TxtMaxCount_Point.Text.Trim()));
            // The interval is saved even while its box is hidden by the key toggle.
            if (!String.Format("{0}", DefSetting.GetInterval_ReadCMDSend()).Equals(TxtInterval_ReadCMDSend.Text.Trim()))
                DefSetting.SetInterval_ReadCMDSend(Convert.ToInt32(TxtInterval_ReadCMDSend.Text.Trim()));

            // Asks the Setting itself whether anything changed, rather than counting setter calls
            // here.
            m_HasModified = DefSetting.HasModify();
        }


        private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem, int SelectedIndex)
        {
            // An index not below the item count becomes -1 and is then replaced by 0; a negative
            // stored index also ends at 0. Example: index 5 with three units gives -1, then 0 (°).
            int t_SelectedIndex  = SelectedIndex < CbBControlItem.Items.Count ? SelectedIndex : -1;
            if (t_SelectedIndex < 0) //嘗試用原來的值,若仍是無法得到搜尋值時，指定為第一個索引值
            {
                t_SelectedIndex = 0;
            }
            CbBControlItem.SelectedIndex = t_SelectedIndex; //最終得到這個值
        }

        // Control Events ------------------------------------------

        //選擇wav檔案
        private void OnBtnFilePath_Sound(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialogSound_Setting = new OpenFileDialog();
            // The dialog is seeded with the current box text. Only .wav files are listed, and the
            // chosen path only fills the box until OK saves it.
            openFileDialogSound_Setting.InitialDirectory = this.TxtFilePath_Sound.Text;
            openFileDialogSound_Setting.Filter = "Wav File(*.wav)|*.wav"; //過濾檔案類型
            openFileDialogSound_Setting.FilterIndex = 0;
            // Restores the process's current directory after the dialog closes.
            openFileDialogSound_Setting.RestoreDirectory = true;

            if (openFileDialogSound_Setting.ShowDialog() == DialogResult.OK)
            {
                this.TxtFilePath_Sound.Text = openFileDialogSound_Setting.FileName;
            }
        }


        //郵件測試
        private void OnBtnMailTest(object sender, System.EventArgs e)
        {
            // Clears old icons so only this test's problems are shown.
            errorProvider1.Clear();

            // All email fields are checked even if the mail alarm box is unchecked, because the
            // test needs every one of them.
            if (EmailParamValidCheck())
            {
                try
                {
                    // The three SetParam overloads take credentials, then server, port and SSL,
                    // then recipients, before MailTest uses them. The port conversion is safe
                    // because EmailParamValidCheck has passed.
                    EmailAlarm t_EmailAlarm = new EmailAlarm();
                    t_EmailAlarm.SetParam(TxtEmailAddress_Mail.Text.Trim(), TxtEmailPassword_Mail.Text.Trim());//(EmailAddress, EmailPassword);
                    t_EmailAlarm.SetParam(TxtHostName_Mail.Text.Trim(), Convert.ToInt32(TxtHostPort_Mail.Text.Trim()), ChkEnabled_SSL.Checked);//(HostName, HostPort, EnabledSSL);
                    t_EmailAlarm.SetParam(TxtEmailAddress_SendTo.Text.Trim());//(EmailAddress_SendTo);
                    t_EmailAlarm.MailTest();
                }
                catch (Exception t_Ex)
                {
                    // Any exception from building or running the test is shown in a message box
                    // instead of leaving the click handler.
                    MessageBox.Show(t_Ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //選擇存取資料的目錄
        private void OnBtnDataSaveDir(object sender, System.EventArgs e)
        {
            FolderBrowserDialog t_FolderBrowserDlg = new FolderBrowserDialog();
            // Starts browsing at the current box text. The chosen path only fills the box; saving
            // and m_HasModified_Dir wait for OK.
            t_FolderBrowserDlg.SelectedPath = TxtDataSaveDir.Text;
            t_FolderBrowserDlg.Description = m_SystemLanguage.m_AdvSettingDlgLanguage.m_Title_DataSaveDir;

            if (t_FolderBrowserDlg.ShowDialog() == DialogResult.OK)
            {
                this.TxtDataSaveDir.Text = t_FolderBrowserDlg.SelectedPath;
            }
        }

        private void OnBtnOK(object sender, System.EventArgs e)
        {
            //儲存設定, parameter valid check
            if (ParamValidCheck())
            {
                // Validation ends before anything is written, so a rejected OK leaves m_Setting
                // unchanged and the form open.
                ChangeSetting(m_Setting);//儲存目前的設定

                // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void OnBtnCancel(object sender, System.EventArgs e)
        {
            // Nothing is written; the modified flags keep the values from SetSetting or an earlier
            // OK.
            DialogResult = DialogResult.Cancel;
        }

        //檢查 Form Setting 中各個參數是否有效
        private Boolean ParamValidCheck()
        {
            // Checks stop at the first failure. Each failure shows an icon, focuses the box and
            // switches TabControl_Alarm to its tab: 0 alarm conditions, 1 sound, 2 email, 3
            // others.
            errorProvider1.Clear();

            //判斷 各種設定
            if (false == IsValidData_InRange(TxtThreshold_X_Condition, Convert.ToSingle(0), Convert.ToSingle(999999), m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Threshold_X_Condition))
            {
                TabControl_Alarm.SelectedIndex = 0;//報警條件
                return false;
            }
            // Convert.ToSingle bounds select the float overload, so decimals such as 12.345 pass;
            // the range 0 to 999999 is inclusive.
            if (false == IsValidData_InRange(TxtThreshold_Y_Condition, Convert.ToSingle(0), Convert.ToSingle(999999), m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Threshold_Y_Condition))
            {
                TabControl_Alarm.SelectedIndex = 0;//報警條件
                return false;
            }
            if (false == IsValidData_InRange(TxtDiff_X_Condition, Convert.ToSingle(0), Convert.ToSingle(999999), m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Diff_X_Condition))
            {
                TabControl_Alarm.SelectedIndex = 0;//報警條件
                return false;
            }
            if (false == IsValidData_InRange(TxtDiff_Y_Condition, Convert.ToSingle(0), Convert.ToSingle(999999), m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Diff_Y_Condition))
            {
                TabControl_Alarm.SelectedIndex = 0;//報警條件
                return false;
            }
            // Integer literals select the int overload, so the delay must be a whole number from 1
            // to 999999.
            if (false == IsValidData_InRange(TxtAlarmDelay, 1, 999999, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_AlarmDelay))
            {
                TabControl_Alarm.SelectedIndex = 1;//聲音報警
                return false;
            }
            //郵件報警
            if (ChkEnabled_Mail.Checked == true) 
            {
                // Full email checks run only with the mail alarm enabled; EmailParamValidCheck
                // switches the tab itself.
                if (false == EmailParamValidCheck())
                {
                    return false;
                }
            }
            else//設定有效性檢查
            {
                // With mail disabled, addresses and host may be blank. The port must still be an
                // integer from 0 to 65535, because ChangeSetting converts it with Convert.ToInt32
                // in every case.
                if (false == IsValidData_InRange(TxtHostPort_Mail, 0, 65535, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_HostPort_Mail))
                {
                    TabControl_Alarm.SelectedIndex = 2;//郵件報警
                    return false;
                }
            }
            // Sensor count must be 2 to 10, point count 11 to 2000 and read interval 500 to 10000.
            // The interval is checked even while its box is hidden.
            if (false == IsValidData_InRange(TxtMaxCount_Sensor, 2, 10, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_MaxCount_Sensor))
            {
                TabControl_Alarm.SelectedIndex = 3;//其他參數
                return false;
            }
            if (false == IsValidData_InRange(TxtMaxCount_Point, 11, 2000, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_MaxCount_Point))
            {
                TabControl_Alarm.SelectedIndex = 3;//其他參數
                return false;
            }
            if (false == IsValidData_InRange(TxtInterval_ReadCMDSend, 500, 10000, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_Interval_ReadCMDSend))
            {
                TabControl_Alarm.SelectedIndex = 3;//其他參數
                return false;
            }

            return true;
        }


        //檢查Email參數是否有效
        private Boolean EmailParamValidCheck()
        {
            //判斷 E-mail 地址
            if (false == IsValidEmailAddress(TxtEmailAddress_Mail, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailAddress_Mail))
            {
                // IsValidEmailAddress has already set the icon and the email tab.
                return false;
            }
            // The password only has to be non-blank after trimming.
            if (TxtEmailPassword_Mail.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TxtEmailPassword_Mail, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailPassword_Mail + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }
            if (TxtHostName_Mail.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TxtHostName_Mail, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_HostName_Mail + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }
            // The port range is inclusive: 0 and 65535 both pass.
            if (false == IsValidData_InRange(TxtHostPort_Mail, 0, 65535, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_HostPort_Mail))
            {
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }
            if (TxtEmailAddress_SendTo.Text.Trim().Equals(""))
            {
                // The recipient box gets its icon at the top right, like the list overload does.
                errorProvider1.SetIconAlignment(TxtEmailAddress_SendTo, ErrorIconAlignment.TopRight);//把 Error 的提示 Icon 放到右上角
                SetErrorDisplay(TxtEmailAddress_SendTo, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailAddress_SendTo + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }

            // The recipient box may hold several addresses, one per line, so it goes through the
            // list overload.
            return IsValidEmailAddress(TxtEmailAddress_SendTo, m_SystemLanguage.m_AdvSettingDlgLanguage.m_label_EmailAddress_SendTo, true);
        }


        //檢查是否為A@B.C格式
        private Boolean IsValidEmailAddress(TextBox TextBoxParam, String ValueName, Boolean IsAddressList)
        {
            string[] t_EmailList = TextBoxParam.Text.Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            List<String> t_EmailAddressCorrectList = new List<string>();
            for (int m_iCount = 0; m_iCount < t_EmailList.Length; m_iCount++)
            {
                try
                {
                    MailAddress t_Mailcheck = new MailAddress(t_EmailList[m_iCount]);
                    t_EmailAddressCorrectList.Add(t_EmailList[m_iCount]);
                }
                catch (Exception)
                {
                    // The first bad line stops the check, and the error is set on the whole box.
                    errorProvider1.SetIconAlignment(TextBoxParam, ErrorIconAlignment.TopRight);//把 Error 的提示 Icon 放到右上角
                    SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_DataFormat);
                    TabControl_Alarm.SelectedIndex = 2;//郵件報警
                    return false;
                }
            }
            if (t_EmailAddressCorrectList.Count < 1)
            {
                errorProvider1.SetIconAlignment(TextBoxParam, ErrorIconAlignment.TopRight);//把 Error 的提示 Icon 放到右上角
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }

            return true;
        }
        private Boolean IsValidEmailAddress(TextBox TextBoxParam, String ValueName)
        {
            // Blank text gets the null-data message rather than the format message.
            if (TextBoxParam.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }

            // Pre-check on the first '@': at least one character must come before it and one after
            // it. "a@b" passes (AtPos 1, length 3), while "@b" and "a@" fail without reaching
            // MailAddress.
            int AtPos = TextBoxParam.Text.Trim().IndexOf('@');

            if (1 <= AtPos && AtPos < TextBoxParam.Text.Trim().Length - 1)
            {
                try
                {
                   // MailAddress parsing checks the rest of the syntax; the object is built only
                   // to see whether it throws.
                   MailAddress t_Mailcheck = new MailAddress(TextBoxParam.Text.Trim());
                   return true;
                }
                catch (Exception)
                {
                    SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_DataFormat);
                    TabControl_Alarm.SelectedIndex = 2;//郵件報警
                    return false;
                }
            }
            else
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_DataFormat);
                TabControl_Alarm.SelectedIndex = 2;//郵件報警
                return false;
            }
        }


        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; closing a modal form this way reports Cancel, and nothing is
            // written.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return)
            {
                // Enter submits through BtnOK, so the same validation runs. It is skipped in the
                // recipient box so Enter can start a new address line there.
                if (!TxtEmailAddress_SendTo.Focused)
                {
                    BtnOK.PerformClick();
                }
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
        }


        private void OnKeyDown_TxtDataSaveDir(object sender, KeyEventArgs e)
        {
            // All three modifiers plus R toggle the interval label and box together. Visibility
            // changes neither validation nor saving.
            if (e.Alt == true && e.Control == true && e.Shift == true && e.KeyCode == Keys.R)//Alt+Control+Shift+R
            {
                if (label_Interval_ReadCMDSend.Visible == false)
                {
                    label_Interval_ReadCMDSend.Visible = true;
                    TxtInterval_ReadCMDSend.Visible = true;
                }
                else
                {
                    label_Interval_ReadCMDSend.Visible = false;
                    TxtInterval_ReadCMDSend.Visible = false;
                }
            }
        }


        private void SetErrorDisplay(TextBox TextBoxParam, String ErrorMsg)
        {
            // Shows the message by the control. SelectAll and Focus let the user retype at once;
            // the caller chooses the tab.
            errorProvider1.SetError(TextBoxParam, ErrorMsg);
            TextBoxParam.SelectAll();
            TextBoxParam.Focus();
        }


        //檢查整數是否在範圍內 (ChangeSetting 以 Convert.ToInt32 轉換)
        private Boolean IsValidData_InRange(TextBox TextBoxParam, int MinValue, int MaxValue, String ValueName)
        {
            int t_Value;
            // Three outcomes in order: blank gives the null-data message, unparsable text gives
            // the format message, and a number outside the inclusive range gives the out-of-range
            // message. Example: "12" for sensor count (2 to 10) is out of range.
            if (TextBoxParam.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                return false;
            }
            // int.TryParse rejects decimals and values beyond the int range, so "3.5" or
            // "99999999999" get the format message before any range check.
            if (!int.TryParse(TextBoxParam.Text.Trim(), out t_Value))
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_DataFormat);
                return false;
            }
            if (t_Value < MinValue || t_Value > MaxValue)
            {
                // m_ErrorMsg_OutOfRange is used as the format string, with MinValue and MaxValue
                // as arguments 0 and 1.
                SetErrorDisplay(TextBoxParam, ValueName + String.Format(m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }

        //檢查浮點數是否在範圍內 (ChangeSetting 以 Convert.ToSingle 轉換)
        private Boolean IsValidData_InRange(TextBox TextBoxParam, float MinValue, float MaxValue, String ValueName)
        {
            float t_Value;
            // Same three steps as the int overload, for boxes that ChangeSetting reads as floats.
            if (TextBoxParam.Text.Trim().Equals(""))
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_NullData);
                return false;
            }
            // float.TryParse and Convert.ToSingle both use the current culture, so text accepted
            // here converts the same way in ChangeSetting.
            if (!float.TryParse(TextBoxParam.Text.Trim(), out t_Value))
            {
                SetErrorDisplay(TextBoxParam, ValueName + m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_DataFormat);
                return false;
            }
            if (t_Value < MinValue || t_Value > MaxValue)
            {
                // The float bounds are printed with default formatting, so 999999 appears as
                // "999999".
                SetErrorDisplay(TextBoxParam, ValueName + String.Format(m_SystemLanguage.m_AdvSettingDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
    }
}
