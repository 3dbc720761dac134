using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Data access of frmdatban_cashier_them (and the code generators that other screens call, and
    /// frmbookingban_chitiet): queries, a connection for the caller's transaction,
    /// new codes, the error log.
    /// </summary>
    public static class clsDataBase
    {
        public static DataTable DbQueryDataTable(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
        public static DataTable GetDataTable(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

        /// <summary>A new, closed connection; the caller opens it and begins its transaction.</summary>
        public static SqlConnection DbOpenConnection(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);

        /// <summary>The highest code held in <paramref name="column"/> of <paramref name="table"/>, "" when there is none.</summary>
        public static string Lay_Bien_Cau_Hinh(ConnectionSettings settings, string column, string table) => settings.get_data_1_parameter(column, table);

        /// <summary>The code after <paramref name="current"/>: <paramref name="prefix"/> and a four-digit count that starts at 0001 for a new prefix.</summary>
        public static string Sinhmadautudong(ConnectionSettings settings, string current, string prefix) => settings.donghoadon(current, prefix);

        public static void MO_FORM_LOI(ConnectionSettings settings, string message, string detail = "") => ConnectionSettings.WriteError(message, detail);
    }
}
