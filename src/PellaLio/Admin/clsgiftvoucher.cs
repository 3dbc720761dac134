using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// The settings that send frmkhachhang_quatang's deletes to the linked store too: it is configured (the second
    /// server of the settings) and it answers.
    /// </summary>
    public static class clsgiftvoucher
    {
        public static bool GetChkThemKHQuaTang(ConnectionSettings settings) => settings.UseSecondServer;
        public static bool GetChkXoaKHQuaTang(ConnectionSettings settings) => settings.SecondServerAvailable;
    }
}
