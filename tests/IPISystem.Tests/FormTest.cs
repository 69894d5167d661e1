using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IPISystem.Tests
{
    /// <summary>
    /// What the form tests share: the open windows, the program's private fields, the message
    /// loop, a silent Alarm.wav for a fresh working folder and a free loopback port.
    /// </summary>
    internal static class FormTest
    {
        public static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        // MainFrame checks its alarm sound at start and stops on a message box without one.
        public static void WriteSilentWav(string path)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                int dataLength = 1600;
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + dataLength); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(dataLength); w.Write(new byte[dataLength]);
            }
        }

        private static FieldInfo Field(object item, string name)
        {
            return item.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public static T Get<T>(object item, string name)
        {
            return (T)Field(item, name).GetValue(item);
        }

        public static void Set(object item, string name, object value)
        {
            Field(item, name).SetValue(item, value);
        }

        /// <summary>
        /// Runs the message loop until done() holds or the time is up; gives done()'s last answer.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return done();
        }

        /// <summary>
        /// Runs Action while a timer closes every message box that opens; returns their texts.
        /// </summary>
        public static List<string> CloseMessageBoxes(Action Action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(OpenForms()))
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

        private static string MessageBoxText(Form Box)
        {
            // Mono's message box keeps its text in a private field named msgbox_text.
            FieldInfo field = Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(Box) : Box.Text;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
