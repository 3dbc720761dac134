using System.Data;
using System.Windows.Forms;

namespace PellaLio.Design
{
    /// <summary>Not in the first commit; written from its caller (frmgioihanvoucher_them): shows the rows in the grid.</summary>
    public static class clsHienThiGirdView
    {
        public static void TienXuLyThongTinTrenLuoi(DataGridView grid, DataTable data)
        {
            grid.DataSource = data;
        }
    }
}
