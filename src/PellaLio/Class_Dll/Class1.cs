using System;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Class_Dll
{
    /// <summary>Data helpers of the payment voucher adjustment dialogs (frmphieuchi_dieuchinh_sua, frmphieuchi_dieuchinh_them).</summary>
    public static class Class1
    {
        public static DataTable GetDataToTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>
        /// A new payment voucher number: <paramref name="prefix"/> (the counter's letters), the server's day read
        /// through the column <paramref name="dateColumn"/> (yyMMdd), and a three-digit count that restarts each
        /// day, one more than the vouchers of PHIEUCHI that already start that way.
        /// </summary>
        public static string GetNumBill(ConnectionSettings settings, string prefix, string dateColumn)
        {
            DateTime day = Convert.ToDateTime(settings.GetDataTable("SELECT GETDATE() AS " + ConnectionSettings.Bracket(dateColumn)).Rows[0][dateColumn]);
            string head = prefix + day.ToString("yyMMdd");
            using (SqlDataReader reader = settings.Laydulieu_SqlRead("SELECT COUNT(*) FROM PHIEUCHI WHERE maphieu LIKE @p0", head + "%"))
            {
                reader.Read();
                return head + (Convert.ToInt32(reader[0]) + 1).ToString("000");
            }
        }
    }
}
