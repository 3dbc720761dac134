using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Loading lists (frmdatban_cashier_them, frmdatban_thevoucher).</summary>
    public static class clsLoadData
    {
        /// <summary>Shows the rows in the grid; an empty result leaves the grid unbound.</summary>
        public static void LoadDataInitNull(DataGridView grid, DataTable table) => grid.DataSource = table.Rows.Count > 0 ? table : null;

        public static DataTable LoadBinddingListSQLFromOject(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
    }
}
