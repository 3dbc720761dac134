using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>Message boxes of frmquay_them and frmkhachno_dieuchinh_sua; the text may hold DotNetBar markup (&lt;b&gt;).</summary>
    public static class clsMsg
    {
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBoxEx.Show(text, caption, buttons, icon);

        public static DialogResult showError(string text, string caption) => MessageBoxEx.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Shows the error of a failed load (its logged text) under the caller's caption.</summary>
        public static DialogResult LoadError(string text, string caption) => MessageBoxEx.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
