/*
 * Hands a SQL query to the connection settings and returns the rows read as a DataTable.
 */
using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Query helper of frmhoadon_dieuchinh_sua's lookups.</summary>
    public static class db
    {
        public static DataTable ExecuteQueryDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
