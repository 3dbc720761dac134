using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Reads and writes of the cashier payment's Complete button (DataFunc.X).</summary>
    public static class DataFunc
    {
        /// <summary>
        /// Rows of a query. The caller's connection holds a pending transaction, which a command without it may not
        /// use, so the rows are read through a connection of its own (committed data).
        /// </summary>
        public static DataTable getDataTable(SqlConnection connection, string sql) => ConnectionSettings.Table(sql);

        /// <summary>Runs a statement inside the caller's transaction; returns the rows it touched.</summary>
        public static int updateData(string sql, SqlConnection connection, SqlTransaction transaction)
        {
            using (SqlCommand command = new ConnectionSettings().Execute(sql, connection, transaction))
                return command.ExecuteNonQuery();
        }
    }
}
