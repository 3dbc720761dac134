/*
 * Rolls back the transaction the caller holds, undoing its uncommitted writes.
 */
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    /// <summary>Transaction helper of frmkhachhang_quatang.</summary>
    public static class clsSqlTransaction
    {
        public static void roll(ref SqlTransaction transaction) => transaction.Rollback();
    }
}
