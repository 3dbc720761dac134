using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Query helper of the invoice adjustment list (frmhoadon_dieuchinh).</summary>
    public static class ClsHamChung
    {
        /// <summary>The rows that the query returns.</summary>
        public static DataTable GetDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
