using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Opens and closes the connection that frmthuno_khachhang saves through.</summary>
    public static class OpenSave
    {
        public static void openSqlConnectionSave(SqlConnection connection) => ConnectionSettings.mo(connection);

        public static void closeSqlConnectionSave(SqlConnection connection) => connection.Close();
    }
}
