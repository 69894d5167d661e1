using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IPISystem.Tests
{
    /// <summary>
    /// Readings end to end: the collector stand-in (stubs/CollectorStandIn) on TCP and on a pty talks
    /// to a MainFrame with its threads on a fresh working folder, shown under Xvfb. The serial case
    /// needs Mono's modem-control calls faked on a pty: the test run must have
    /// stubs/CollectorStandIn/bin/ptyfix.so preloaded (.ci/run does so).
    /// </summary>
    [Collection("WorkingFolder")]
    public class AcquisitionTests : IDisposable
    {
        private static readonly string m_StandInDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "CollectorStandIn"));
        private readonly string m_OldDir = Directory.GetCurrentDirectory();
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-acq-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> m_Processes = new List<Process>();
        private readonly StringBuilder m_Output = new StringBuilder();
        private readonly System.Windows.Forms.Timer m_AnswerTimer = new System.Windows.Forms.Timer();
        private MainFrame m_Frame;

        public AcquisitionTests()
        {
            // The first control would put a WinForms context on xunit's thread; xunit's own
            // continuation after the test could then wait for a message loop that no longer runs.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Directory.CreateDirectory(m_Dir);
            Directory.SetCurrentDirectory(m_Dir);
            FormTest.WriteSilentWav(Path.Combine(m_Dir, "Alarm.wav"));
            // Message boxes (the frame asks before it exits) are answered Yes.
            m_AnswerTimer.Interval = 50;
            m_AnswerTimer.Tick += delegate
            {
                foreach (Form form in new List<Form>(FormTest.OpenForms()))
                {
                    if (form.GetType().Name.Contains("MessageBox"))
                        form.DialogResult = DialogResult.Yes;
                }
            };
            m_AnswerTimer.Start();
            m_Frame = new MainFrame();
            m_Frame.Show();
            FormTest.Pump(() => m_Frame.Visible, 10000);
        }

        public void Dispose()
        {
            // All are killed before any is waited for: a child started later holds the earlier
            // ones' output pipes open (Mono lets them inherit), and Mono's wait reads to the end.
            foreach (Process process in m_Processes)
            {
                try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            }
            foreach (Process process in m_Processes)
            {
                process.WaitForExit(5000);
                process.Dispose();
            }
            m_Frame.Close();
            FormTest.Pump(() => m_Frame.IsDisposed, 10000);
            m_AnswerTimer.Stop();
            SQLiteConnection.ClearAllPools();
            Directory.SetCurrentDirectory(m_OldDir);
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        private string Output()
        {
            lock (m_Output) return m_Output.ToString();
        }

        /// <summary>
        /// Starts a child whose standard output and error are kept; it is killed at the end.
        /// </summary>
        private void Start(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process process = Process.Start(info);
            m_Processes.Add(process);
            // Own threads read the output: under Mono, BeginOutputReadLine holds pool threads in
            // blocking reads, and the starved pool then delays the listener's accept, the mail
            // sending and the test runner itself.
            foreach (StreamReader reader in new[] { process.StandardOutput, process.StandardError })
            {
                Thread thread = new Thread(() => CopyOutput(reader));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private void CopyOutput(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (m_Output) m_Output.AppendLine(line);
                }
            }
            catch (Exception) { }
        }

        private static string StandInExe
        {
            get { return Path.Combine(m_StandInDir, "bin", "Debug", "net48", "CollectorStandIn.exe"); }
        }

        /// <summary>
        /// The rows the collector's table shows, as "dtu channel no X".
        /// </summary>
        private List<string> TableRows(int index)
        {
            DataShowControl control = FormTest.Get<List<DataShowControl>>(m_Frame, "m_ListDataShowControl")[index];
            DataTable table = (DataTable)FormTest.Get<BindingSource>(control, "m_BindingSource").DataSource;
            List<string> rows = new List<string>();
            foreach (DataRow row in table.Rows)
                rows.Add(row[2] + " " + row[3] + " " + row[5] + " " + row[7]);
            return rows;
        }

        /// <summary>
        /// The rows of today in the month file, read through a second connection as Record Query does.
        /// </summary>
        private static int RecordCount(string collector, string channel)
        {
            Database db = new Database(DataSource.ReportData);
            db.Open("D:\\MeasureData\\IPISystem\\" + DateTime.Now.ToString("yyyy-MM") + ".db");
            RecordData query = new RecordData(db, 1);
            int count = 0;
            using (SQLiteDataReader dr = query.QueryFromDate(DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today.AddSeconds(86399), collector, channel))
            {
                while (dr.Read()) count++;
            }
            db.Close();
            return count;
        }

        [Fact]
        public void Tcp_PushedReadings_ShowAreRecordedAndAlarmByMail_AndEveryDtuCommandIsAnswered()
        {
            int smtpPort = FormTest.FreePort();
            Start("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + smtpPort);
            Setting setting = FormTest.Get<Setting>(m_Frame, "m_Setting");
            setting.SetThresholdAlarmEnabled(1);
            setting.SetThresholdUnitIndex(0);
            setting.SetThreshold_X(0.0001f);
            setting.SetThreshold_Y(80f);
            setting.SetSoundAlarmEnabled(0);
            setting.SetMailAlarmEnabled(1);
            setting.SetHostName("127.0.0.1");
            setting.SetHostPort(smtpPort);
            setting.SetSSLEnabled(0);
            setting.SetEmailAddress("ipi@example.com");
            setting.SetEmailPassword("secret");
            setting.SetEmailAddress_SendTo("watch@example.com");

            int port = FormTest.FreePort();
            FormTest.Get<TextBox>(m_Frame, "TxtDeviceIP").Text = "127.0.0.1";
            FormTest.Get<TextBox>(m_Frame, "TxtDevicePort").Text = port.ToString();
            FormTest.Get<Button>(m_Frame, "BtnStartServer_Internet").PerformClick();
            Assert.True(FormTest.Get<bool>(m_Frame, "m_IsConnected_TcpListener"));
            Start("mono", "\"" + StandInExe + "\" tcp --host 127.0.0.1 --port " + port + " --collectors U001 --missing U001:P001:2 --interval 2 --seconds");

            // Both channels' pushes: 3 sensors on P001 (sensor 2 missing), 2 on P002. (When the
            // program accepts late, the first push shares a chunk with the DTU's name and is read
            // with the next push.)
            Assert.True(FormTest.Pump(() => FormTest.Get<List<DataShowControl>>(m_Frame, "m_ListDataShowControl").Count > 0 && TableRows(0).Count == 5, 20000), Output());
            List<string> rows = TableRows(0);
            Assert.Contains("U001 P001 2 Error", rows);
            Assert.Equal(3, rows.FindAll(r => r.StartsWith("U001 P001")).Count);
            Assert.Equal("U001", FormTest.Get<TextBox>(m_Frame, "TxtCurrentName_Collector").Text);
            Assert.True(RecordCount("U001", "P001") >= 3);
            Assert.True(RecordCount("U001", "P002") >= 2);
            // Every sensor with a reading passes the X threshold (the missing one raises nothing).
            Assert.True(FormTest.Get<ListView>(m_Frame, "Lvw_AlarmRecord").Items.Count >= 4);
            Assert.True(FormTest.Get<Label>(m_Frame, "label_AlarmInfor").Visible);
            Assert.True(FormTest.Pump(() => Output().Contains("Subject: Alarm!!!"), 15000), FormTest.Get<ToolStripStatusLabel>(m_Frame, "TSSL_Label_MailError").Text + Output());
            // No more mail while the dialog is tried: each push would send one.
            setting.SetMailAlarmEnabled(0);

            // The DTU dialog: each command goes to the DTU by name and its reply sets the status.
            FormTest.Get<ToolStripMenuItem>(m_Frame, "MenuBtnDtuSetting").PerformClick();
            DtuSettingDlg dlg = FormTest.Get<DtuSettingDlg>(m_Frame, "m_DtuSettingDlg");
            FormTest.Pump(() => dlg.Visible, 5000);
            DtuSettingDlgLanguage language = FormTest.Get<SystemLanguage>(dlg, "m_SystemLanguage").m_DtuSettingDlgLanguage;
            Label status = FormTest.Get<Label>(dlg, "label_CMDStatus");
            Assert.Equal("U001", FormTest.Get<ComboBox>(dlg, "CbBCollector").SelectedItem);
            Action<string, string> click = (button, expected) =>
            {
                FormTest.Get<Button>(dlg, button).PerformClick();
                Assert.True(FormTest.Pump(() => status.Text == expected, 8000), button + ": " + status.Text + "\n" + Output());
            };
            click("BtnReadParam", language.m_label_CMDStatus_ReadOK_Param);
            Assert.Equal("2", FormTest.Get<TextBox>(dlg, "TxtCurrent_IntervalTime").Text);
            FormTest.Get<TextBox>(dlg, "TxtLength_1").Text = "2.5";
            click("BtnSetParam", language.m_label_CMDStatus_SetOK_Param1);
            click("BtnSetRTC", language.m_label_CMDStatus_SetOK_RTC);
            FormTest.Get<TextBox>(dlg, "TxtNew_IntervalTime").Text = "30";
            click("BtnSet_IntervalTime", language.m_label_CMDStatus_SetOK_Interval);
            click("BtnRead_SensorAddress", language.m_label_CMDStatus_ReadOK_SensorAddress);
            FormTest.Get<TextBox>(dlg, "TxtCurrent_SensorAddress").Text = "3";
            FormTest.Get<TextBox>(dlg, "TxtNew_SensorAddress").Text = "9";
            click("BtnSet_SensorAddress", language.m_label_CMDStatus_SetOK_SensorAddress);
            FormTest.Get<TextBox>(dlg, "TxtCurrent_SensorAddress").Text = "3";
            click("BtnSet_SensorAddress", language.m_label_CMDStatus_SetFailure_SensorAddress);
            // Read Data: with the interval at 30 s no push comes now, so only the 805 reply can show
            // and record sensor 3, no longer at its address, as having no reading.
            int recorded = RecordCount("U001", "P001");
            click("BtnReadData", language.m_label_CMDStatus_ReadOK_Data);
            Assert.Contains("U001 P001 3 Error", TableRows(0));
            Assert.True(RecordCount("U001", "P001") >= recorded + 3);
            FormTest.Get<TextBox>(dlg, "TxtVoltage_VAndT").Text = "3.6";
            FormTest.Get<TextBox>(dlg, "TxtTemperature_VAndT").Text = "21.5";
            click("BtnSet_VAndT", language.m_label_CMDStatus_SetOK_VAndT);
            FormTest.Get<TextBox>(dlg, "TxtVoltage_VAndT").Text = "";
            click("BtnRead_VAndT", language.m_label_CMDStatus_ReadOK_VAndT);
            Assert.Equal("3.60", FormTest.Get<TextBox>(dlg, "TxtVoltage_VAndT").Text);
            // The stand-in keeps what was set: the new length and the interval come back.
            click("BtnReadParam", language.m_label_CMDStatus_ReadOK_Param);
            Assert.Equal("30", FormTest.Get<TextBox>(dlg, "TxtCurrent_IntervalTime").Text);
            Assert.Equal(2.5f, float.Parse(FormTest.Get<TextBox>(dlg, "TxtLength_1").Text));
            dlg.Close();
        }

        [Fact]
        public void SerialPty_OpenPortAndStartRead_ShowAndRecordBothChannelsOfEachCollector()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyfix.so"),
                "run the tests with LD_PRELOAD=" + Path.Combine(m_StandInDir, "bin", "ptyfix.so") + " (see .ci/run)");
            string link = Path.Combine(m_Dir, "ttyIPI0");
            // socat splits its address at commas unless they stand in double quotes.
            Start("socat", "pty,link=" + link + ",rawer 'EXEC:mono \"" + StandInExe + "\" serial --collectors \"U001,U002\"'");
            Assert.True(FormTest.Pump(() => File.Exists(link), 10000), Output());

            FormTest.Get<RadioButton>(m_Frame, "RtnSerialPort").PerformClick();
            ComboBox portNames = FormTest.Get<ComboBox>(m_Frame, "CbBSerialPortName");
            portNames.Items.Add(link);
            portNames.SelectedIndex = portNames.Items.Count - 1;
            FormTest.Get<Button>(m_Frame, "BtnOpenPort_SerialPort").PerformClick();
            Assert.True(FormTest.Get<bool>(m_Frame, "m_IsConnected_SerialPort"), Output());
            FormTest.Get<Button>(m_Frame, "BtnStartRead_SerialPort").PerformClick();

            // The first sweep polls U001..U032 on P001 and P002; U001 and U002 answer.
            Assert.True(FormTest.Pump(() => TableRows(0).Count == 5 && TableRows(1).Count == 5, 20000), string.Join("|", TableRows(0)) + "\n" + Output());
            Assert.Contains(TableRows(1), r => r.StartsWith("U002 P002 2 "));
            Assert.Empty(TableRows(2));
            Assert.Equal(3, RecordCount("U002", "P001"));
            Assert.Equal(2, RecordCount("U001", "P002"));

            // The collector name is read in the collector parameter dialog (the DTU dialog keeps
            // its name group hidden); the answer comes in a message box.
            FormTest.Get<ToolStripMenuItem>(m_Frame, "MenuBtnParamConfig").PerformClick();
            ParamConfigDlg paramDlg = FormTest.Get<ParamConfigDlg>(m_Frame, "m_ParamConfigDlg");
            Assert.True(FormTest.Pump(() => paramDlg.Visible, 5000));
            Assert.True(FormTest.Pump(() => !FormTest.Get<System.Windows.Forms.Timer>(m_Frame, "Timer_ReadCMDSend_SP").Enabled, 8000), Output());
            FormTest.Get<Button>(paramDlg, "BtnRead_CollectorName").PerformClick();
            Assert.True(FormTest.Pump(() => FormTest.Get<TextBox>(paramDlg, "TxtCurrent_CollectorName").Text == "U001", 8000), Output());
            paramDlg.Close();

            FormTest.Get<Button>(m_Frame, "BtnStartRead_SerialPort").PerformClick();
            FormTest.Get<Button>(m_Frame, "BtnOpenPort_SerialPort").PerformClick();
            Assert.False(FormTest.Get<bool>(m_Frame, "m_IsConnected_SerialPort"));
        }
    }
}
