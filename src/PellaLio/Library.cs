using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio
{
    /// <summary>
    /// Helpers that the main window and the booking, invoice and report screens call as
    /// Library.X. The data members are one-line calls into the connection core
    /// (CauHinhSerVer_version2.ConnectionSettings); the rest convert values and fill controls.
    /// Amounts are written with ',' between thousands and '.' before decimals, as the callers
    /// strip them (Tachchuoivalue(text, ',')).
    /// </summary>
    public static class Library
    {
        #region Data
        /// <summary>The rows of a query or procedure call, as the one table of a DataSet.</summary>
        public static DataSet LayTuStore(ConnectionSettings settings, string sql) => settings.ReturnDataSet(sql);
        public static DataTable LayDaTaTable(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection Laythamso_Database(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        /// <summary>Action log: who did what on which screen.</summary>
        public static void ThemLichSuHeThong(ConnectionSettings settings, string user, string screen, string action) => ConnectionSettings.WriteAction(user, screen, action);
        public static string TextLoiKetNoi(Exception ex) => ConnectionSettings.DBShowError(ex);
        public static DataRow GetRow(DataTable table, int index) => table.Rows[index];
        public static string GetValueFromDataTable(DataRow row, string column) => ConvertToString(row[column]);
        #endregion

        #region Messages and forms
        /// <summary>The message with {0} filled in.</summary>
        public static string ThongBao(string message, params object[] values) => string.Format(message, values);
        public static DialogResult ThongBaoLoi(string message, string caption) => MessageBoxEx.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static DialogResult ShowForm(Form form) => form.ShowDialog();
        public static void SetValueToControls(Control control, string value) => control.Text = value;
        #endregion

        #region Conversions
        /// <summary>Today's date, the day the date pickers start from.</summary>
        public static DateTime General_Day() => DateTime.Today;

        /// <summary>Text as a number; empty or not a number gives 0.</summary>
        public static double ConvertToDouble(object value)
        {
            double result;
            return double.TryParse(ConvertToString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>A value as a whole number; empty or not a whole number gives 0.</summary>
        public static int ConvertToInt(object value)
        {
            int result;
            return int.TryParse(ConvertToString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>A value as text; null and DBNull give "".</summary>
        public static string ConvertToString(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        public static string ConvertOject2String(object value) => ConvertToString(value);
        public static string ConvertException2String(Exception ex) => ex.Message;
        public static string Convertdouble2string(ref double value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>Typed text in the composed Unicode form the database keeps.</summary>
        public static string ConvertCode2Unicode(string text) => text.Normalize(NormalizationForm.FormC);
        /// <summary>Text from the database back in the decomposed form (base letter and marks).</summary>
        public static string ConvertUnicode2Code(string text) => text.Normalize(NormalizationForm.FormD);

        /// <summary>The value split at each separator and joined again without it ("1,234,567" -> "1234567").</summary>
        public static string Tachchuoivalue(string value, char separator) => string.Concat(value.Split(separator));
        public static string ConStr(params string[] parts) => string.Concat(parts);
        public static string ConArrayStrings(string[] parts) => string.Concat(parts);
        #endregion

        #region Money text boxes
        /// <summary>The box's amount without its ',' separators.</summary>
        public static string FormatMoneyTextbox(TextBox box) => Tachchuoivalue(box.Text.Trim(), ',');

        /// <summary>
        /// Shows the amount in the box with ',' between thousands and at most
        /// <paramref name="decimals"/> decimals, the caret at the end for further typing.
        /// </summary>
        public static void FormatMoneyTextbox(TextBox box, string amount, int decimals)
        {
            string digits = Tachchuoivalue(amount.Trim(), ',');
            if (digits.Length == 0)
                return;
            double value = double.Parse(digits, NumberStyles.Float, CultureInfo.InvariantCulture);
            box.Text = value.ToString("#,##0" + (decimals > 0 ? "." + new string('#', decimals) : ""), CultureInfo.InvariantCulture);
            box.SelectionStart = box.Text.Length;
        }
        #endregion
    }
}
