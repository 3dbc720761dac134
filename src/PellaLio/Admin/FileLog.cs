using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Error texts and the error log of the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class FileLog
    {
        /// <summary>The text shown for a failed call.</summary>
        public static string TraVe_TenLoiKetNoi(Exception ex) => ConnectionSettings.DBShowError(ex);

        public static void ghifile_log(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");
    }
}
