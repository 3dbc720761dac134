/*
 * Asks the user with a question icon; the caller picks the buttons and reads the returned
 * DialogResult.
 */
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>The delete confirmation of frmkhachhang_quatang.</summary>
    public static class clsnotifyxacnhanxoa
    {
        public static DialogResult notify(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons, MessageBoxIcon.Question);
    }
}
