using System.Windows.Forms;

namespace PellaLio.Design
{
    /// <summary>Not in the first commit; written from its caller (frmgioihanvoucher_them): the tick column of a pick list.</summary>
    public static class ctlplThaotac
    {
        public static DataGridViewCheckBoxColumn fnCheckBoxColum()
        {
            return new DataGridViewCheckBoxColumn();
        }
    }
}
