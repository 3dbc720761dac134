using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>
    /// Not in the first commit; written from its caller (frmgioihankymoi_them): a query (Dts) and a statement
    /// (pkgUpdateBV) run on the connection they are handed, thin calls into the connection core.
    /// </summary>
    public static class CommonData
    {
        public static DataTable Dts(ConnectionSettings connection, string sql)
        {
            return connection.GetDataTable(sql);
        }

        public static int pkgUpdateBV(ConnectionSettings connection, string sql)
        {
            return connection.ExecuteNonQuery(sql);
        }
    }
}
