using System.Windows.Forms;

namespace PellaLio.Class
{
    /// <summary>Not in the first commit; written from its caller (frmgioihankymoi_them): shows the text it is given.</summary>
    public static class CMessages
    {
        public static DialogResult Error(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Warning(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(message, caption, buttons, icon);
        }
    }
}
