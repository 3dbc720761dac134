using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace Library
{
    /// <summary>Audit records of the table confirmations (frmdatban_xacnhanban_error), called as clsLoad_Data.X.</summary>
    public static class clsLoad_Data
    {
        /// <summary>Notes in HBASE_LUUERROR who (<paramref name="user"/>) did what (<paramref name="action"/>) on which screen, and when.</summary>
        public static int Insert_HBASE_LUUERROR(ConnectionSettings settings, string user, string screen, string action)
        {
            return ConnectionSettings.Run("INSERT INTO HBASE_LUUERROR (NGUOIDUNG, CHUCNANG, THAOTAC, THOIGIAN) VALUES (@user, @screen, @action, GETDATE())",
                new SqlParameter("@user", user), new SqlParameter("@screen", screen), new SqlParameter("@action", action));
        }
    }
}
