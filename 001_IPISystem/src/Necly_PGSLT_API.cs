using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Necly_PGSLT
{
    /// <summary>
    /// 等待提示窗口("请稍候")，在自己的线程上运行消息循环，调用线程忙时窗口仍能显示
    /// </summary>
    public class Necly_PGSLT_API
    {
        private readonly object m_Lock = new object();
        private Thread m_ShowThread;        //窗口线程
        private Form m_WaitForm;            //窗口句柄已创建后才赋值
        private bool m_StopRequested;       //窗口建好之前就要求关闭

        public Necly_PGSLT_API()
        {
        }

        /// <summary>
        /// 窗口线程未启动或已结束
        /// </summary>
        public bool IsThreadExited()
        {
            Thread ShowThread = m_ShowThread;
            return ShowThread == null || !ShowThread.IsAlive;
        }

        /// <summary>
        /// 在新线程上显示等待窗口；已在显示时不做任何事
        /// </summary>
        public void StartShow()
        {
            lock (m_Lock)
            {
                if (!IsThreadExited())
                    return;
                m_StopRequested = false;
                m_WaitForm = null;
                m_ShowThread = new Thread(ShowThreadProc);
                m_ShowThread.IsBackground = true;
                m_ShowThread.SetApartmentState(ApartmentState.STA);
                m_ShowThread.Start();
            }
        }

        /// <summary>
        /// 关闭等待窗口并等它的线程结束；可从任何线程调用，重复调用或未显示时调用都无影响
        /// </summary>
        public void StopShow()
        {
            Thread ShowThread;
            lock (m_Lock)
            {
                m_StopRequested = true;
                ShowThread = m_ShowThread;
                if (m_WaitForm != null)
                {
                    try
                    {
                        m_WaitForm.BeginInvoke(new MethodInvoker(m_WaitForm.Close));
                    }
                    catch (InvalidOperationException)
                    {
                        //窗口已被关闭
                    }
                    m_WaitForm = null;
                }
            }
            if (ShowThread != null && ShowThread != Thread.CurrentThread)
                ShowThread.Join(5000);
        }

        private void ShowThreadProc()
        {
            Form WaitForm = new Form();
            WaitForm.Text = "Please Wait";
            WaitForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            WaitForm.ControlBox = false;
            WaitForm.ShowInTaskbar = false;
            WaitForm.TopMost = true;
            WaitForm.StartPosition = FormStartPosition.CenterScreen;
            WaitForm.ClientSize = new Size(300, 70);

            Label WaitLabel = new Label();
            WaitLabel.Text = "Loading, Please Wait...";
            WaitLabel.TextAlign = ContentAlignment.MiddleCenter;
            WaitLabel.SetBounds(10, 8, 280, 24);
            ProgressBar WaitBar = new ProgressBar();
            WaitBar.Style = ProgressBarStyle.Marquee;
            WaitBar.SetBounds(10, 38, 280, 20);
            WaitForm.Controls.Add(WaitLabel);
            WaitForm.Controls.Add(WaitBar);

            //句柄建好后才能从别的线程关闭窗口；此前已要求关闭的，在这里关闭
            WaitForm.HandleCreated += delegate
            {
                lock (m_Lock)
                {
                    if (m_StopRequested)
                        WaitForm.BeginInvoke(new MethodInvoker(WaitForm.Close));
                    else
                        m_WaitForm = WaitForm;
                }
            };
            WaitForm.FormClosed += delegate
            {
                lock (m_Lock)
                {
                    if (m_WaitForm == WaitForm)
                        m_WaitForm = null;
                }
            };

            Application.Run(WaitForm);
            WaitForm.Dispose();
        }
    }
}
