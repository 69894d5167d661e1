using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static IPISystem.Tests.FormTest;

namespace IPISystem.Tests
{
    /// <summary>
    /// The main window on a fresh working folder (it keeps its files there), shown under Xvfb.
    /// Message boxes are answered Yes by a timer, and their texts are kept.
    /// </summary>
    [Collection("WorkingFolder")]
    public class MainFrameTests : IDisposable
    {
        /// <summary>
        /// The frame keeps its files in the current directory, so each test gets its own temporary
        /// folder. The original directory is restored in Dispose.
        /// </summary>
        private readonly string m_OldDir = Directory.GetCurrentDirectory();
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-main-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> m_MessageTexts = new List<string>();
        private readonly System.Windows.Forms.Timer m_AnswerTimer = new System.Windows.Forms.Timer();

        public MainFrameTests()
        {
            Directory.CreateDirectory(m_Dir);
            Directory.SetCurrentDirectory(m_Dir);
            // A silent file under this name in the working folder, so any alarm sound during a
            // test finds a file and plays nothing.
            WriteSilentWav(Path.Combine(m_Dir, "Alarm.wav"));
            // A WinForms timer ticks on the UI thread, so it still runs while a modal message box
            // pumps messages.
            m_AnswerTimer.Interval = 50;
            m_AnswerTimer.Tick += OnAnswerTimer;
            m_AnswerTimer.Start();
        }

        public void Dispose()
        {
            m_AnswerTimer.Stop();
            // Pooled SQLite connections keep the database files open. They are cleared before the
            // folder is deleted.
            SQLiteConnection.ClearAllPools();
            Directory.SetCurrentDirectory(m_OldDir);
            // A folder that cannot be deleted is left behind rather than failing the test.
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Any open window but the main one and its known dialogs is a message box: its texts are
        /// kept and it is answered Yes.
        /// </summary>
        private void OnAnswerTimer(object sender, EventArgs e)
        {
            // Copied first, because answering a box closes it and changes the open-forms list.
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (!form.GetType().Name.Contains("MessageBox"))
                {
                    continue;
                }
                StringBuilder text = new StringBuilder(form.Text);
                // The form caption alone does not hold the message, so every string field is
                // appended, separated by "|".
                foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                {
                    if (field.FieldType == typeof(string))
                    {
                        text.Append("|").Append(field.GetValue(form));
                    }
                }
                m_MessageTexts.Add(text.ToString());
                // The program reads the answer of Yes/No boxes only.
                form.DialogResult = DialogResult.Yes;
            }
        }

        private static MainFrame ShowFrame()
        {
            MainFrame frame = new MainFrame();
            frame.Show();
            // Waits until the frame is visible, so its load work has finished.
            Pump(() => frame.Visible);
            return frame;
        }

        private void CloseFrame(MainFrame frame)
        {
            // Closing asks for confirmation. The answer timer replies Yes, and the loop waits
            // until the frame is disposed.
            frame.Close();
            Pump(() => frame.IsDisposed);
            SQLiteConnection.ClearAllPools();
        }

