using System.Data;
using CauHinhSerVer_version2;

namespace CauHinhDAO
{
    /// <summary>The queries of the booking overview (frmxem_toandatban), called as KetNoi.X.</summary>
    public static class KetNoi
    {
        /// <summary>The rows of the query.</summary>
        public static DataTable kno_taobang(ConnectionSettings settings, string sql) => settings.taobang(sql);
    }
}
