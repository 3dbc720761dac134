using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.ClassConnect
{
    /// <summary>Queries of the cashier receipts.</summary>
    public static class clsSelect
    {
        public static DataTable TakedatafromDatatableBasic(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>The first row's value of <paramref name="column"/>, "" when there is no row.</summary>
        public static string TakeDataByMaximum_where(ConnectionSettings settings, string sql, string column) => ConnectionSettings.FirstValue(sql, column);
    }
}
