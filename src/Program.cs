using System;
using System.Windows.Forms;

namespace CaldaRix
{
    static class Program
    {
        /// <summary>
        /// Entry point: runs the main window, then keeps the user's settings.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FenPrincipale());
            Properties.Settings.Default.Save();
        }
    }
}
