using System;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    /// <summary>Text helpers of the counter dialog (frmquay_them).</summary>
    public static class clsString
    {
        /// <summary>True when the text is null, empty or equal to <paramref name="empty"/>.</summary>
        public static bool IsNullAndEmptyString(string text, string empty) => string.IsNullOrEmpty(text) || text == empty;

        /// <summary>The text shown for a failed call.</summary>
        public static string toString(Exception ex) => CauHinhSerVer_version2.ConnectionSettings.DBShowError(ex);

        /// <summary>The box's text without surrounding spaces.</summary>
        public static string getString(this TextBoxX box) => box.Text.Trim();
    }
}
