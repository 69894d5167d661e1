using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static IPISystem.Tests.FormTest;

namespace IPISystem.Tests
{
    /// <summary>
    /// The collector dialog as MainFrame opens it from its menu, in a fresh working folder (the
    /// frame keeps its files there), shown under Xvfb. The serial port counts as open, but reading
    /// is not started.
    /// </summary>
    [Collection("WorkingFolder")]
    public class DtuSettingDlgTests : IDisposable
    {
        /// <summary>
        /// The current directory is process-wide; it is put back in Dispose.
        /// </summary>
        private readonly string m_OldDir = Directory.GetCurrentDirectory();
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-dtu-" + Guid.NewGuid().ToString("N"));
        private MainFrame m_Frame;
        private DtuSettingDlg m_Dlg;
        private DtuSettingDlgLanguage m_Language;
        /// <summary>
        /// A Forms timer ticks on the message loop, so boxes are answered only while Pump or a
        /// modal loop is running.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_AnswerTimer = new System.Windows.Forms.Timer();

        public DtuSettingDlgTests()
        {
            Directory.CreateDirectory(m_Dir);
            Directory.SetCurrentDirectory(m_Dir);
            // Without the sound file MainFrame stops on a message box at start.
            WriteSilentWav(Path.Combine(m_Dir, "Alarm.wav"));
            // Message boxes (the frame asks before it exits) are answered Yes.
            m_AnswerTimer.Interval = 50;
            m_AnswerTimer.Tick += delegate
            {
                // Copied first: answering a box closes it and changes Application.OpenForms during
                // the loop.
                foreach (Form form in new List<Form>(OpenForms()))
                {
                    if (form.GetType().Name.Contains("MessageBox"))
                        form.DialogResult = DialogResult.Yes;
                }
            };
            m_AnswerTimer.Start();

            m_Frame = new MainFrame();
            m_Frame.Show();
            // Wait for the frame to be shown so its start-up handlers have run before its fields
            // are changed.
            Pump(() => m_Frame.Visible);
            Set(m_Frame, "m_Com_Type", 0);
            // With these two fields set, commands are sent as if over an open serial port without
            // one being present.
            Set(m_Frame, "m_IsConnected_SerialPort", true);
            List<string> collectors = Get<List<string>>(m_Frame, "m_ListClientName_SP");
            // The list is replaced, not added to, so U001 is the only collector the dialog can
            // offer.
            collectors.Clear();
            collectors.Add("U001");

            // Clicking the menu item creates m_DtuSettingDlg; the field is read only after the
            // click.
            Get<ToolStripMenuItem>(m_Frame, "MenuBtnDtuSetting").PerformClick();
            m_Dlg = Get<DtuSettingDlg>(m_Frame, "m_DtuSettingDlg");
            Pump(() => m_Dlg.Visible);
            m_Language = Get<SystemLanguage>(m_Dlg, "m_SystemLanguage").m_DtuSettingDlgLanguage;
        }

