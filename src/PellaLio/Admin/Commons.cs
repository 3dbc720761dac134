using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>Message caption, error message and money formatting that the booking and debt screens call as Commons.X.</summary>
    public static class Commons
    {
        /// <summary>The program's module name, the caption of its messages.</summary>
        public static readonly string ModuleName = typeof(Commons).Assembly.GetName().Name;

        public static DialogResult ShowException(string message, string caption) => MessageBoxEx.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Shows the amount in the box with ',' between thousands and at most <paramref name="decimals"/> decimals.</summary>
        public static void Dinhdang_tien(TextBox box, string amount, int decimals) => Library.FormatMoneyTextbox(box, amount, decimals);
    }
}
