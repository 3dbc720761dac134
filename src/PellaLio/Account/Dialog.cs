using System.Windows.Forms;

namespace PellaLio.Account
{
    /// <summary>Message boxes of the expense-type dialog (frmloaichi_them).</summary>
    public static class Dialog
    {
        public static DialogResult Warning(string text, string caption) => MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
