using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Queries, transactions and number handling of frmdatban_cashier_sua's lookups, print and grid edits.
    /// </summary>
    public static class clsData
    {
        public static DataTable ReturnDataSet(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

        public static SqlTransaction BeginTrans(SqlConnection connection) => connection.BeginTransaction();

        public static void CommitTransaction(SqlTransaction transaction) => transaction.Commit();

        public static void RollbackTransaction(SqlTransaction transaction) => transaction.Rollback();

        /// <summary>A number typed with ',' between thousands; empty or not a number gives 0.</summary>
        public static double VALUE(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static double ROUND(double value, int decimals) => Math.Round(value, decimals);

        public static bool IsNumeric(string text) => clsnumeric.IsNumeric(text);

        /// <summary>The box's amount without thousands separators.</summary>
        public static string ConvertToString(TextBox box) => clsControl.GetValue(box);

        /// <summary>Shows the amount in the box as an editable number with at most <paramref name="decimals"/> decimals.</summary>
        public static void set_Combo(TextBox box, string value, int decimals) => clsControl.IsEditInput(box, value, decimals);

        /// <summary>
        /// Turns the text columns of the bill's header and lines whose values are all numbers into number
        /// columns, so the report sums and formats them. An empty value becomes 0, or stays empty when
        /// <paramref name="keepEmpty"/> is true.
        /// </summary>
        public static void chuyen_Table_sang_so(DataTable header, DataTable lines, bool keepEmpty)
        {
            foreach (DataTable table in new[] { header, lines })
                for (int i = table.Columns.Count - 1; i >= 0; i--)
                {
                    DataColumn text = table.Columns[i];
                    if (text.DataType != typeof(string) || table.Rows.Count == 0
                        || table.Rows.Cast<DataRow>().Any(r => !r.IsNull(text) && (string)r[text] != "" && !IsNumeric((string)r[text])))
                        continue;
                    DataColumn number = table.Columns.Add(text.ColumnName + "#", typeof(double));
                    foreach (DataRow row in table.Rows)
                        row[number] = row.IsNull(text) || (string)row[text] == "" ? (keepEmpty ? DBNull.Value : (object)0d) : VALUE((string)row[text]);
                    table.Columns.Remove(text);
                    number.ColumnName = text.ColumnName;
                    number.SetOrdinal(i);
                }
        }
    }
}
