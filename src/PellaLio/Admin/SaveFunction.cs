using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Error log of the customer debt collection screen (frmthuno_khachhang): where the connection core writes its errors.</summary>
    public static class SaveFunction
    {
        public static void writeToLogFile_Create_database(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");
    }
}
