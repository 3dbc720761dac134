using System;
using CauHinhSerVer_version2;

namespace Connect_pos
{
    /// <summary>The server clock, as the cashier receipts read it.</summary>
    public static class clsTimeServer
    {
        public static DateTime DateTimeToday(ConnectionSettings settings) => settings.GetServerTime();
    }
}
