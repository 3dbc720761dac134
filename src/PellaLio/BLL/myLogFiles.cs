using System;
using CauHinhSerVer_version2;

namespace PellaLio.BLL
{
    /// <summary>Error log of the customer debt adjustment dialog (frmkhachno_dieuchinh_sua).</summary>
    public static class myLogFiles
    {
        /// <summary>Writes the error where the connection core logs its errors and returns its message for the user.</summary>
        public static string LogFile(Exception ex)
        {
            ConnectionSettings.WriteError(ex.Message, ex.ToString());
            return ex.Message;
        }
    }
}
