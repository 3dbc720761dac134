using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.ClassConnect
{
    /// <summary>The connection of the cashier receipts.</summary>
    public static class clsConnect
    {
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection ConnectSql(ConnectionSettings settings) => settings.GetConnection();
    }
}
