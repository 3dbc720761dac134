/*
 * Runs a SQL query through the given settings and returns the resulting table.
 */
using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.A_DO
{
    /// <summary>The reads of frmquatang_them.</summary>
    public static class aListTable
    {
        public static DataTable getTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
