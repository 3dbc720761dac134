using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.DAL
{
    /// <summary>Queries of the customer debt adjustment dialog (frmkhachno_dieuchinh_sua).</summary>
    public static class clsquery
    {
        public static class QueryMyFunctions
        {
            public static DataTable MyQueryClass(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
        }
    }
}
