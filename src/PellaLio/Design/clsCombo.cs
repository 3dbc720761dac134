using System.Data;
using System.Windows.Forms;

namespace PellaLio.Design
{
    /// <summary>Not in the first commit; written from its caller (frmgioihanvoucher_them): a combo box's rows and chosen value.</summary>
    public static class clsCombo
    {
        public static void BoSungDuLieu_DataSource(ComboBox combo, DataTable data)
        {
            combo.DataSource = data;
        }

        public static object LayGiaTriComboBox(ComboBox combo)
        {
            return combo.SelectedValue;
        }
    }
}
