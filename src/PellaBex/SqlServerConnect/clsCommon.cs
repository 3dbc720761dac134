using System.Data;
using CauHinhSerVer_version2;

namespace PellaBex.SqlServerConnect
{
    /// <summary>Reads of the fingerprint dialog frmnhanvien_tiepkhach (clsCommon.X): calls into the connection core.</summary>
    public static class clsCommon
    {
        public static DataTable getDataTable(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
    }
}
