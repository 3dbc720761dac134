/*
 * Shows an OK-only information box with the fixed caption "Thông báo" and returns the button
 * pressed.
 */
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>An information message (frmkhachhang_quatang).</summary>
    public static class clsnotify
    {
        public static DialogResult getinformation(string text) => MessageBox.Show(text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
}
