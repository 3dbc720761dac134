using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Reads and the error log of the cashier payment (CallSQL.X): calls into the connection core.</summary>
    public static class CallSQL
    {
        public static DataTable ReaderCommand(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

        public static void InsertErr(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");
    }
}
