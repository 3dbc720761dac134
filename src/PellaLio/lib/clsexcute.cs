using System.Data.SqlClient;

namespace PellaLio.lib
{
    /// <summary>The command of frmthucdon_sua's save, in its transaction.</summary>
    public static class clsexcute
    {
        public static SqlCommand execute(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
    }
}
