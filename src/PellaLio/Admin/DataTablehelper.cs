using System.Data;

namespace PellaLio.Admin
{
    /// <summary>Table helpers of frmkhachhang_quatang.</summary>
    public static class DataTablehelper
    {
        /// <summary>The number of rows; 0 for no table.</summary>
        public static decimal GetRowCount(DataTable table) => table == null ? 0m : table.Rows.Count;
    }
}
