using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>The main window's queries: its notifications and, at the start, the sales invoices kept aside.</summary>
    public static class TruyVan
    {
        public static DataTable LayDuLieu(ConnectionSettings settings, string sql) => settings.LayDuLieu(sql);

        /// <summary>The sales invoices kept aside (table BanHang_HoaDonTamLuu), read on the open connection of the start.</summary>
        public static DataTable BanHang_HoaDonTamLuu_Load(SqlConnection connection)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand("SELECT * FROM BanHang_HoaDonTamLuu", connection)))
                adapter.Fill(table);
            return table;
        }
    }
}
