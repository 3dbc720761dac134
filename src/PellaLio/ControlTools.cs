using System.Data;
using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>Control helpers of frmquatang_them.</summary>
    public static class ControlTools
    {
        /// <summary>Binds the combo to the table: the first column is the value, the second the text.</summary>
        public static void FillValueCombobox_QT(ComboBox combo, DataTable table)
        {
            combo.DataSource = table;
            combo.ValueMember = table.Columns[0].ColumnName;
            combo.DisplayMember = table.Columns[1].ColumnName;
        }

        public static void SetComboboxData(ComboBox combo, object value) => combo.SelectedValue = value;
        public static object GetComboboxQT(ComboBox combo) => combo.SelectedValue;
        public static string TrimStringQT(Control box) => box.Text.Trim();
        public static DialogResult ShowForm(Form form) => form.ShowDialog();
    }
}
