using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The error log of the cashier payment (manageErrorLog.X): written where the connection core writes it.</summary>
    public static class manageErrorLog
    {
        public static void ghilog(ConnectionSettings settings, string message, int line) => ConnectionSettings.WriteError(message, "line " + line);
    }
}
