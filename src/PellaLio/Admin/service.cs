using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The server clock for the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class service
    {
        public static DateTime gettime(ConnectionSettings settings) => settings.GetServerTime();
    }
}
