using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public static class clsHistoryHandle
    {
        /// <summary>Action log: who did what on which screen.</summary>
        public static void f_hethong(ConnectionSettings settings, string user, string screen, string action) => settings.SystemLog(user, screen, action);
    }
}
