using System.Windows.Forms;

namespace PellaLio.WindowMessage
{
    /// <summary>Messages of the Excel reader (clExcel).</summary>
    public static class Respond
    {
        public static DialogResult ShowError(string message) => MessageBox.Show(message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
