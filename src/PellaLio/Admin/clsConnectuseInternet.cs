using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Whether frmbophan_them writes to the server over the internet first.</summary>
    public static class clsConnectuseInternet
    {
        /// <summary>True when the server that frmbophan_them writes first (clsMain.taoConnect: the second server) answers.</summary>
        public static bool CheckConnectDatabase(ConnectionSettings settings) => settings.SecondServerAvailable;
    }
}
