using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Whether the second server's entry of the settings is filled (frmloaithucdon_them writes there too only then).</summary>
    public static class timkiemId_kiemtra_datrong
    {
        public static bool Check_rong(ConnectionSettings settings) => settings.UseSecondServer;
    }
}
