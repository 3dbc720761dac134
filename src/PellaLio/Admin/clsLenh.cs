using System.Data.SqlClient;

namespace PellaLio.Admin
{
    /// <summary>Transaction and command on the caller's connection, as frmdatban_cashier_sua's saves call them.</summary>
    public static class clsLenh
    {
        public static SqlTransaction GetSQLTransaction(SqlConnection connection) => connection.BeginTransaction();

        public static SqlCommand GetSQLCommand(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
    }
}
