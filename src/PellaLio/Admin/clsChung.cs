using System;
using System.Data;
using System.Text.RegularExpressions;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Data helpers of the cashier payment voucher (frmphieuchi_cashier_them).</summary>
    public static class clsChung
    {
        public static DataTable getDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        public static DateTime getDateServer(ConnectionSettings settings) => settings.GetServerTime();

        /// <summary>The highest key held in <paramref name="column"/> of <paramref name="table"/>, "" when it has none.</summary>
        public static string getAutoKey(ConnectionSettings settings, string table, string column) => settings.get_data_1_parameter(column, table);

        /// <summary>
        /// The key after <paramref name="current"/>: <paramref name="prefix"/> followed by six digits, one more
        /// than the number that <paramref name="current"/> ends with (PK000001 when there is none).
        /// </summary>
        public static string getMAX_PK(ConnectionSettings settings, string current, string prefix)
        {
            Match number = Regex.Match(current ?? "", @"\d+$");
            return prefix + ((number.Success ? long.Parse(number.Value) : 0) + 1).ToString("000000");
        }
    }
}
