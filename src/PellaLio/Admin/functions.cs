using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Helpers of the table plan (frmdanhsachban_new) and the cashier payment (frmdatban_thanhtoan_cashier):
    /// the tables of the floor (table Ban), SQL literals for the statements those screens build, the server clock.
    /// </summary>
    public static class functions
    {
        /// <summary>Fills the combo with the codes of the floor's tables and shows <paramref name="maban"/> in it.</summary>
        public static void fc_hienthi_combobanan(ComboBox combo, string maban)
        {
            combo.Items.Clear();
            foreach (DataRow row in ConnectionSettings.Table("SELECT maban FROM Ban ORDER BY maban").Rows)
                combo.Items.Add(Convert.ToString(row["maban"]));
            combo.Text = maban;
        }

        /// <summary>The code (maban) of the table whose number (Soban) a table button shows; "" for none.</summary>
        public static string fc_ma_ban(string caption)
        {
            using (SqlDataReader reader = new ConnectionSettings().Laydulieu_SqlRead("SELECT maban FROM Ban WHERE Soban = @p0", caption))
                return reader.Read() ? Convert.ToString(reader[0]) : "";
        }

        /// <summary>A number as a SQL literal, e.g. 1500.5.</summary>
        public static string giatri_sql(double value) => giatri_sqlso(value);

        /// <summary>A number, or a text holding one (e.g. "0001"), as a SQL literal: 1.</summary>
        public static string giatri_sqlso(object value) => Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

        /// <summary>A text as a Unicode SQL literal, its quotes doubled: a'b gives N'a''b'.</summary>
        public static string giatri_sqlKhongdauphay(string value) => "N'" + (value ?? "").Replace("'", "''") + "'";

        /// <summary>
        /// The chosen day at the server's time of day, as a SQL literal ('yyyyMMdd HH:mm:ss').
        /// <paramref name="label"/> is the caller's name for the statement (e.g. "Update Kh banlanh1"); the value does not depend on it.
        /// </summary>
        public static string ngay_gio_server(DateTime day, string label)
        {
            DateTime value = day.Date + ConnectionSettings.ServerNow().TimeOfDay;
            return "'" + value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        public static string ngay_gio_server(DateTimePicker day, string label) => ngay_gio_server(day.Value, label);

        /// <summary>The server's date and time, read inside the caller's transaction ("yyyy-MM-dd HH:mm:ss").</summary>
        public static string gettime(SqlConnection connection, SqlTransaction transaction)
        {
            using (SqlCommand command = new ConnectionSettings().Execute("SELECT GETDATE()", connection, transaction))
                return Convert.ToDateTime(command.ExecuteScalar()).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The source line where the exception was thrown (0 when the build has no line information).</summary>
        public static int getErrorLine(Exception ex) => new StackTrace(ex, true).GetFrame(0)?.GetFileLineNumber() ?? 0;

        /// <summary>The text shown and logged for a failed payment.</summary>
        public static string dosomething(Exception ex) => ConnectionSettings.DBShowError(ex);
    }
}
