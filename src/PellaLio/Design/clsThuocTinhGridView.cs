using System.Windows.Forms;

namespace PellaLio.Design
{
    /// <summary>Not in the first commit; written from its caller (frmgioihanvoucher_them): a grid column's settings.</summary>
    public static class clsThuocTinhGridView
    {
        public static void BoThuocTinh_CheckBoxColumn_Conson(DataGridViewCheckBoxColumn column, string header)
        {
            column.HeaderText = header;
        }
    }
}
