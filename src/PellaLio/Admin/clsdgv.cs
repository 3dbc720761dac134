using System.Data;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Grid helpers of frmkhachhang_quatang.</summary>
    public static class clsdgv
    {
        /// <summary>Shows the table in the grid; null empties it.</summary>
        public static void GetDSDC(DataGridView grid, DataTable table) => grid.DataSource = table;
    }
}