        public void Dispose()
        {
            m_Frame.Close();
            // The frame asks before it exits, so the answering timer is stopped only once the
            // frame is gone.
            Pump(() => m_Frame.IsDisposed);
            m_AnswerTimer.Stop();
            SQLiteConnection.ClearAllPools();
            Directory.SetCurrentDirectory(m_OldDir);
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        private T Control<T>(string name)
        {
            return Get<T>(m_Dlg, name);
        }

        [Fact]
        public void CommandButton_ShowsTheStatusMainFrameSendsBack_AndEnablesTheButtonsAgain()
        {
            Label status = Control<Label>("label_CMDStatus");
            Button readData = Control<Button>("BtnReadData");

            readData.PerformClick();
            // The status and the disabled button are set on the click itself, before any reply
            // comes back.
            Assert.Equal(m_Language.m_label_CMDStatus_Sending, status.Text);
            Assert.False(readData.Enabled);

            // MainFrame's answer arrives through the message loop; if it never comes, Pump times
            // out and the checks below fail.
            Pump(() => status.Text != m_Language.m_label_CMDStatus_Sending);
            Assert.Equal(m_Language.m_label_CMDStatus_NeedDataRead, status.Text);
            Assert.True(readData.Enabled);
            Assert.True(Control<Button>("BtnSet_VAndT").Enabled);
        }

        [Fact]
        public void CommandButtons_RefuseAnEmptyCollectorOrABadSensorAddress_WithTheErrorText()
        {
            ErrorProvider errors = Control<ErrorProvider>("errorProvider1");
            Label status = Control<Label>("label_CMDStatus");
            string initial = status.Text;
            TextBox current = Control<TextBox>("TxtCurrent_SensorAddress");
            Control<TextBox>("TxtNew_SensorAddress").Text = "8";
            Button setAddress = Control<Button>("BtnSet_SensorAddress");

            current.Text = "256";
            setAddress.PerformClick();
            // 256 is one past the range 0 to 255; the text is the field name, a full-width colon
            // and the formatted range.
            Assert.Equal(m_Language.m_AddressName_Current + "：" + string.Format(m_Language.m_ErrorMsg_OutOfRange, 0, 255), errors.GetError(current));

            // 7.5 lies inside the range but is not a whole number, so the format error is given
            // instead.
            current.Text = "7.5";
            setAddress.PerformClick();
            Assert.Equal(m_Language.m_AddressName_Current + "：" + m_Language.m_ErrorMsg_DataFormat, errors.GetError(current));

            // Refresh_Collector with an empty list leaves the collector box with nothing to send to.
            m_Dlg.Refresh_Collector(new List<string>(), 0);
            Control<Button>("BtnReadData").PerformClick();
            ComboBox collector = Control<ComboBox>("CbBCollector");
            // The label's own trailing colon, ASCII or full-width, is trimmed before the
            // full-width one is added.
            Assert.Equal(m_Language.m_label_Collector.TrimEnd(':', '：') + "：" + m_Language.m_ErrorMsg_NullData, errors.GetError(collector));

            // None of the refused clicks touches the status line.
            Assert.Equal(initial, status.Text);
        }

        [Fact]
        public void DeviceReplies_ShowTheirResult_AndTheParametersReadBack()
        {
            Label status = Control<Label>("label_CMDStatus");

            DTU_Param reply = new DTU_Param();
            // "FAIL" in m_DateStr makes an 803 reply show the interval failure text.
            reply.m_DateStr = "FAIL";
            m_Dlg.SetCMDExecuteResult("803", reply);
            Assert.Equal(m_Language.m_label_CMDStatus_SetFailure_Interval, status.Text);

            reply.m_DateStr = "3.30,25.0";
            // The 818 text is split at the comma and each part shown unchanged.
            m_Dlg.SetCMDExecuteResult("818", reply);
            Assert.Equal(m_Language.m_label_CMDStatus_ReadOK_VAndT, status.Text);
            Assert.Equal("3.30", Control<TextBox>("TxtVoltage_VAndT").Text);
            Assert.Equal("25.0", Control<TextBox>("TxtTemperature_VAndT").Text);

            // The frame is parsed by ReadDataItem, so the dialog gets the same object a received
            // 806 reply gives.
            DTU_Param param = new ReadDataItem().AnalyseRecievedData("ZC-INFORMATION,U001,806,P001,2024-05-06,07:08:09,10,P001,2,7,15,9,20,P002,0,END").m_ListObjectData[0] as DTU_Param;
            m_Dlg.SetCMDExecuteResult("806", param);
            Assert.Equal(m_Language.m_label_CMDStatus_ReadOK_Param, status.Text);
            Assert.Equal("10", Control<TextBox>("TxtCurrent_IntervalTime").Text);
            Assert.True(Control<CheckBox>("ChkEnabled_2").Checked);
            Assert.Equal("9", Control<TextBox>("TxtAddress_2").Text);
            // Compared as a float because the box may show the value as "2" or "2.0".
            Assert.Equal(2.0f, float.Parse(Control<TextBox>("TxtLength_2").Text));
            Assert.False(Control<CheckBox>("ChkEnabled_3").Checked);
        }
    }
}
