using System;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Ending a transaction, closing a connection and the text of a failure (frmdatban_cashier_sua).</summary>
    public static class clsKetNoiSql
    {
        public static void MG_CommitTransaction(SqlTransaction transaction) => transaction.Commit();

        public static void MG_RollbackTransaction(SqlTransaction transaction) => transaction.Rollback();

        public static void PU_Dong_Ket_Noi(SqlConnection connection) => connection.Close();

        public static string GetError(Exception ex) => ConnectionSettings.DBShowError(ex);
    }
}
