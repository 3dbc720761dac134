/*
 * Shows a message box and returns the button the user pressed.
 */
using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>Messages of frmquatang_them.</summary>
    public static class HamThongBao
    {
        /// <summary>
        /// Blocks until the box closes.
        /// </summary>
        public static DialogResult ThongBaoTrueFalse(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}