        [Fact]
        public void FreshFolder_CreatesDatabasesAndDefaults_AndClosingSavesChoicesThatANewFrameLoads()
        {
            MainFrame frame = ShowFrame();
            Assert.True(File.Exists(m_Dir + "\\System.db"));
            Assert.True(File.Exists(m_Dir + "\\Setting_PC.db"));
            Assert.True(File.Exists(m_Dir + "\\BaseLine.db"));
            // The default data folder, as the program names it (relative to the working folder here).
            Assert.True(File.Exists("D:\\MeasureData\\IPISystem\\" + DateTime.Now.ToString("yyyy-MM") + ".db"));
            Assert.Equal("127.0.0.1", Get<TextBox>(frame, "TxtDeviceIP").Text);
            Assert.True(Get<RadioButton>(frame, "RtnInternet").Checked);
            Assert.Equal("IPI - System", frame.Text);
            Assert.Equal(32, Get<List<string>>(frame, "m_ListClientName_SP").Count);

            Get<RadioButton>(frame, "RtnUnit_Inch").PerformClick();
            // Switching language retitles the frame and re-translates the combo items.
            Get<ToolStripMenuItem>(frame, "MenuBtnChinese").PerformClick();
            Assert.Equal("固定式测斜仪系统", frame.Text);
            Assert.Equal("累积偏移量", Get<ComboBox>(frame, "CbBShowDataType").Items[1]);
            Get<ComboBox>(frame, "CbBChannel").SelectedIndex = 1;
            Get<ComboBox>(frame, "CbBShowDataType").SelectedIndex = 3;
            Get<ComboBox>(frame, "CbBCalculationOrder").SelectedIndex = 1;
            Assert.Equal(3, Get<int>(frame, "m_DataShowTypeIndex"));
            // An emptied port box keeps the saved port and does not stop the rest from being saved.
            Get<TextBox>(frame, "TxtDevicePort").Text = "";
            CloseFrame(frame);
            // The exit confirmation was shown, in Chinese after the switch.
            Assert.Contains(m_MessageTexts, t => t.Contains("退出程序"));

            // A new frame reads back the choices saved when the first one closed.
            frame = ShowFrame();
            Assert.True(Get<RadioButton>(frame, "RtnUnit_Inch").Checked);
            Assert.True(Get<ToolStripMenuItem>(frame, "MenuBtnChinese").Checked);
            Assert.Equal("固定式测斜仪系统", frame.Text);
            Assert.Equal(1, Get<ComboBox>(frame, "CbBChannel").SelectedIndex);
            Assert.Equal(3, Get<ComboBox>(frame, "CbBShowDataType").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>(frame, "CbBCalculationOrder").SelectedIndex);
            Assert.Equal("累积位移", Get<ComboBox>(frame, "CbBShowDataType").SelectedItem);
            // The port the fresh folder started with, still saved although the box was emptied.
            Assert.Equal("8000", Get<TextBox>(frame, "TxtDevicePort").Text);
            CloseFrame(frame);
        }

        [Fact]
        public void NetworkServer_StartsOnLoopback_ANamedClientJoinsTheList_AndItsTabShowsSavedMm()
        {
            MainFrame frame = ShowFrame();
            // mm is saved first, so the next frame starts in mm.
            Get<RadioButton>(frame, "RtnUnit_Mm").PerformClick();
            CloseFrame(frame);

            frame = ShowFrame();
            // 99999 is above the highest TCP port, 65535, so the listener must not start.
            Get<TextBox>(frame, "TxtDevicePort").Text = "99999";
            Get<Button>(frame, "BtnStartServer_Internet").PerformClick();
            Assert.False(Get<bool>(frame, "m_IsConnected_TcpListener"));

            int port = FreePort();
            Get<TextBox>(frame, "TxtDeviceIP").Text = "127.0.0.1";
            Get<TextBox>(frame, "TxtDevicePort").Text = port.ToString();
            Get<Button>(frame, "BtnStartServer_Internet").PerformClick();
            Assert.True(Get<bool>(frame, "m_IsConnected_TcpListener"));
            // The start button stays disabled while the server listens.
            Assert.False(Get<Button>(frame, "BtnStartServer_Internet").Enabled);

            List<ClientInfor> clients = Get<List<ClientInfor>>(frame, "m_ListClientInfor");
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                // A client is listed as soon as it connects, before it sends its name.
                Pump(() => clients.Count == 1);
                // A "DTU_NAME:" message renames the listed client and its tab.
                byte[] name = Encoding.UTF8.GetBytes("DTU_NAME:U777");
                client.GetStream().Write(name, 0, name.Length);
                Pump(() => clients.Count == 1 && clients[0].m_ClientName == "U777");
                Assert.Single(clients);
                Assert.Equal("U777", clients[0].m_ClientName);
                Assert.Equal("U777", Get<List<TabPage>>(frame, "m_ListTabPage")[0].Text);

                // The tab, made and shown after mm was saved, has the mm headers and shows mm.
                byte[] reading = Encoding.UTF8.GetBytes("ZC-INFORMATION,U777,000,P001,2024-05-01,12:00:00,1,1,1.500,0.125,-0.040,25,END");
                client.GetStream().Write(reading, 0, reading.Length);
                DataGridView grid = Get<DataGridView>(Get<List<DataShowControl>>(frame, "m_ListDataShowControl")[0], "Dgv_Data");
                // Rows are checked only once the grid has a handle.
                Pump(() => grid.IsHandleCreated && grid.Rows.Count == 1);
                Assert.Equal(new[] { "Length(mm)", "X(mm)", "Y(mm)" }, new[] { grid.Columns[6].HeaderText, grid.Columns[7].HeaderText, grid.Columns[8].HeaderText });
                // Length in mm times the sine of the angle.
                Assert.Equal("1500.000", grid.Rows[0].Cells[6].Value);
                Assert.Equal(string.Format("{0:F3}", 1500 * Math.Sin(0.125 / 180 * Math.PI)), grid.Rows[0].Cells[7].Value);
                Assert.Equal(string.Format("{0:F3}", 1500 * Math.Sin(-0.040 / 180 * Math.PI)), grid.Rows[0].Cells[8].Value);
            }
            // A disconnected client is removed from the list.
            Pump(() => clients.Count == 0);
            Assert.Empty(clients);

