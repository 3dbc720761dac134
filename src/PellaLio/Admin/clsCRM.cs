using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The history of frmhanghoa's changes: who did which action on which screen, into the action log.</summary>
    public static class clsCRM
    {
        public static void GHILICHSU(ConnectionSettings settings, string user, string screen, string action) => ConnectionSettings.WriteAction(user, screen, action);
    }
}
