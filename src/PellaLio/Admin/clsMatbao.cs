using System;

namespace PellaLio.Admin
{
    /// <summary>The text frmbophan_them shows for a failed call.</summary>
    public static class clsMatbao
    {
        public static string matbao(Exception ex) => CauHinhSerVer_version2.ConnectionSettings.DBShowError(ex);
    }
}
