using System.Data;

namespace PellaLio.Admin
{
    public static class clsDataTableDataConvert
    {
        /// <summary>The first row of the table, null when it has none.</summary>
        public static DataRow _f_GetDataRow(DataTable table) => table.Rows.Count > 0 ? table.Rows[0] : null;

        /// <summary>The row's value of the column, null when there is no row.</summary>
        public static object f_GetCellValue(DataRow row, string column) => row == null ? null : row[column];
    }
}
