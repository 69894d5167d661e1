/*
 * On explicit disposal, runs aet before the base form disposes; finalizer disposal skips aet.
 */
namespace IPISystem
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    public partial class BaseLineConfigDlg : Form
    {
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                try
                {
                    this.aet();
                }
                finally
                {
                    // In finally so the base form is still disposed even if aet throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path (e false) runs only the base disposal.
                base.Dispose(false);
            }
        }
    }
}
