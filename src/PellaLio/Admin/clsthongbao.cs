/*
 * Shows a Windows message box with the given text, caption and buttons, and returns the user's
 * choice.
 */
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>A reminder message (frmdatban_cashier_sua).</summary>
    public static class clsthongbao
    {
        public static DialogResult ShowOk(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }
}
