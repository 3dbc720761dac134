using System;
using CauHinhSerVer_version2;

namespace AppLibrary
{
    /// <summary>Shared helpers of the currency dialog (frmngoaite_them).</summary>
    public static class clsfPublic
    {
        /// <summary>The text shown for a failed call.</summary>
        public static string GetError(Exception ex) => ConnectionSettings.DBShowError(ex);
    }
}
