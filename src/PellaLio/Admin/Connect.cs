using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>A connection and its transaction as the payment and supplier screens call them (Connect.X); connections come from the connection core.</summary>
    public static class Connect
    {
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection ConnectSQL(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        public static SqlConnection GetConnect(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);

        /// <summary>Opens the connection when it is closed and begins a transaction on it.</summary>
        public static SqlTransaction KhoitaoGiaodich(SqlConnection connection)
        {
            ConnectionSettings.mo(connection);
            return connection.BeginTransaction();
        }

        public static void KetthucGiaodich(SqlTransaction transaction) => transaction.Commit();
        public static void thoattrave(SqlTransaction transaction) => transaction.Rollback();
        public static void releaseTransAction(SqlTransaction transaction) => transaction.Dispose();
        public static ConnectionState wts_running(SqlConnection connection) => connection.State;
        public static void CloseConnection(SqlConnection connection) => connection.Close();
    }
}
