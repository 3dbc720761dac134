using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// The timekeeping screen's server access, which the fingerprint dialog frmnhanvien_ghino calls as
    /// frmChamCongBACKUP.server.X; the screen itself is not in this source and nothing else of it is called.
    /// </summary>
    public static class frmChamCongBACKUP
    {
        public static readonly Server server = new Server();

        /// <summary>Reads and connections come from the connection core.</summary>
        public class Server
        {
            public DataTable LayDuLieu(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

            /// <summary>A new, closed connection to the main server.</summary>
            public SqlConnection KetNoi(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        }
    }
}
