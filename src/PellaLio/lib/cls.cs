using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.lib
{
    /// <summary>Queries, an open connection and its transaction, as frmthucdon_sua calls them.</summary>
    public static class cls
    {
        public static DataTable laybang(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

        /// <summary>A new connection to the main server, opened.</summary>
        public static SqlConnection ketnoi(ConnectionSettings settings)
        {
            SqlConnection connection = ConnectionSettings.NewConnection(false);
            connection.Open();
            return connection;
        }

        public static SqlTransaction GetTransaction(SqlConnection connection) => connection.BeginTransaction();
    }
}
