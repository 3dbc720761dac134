using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The session of the cashier payment (sessionHandler.X).</summary>
    public static class sessionHandler
    {
        /// <summary>The user name the program's database session logs in with (the server settings' User).</summary>
        public static string getUserName() => MyConfig.Load().User;
    }
}
