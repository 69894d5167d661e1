using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static IPISystem.Tests.FormTest;

namespace IPISystem.Tests
{
    [Collection("Dialogs")]
    public class EmailAlarmTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ipi-mail-" + Guid.NewGuid().ToString("N"));

        public EmailAlarmTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// A fresh System.db in the test's own folder, pointed at loopback with SSL off; the two
        /// recipients are on separate CRLF lines and both must get the mail.
        /// </summary>
        private Setting MailSetting(int Port)
        {
            Database db = new Database(DataSource.RealTimeData);
            db.Open(Path.Combine(m_Dir, "System.db"));
            Setting setting = new Setting(db);
            // Loaded first so the values set below are the ones in effect.
            setting.LoadFromDb();
            setting.SetHostName("127.0.0.1");
            setting.SetHostPort(Port);
            setting.SetSSLEnabled(0);
            setting.SetEmailAddress("sender@example.com");
            setting.SetEmailPassword("secret");
            setting.SetEmailAddress_SendTo("rcpt1@example.com\r\nrcpt2@example.com");
            return setting;
        }

        [Fact]
        public void SendMail_DeliversTheAlarmToTheSettingsServer()
        {
            int port = FreePort();
            StringBuilder output = new StringBuilder();
            // Python's smtpd DebuggingServer prints every message it gets; -u keeps its output
            // unbuffered so lines arrive as written.
            ProcessStartInfo info = new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process server = Process.Start(info))
            {
                server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                // Standard error is read and dropped so a full pipe cannot stall the server.
                server.ErrorDataReceived += (s, e) => { };
                server.BeginOutputReadLine();
                server.BeginErrorReadLine();
                try
                {
                    // SendMail is called only once the server accepts connections, so it cannot
                    // race the server's start.
                    WaitForListener(port);
                    EmailAlarm alarm = new EmailAlarm();
                    alarm.SetSetting(MailSetting(port));
                    string error = "";
                    Assert.True(alarm.SendMail("Alarm!!!", "U001 P001 X over threshold", ref error), error);

                    Func<string> text = () => { lock (output) return output.ToString(); };
                    // The printed message ends with the END MESSAGE marker; the headers are
                    // checked only once it has arrived, up to 15 s.
                    FormTest.Pump(() => text().Contains("END MESSAGE"), 15000);
                    Assert.Contains("Subject: Alarm!!!", text());
                    Assert.Contains("From: sender@example.com", text());
                    Assert.Contains("rcpt1@example.com", text());
                    Assert.Contains("rcpt2@example.com", text());
                }
                finally
                {
                    // Killed in finally so the server never outlives a failing test.
                    server.Kill();
                    server.WaitForExit(5000);
                }
            }
        }

        [Fact]
        public void MailTestButton_ReportsAFailureWhenNothingListens()
        {
            // Nothing listens on this port, so the test mail has to fail.
            int port = FreePort();
            using (AdvSettingDlg dlg = new AdvSettingDlg())
            {
                dlg.SetSetting(MailSetting(port));
                dlg.SetupLanguage(0);
                dlg.Show();
                FormTest.Get<TabControl>(dlg, "TabControl_Alarm").SelectedIndex = 2;
                // Mono's WinForms context posts to the first thread that used it, which need not
                // be this one: without a context the result comes on a pool thread.
                System.Threading.SynchronizationContext saved = System.Threading.SynchronizationContext.Current;
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                List<string> shown;
                try
                {
                    shown = FormTest.CloseMessageBoxes(() =>
                    {
                        FormTest.Get<Button>(dlg, "BtnMailTest").PerformClick();
                        // Pumps for the full 3 s so the result box has time to appear and be
                        // closed.
                        FormTest.Pump(() => false, 3000);
                    });
                }
                finally
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(saved);
                }
                // Exactly one box: the result of the test mail, not a success text.
                Assert.Single(shown);
                Assert.StartsWith("[Mail Test]: ", shown[0]);
                Assert.DoesNotContain("Mail Sent Successfully", shown[0]);
            }
        }

        /// <summary>
        /// Tries to connect every 100 ms; after 10 s the last SocketException is rethrown.
        /// </summary>
        private static void WaitForListener(int Port)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, Port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    if (DateTime.Now > end) throw;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
    }
}
