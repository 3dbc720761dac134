using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Data access of the booking add screen (frmbookingban_them), called as DataProvider.X.</summary>
    public static class DataProvider
    {
        /// <summary>A new, closed connection to the main server; the caller opens it.</summary>
        public static SqlConnection Connected(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);

        public static DataTable Items(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>The first value of the query's first row, "" when there is no row.</summary>
        public static string Registry(ConnectionSettings settings, string sql) => ConnectionSettings.FirstValue(sql, "");

        /// <summary>
        /// The code after <paramref name="sample"/>, the last code handed out (SYS_DevCode.Sample_Str):
        /// <paramref name="prefix"/> and its trailing number plus one, as many digits wide. The new code becomes
        /// the sample, so the next call hands out the one after it.
        /// </summary>
        public static string Autocode_number(ConnectionSettings settings, string sample, string prefix)
        {
            string digits = Regex.Match(sample, @"\d*$").Value;
            string code = prefix + (digits.Length == 0 ? 1 : long.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
            ConnectionSettings.Run("UPDATE SYS_DevCode SET Sample_Str = @code WHERE Sample_Str = @sample",
                new SqlParameter("@code", code), new SqlParameter("@sample", sample));
            return code;
        }
    }
}
