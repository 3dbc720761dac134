using System;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Per-user parameters (table mathamkhao) that the cashier payment checks before it saves.</summary>
    public static class mathamkhao
    {
        /// <summary>
        /// The value of parameter <paramref name="code"/> (given as a SQL literal, e.g. '3041') for the user; 0 when the
        /// user has none. The payment's Complete button refuses a user whose '3041' is 1.
        /// </summary>
        public static int mathamso(string username, string code)
        {
            using (SqlDataReader reader = new ConnectionSettings().Laydulieu_SqlRead("SELECT giatri FROM mathamkhao WHERE username = @p0 AND mathamso = @p1", username ?? "", code.Trim('\'')))
                return reader.Read() ? Convert.ToInt32(reader[0]) : 0;
        }
    }
}
