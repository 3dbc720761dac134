using System;

namespace PellaLio
{
    /// <summary>Message texts (frmnguoidung_nhom_sua).</summary>
    public static class clsFonByText
    {
        /// <summary>The text an error is shown with.</summary>
        public static string Noidungex(Exception ex) => CauHinhSerVer_version2.ConnectionSettings.DBShowError(ex);
    }
}
