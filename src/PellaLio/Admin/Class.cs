using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Common functions of the customer list (frmkhachhang): connections, transactions and commands as thin calls
    /// into the connection core, the grid helpers, and the log.
    /// </summary>
    public static class Class
    {
        /// <summary>
        /// The list's base query: the customers (TTKH) with a blank STT column that autonumber fills; callers
        /// append "and ..." conditions, the rights check its own over the same table.
        /// </summary>
        public const string ueda = "SELECT '' AS STT, * FROM dbo.TTKH WHERE 1=1 ";

        public static SqlConnection KetNoi(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        public static SqlConnection KetNoiMayChuPhu(ConnectionSettings settings) => ConnectionSettings.NewConnection(true);
        public static bool CoMayChuPhu(ConnectionSettings settings) => settings.UseSecondServer;
        public static bool KiemTraMayChuPhu(ConnectionSettings settings) => settings.SecondServerAvailable;

        public static void OpenConnection(SqlConnection connection) => ConnectionSettings.mo(connection);
        public static void CloseConnection(SqlConnection connection) => connection.Close();
        public static SqlTransaction Transaction(SqlConnection connection) => connection.BeginTransaction();
        public static void Committransaction(SqlTransaction transaction) => transaction.Commit();
        public static void Rollbacktransaction(SqlTransaction transaction) => transaction.Rollback();
        public static SqlCommand NewSqlCommand(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        public static int ExecuteNonquery(SqlCommand command) => command.ExecuteNonQuery();
        public static void Remove(SqlCommand command) => command.Dispose();

        public static void loaddanhsach(DataGridView grid, DataTable table) => grid.DataSource = table;
        public static DataGridViewColumn getcolum(DataGridView grid, string name) => grid.Columns[name];
        public static object Cell(DataGridView grid, int row, string column) => grid.Rows[row].Cells[column].Value;
        public static int dongdangchon(DataGridView grid) => grid.CurrentRow.Index;
        public static int tongdong(DataGridView grid) => grid.Rows.Count;
        public static string NewIfNull(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);

        /// <summary>Numbers the rows 1, 2, ... in the column; <paramref name="chiDoc"/> makes the column read-only.</summary>
        public static void autonumber(DataGridViewColumn column, bool chiDoc)
        {
            foreach (DataGridViewRow row in column.DataGridView.Rows)
                row.Cells[column.Index].Value = row.Index + 1;
            column.ReadOnly = chiDoc;
        }

        /// <summary>The text shown for an error.</summary>
        public static string CatchException(Exception ex) => ConnectionSettings.DBShowError(ex);

        /// <summary>Action log: the user, what was done, on which form.</summary>
        public static void ghilog(ConnectionSettings settings, string user, string action, string form) => ConnectionSettings.WriteAction(user, form, action);
    }
}
