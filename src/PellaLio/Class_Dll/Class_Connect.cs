using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Class_Dll
{
    /// <summary>The connection of the payment voucher adjustment dialogs.</summary>
    public static class Class_Connect
    {
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection Connect_final(ConnectionSettings settings) => settings.GetConnection();
    }
}
