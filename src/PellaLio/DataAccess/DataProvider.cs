using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.DataAccess
{
    /// <summary>Data access as the staff revenue report (frmdoanhthunhanvien_baocao) calls it.</summary>
    public static class DataProvider
    {
        /// <summary>The rows of a query or procedure call.</summary>
        public static DataTable RunDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
