using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The working day of the cashier payment (clsdb.X).</summary>
    public static class clsdb
    {
        /// <summary>Today on the server's clock.</summary>
        public static DateTime ngaylamviec => ConnectionSettings.ServerNow().Date;
    }
}
