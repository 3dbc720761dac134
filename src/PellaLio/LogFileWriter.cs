using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Error log of frmhoadon_dieuchinh_sua: the message and its detail go to the core's error log.</summary>
    public static class LogFileWriter
    {
        public static void LogError(ConnectionSettings settings, string message, string detail = "") => ConnectionSettings.WriteError(message, detail);
    }
}