            Get<Button>(frame, "BtnStopServer_Internet").PerformClick();
            Assert.False(Get<bool>(frame, "m_IsConnected_TcpListener"));
            CloseFrame(frame);
        }

        [Fact]
        public void NetworkClient_AStrayEndAfterAFrame_IsDropped_AndTheNextFrameShows()
        {
            MainFrame frame = ShowFrame();
            int port = FreePort();
            Get<TextBox>(frame, "TxtDeviceIP").Text = "127.0.0.1";
            Get<TextBox>(frame, "TxtDevicePort").Text = port.ToString();
            Get<Button>(frame, "BtnStartServer_Internet").PerformClick();
            List<ClientInfor> clients = Get<List<ClientInfor>>(frame, "m_ListClientInfor");
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                Pump(() => clients.Count == 1);
                byte[] name = Encoding.UTF8.GetBytes("DTU_NAME:U777");
                client.GetStream().Write(name, 0, name.Length);
                Pump(() => clients.Count == 1 && clients[0].m_ClientName == "U777");
                // A bare "END" line after a complete frame is dropped. The following frame still
                // parses.
                byte[] data = Encoding.UTF8.GetBytes("ZC-INFORMATION,U777,000,P001,2024-05-01,12:00:00,1,1,1.500,0.125,-0.040,25,END\r\nEND\r\n"
                    + "ZC-INFORMATION,U777,000,P001,2024-05-01,12:00:10,1,1,1.500,0.250,-0.040,25,END");
                client.GetStream().Write(data, 0, data.Length);
                DataGridView grid = Get<DataGridView>(Get<List<DataShowControl>>(frame, "m_ListDataShowControl")[0], "Dgv_Data");
                // The grid keeps one row, replaced by the later frame. Column 1 holds the time.
                Pump(() => grid.IsHandleCreated && grid.Rows.Count == 1 && "12:00:10".Equals(((System.Data.DataRowView)grid.Rows[0].DataBoundItem)[1]));
                // Column 7 is the X angle of the second frame.
                Assert.Equal("0.250", ((System.Data.DataRowView)grid.Rows[0].DataBoundItem)[7]);
            }
            Get<Button>(frame, "BtnStopServer_Internet").PerformClick();
            CloseFrame(frame);
        }

        [Fact]
        public void SerialPort_RefusesAPortThatDoesNotExist()
        {
            MainFrame frame = ShowFrame();
            Get<RadioButton>(frame, "RtnSerialPort").PerformClick();
            ComboBox portNames = Get<ComboBox>(frame, "CbBSerialPortName");
            // The placeholder entry is refused with a message, and no port is opened.
            Assert.Equal("COM1(Not Exist)", portNames.SelectedItem);

            Get<Button>(frame, "BtnOpenPort_SerialPort").PerformClick();
            Assert.Contains(m_MessageTexts, t => t.Contains("The SerialPort Is Not Exist!"));
            Assert.False(Get<bool>(frame, "m_IsConnected_SerialPort"));

            // A listed name whose device is gone is refused by the port itself.
            portNames.Items.Add("/dev/ttyUSB_none");
            portNames.SelectedIndex = portNames.Items.Count - 1;
            Get<Button>(frame, "BtnOpenPort_SerialPort").PerformClick();
            Assert.False(Get<bool>(frame, "m_IsConnected_SerialPort"));
            Assert.False(Get<Button>(frame, "BtnStartRead_SerialPort").Enabled);
            CloseFrame(frame);
        }

        [Fact]
        public void SaveAsBaseLine_WritesTheDefaultBaseLineRow_AndTheFrameLoadsIt()
        {
            MainFrame frame = ShowFrame();
            Get<RadioButton>(frame, "RtnSerialPort").PerformClick();
            DataShowControl control = Get<List<DataShowControl>>(frame, "m_ListDataShowControl")[0];

            // The object list holds, in order: a flag, the sensor count, then per-sensor IDs,
            // lengths, X, Y and temperatures. The second sensor carries the 88.888 and 88 values.
            DTU_Data data = new DTU_Data();
            data.m_DtuName = "U001";
            data.m_ChannelName = "P001";
            data.m_DateStr = "2024-05-01";
            data.m_TimeStr = "12:00:00";
            data.m_ListObjectData.Add(true);
            data.m_ListObjectData.Add(2);
            data.m_ListObjectData.Add(new List<int> { 1, 2 });
            data.m_ListObjectData.Add(new List<float> { 1.5f, 1.5f });
            data.m_ListObjectData.Add(new List<float> { 0.125f, 88.888f });
            data.m_ListObjectData.Add(new List<float> { -0.04f, 88.888f });
            data.m_ListObjectData.Add(new List<int> { 25, 88 });
            control.CacheDTUData(data, data, data, 0);

            // The handler is private, so it is invoked by reflection with a null sender.
            typeof(DataShowControl).GetMethod("OnTS_BtnSaveAsBaseLine", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
            List<BaseLineData> listBaseLine = Get<List<BaseLineData>>(frame, "m_List_BaseLine");
            Pump(() => listBaseLine.Count == 1);
            Assert.Contains(m_MessageTexts, t => t.Contains("The Baseline Was Saved Successfully!"));

            Assert.Single(listBaseLine);
            BaseLineData baseLine = listBaseLine[0];
            Assert.Equal("U001", baseLine.m_CollectorName);
            Assert.Equal("P001", baseLine.m_ChannelName);
            // The saved row is marked as the default baseline (1).
            Assert.Equal(1, baseLine.m_Data_AsDefault);
            // The date and time strings are combined into one DateTime.
            Assert.Equal(new DateTime(2024, 5, 1, 12, 0, 0), baseLine.m_RecordDate);
            Assert.Equal(new List<int> { 1, 2 }, baseLine.m_List_SensorID);
            Assert.Equal(0.125f, baseLine.m_List_Data_X[0]);
            Assert.Equal(88.888f, baseLine.m_List_Data_Y[1]);
            // The int temperature 88 is stored as a float.
            Assert.Equal(88f, baseLine.m_List_Temperature[1]);
            CloseFrame(frame);
        }

        [Fact]
        public void AdvancedSettings_AlarmTime_SetsTheAlarmTimer_AndANewFrameStartsWithIt()
        {
            MainFrame frame = ShowFrame();
            // The menu opens a modal dialog, so a UI-thread timer fills it in. The timer stops
            // itself first so it acts only once.
            System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();
            dialogTimer.Interval = 50;
            dialogTimer.Tick += delegate
            {
                foreach (Form form in new List<Form>(OpenForms()))
                {
                    if (form is AdvSettingDlg && form.Visible)
                    {
                        dialogTimer.Stop();
                        Get<TextBox>(form, "TxtAlarmDelay").Text = "2";
                        Get<Button>(form, "BtnOK").PerformClick();
                    }
                }
            };
            dialogTimer.Start();
            // PerformClick returns only after the modal dialog has closed.
            Get<ToolStripMenuItem>(frame, "MenuBtnAdvSetting").PerformClick();
            dialogTimer.Dispose();
            // An alarm delay of 2 seconds gives a 2000 ms timer interval.
            Assert.Equal(2000, Get<System.Windows.Forms.Timer>(frame, "Timer_AlarmDelay").Interval);
            CloseFrame(frame);

            frame = ShowFrame();
            // The delay was saved and is loaded by the next frame.
            Assert.Equal(2000, Get<System.Windows.Forms.Timer>(frame, "Timer_AlarmDelay").Interval);
            CloseFrame(frame);
        }
    }
}
