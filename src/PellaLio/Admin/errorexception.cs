using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The text shown for an error (frmkhachhang_quatang).</summary>
    public static class errorexception
    {
        public static string Geterrorexception(Exception ex) => ConnectionSettings.DBShowError(ex);
    }
}
