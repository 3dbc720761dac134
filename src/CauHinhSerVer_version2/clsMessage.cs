using System;
using System.Windows.Forms;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Messages and the error log as the booking screens call them (frmdatban_xacnhanban_error,
    /// frmbookingban_baocao_chitiet, frminkhachhang_chonhanvien).
    /// </summary>
    public static class clsMessage
    {
        /// <summary>Shows the text with the caller's message code (e.g. "UL01006") as the caption.</summary>
        public static DialogResult ShowMessage(string text, string code) => MessageBox.Show(text, code);

        public static DialogResult ShowMess(string text, string caption) => MessageBox.Show(text, caption);

        /// <summary>The text shown for a failed call.</summary>
        public static string Message(Exception ex) => ConnectionSettings.DBShowError(ex);

        /// <summary>The text shown for a failed SQL request (frmkhuvuc_sua).</summary>
        public static string RequestSQLMes(Exception ex) => ConnectionSettings.DBShowError(ex);

        /// <summary>Writes the text to the error log.</summary>
        public static void LogFile(ConnectionSettings settings, string text) => ConnectionSettings.WriteError(text, "");
    }
}
