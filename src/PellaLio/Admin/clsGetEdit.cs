using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The new menu-type code and the second server's connection (frmloaithucdon_them).</summary>
    public static class clsGetEdit
    {
        /// <summary>The code after <paramref name="current"/>: its four-digit count plus one, 0001 for none.</summary>
        public static string GetEdit(ConnectionSettings settings, string current, string column) => settings.donghoadon(current, "");

        public static SqlConnection KetNoi2(ConnectionSettings settings) => settings.KetNoi1();
    }
}
