using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>
    /// Not in the first commit; written from its caller (frmgioihaninlaihoadon_them): a query and a statement
    /// run on the connection they are handed, both thin calls into the connection core.
    /// </summary>
    public static class clsConnectData
    {
        public static DataTable GetDataTable(ref ConnectionSettings kn, ref string sql)
        {
            return kn.GetDataTable(sql);
        }

        public static int ExecuteNonqueries(ref ConnectionSettings kn, ref string sql)
        {
            return kn.ExecuteNonQuery(sql);
        }
    }
}
