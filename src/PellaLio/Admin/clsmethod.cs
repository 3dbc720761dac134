using System.Data;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Control helpers of the cashier payment voucher (frmphieuchi_cashier_them).</summary>
    public static class clsmethod
    {
        /// <summary>Shows the rows in the list box; the caller names the display and value columns.</summary>
        public static void fillvalue(ListControl list, DataTable table) => list.DataSource = table;
    }
}
