/*
 * Runs a SQL statement through the given settings, returning its ExecuteNonQuery result.
 */
using CauHinhSerVer_version2;

namespace PellaLio.A_DO
{
    /// <summary>The statements of frmquatang_them.</summary>
    public static class aRunSql
    {
        public static int RunSql(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);
    }
}
