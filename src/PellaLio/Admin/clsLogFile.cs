/*
 * Writes errors to the log through ConnectionSettings.WriteError: ghi logs a message alone, and
 * ghi_API logs a message with detail.
 */
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The error log as frmdatban_cashier_sua calls it.</summary>
    public static class clsLogFile
    {
        public static void ghi(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");

        public static void ghi_API(ConnectionSettings settings, string message, string detail) => ConnectionSettings.WriteError(message, detail);
    }
}
