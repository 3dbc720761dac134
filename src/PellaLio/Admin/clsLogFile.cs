using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Error log of the program (frmdatban_cashier_sua, and the pieces that call it through the
    /// InstanceHolder05 / InstanceHolder21 proxies): the message, and its detail, go to the core's error log.
    /// </summary>
    public static class clsLogFile
    {
        public static void ghi(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");
        public static void ghi_API(ConnectionSettings settings, string message, string detail) => ConnectionSettings.WriteError(message, detail);
    }
}
