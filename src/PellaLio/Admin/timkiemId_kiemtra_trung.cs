using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Whether the second server is the main server again (frmloaithucdon_them then writes once).</summary>
    public static class timkiemId_kiemtra_trung
    {
        public static bool kt(ConnectionSettings settings)
        {
            MyConfig config = MyConfig.Load();
            return config.Server2.Trim().ToLower() == config.Server.Trim().ToLower() && config.Port2 == config.Port;
        }
    }
}
