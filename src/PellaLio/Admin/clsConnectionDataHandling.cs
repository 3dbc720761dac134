using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public static class clsConnectionDataHandling
    {
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection f_guicommand(ConnectionSettings settings) => settings.GetConnection();
    }
}
