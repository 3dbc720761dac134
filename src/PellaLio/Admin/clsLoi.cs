/*
 * Turns an exception into the error text that ConnectionSettings.DBShowError builds for display.
 */
using System;

namespace PellaLio.Admin
{
    /// <summary>Error texts (frmnguoidung_phanquyen).</summary>
    public static class clsLoi
    {
        public static string GetMessage(Exception ex) => CauHinhSerVer_version2.ConnectionSettings.DBShowError(ex);
    }
}
