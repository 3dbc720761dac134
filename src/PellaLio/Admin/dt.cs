using System;
using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Query and error helpers of the adjustment payment's confirmation (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class dt
    {
        public static DataTable getDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
        /// <summary>Writes the error to the core's error log.</summary>
        public static void get_error(ConnectionSettings settings, string message, string detail) => ConnectionSettings.WriteError(message, detail);
        public static string get_msg_error(Exception ex) => ex.Message;
        /// <summary>Where the error happened (its stack trace).</summary>
        public static object l_getErr(Exception ex) => ex.StackTrace;
    }
}
