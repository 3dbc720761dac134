using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>List and completion helpers of the receipt adjustment dialog (frmphieuthu_dieuchinh_them).</summary>
    public static class FunctionTextEdit
    {
        /// <summary>Shows the rows in the list: the first column is the value, the second (or the first) is shown.</summary>
        public static void f_loadcombobox(this ComboBox combo, DataTable table)
        {
            combo.DataSource = table;
            combo.ValueMember = table.Columns[0].ColumnName;
            combo.DisplayMember = table.Columns[table.Columns.Count > 1 ? 1 : 0].ColumnName;
        }

        /// <summary>Completes what is typed in the list from the shown column of the query's rows.</summary>
        public static void AutoCompleteTextbox(ComboBox combo, string sql)
        {
            AutoCompleteStringCollection words = new AutoCompleteStringCollection();
            foreach (DataRow row in ConnectionSettings.Table(sql).Rows)
                words.Add(Chuyen.Str(row[combo.DisplayMember]));
            combo.AutoCompleteCustomSource = words;
            combo.AutoCompleteSource = AutoCompleteSource.CustomSource;
            combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }
    }
}
