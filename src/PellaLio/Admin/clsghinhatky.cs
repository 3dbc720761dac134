using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The action log of frmkhachhang_quatang: the user, the screen, what was done.</summary>
    public static class clsghinhatky
    {
        public static void ghi_nhat_ky(ConnectionSettings settings, string user, string screen, string action) => ConnectionSettings.WriteAction(user, screen, action);
    }
}
