using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Queries of the receipt adjustment dialog (frmphieuthu_dieuchinh_them).</summary>
    public static class clsDataBundle
    {
        public static DataTable f_GetDataFromSQL(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>The first row's value of <paramref name="column"/>, "" when there is no row.</summary>
        public static string f_GetCellValue(ConnectionSettings settings, string sql, string column) => ConnectionSettings.FirstValue(sql, column);
    }
}
