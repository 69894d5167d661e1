using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IPISystem.Tests
{
    /// <summary>
    /// Forms of this area run one at a time: message boxes are found through Application.OpenForms.
    /// </summary>
    [CollectionDefinition("Dialogs", DisableParallelization = true)]
    public class DialogsCollection { }

    /// <summary>
    /// This shares the Dialogs collection, so no other form test runs at the same time and picks up
    /// this test's message boxes.
    /// </summary>
    [Collection("Dialogs")]
    public class SettingDialogsTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-dlg-" + Guid.NewGuid().ToString("N"));

        public SettingDialogsTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            // The pools are cleared first, because pooled connections hold System.db open and
            // would block the delete.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        private Setting NewSetting()
        {
            Database db = new Database(DataSource.RealTimeData);
            // Every call opens the same System.db, so a second call reads what an earlier one
            // saved.
            db.Open(Path.Combine(m_Dir, "System.db"));
            Setting setting = new Setting(db);
            setting.LoadFromDb();
            return setting;
        }

        private Setting_PC NewSettingPC()
        {
            Database db = new Database(DataSource.Login);
            db.Open(Path.Combine(m_Dir, "System_PC.db"));
            Setting_PC setting = new Setting_PC(db);
            setting.LoadFromDb();
            return setting;
        }

        [Fact]
        public void ParamConfigDlg_SavesEditedRowsIntoSettingPC_AndRejectsAnEmptyName()
        {
            Setting_PC settingPC = NewSettingPC();
            using (ParamConfigDlg dlg = new ParamConfigDlg())
            {
                dlg.SetSetting(settingPC, 0);
                dlg.SetupLanguage(0);
                dlg.Show();
                // The box suffix is 1-based. TxtCollectorName_3 is list index 2, and ChkEnabled_32
                // is index 31.
                FormTest.Get<TextBox>(dlg, "TxtCollectorName_3").Text = "K003";
                FormTest.Get<CheckBox>(dlg, "ChkEnabled_32").Checked = false;
                FormTest.Get<TextBox>(dlg, "TxtInterval").Text = "15";
                // Returns the texts of the message boxes closed while the action ran.
                List<string> shown = FormTest.CloseMessageBoxes(() => FormTest.Get<Button>(dlg, "BtnOK").PerformClick());
                Assert.Equal(new List<string> { "Collector Param: Save OK!" }, shown);

                // A blank name stops the save and marks the box.
                TextBox blank = FormTest.Get<TextBox>(dlg, "TxtCollectorName_5");
                // A name of spaces only counts as blank.
                blank.Text = "  ";
                FormTest.Get<TextBox>(dlg, "TxtInterval").Text = "20";
                shown = FormTest.CloseMessageBoxes(() => FormTest.Get<Button>(dlg, "BtnOK").PerformClick());
                // A rejected save shows no message box, and the interval of 20 is not stored. The
                // reload still reads 15.
                Assert.Empty(shown);
                Assert.Equal("Collector Name: Input Error!", FormTest.Get<ErrorProvider>(dlg, "errorProvider1").GetError(blank));
                dlg.Hide();
            }

            // A fresh load from the file proves the save reached the database and not just memory.
            Setting_PC loaded = NewSettingPC();
            Assert.Equal("K003", loaded.GetList_CollectorName()[2]);
            // Rows left untouched keep their default names.
            Assert.Equal("U005", loaded.GetList_CollectorName()[4]);
            Assert.Equal(0, loaded.GetList_Enabled()[31]);
            Assert.Equal(15, loaded.GetInterval());
        }

        [Fact]
        public void ParamConfigDlg_ShowsTheReadCollectorName_AndStopsTheSendTimeout()
        {
            using (ParamConfigDlg dlg = new ParamConfigDlg())
            {
                dlg.SetSetting(NewSettingPC(), 0);
                dlg.SetupLanguage(0);
                dlg.Show();
                System.Windows.Forms.Timer timeout = FormTest.Get<System.Windows.Forms.Timer>(dlg, "Timer_CmdSendResult");
                // The timer is started so the test can check that a reply stops it.
                timeout.Start();
                DTU_Param reply = new DTU_Param();
                reply.m_DtuName = "U001";
                // For 811, the name read from the device travels in m_DateStr.
                reply.m_DateStr = "U009";
                List<string> shown = FormTest.CloseMessageBoxes(() => dlg.SetCMDExecuteResult("811", reply));
                Assert.Equal(new List<string> { "Collector Name Read OK!" }, shown);
                Assert.Equal("U009", FormTest.Get<TextBox>(dlg, "TxtCurrent_CollectorName").Text);
                Assert.False(timeout.Enabled);

                // For 812, "FAIL" in that same field reports the failure.
                reply.m_DateStr = "FAIL";
                shown = FormTest.CloseMessageBoxes(() => dlg.SetCMDExecuteResult("812", reply));
                Assert.Equal(new List<string> { "Collector Name Set Failure!" }, shown);
                dlg.Hide();
            }
        }

        [Fact]
        public void AdvSettingDlg_LoadsASetting_AndSavesChangedThresholdsAndMailSettings()
        {
            Setting setting = NewSetting();
            // The unit index is saved before the dialog opens, so the combo must show it on load.
            setting.SetThresholdUnitIndex(2);
            setting.SaveToDb();
            using (AdvSettingDlg dlg = new AdvSettingDlg())
            {
                dlg.SetSetting(setting);
                dlg.SetupLanguage(0);
                dlg.Show();
                Assert.Equal(2, FormTest.Get<ComboBox>(dlg, "CbBUnit_Threshold_Condition").SelectedIndex);
                Assert.Equal("System Configuration", dlg.Text);

                FormTest.Get<TextBox>(dlg, "TxtThreshold_X_Condition").Text = "2.5";
                FormTest.Get<ComboBox>(dlg, "CbBUnit_Diff_Condition").SelectedIndex = 1;
                FormTest.Get<CheckBox>(dlg, "ChkEnabled_Mail").Checked = true;
                FormTest.Get<TextBox>(dlg, "TxtEmailAddress_Mail").Text = "sender@example.com";
                FormTest.Get<TextBox>(dlg, "TxtEmailPassword_Mail").Text = "secret";
                FormTest.Get<TextBox>(dlg, "TxtHostName_Mail").Text = "127.0.0.1";
                FormTest.Get<TextBox>(dlg, "TxtHostPort_Mail").Text = "2525";
                // Several recipients are separated by CRLF and stored exactly as typed.
                FormTest.Get<TextBox>(dlg, "TxtEmailAddress_SendTo").Text = "a@example.com\r\nb@example.com";
                FormTest.Get<Button>(dlg, "BtnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.True(dlg.HasModified());
            }
            // OK only updates the in-memory setting. It reaches the file here, before the new load
            // reads it.
            setting.SaveToDb();

            Setting loaded = NewSetting();
            Assert.Equal(2.5f, loaded.GetThreshold_X());
            Assert.Equal(1, loaded.GetDiffUnitIndex());
            Assert.Equal(1, loaded.GetMailAlarmEnabled());
            Assert.Equal("127.0.0.1", loaded.GetHostName());
            Assert.Equal(2525, loaded.GetHostPort());
            Assert.Equal("a@example.com\r\nb@example.com", loaded.GetEmailAddress_SendTo());
        }

        [Fact]
        public void AdvSettingDlg_RejectsAnOutOfRangePort_AndAFractionWhereAnIntegerIsStored()
        {
            Setting setting = NewSetting();
            using (AdvSettingDlg dlg = new AdvSettingDlg())
            {
                dlg.SetSetting(setting);
                dlg.SetupLanguage(0);
                dlg.Show();
                ErrorProvider errors = FormTest.Get<ErrorProvider>(dlg, "errorProvider1");

                TextBox port = FormTest.Get<TextBox>(dlg, "TxtHostPort_Mail");
                // 65536 is one past the 0 to 65535 port range.
                port.Text = "65536";
                FormTest.Get<Button>(dlg, "BtnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                Assert.Equal("Port:The Data Is Out Of Range!\r\nData Range : 0～65535", errors.GetError(port));
                // The dialog switches to tab 2, the tab that holds the rejected box.
                Assert.Equal(2, FormTest.Get<TabControl>(dlg, "TabControl_Alarm").SelectedIndex);

                port.Text = "25";
                TextBox sensors = FormTest.Get<TextBox>(dlg, "TxtMaxCount_Sensor");
                // The sensor count is stored as an integer, so a fraction is a format error and
                // not a range error.
                sensors.Text = "2.5";
                FormTest.Get<Button>(dlg, "BtnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                Assert.EndsWith("The Data Is In Wrong Format !", errors.GetError(sensors));
            }
            Assert.Equal(25, setting.GetHostPort());
        }

        [Fact]
        public void SerialPortSettingDlg_LoadsAndSavesTheLineSettingsByIndex()
        {
            Setting setting = NewSetting();
            // A fresh settings file holds the defaults.
            Assert.Equal(9600, setting.GetBaudRate_SerialPort());
            Assert.Equal("127.0.0.1", setting.GetDeviceIP());
            // Set before the dialog opens, so the combo must show index 2.
            setting.SetParityBitIndex_SerialPort(2);
            using (SerialPortSettingDlg dlg = new SerialPortSettingDlg())
            {
                dlg.SetSetting(setting);
                dlg.SetupLanguage(0);
                dlg.Show();
                Assert.Equal(2, FormTest.Get<ComboBox>(dlg, "CbBParityBit_SerialPort").SelectedIndex);

                FormTest.Get<ComboBox>(dlg, "CbBDataBit_SerialPort").SelectedIndex = 2;
                FormTest.Get<ComboBox>(dlg, "CbBStopBit_SerialPort").SelectedIndex = 2;
                FormTest.Get<ComboBox>(dlg, "CbBDTR_SerialPort").SelectedIndex = 0;
                FormTest.Get<ComboBox>(dlg, "CbBRTS_SerialPort").SelectedIndex = 0;
                // The line settings are kept as combo indexes, and OK writes them straight into
                // the setting.
                FormTest.Get<Button>(dlg, "BtnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.True(dlg.HasModified());
            }
            Assert.Equal(2, setting.GetDataBitIndex_SerialPort());
            // Parity was not touched, so it keeps the index set before the dialog.
            Assert.Equal(2, setting.GetParityBitIndex_SerialPort());
            Assert.Equal(2, setting.GetStopBitIndex_SerialPort());
            Assert.Equal(0, setting.GetDTREnabled_SerialPort());
            Assert.Equal(0, setting.GetRTSEnabled_SerialPort());
        }
    }
}
