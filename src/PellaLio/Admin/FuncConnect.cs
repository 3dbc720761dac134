using System;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Connection, queries, server date and action log of the customer debt collection screen (frmthuno_khachhang).</summary>
    public static class FuncConnect
    {
        /// <summary>A new, closed connection to the main server; the caller opens it for its transaction.</summary>
        public static SqlConnection ketnoi_new(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);

        public static DataTable Tableselect(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);

        public static DateTime getDate(ConnectionSettings settings) => ConnectionSettings.ServerNow();

        /// <summary>Action log: the account, the screen and what it did.</summary>
        public static void Lichsu_Thaotac_Phanmem(ConnectionSettings settings, string user, string screen, string action) => ConnectionSettings.WriteAction(user, screen, action);
    }
}
