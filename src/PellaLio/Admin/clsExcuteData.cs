using System.Data.SqlClient;

namespace PellaLio.Admin
{
    /// <summary>Opens and closes the connection of the unit dialogs' saves (frmdonvitinh_them, frmdonvitinh_sua).</summary>
    public static class clsExcuteData
    {
        public static void OpenSqlConnection(SqlConnection connection) => connection.Open();

        public static void CloseSqlConnection(SqlConnection connection) => connection.Close();
    }
}
