using System;

namespace CauHinhSerVer_version2
{
    /// <summary>The server clock (frmdatban_quanlyxacnhan), called as clsGetTime.X.</summary>
    public static class clsGetTime
    {
        public static DateTime GetDateTimeNow(ConnectionSettings settings) => ConnectionSettings.ServerNow();
    }
}
