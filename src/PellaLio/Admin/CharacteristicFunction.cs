using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Helpers of the work table screen (frmbanlamviec).</summary>
    public static class CharacteristicFunction
    {
        /// <summary>The server's date and time (GETDATE()).</summary>
        public static DateTime GetDate() => ConnectionSettings.ServerNow();
    }
}
