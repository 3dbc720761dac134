/*
 * Forwards a message and its detail to ConnectionSettings.WriteError, called on the type rather
 * than the passed settings.
 */
using CauHinhSerVer_version2;

namespace PellaLio.lib
{
    /// <summary>The error log of frmthucdon_sua.</summary>
    public static class clsLog
    {
        public static void insert_log(ConnectionSettings settings, string message, string detail) => ConnectionSettings.WriteError(message, detail);
    }
}
