using System.Data;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Fills a combo box from a table (frmnguoidung_phanquyen).</summary>
    public static class clsGanData
    {
        public static void GanCombobox(ComboBox combo, DataTable table) => combo.DataSource = table;

        /// <summary>The column whose value the combo's SelectedValue gives.</summary>
        public static void cboSelected(ComboBox combo, string column) => combo.ValueMember = column;

        /// <summary>Selects the item at <paramref name="index"/> when the combo has one.</summary>
        public static void LoadAllComBo(ComboBox combo, int index)
        {
            if (combo.Items.Count > index)
                combo.SelectedIndex = index;
        }
    }
}
