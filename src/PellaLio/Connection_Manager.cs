using System.Data;
using System.Data.SqlClient;

namespace PellaLio
{
    /// <summary>
    /// Opens, closes and commits the connection a screen takes from Library.Laythamso_Database, so that
    /// the statements it runs on that connection form one transaction (frmhoadon_dieuchinh_sua).
    /// </summary>
    public static class Connection_Manager
    {
        public static void OpenConnection(SqlConnection connection)
        {
            if (connection.State == ConnectionState.Closed)
                connection.Open();
        }

        public static SqlTransaction BeginTransaction(SqlConnection connection) => connection.BeginTransaction();
        public static void CommitTransaction(SqlTransaction transaction) => transaction.Commit();
        public static void RollbackTransaction(SqlTransaction transaction) => transaction.Rollback();
        public static void CloseConnection(SqlConnection connection) => connection.Close();
    }
}
