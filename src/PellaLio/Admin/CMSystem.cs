/*
 * Passes a SQL query to the static ConnectionSettings.Table and returns its table; the settings
 * argument goes unused.
 */
using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The lookups of frmthucdon_them.</summary>
    public static class CMSystem
    {
        public static DataTable TableQuery(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
    }
}
