using System;

namespace CauHinhSerVer_version2
{
    /// <summary>Catalogue helpers as the new-staff report (frmbaocao_nhanvien_kymoi) calls them.</summary>
    public static class clsDanhMuc
    {
        /// <summary>The text shown for a failed database call.</summary>
        public static string LoiKetNoi(Exception ex) => ConnectionSettings.DBShowError(ex);
    }
}
