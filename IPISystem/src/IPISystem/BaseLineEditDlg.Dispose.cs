/*
 * On explicit disposal, releases the dialog's components through DisposeComponents, then runs the
 * base Form disposal in a finally block so it still happens if that release throws.
 */
namespace IPISystem {
    using System.Data.SQLite;
    using System.Windows.Forms;

    public partial class BaseLineEditDlg : System.Windows.Forms.Form{

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool e) {
            if(e) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
