using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The failed-save message and its log entry (frmdatban_cashier_sua).</summary>
    public static class clsConstantClass
    {
        /// <summary>Shows that the save failed, with the reason.</summary>
        public static DialogResult ThongBaoLuuThatBai(string message, string caption) => MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Writes the failure to the error log.</summary>
        public static void gpb_LuuFile(ConnectionSettings settings, string message, string detail = "") => ConnectionSettings.WriteError(message, detail);
    }
}
