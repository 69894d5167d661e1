using System;
using System.Windows.Forms;

namespace IPISystem
{
    static class Program
    {
        /// <summary>
        /// The entry point. MainFrame opens its files in the working directory.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
