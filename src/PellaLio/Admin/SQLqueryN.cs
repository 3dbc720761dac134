using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The list query of frmkhachhang_quatang.</summary>
    public static class SQLqueryN
    {
        /// <summary>The rows of the query, given up to 50 seconds to run.</summary>
        public static DataTable executequery50s(ConnectionSettings settings, string sql)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = ConnectionSettings.NewConnection(false))
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.CommandTimeout = 50;
                adapter.Fill(table);
            }
            return table;
        }
    }
}
