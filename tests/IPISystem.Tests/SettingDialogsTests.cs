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

    internal static class FormTools
    {
        public static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        /// <summary>
        /// Runs Action while a timer closes every message box that opens; returns their texts.
        /// </summary>
        public static List<string> CloseMessageBoxes(Action Action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(EnumerateForms()))
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        texts.Add(MessageBoxText(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try { Action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static void PumpUntil(Func<bool> Done, int Milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Milliseconds);
            while (!Done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        private static string MessageBoxText(Form Box)
        {
            // Mono's message box keeps its text in a private field named msgbox_text.
            FieldInfo field = Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(Box) : Box.Text;
        }
    }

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
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        private Setting NewSetting()
        {
            Database db = new Database(DataSource.RealTimeData);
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
                FormTools.Field<TextBox>(dlg, "TxtCollectorName_3").Text = "K003";
                FormTools.Field<CheckBox>(dlg, "ChkEnabled_32").Checked = false;
                FormTools.Field<TextBox>(dlg, "TxtInterval").Text = "15";
                List<string> shown = FormTools.CloseMessageBoxes(() => FormTools.Field<Button>(dlg, "BtnOK").PerformClick());
                Assert.Equal(new List<string> { "Collector Param: Save OK!" }, shown);

                // A blank name stops the save and marks the box.
                TextBox blank = FormTools.Field<TextBox>(dlg, "TxtCollectorName_5");
                blank.Text = "  ";
                FormTools.Field<TextBox>(dlg, "TxtInterval").Text = "20";
                shown = FormTools.CloseMessageBoxes(() => FormTools.Field<Button>(dlg, "BtnOK").PerformClick());
                Assert.Empty(shown);
                Assert.Equal("Collector Name: Input Error!", FormTools.Field<ErrorProvider>(dlg, "errorProvider1").GetError(blank));
                dlg.Hide();
            }

            Setting_PC loaded = NewSettingPC();
            Assert.Equal("K003", loaded.GetList_CollectorName()[2]);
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
                System.Windows.Forms.Timer timeout = FormTools.Field<System.Windows.Forms.Timer>(dlg, "Timer_CmdSendResult");
                timeout.Start();
                DTU_Param reply = new DTU_Param();
                reply.m_DtuName = "U001";
                reply.m_DateStr = "U009";
                List<string> shown = FormTools.CloseMessageBoxes(() => dlg.SetCMDExecuteResult("811", reply));
                Assert.Equal(new List<string> { "Collector Name Read OK!" }, shown);
                Assert.Equal("U009", FormTools.Field<TextBox>(dlg, "TxtCurrent_CollectorName").Text);
                Assert.False(timeout.Enabled);

                reply.m_DateStr = "FAIL";
                shown = FormTools.CloseMessageBoxes(() => dlg.SetCMDExecuteResult("812", reply));
                Assert.Equal(new List<string> { "Collector Name Set Failure!" }, shown);
                dlg.Hide();
            }
        }

        [Fact]
        public void AdvSettingDlg_LoadsASetting_AndSavesChangedThresholdsAndMailSettings()
        {
            Setting setting = NewSetting();
            setting.SetThresholdUnitIndex(2);
            setting.SaveToDb();
            using (AdvSettingDlg dlg = new AdvSettingDlg())
            {
                dlg.SetSetting(setting);
                dlg.SetupLanguage(0);
                dlg.Show();
                Assert.Equal(2, FormTools.Field<ComboBox>(dlg, "CbBUnit_Threshold_Condition").SelectedIndex);
                Assert.Equal("System Configuration", dlg.Text);

                FormTools.Field<TextBox>(dlg, "TxtThreshold_X_Condition").Text = "2.5";
                FormTools.Field<ComboBox>(dlg, "CbBUnit_Diff_Condition").SelectedIndex = 1;
                FormTools.Field<CheckBox>(dlg, "ChkEnabled_Mail").Checked = true;
                FormTools.Field<TextBox>(dlg, "TxtEmailAddress_Mail").Text = "sender@example.com";
                FormTools.Field<TextBox>(dlg, "TxtEmailPassword_Mail").Text = "secret";
                FormTools.Field<TextBox>(dlg, "TxtHostName_Mail").Text = "127.0.0.1";
                FormTools.Field<TextBox>(dlg, "TxtHostPort_Mail").Text = "2525";
                FormTools.Field<TextBox>(dlg, "TxtEmailAddress_SendTo").Text = "a@example.com\r\nb@example.com";
                FormTools.Field<Button>(dlg, "BtnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.True(dlg.HasModified());
            }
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
                ErrorProvider errors = FormTools.Field<ErrorProvider>(dlg, "errorProvider1");

                TextBox port = FormTools.Field<TextBox>(dlg, "TxtHostPort_Mail");
                port.Text = "65536";
                FormTools.Field<Button>(dlg, "BtnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                Assert.Equal("Port:The Data Is Out Of Range!\r\nData Range : 0～65535", errors.GetError(port));
                Assert.Equal(2, FormTools.Field<TabControl>(dlg, "TabControl_Alarm").SelectedIndex);

                port.Text = "25";
                TextBox sensors = FormTools.Field<TextBox>(dlg, "TxtMaxCount_Sensor");
                sensors.Text = "2.5";
                FormTools.Field<Button>(dlg, "BtnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                Assert.EndsWith("The Data Is In Wrong Format !", errors.GetError(sensors));
            }
            Assert.Equal(25, setting.GetHostPort());
        }

        [Fact]
        public void SerialPortSettingDlg_LoadsAndSavesTheLineSettingsByIndex()
        {
            Setting setting = NewSetting();
            setting.SetParityBitIndex_SerialPort(2);
            using (SerialPortSettingDlg dlg = new SerialPortSettingDlg())
            {
                dlg.SetSetting(setting);
                dlg.SetupLanguage(0);
                dlg.Show();
                Assert.Equal(2, FormTools.Field<ComboBox>(dlg, "CbBParityBit_SerialPort").SelectedIndex);

                FormTools.Field<ComboBox>(dlg, "CbBDataBit_SerialPort").SelectedIndex = 2;
                FormTools.Field<ComboBox>(dlg, "CbBStopBit_SerialPort").SelectedIndex = 2;
                FormTools.Field<ComboBox>(dlg, "CbBDTR_SerialPort").SelectedIndex = 0;
                FormTools.Field<ComboBox>(dlg, "CbBRTS_SerialPort").SelectedIndex = 0;
                FormTools.Field<Button>(dlg, "BtnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.True(dlg.HasModified());
            }
            Assert.Equal(2, setting.GetDataBitIndex_SerialPort());
            Assert.Equal(2, setting.GetParityBitIndex_SerialPort());
            Assert.Equal(2, setting.GetStopBitIndex_SerialPort());
            Assert.Equal(0, setting.GetDTREnabled_SerialPort());
            Assert.Equal(0, setting.GetRTSEnabled_SerialPort());
        }
    }
}
