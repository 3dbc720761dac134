using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace Library
{
    /// <summary>Exports of the booking report (frmbookingban_baocao), called as clsProcedure.X.</summary>
    public static class clsProcedure
    {
        /// <summary>Writes the grid's visible columns and rows to the Excel workbook <paramref name="fileName"/>.</summary>
        public static void WriterExcel(clsKetNoi settings, DataGridView grid, string fileName) => clsMain.ExportToExcel(settings, grid, fileName);
    }
}
