using System.Data;
using CauHinhSerVer_version2;

namespace Classlibrary_doanhnghiep
{
    /// <summary>The reads of the customer edit dialog (PellaLio.Admin.frmkhachhang_sua).</summary>
    public static class Class1
    {
        public static DataTable Read_Data(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
