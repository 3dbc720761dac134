using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.database
{
    /// <summary>Data access of the payment voucher confirmation (frmphieuchi_xacnhan).</summary>
    public static class DBSql
    {
        public static DataTable laydl(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>Runs an INSERT, UPDATE or DELETE and returns the rows it touched.</summary>
        public static int Upd_Ins_Del_TRAVE(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);

        /// <summary>A new, closed connection to the main server (a data adapter opens it).</summary>
        public static SqlConnection paramconnect(ConnectionSettings settings) => settings.GetConnection();
    }
}
