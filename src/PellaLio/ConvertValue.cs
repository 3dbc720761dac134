/*
 * Error text and number conversions, each a single call.
 */
using System;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Conversions of frmquatang_them.</summary>
    public static class ConvertValue
    {
        public static string ConvertErrorToMessage(Exception ex) => ConnectionSettings.DBShowError(ex);
        /// <summary>
        /// Parses with the current culture; null gives 0, non-numeric text throws.
        /// </summary>
        public static double ConvertChuoiToDouble(string text) => Convert.ToDouble(text);
    }
}
