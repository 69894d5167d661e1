/*
 * Disposes the dialog by running its own ReleaseResources before the base form disposal when
 * disposing explicitly, and only the base disposal otherwise.
 */
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IPISystem
{
    public partial class DtuSettingDlg : Form
    {
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                // The finally block makes base.Dispose(true) run even if ReleaseResources throws,
                // so the form's handle and components are still released.
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
