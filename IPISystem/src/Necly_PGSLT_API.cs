using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Necly_PGSLT
{
    /// <summary>
    /// 等待提示窗口("请稍候")，在调用线程上非模态显示并绘制一次，由StopShow关闭；
    /// 不另开界面线程(Mono的X11驱动不能同时服务两个界面线程)
    /// </summary>
    public class Necly_PGSLT_API
    {
        private Form m_WaitForm;            //显示中的窗口
        private List<Form> m_DisabledForms = new List<Form>();     //StartShow禁用的窗口

        /// <summary>
        /// 没有等待窗口在显示
        /// </summary>
        public bool IsThreadExited()
        {
            return m_WaitForm == null;
        }

        /// <summary>
        /// 显示等待窗口并立即绘制；已在显示时不做任何事
        /// </summary>
        public void StartShow()
        {
            // A second call while the form is shown returns here, so the first form is never
            // orphaned.
            if (m_WaitForm != null)
                return;
            m_WaitForm = new Form();
            m_WaitForm.Text = "Please Wait";
            m_WaitForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_WaitForm.ControlBox = false;
            m_WaitForm.ShowInTaskbar = false;
            m_WaitForm.TopMost = true;
            m_WaitForm.StartPosition = FormStartPosition.CenterScreen;
            m_WaitForm.ClientSize = new Size(300, 40);

            Label WaitLabel = new Label();
            WaitLabel.Text = "Loading, Please Wait...";
            WaitLabel.TextAlign = ContentAlignment.MiddleCenter;
            WaitLabel.SetBounds(10, 8, 280, 24);
            m_WaitForm.Controls.Add(WaitLabel);

            //等待期间其它窗口不接受输入，排队的点击不在调用者的工作中被处理
            foreach (Form OpenForm in Application.OpenForms)
            {
                // The wait form is not shown yet, so it is not in OpenForms and stays enabled.
                // Forms that are already disabled are not recorded, so StopShow leaves them
                // disabled.
                if (OpenForm.Enabled)
                {
                    m_DisabledForms.Add(OpenForm);
                    OpenForm.Enabled = false;
                }
            }

            //调用线程接着要忙，这里把窗口的绘制消息处理完(Mono的Show等窗口映射时同样处理消息)
            m_WaitForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// 关闭并释放等待窗口；未显示时不做任何事
        /// </summary>
        public void StopShow()
        {
            if (m_WaitForm == null)
                return;
            m_WaitForm.Close();
            m_WaitForm.Dispose();
            // Setting this back to null lets the next StartShow build a new form and makes
            // IsThreadExited return true.
            m_WaitForm = null;
            foreach (Form OpenForm in m_DisabledForms)
                OpenForm.Enabled = true;
            // Emptied so that the next StartShow records only its own forms.
            m_DisabledForms.Clear();
        }
    }
}
