using System;
using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>Not in the first commit; written from its caller (frmgioihankymoi_them): an error as the text shown for it.</summary>
    public static class ExceptionExtensions
    {
        public static string ToCustomString(this Exception ex)
        {
            return ConnectionSettings.DBShowError(ex);
        }
    }
}
