using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>The error message of frmkhachhang_quatang's loads, saves and deletes.</summary>
    public static class clsnotifyerrorsave
    {
        public static DialogResult Getstringnotify(string text, string caption) => MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
