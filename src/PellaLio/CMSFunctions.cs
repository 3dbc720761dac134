using System;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Money formatting and the server clock as the cashier payment calls them (PellaLio.CMSFunctions.X).</summary>
    public static class CMSFunctions
    {
        /// <summary>The amount in the given .NET number format (e.g. "N0": 1,500,000).</summary>
        public static string FormatMoney(ref double value, string format) => value.ToString(format);

        /// <summary>The server's date and time.</summary>
        public static DateTime GetDate(ConnectionSettings settings) => ConnectionSettings.ServerNow();
    }
}
