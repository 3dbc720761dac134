using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Whether frmdonvitinh_them also writes to the second server: one is configured, and it answers.</summary>
    public static class clsDataCheck
    {
        public static bool CheckServer(ConnectionSettings settings) => settings.UseSecondServer;

        public static bool TestConnetion(ConnectionSettings settings) => settings.SecondServerAvailable;
    }
}
