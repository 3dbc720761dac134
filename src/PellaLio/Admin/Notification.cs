using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>Messages of the booking detail screen (frmbookingban_chitiet), called as Notification.X.</summary>
    public static class Notification
    {
        public static DialogResult Error(string text, string caption) => MessageBoxEx.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
