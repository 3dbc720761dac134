using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Queries of the booking detail screen (frmbookingban_chitiet), called as clsDatabase.X.</summary>
    public static class clsDatabase
    {
        public static DataTable GetDataTable(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
