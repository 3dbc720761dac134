using System;
using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>
    /// The start: creates the main window, keeps it in frmmain (the login form reads PellaLio.main.frmmain)
    /// and runs it.
    /// </summary>
    public static class main
    {
        public static frmMain frmmain;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception that a screen's handler leaves is shown and the program goes on, as .NET's default
            // dialog lets the user continue; without a handler Mono prints it and closes every window.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            frmmain = new frmMain();
            Application.Run(frmmain);
        }
    }
}
