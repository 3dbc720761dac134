using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Query helper of the adjustment payment's receipts (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class cls_KETNOI
    {
        public static DataTable Laydulieu_query(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
