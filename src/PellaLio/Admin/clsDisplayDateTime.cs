/*
 * Reads the current date and time from the server's clock rather than this machine's, through
 * ConnectionSettings.
 */
using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The server's clock (frmdatban_cashier_them).</summary>
    public static class clsDisplayDateTime
    {
        public static DateTime Server_DateTime(ConnectionSettings settings) => ConnectionSettings.ServerNow();
    }
}
