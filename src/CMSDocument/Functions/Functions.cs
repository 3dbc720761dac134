using System.Windows.Forms;

namespace CMSDocument.Functions
{
    /// <summary>Key filters of the text boxes that take a table code (frmdatban_gopban_nhap).</summary>
    public static class Functions
    {
        /// <summary>Whether the key may be typed into a code: a letter or a digit ("nhập chữ hoặc số"), or an editing key such as Backspace.</summary>
        public static bool NhapChuHoac(char key) => char.IsLetterOrDigit(key) || char.IsControl(key);

        /// <summary>Lets the key through when it is allowed, else swallows it.</summary>
        public static void KeyPress(KeyPressEventArgs e, bool allowed) => e.Handled = !allowed;
    }
}
